// Stand-in for the bank's two SOAP services, the basic collection service and the online-banking
// claims service (IOBS), which can't be had here. It serves both over HTTPS on this machine, with
// the wire protocol that InkassoHandler's WCF clients speak (SOAP 1.2, WS-Addressing 1.0 and the
// WS-Security handshake that SecurityHandshake answers), over one in-memory bank (Bank).
//
//   dotnet run --project stubs/InkassoBank -- https://localhost:5443
//
// serves the basic service at https://localhost:5443/basic and IOBS at https://localhost:5443/iobs.
// The one account it accepts is in appsettings.json; its certificate is trust/localhost.pem,
// which a client trusts with SSL_CERT_DIR set to that folder.
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using InkassoBank;
using InkassoWrapperNS.serv.inkasso.basic;
using InkassoWrapperNS.serv.inkasso.iobs;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using SoapCore;

string url = args.Length > 0 ? args[0] : "https://localhost:5443";
if (!new[] { "localhost", "127.0.0.1", "[::1]" }.Contains(new Uri(url).Host))
{
    Console.Error.WriteLine("The stand-in bank serves only this machine: give an https://localhost:PORT URL.");
    return 1;
}

WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
builder.WebHost.UseUrls(url);
builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureHttpsDefaults(https =>
    https.ServerCertificate = X509Certificate2.CreateFromPemFile(
        System.IO.Path.Combine(AppContext.BaseDirectory, "trust", "localhost.pem"),
        System.IO.Path.Combine(AppContext.BaseDirectory, "localhost.key"))));

builder.Services.AddSoapCore();
builder.Services.AddSingleton(new Bank(builder.Configuration["Bank:Username"], System.IO.Path.Combine(AppContext.BaseDirectory, "paymentplans.json")));
builder.Services.AddSingleton<IInkassoBasicService, BasicService>();
builder.Services.AddSingleton<IIcelandicOnlineBankingClaimsSoap, ClaimsService>();

WebApplication app = builder.Build();
app.UseMiddleware<SecurityHandshake>(builder.Configuration["Bank:Username"], builder.Configuration["Bank:Password"]);
((IApplicationBuilder)app).UseSoapEndpoint<IInkassoBasicService>("/basic", new SoapEncoderOptions { MessageVersion = MessageVersion.Soap12WSAddressing10 }, SoapSerializer.DataContractSerializer);
((IApplicationBuilder)app).UseSoapEndpoint<IIcelandicOnlineBankingClaimsSoap>("/iobs", new SoapEncoderOptions { MessageVersion = MessageVersion.Soap12WSAddressing10 }, SoapSerializer.XmlSerializer);
app.Run();
return 0;
