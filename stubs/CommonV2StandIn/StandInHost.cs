// Stand-in for the Lanrorio compute back end: hosts CommonV2StandInService with Kestrel on 127.0.0.1, HTTP/2 without TLS.
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;

namespace Lanrorio.Grpcv2.StandIn
{
    public static class StandInHost
    {
        /// <summary>Starts the stand-in on the port (0: a free one, read back from Urls), keeping files under folder.</summary>
        public static async Task<WebApplication> StartAsync(int port, string folder)
        {
            var builder = WebApplication.CreateBuilder();
            builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, port, listen => listen.Protocols = HttpProtocols.Http2));
            builder.Services.AddGrpc();
            builder.Services.AddSingleton(new CommonV2StandInService(folder));
            var app = builder.Build();
            app.MapGrpcService<CommonV2StandInService>();
            await app.StartAsync();
            return app;
        }
    }
}
