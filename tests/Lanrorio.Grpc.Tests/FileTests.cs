using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;
using Lanrorio.Grpcv2;
using Xunit;
using MsgStatus = Lanrorio.Grpcv2.StatusReply.Types.MsgStatus;

namespace Lanrorio.Grpc.Tests
{
    public class FileTests : StandInTests
    {
        [Fact]
        public async Task UploadedFileDownloadsThroughBothCalls()
        {
            var sent = new Reports();
            var (file, bytes) = await UploadAsync("demo", "input.dat", progress: sent);
            // UploadAsync writes 20000 bytes by default; the upload is expected to report progress
            // three times, the last report being 1.
            Assert.Equal(3, sent.Values.Count);
            Assert.Equal(1, sent.Values[^1]);

            var received = new Reports();
            var reply = await Client.FindFileAsyn(new DirectoryInfo(Local), User, "demo", file.Name, received);
            Assert.Equal(MsgStatus.Succeed, reply.Status);
            Assert.Equal(1, received.Values[^1]);
            // FindFileAsyn is expected to save the file under a "mark" subfolder of the local
            // project folder, while FindOptFileAsyn below saves it directly in the project folder.
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(Local, "demo", "mark", file.Name)));

            reply = await Client.FindOptFileAsyn(Local, User, "demo", file.Name);
            Assert.Equal(MsgStatus.Succeed, reply.Status);
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(Local, "demo", file.Name)));
        }

        [Fact]
        public async Task MissingFileWaitsOrFailsAndWritesNothing()
        {
            // No upload has happened yet, so the server has no "demo" folder and StreamFile
            // replies Error. After the upload the folder exists, so FindFile's missing status,
            // Wait, is used instead. FindOptFile passes Error as its missing status, so it gives
            // Error in both cases.
            var reply = await Client.FindFileAsyn(Local, User, "demo", "absent.dat");
            Assert.Equal(MsgStatus.Error, reply.Status);
            Assert.False(File.Exists(Path.Combine(Local, "demo", "mark", "absent.dat")));

            await UploadAsync("demo", "input.dat");
            reply = await Client.FindFileAsyn(Local, User, "demo", "absent.dat");
            Assert.Equal(MsgStatus.Wait, reply.Status);
            Assert.False(File.Exists(Path.Combine(Local, "demo", "mark", "absent.dat")));

            reply = await Client.FindOptFileAsyn(Local, User, "demo", "absent.dat");
            Assert.Equal(MsgStatus.Error, reply.Status);
            Assert.False(File.Exists(Path.Combine(Local, "demo", "absent.dat")));
        }

        [Fact]
        public async Task CancelledDownloadReportsTen()
        {
            var (file, _) = await UploadAsync("demo", "input.dat");
            using var cancel = new CancellationTokenSource();
            // Reports calls OnReport inside Report itself, so the first progress report cancels
            // the token while the download is still under way.
            var progress = new Reports { OnReport = cancel.Cancel };

            await Assert.ThrowsAsync<RpcException>(() => Client.FindOptFileAsyn(Local, User, "demo", file.Name, progress, cancel.Token));
            Assert.Equal(10, progress.Values[^1]);
        }

        [Fact]
        public async Task FileNameLeadingOutsideTheProjectIsRefused()
        {
            var (file, _) = await UploadAsync("other", "input.dat");

            // With project "demo", the name "../other/input.dat" points into the sibling "other"
            // project. The call is expected to throw IOException and leave no copy in the local
            // "other" folder.
            await Assert.ThrowsAsync<IOException>(() => Client.FindOptFileAsyn(Local, User, "demo", "../other/" + file.Name));
            Assert.False(File.Exists(Path.Combine(Local, "other", file.Name)));
        }
    }
}
