using System.Linq;
using System.Threading.Tasks;
using Lanrorio.Grpcv2;
using Xunit;
using MsgStatus = Lanrorio.Grpcv2.StatusReply.Types.MsgStatus;

namespace Lanrorio.Grpc.Tests
{
    public class ProjectTests : StandInTests
    {
        [Fact]
        public async Task UploadedProjectIsListedCountedAndRemoved()
        {
            await UploadAsync("demo", "a.dat", 100);
            await UploadAsync("demo", "b.dat", 100);

            var projects = await Client.SearchProjectsAsync(new UserRequest { UserName = User });
            Assert.Equal(MsgStatus.Succeed, projects.Status.Status);
            // Both uploads went to "demo", so the user's server folder holds exactly one project
            // directory and Single succeeds.
            Assert.Equal("demo", projects.Projects.Single().ProjectName);

            var info = await Client.UnreceivedInfoAsync(new UnreceivedInfoRequest { UserName = User, ProjectName = "demo", CurrentTotel = 1 });
            Assert.Equal(2, info.Total);
            Assert.Equal(1, info.ReceiveCount);

            var removed = await Client.RemoveProjectAsync(new RemoveProjectRequest { UserName = User, ProjectName = "demo" });
            Assert.Equal(MsgStatus.Succeed, removed.Status);
            // The user's folder still exists but is empty, so SearchProjects succeeds with an
            // empty list.
            Assert.Empty((await Client.SearchProjectsAsync(new UserRequest { UserName = User })).Projects);

            // The first removal deleted the folder and did not recreate it because CreateFolder
            // was false, so the second removal finds nothing and replies Error.
            removed = await Client.RemoveProjectAsync(new RemoveProjectRequest { UserName = User, ProjectName = "demo" });
            Assert.Equal(MsgStatus.Error, removed.Status);
        }

        [Fact]
        public async Task UserInfoIsAcknowledged()
        {
            var reply = await Client.GetUserInfoAsync(new UserInfoRequest { ProjectName = "demo", Dim = 3, ElementsCount = 1200 });
            Assert.Equal(MsgStatus.Succeed, reply.Status);
            Assert.Contains("dim 3", reply.Message);
            Assert.Contains("1200", reply.Message);
        }
    }
}
