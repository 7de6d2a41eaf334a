using System.Security.Cryptography.X509Certificates;
using System.Text.Json.Nodes;
using Azure.Core;
using Azure.Core.Pipeline;
using Garrolix.Accounting.Client;
using Garrolix.Directory.Client;
using Garrolix.Events.Client;
using Garrolix.Funding.Client;
using Garrolix.Identity.Client;
using Garrolix.Instruction;
using Garrolix.Instruction.Client;
using Microsoft.AspNetCore.Builder;
using ServiceStub;
using Xunit;

namespace Garrolix.Clients.Tests;

/// <summary> Starts the stand-in service in-process with the tests' data (data.json) and builds the root clients as a user does. </summary>
public sealed class StubFixture : IAsyncLifetime
{
    public static readonly Guid EmployeeId = Guid.Parse("11111111-2222-3333-4444-555555555555");

    private WebApplication _app;
    private X509Certificate2 _certificate;

    public string BaseAddress { get; private set; }

    public TokenCredential Credential { get; } = DelegatedTokenCredential.Create((context, cancellationToken) => new AccessToken("test-token", DateTimeOffset.UtcNow.AddHours(1)));

    public GarrolixAccountingClient Accounting { get; private set; }

    public GarrolixDirectoryClient Directory { get; private set; }

    public GarrolixEventsClient Events { get; private set; }

    public GarrolixFundingClient Funding { get; private set; }

    public GarrolixIdentityClient Identity { get; private set; }

    public GarrolixInstructionClient Instruction { get; private set; }

    public async Task InitializeAsync()
    {
        var data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
        // The data's terms end in 2030: spring terms go on from there to two years back from today, so that the
        // term cache, which preloads from five years back to two years ahead, finds one in any year.
        for (int year = 2031; year <= DateTime.Now.Year - 2; year++)
        {
            data["terms"].AsArray().Add(new JsonObject { ["termCode"] = TermCodeUtility.ConstructTermCode(year, TermSemester.Spring), ["description"] = $"Spring {year}", ["beginDate"] = $"{year}-01-20T00:00:00Z", ["endDate"] = $"{year}-05-15T23:59:59Z", ["semester"] = 4 });
        }
        (BaseAddress, _certificate, _app) = await StubService.StartAsync(0, data.ToJsonString());
        Accounting = new GarrolixAccountingClient(new Uri(BaseAddress + "/accounting"), Credential, Options(new GarrolixAccountingApiClientOptions()));
        Directory = new GarrolixDirectoryClient(new Uri(BaseAddress + "/directory"), Credential, Options(new GarrolixDirectoryApiClientOptions()));
        Events = new GarrolixEventsClient(new Uri(BaseAddress + "/events"), Credential, Options(new GarrolixEventsApiClientOptions()));
        Funding = new GarrolixFundingClient(new Uri(BaseAddress + "/funding"), Credential, Options(new GarrolixFundingApiClientOptions()));
        Identity = new GarrolixIdentityClient(new Uri(BaseAddress + "/identity"), Credential, Options(new GarrolixIdentityClientOptions()));
        Instruction = new GarrolixInstructionClient(new Uri(BaseAddress + "/instruction"), Credential, Options(new GarrolixInstructionApiClientOptions()));
    }

    /// <summary> Trusts the stand-in's own certificate and turns retries off, so a failure shows at once. </summary>
    public T Options<T>(T options) where T : ClientOptions
    {
        options.Transport = new HttpClientTransport(new HttpClientHandler { ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) => certificate.Thumbprint == _certificate.Thumbprint });
        options.Retry.MaxRetries = 0;
        return options;
    }

    public async Task DisposeAsync() => await _app.DisposeAsync();
}

[CollectionDefinition("stub")]
public sealed class StubCollection : ICollectionFixture<StubFixture>
{
}
