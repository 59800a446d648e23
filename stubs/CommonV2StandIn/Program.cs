// Stand-in for the Lanrorio compute back end: serves CommonV2 on 127.0.0.1.
// dotnet run --project stubs/CommonV2StandIn -- <port> <folder>
using Lanrorio.Grpcv2.StandIn;
using Microsoft.Extensions.Hosting;

var app = await StandInHost.StartAsync(int.Parse(args[0]), args[1]);
await app.WaitForShutdownAsync();
