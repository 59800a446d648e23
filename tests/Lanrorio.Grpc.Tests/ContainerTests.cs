using System.Threading.Tasks;
using Lanrorio.Grpcv2;
using Xunit;
using MsgStatus = Lanrorio.Grpcv2.StatusReply.Types.MsgStatus;

namespace Lanrorio.Grpc.Tests
{
    public class ContainerTests : StandInTests
    {
        [Fact]
        public async Task ContainerIsCreatedStartedAndStopped()
        {
            var created = await Client.CreateContainerAsync(new CreateContainerRequest
            {
                UserName = User, ProjectName = "demo", Version = "v2.1", MpiCount = 4, Memory = 1 << 30, ShmSize = 1 << 26
            });
            Assert.Equal(MsgStatus.Succeed, created.Status);
            Assert.True((await Client.ExistsContainerAsync(new ProjectRequest { UserName = User, ProjectName = "demo" })).Exists);
            Assert.False((await Client.ExistsContainerAsync(new ProjectRequest { UserName = User, ProjectName = "other" })).Exists);

            var started = await Client.StartContainerAsync(new ProjectRequest { UserName = User, ProjectName = "demo" });
            Assert.Equal(MsgStatus.Succeed, started.Status);
            Assert.Equal(ProjectStatus.Running, (await Client.StatusContainerAsync(new UserRequest { UserName = User })).Status);

            var log = await Client.ViewContainerLogAsync(new UserRequest { UserName = User });
            Assert.Contains("v2.1", log.Out);
            Assert.Contains("4 MPI", log.Out);

            var stopped = await Client.StopContainerAsync(new ProjectRequest { UserName = User, ProjectName = "demo" });
            Assert.Equal(MsgStatus.Succeed, stopped.Status);
            // Status is looked up by user name alone; after the stop the same container is still
            // held, so the status reads Exited and not NotFonud.
            Assert.Equal(ProjectStatus.Exited, (await Client.StatusContainerAsync(new UserRequest { UserName = User })).Status);
        }

        [Fact]
        public async Task StartWithoutContainerFails()
        {
            var reply = await Client.StartContainerAsync(new ProjectRequest { UserName = User, ProjectName = "demo" });
            Assert.Equal(MsgStatus.Error, reply.Status);
        }
    }
}
