/*
 * Tests the funding service's employee and job profile clients against the stub, including how
 * failures surface. Unlike the other test classes, it keeps the whole fixture, because it also
 * needs the stub's base address, its options setup and a known employee id to build a sub-client
 * directly. One test listens on the client's ActivitySource to check that a failing call marks its
 * tracing activity as an error.
 */
using System.Diagnostics;
using Azure;
using Garrolix.Funding.Client;
using Xunit;

namespace Garrolix.Clients.Tests;

[Collection("stub")]
public class FundingTests
{
    private readonly StubFixture _stub;

    public FundingTests(StubFixture stub) => _stub = stub;

    [Fact]
    public async Task Employees_AddGetUpdate()
    {
        var employees = _stub.Funding.GetEmployeesClient();
        // An empty body is enough for Add; the service assigns the id.
        EmployeeDto added = (await employees.AddAsync(body: new EmployeeDto())).Value;
        Assert.NotNull(added.Id);
        Assert.Equal(added.Id, employees.Get(added.Id.Value).Value.Id);
        // Update replies 204 with no body.
        Assert.Equal(204, employees.Update(StubFixture.EmployeeId, body: new EmployeeDto { Id = StubFixture.EmployeeId }).Status);
    }

    [Fact]
    public async Task JobProfiles_AddGetUpdateDelete()
    {
        var profiles = _stub.Funding.GetJobProfilesClient();
        JobProfileDto added = (await profiles.AddAsync(body: new JobProfileDto { Code = "PA1", Title = "Postdoc" })).Value;
        Guid id = added.Id.Value;
        JobProfileDto updated = profiles.Update(id, body: new JobProfileDto { Code = "PA1", Title = "Senior Postdoc" }).Value;
        Assert.Equal("Senior Postdoc", updated.Title);
        JobProfile read = (await profiles.GetAsync(id)).Value;
        // The read model wraps its id one level deeper, hence Id.Value.Value.
        Assert.Equal((id, "PA1", "Senior Postdoc"), (read.Id.Value.Value, read.Code, read.Title));
        // After one add and one update, the profile holds two domain events.
        Assert.Equal(2, read.DomainEvents.Count);
        Assert.Equal(204, profiles.Delete(id).Status);
        Assert.Null(profiles.Get(id).Value);
    }

    [Fact]
    public void NotFound_GivesNullValue_OtherFailureThrows()
    {
        var employees = _stub.Funding.GetEmployeesClient();
        Assert.Null(employees.Get(Guid.NewGuid()).Value);
        var failure = Assert.Throws<RequestFailedException>(() => employees.Update(Guid.NewGuid(), body: new EmployeeDto()));
        Assert.Equal(404, failure.Status);
    }

    [Fact]
    public void FailingCall_MarksItsScopeAsError()
    {
        var stopped = new List<Activity>();
        // The listener samples every activity from the funding client's source and collects each
        // one when it stops; disposing the listener at the end of the test detaches it.
        using var listener = new ActivityListener
        {
            ShouldListenTo = source => source.Name == "Garrolix.Funding.Client",
            Sample = (ref ActivityCreationOptions<ActivityContext> options) => ActivitySamplingResult.AllDataAndRecorded,
            ActivityStopped = stopped.Add,
        };
        ActivitySource.AddActivityListener(listener);
        Guid missing = Guid.NewGuid();
        Assert.ThrowsAny<RequestFailedException>(() => _stub.Funding.GetJobProfilesClient().Delete(missing));
        // Single with a predicate ignores any other activities the call produced.
        var activity = Assert.Single(stopped, a => a.OperationName == "JobProfilesClient.Delete");
        Assert.Equal(ActivityStatusCode.Error, activity.Status);
    }

    [Fact]
    public void SubClientWithKeyCredential_SendsItsKey()
    {
        // The sub-client is built on its own from a key credential and the stub's funding address,
        // without the parent client; returning the known employee is the only check made.
        var employees = new EmployeesClient(new AzureKeyCredential("funding-key"), new Uri(_stub.BaseAddress + "/funding"), _stub.Options(new GarrolixFundingApiClientOptions()));
        Assert.Equal(StubFixture.EmployeeId, employees.Get(StubFixture.EmployeeId).Value.Id);
    }
}
