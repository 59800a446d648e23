using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Grpc.Net.Client;
using Lanrorio.Grpcv2;
using Lanrorio.Grpcv2.StandIn;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Lanrorio.Grpc.Tests
{
    /// <summary>Starts the stand-in back end on a free loopback port with a fresh folder for each test, and a client to it.</summary>
    public abstract class StandInTests : IAsyncLifetime
    {
        protected const string User = "alice";
        private WebApplication server;
        private GrpcChannel channel;
        protected CommonV2.CommonV2Client Client;
        protected string Local;
        private string root;

        /// <summary>
        /// Each test gets its own temp folder and server, so files and containers never leak
        /// between tests.
        /// </summary>
        public async Task InitializeAsync()
        {
            root = Directory.CreateTempSubdirectory("lanrorio-").FullName;
            Local = Path.Combine(root, "local");
            // Port 0 lets Kestrel pick a free port. Urls then holds the single address actually
            // bound.
            server = await StandInHost.StartAsync(0, Path.Combine(root, "server"));
            channel = GrpcChannel.ForAddress(server.Urls.Single());
            Client = new CommonV2.CommonV2Client(channel);
        }

        public async Task DisposeAsync()
        {
            // The channel and server are shut down before the folder is deleted, so no file is
            // still held open.
            channel.Dispose();
            await server.DisposeAsync();
            Directory.Delete(root, true);
        }

        /// <summary>Writes a local file of the given length and uploads it to the project.</summary>
        protected async Task<(FileInfo File, byte[] Bytes)> UploadAsync(string project, string name, int length = 20000, IProgress<double> progress = null)
        {
            var bytes = new byte[length];
            // Seeding with the length gives the same bytes for the same length on every run.
            new Random(length).NextBytes(bytes);
            // Local is created here; download helpers create it themselves when no upload came
            // first.
            Directory.CreateDirectory(Local);
            var file = new FileInfo(Path.Combine(Local, name));
            await File.WriteAllBytesAsync(file.FullName, bytes);
            var reply = await Client.SendFileAsyn(file, User, project, progress);
            Assert.Equal(StatusReply.Types.MsgStatus.Succeed, reply.Status);
            return (file, bytes);
        }

        /// <summary>Records each report as it is made (Progress&lt;T&gt; posts its reports later).</summary>
        protected class Reports : IProgress<double>
        {
            public readonly List<double> Values = new List<double>();
            public Action OnReport;

            public void Report(double value)
            {
                Values.Add(value);
                // Runs synchronously inside Report, so a test can act, such as cancelling, in the
                // middle of a transfer.
                OnReport?.Invoke();
            }
        }
    }
}
