// Builds each service's root client against a running stand-in (stubs/ServiceStub) and calls one operation.
// Usage: dotnet run --project example -- https://127.0.0.1:PORT
using Azure.Core;
using Azure.Core.Pipeline;
using Garrolix.Accounting.Client;
using Garrolix.Directory.Client;
using Garrolix.Events.Client;
using Garrolix.Funding.Client;
using Garrolix.Identity.Client;
using Garrolix.Instruction.Client;

string baseAddress = args.Length > 0 ? args[0].TrimEnd('/') : "https://127.0.0.1:5443";
// The stand-in's certificate is self-signed: trust it for this machine's own address only.
T Options<T>(T options) where T : ClientOptions
{
    options.Transport = new HttpClientTransport(new HttpClientHandler { ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) => request.RequestUri.IsLoopback });
    // Returning the same instance lets each client constructor wrap its options inline, and every
    // client gets its own handler.
    return options;
}
// Sign-in is not part of the stand-in: any token will do.
var credential = DelegatedTokenCredential.Create((context, cancellationToken) => new AccessToken("example-token", DateTimeOffset.UtcNow.AddHours(1)));

// Every service sits under its own path below the one base address, and all six clients share the
// same credential.
var accounting = new GarrolixAccountingClient(new Uri(baseAddress + "/accounting"), credential, Options(new GarrolixAccountingApiClientOptions()));
SFSAccountCode account = accounting.GetAccountsClient().Get("1000").Value;
Console.WriteLine($"Accounting: account {account.Account} is {account.Description}");

var directory = new GarrolixDirectoryClient(new Uri(baseAddress + "/directory"), credential, Options(new GarrolixDirectoryApiClientOptions()));
DirectoryPersonFullDetail person = directory.GetPersonClient().GetFullDetailByNetID("jdoe").Value;
Console.WriteLine($"Directory: {person.DisplayName}, {person.Title}, {person.WebGroup}");

var events = new GarrolixEventsClient(new Uri(baseAddress + "/events"), credential, Options(new GarrolixEventsApiClientOptions()));
foreach (SeminarEventDetails seminarEvent in events.GetSeminarEventsClient().ListByTerm("1264").Value)
{
    Console.WriteLine($"Events: {seminarEvent.StartDate:yyyy-MM-dd} {seminarEvent.SeminarTitle}: {seminarEvent.Title}");
}

var funding = new GarrolixFundingClient(new Uri(baseAddress + "/funding"), credential, Options(new GarrolixFundingApiClientOptions()));
var employees = funding.GetEmployeesClient();
// The record is added with no fields set, and the id from the Add response is what the Get below
// reads back.
EmployeeDto added = employees.Add(body: new EmployeeDto()).Value;
Console.WriteLine($"Funding: employee {employees.Get(added.Id.Value).Value.Id} added and read back");

var identity = new GarrolixIdentityClient(new Uri(baseAddress + "/identity"), credential, Options(new GarrolixIdentityClientOptions()));
PersonIdentity jdoe = identity.GetPersonClient().GetByNetID("jdoe").Value;
// The brief role list is fetched in a separate call and paired with the person for the faculty
// check printed on the next line.
var jdoeWithRoles = new PersonWithRoles(jdoe, identity.GetRolesClient().ListByNetIDBrief("jdoe").Value);
Console.WriteLine($"Identity: {jdoe.NetID} is person {jdoe.Id}; faculty: {jdoeWithRoles.IsInRole(CommonRoles.FacultyAll)}");

var instruction = new GarrolixInstructionClient(new Uri(baseAddress + "/instruction"), credential, Options(new GarrolixInstructionApiClientOptions()));
CourseFullDetail course = instruction.GetCoursesClient().GetFullDetail(501).Value;
// The semesters of all offerings are joined with commas, so a course with no offerings prints an
// empty list after "offered".
Console.WriteLine($"Instruction: {course.CourseNumberAndTitle}, offered {string.Join(", ", course.Offerings.Select(o => o.Semester))}");
