// STAND-IN SERVICE: not the real Garrolix services, which can't be had here. A small ASP.NET Core program
// that serves every route the client libraries call, under each service's base path, over HTTPS on
// 127.0.0.1 with a certificate made at start. Data lives in memory, loaded from a JSON file; each route
// computes its answer from that data and the request. A request without an Authorization header gets 401.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json.Nodes;

namespace ServiceStub;

public static class StubService
{
    /// <summary> Starts the stand-in on 127.0.0.1:<paramref name="port"/> (0 picks a free port) with the given data. </summary>
    /// <returns> The base address (https://127.0.0.1:PORT), the certificate it serves and the running app. </returns>
    public static async Task<(string BaseAddress, X509Certificate2 Certificate, WebApplication App)> StartAsync(int port, string dataJson)
    {
        var certificate = CreateCertificate();
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, port, listen => listen.UseHttps(certificate)));
        var app = builder.Build();
        var store = new Store(JsonNode.Parse(string.IsNullOrWhiteSpace(dataJson) ? "{}" : dataJson).AsObject());
        app.Use(async (context, next) =>
        {
            if (!context.Request.Headers.ContainsKey("Authorization"))
            {
                context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                return;
            }
            await next(context);
        });
        AccountingRoutes.Map(app.MapGroup("/accounting"), store);
        DirectoryRoutes.Map(app.MapGroup("/directory"), store);
        EventsRoutes.Map(app.MapGroup("/events"), store);
        FundingRoutes.Map(app.MapGroup("/funding"), store);
        IdentityRoutes.Map(app.MapGroup("/identity"), store);
        InstructionRoutes.Map(app.MapGroup("/instruction"), store);
        await app.StartAsync();
        var address = app.Urls.First().Replace("[::1]", "127.0.0.1");
        return (new Uri(address).GetLeftPart(UriPartial.Authority), certificate, app);
    }

    private static X509Certificate2 CreateCertificate()
    {
        using var rsa = RSA.Create(2048);
        var request = new CertificateRequest("CN=127.0.0.1", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var names = new SubjectAlternativeNameBuilder();
        names.AddIpAddress(IPAddress.Loopback);
        request.CertificateExtensions.Add(names.Build());
        using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
        // Kestrel needs the private key in a form it can load: round-trip through PKCS#12.
        return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
    }

    public static async Task Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 5443;
        string dataPath = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "data.json");
        var (baseAddress, _, app) = await StartAsync(port, File.ReadAllText(dataPath));
        Console.WriteLine(baseAddress);
        await app.WaitForShutdownAsync();
    }
}
