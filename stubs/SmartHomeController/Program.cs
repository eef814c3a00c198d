// Stand-in for the smart-home controller (a device on the user's network that commands other
// devices) that class BOSCH of the Smart Home Center talks to. A plain stand-in, not a rebuild:
// it serves the endpoints and JSON shapes that the program uses, over HTTPS on 127.0.0.1 with a
// self-signed server certificate made at start:
//   8443  POST /smarthome/clients             client registration (header Systempassword = base64)
//   8444  /smarthome/... and POST /remote/json-rpc (long polling), for registered clients only
//   8446  GET /smarthome/public/information
// Stub-only, on any port and without a client certificate: /stub/<path> runs /smarthome/<path>,
// so a test can make a change at the controller (e.g. PUT /stub/devices/{id}/services/
// TemperatureLevel/state) and read its state. The state lives in ControllerState, seeded from
// seed.json. Start: dotnet run --project stubs/SmartHomeController
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Server.Kestrel.Https;

var state = new ControllerState(Path.Combine(AppContext.BaseDirectory, "seed.json"));
using var rsa = RSA.Create(2048);
var serverCertificate = new CertificateRequest("CN=SmartHomeController stand-in", rsa, HashAlgorithmName.SHA256,
    RSASignaturePadding.Pkcs1).CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
builder.WebHost.ConfigureKestrel(kestrel =>
{
    foreach (int port in new[] { 8443, 8444, 8446 })
        kestrel.Listen(IPAddress.Loopback, port, listen => listen.UseHttps(new HttpsConnectionAdapterOptions
        {
            ServerCertificate = serverCertificate,
            // the client's certificate is asked for at the handshake and checked against the
            // registered ones below, not against a certificate authority
            ClientCertificateMode = port == 8446 ? ClientCertificateMode.NoCertificate : ClientCertificateMode.AllowCertificate,
            ClientCertificateValidation = (_, _, _) => true,
        }));
});

var app = builder.Build();
app.Run(async (HttpContext ctx) =>
{
    string path = ctx.Request.Path.Value!.Trim('/'), method = ctx.Request.Method;
    string body = await new StreamReader(ctx.Request.Body).ReadToEndAsync();
    var notFound = ControllerState.Error(404, "ENTITY_NOT_FOUND");
    var (status, reply) = ctx.Connection.LocalPort switch
    {
        _ when path.StartsWith("stub/") => state.Rest(method, path[5..], body),
        8446 => path == "smarthome/public/information" && method == "GET"
            ? state.Information(ctx.Connection.LocalIpAddress!.ToString()) : notFound,
        8443 => path == "smarthome/clients" && method == "POST"
            ? state.Register(ctx.Request.Headers["Systempassword"], body) : notFound,
        _ when !state.Registered(ctx.Connection.ClientCertificate) => ControllerState.Error(401, "CLIENT_NOT_AUTHORIZED"),
        _ when path == "remote/json-rpc" && method == "POST" => await state.JsonRpc(body, ctx.RequestAborted),
        _ when path.StartsWith("smarthome/") => state.Rest(method, path[10..], body),
        _ => notFound,
    };
    ctx.Response.StatusCode = status;
    if (reply != null)
    {
        ctx.Response.ContentType = "application/json; charset=utf-8";
        await ctx.Response.WriteAsync(reply);
    }
});
app.Run();
