// Uploads a file to a CommonV2 server, runs its project in a container and downloads the file back.
// dotnet run --project examples/Lanrorio.Grpc.Example -- <server address> <user> <project> <local file>
using System;
using System.IO;
using Grpc.Net.Client;
using Lanrorio.Grpcv2;

// Needs four arguments in this order; fewer throws before any call is made.
string address = args[0], user = args[1], project = args[2];
var file = new FileInfo(args[3]);

using var channel = GrpcChannel.ForAddress(address);
var client = new CommonV2.CommonV2Client(channel);

Console.WriteLine(await client.SendFileAsyn(file, user, project, new ConsoleProgress()));
Console.WriteLine(await client.CreateContainerAsync(new CreateContainerRequest
{
    UserName = user, ProjectName = project, Version = "2.1", MpiCount = 4, Memory = 4L << 30, ShmSize = 1L << 30
}));
var request = new ProjectRequest { UserName = user, ProjectName = project };
Console.WriteLine(await client.StartContainerAsync(request));
Console.WriteLine(await client.StatusContainerAsync(new UserRequest { UserName = user }));
Console.WriteLine(await client.SearchProjectsAsync(new UserRequest { UserName = user }));

var downloads = Path.Combine(Directory.GetCurrentDirectory(), "downloads");
// FindOptFileAsyn creates the downloads folder itself and writes to downloads/<project>/<name sent
// back by the server>.
Console.WriteLine(await client.FindOptFileAsyn(downloads, user, project, file.Name));
Console.WriteLine("Downloaded to " + Path.Combine(downloads, project, file.Name));

Console.WriteLine(await client.StopContainerAsync(request));
Console.WriteLine(await client.ViewContainerLogAsync(new UserRequest { UserName = user }));

/// <summary>Prints each progress report as it is made.</summary>
class ConsoleProgress : IProgress<double>
{
    public void Report(double value) => Console.WriteLine($"Upload: {value:P0}");
}
