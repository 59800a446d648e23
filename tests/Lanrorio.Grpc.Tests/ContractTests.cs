/*
 * Checks the generated CommonV2 service descriptor without starting a server: it expects thirteen
 * methods, each with a generated message class on both sides, and spot-checks the request and
 * reply types of SendFile and SearchProjects.
 */
using System.Linq;
using Lanrorio.Grpcv2;
using Xunit;

namespace Lanrorio.Grpc.Tests
{
    public class ContractTests
    {
        [Fact]
        public void ServiceDescriptorBindsEveryMethodToGeneratedClasses()
        {
            // ToDictionary throws on a repeated method name, so a duplicate would fail the test
            // here, before the count is checked.
            var methods = CommonV2.Descriptor.Methods.ToDictionary(m => m.Name);

            Assert.Equal(13, methods.Count);
            Assert.All(methods.Values, m =>
            {
                Assert.NotNull(m.InputType.ClrType);
                Assert.NotNull(m.OutputType.ClrType);
            });
            Assert.Equal(typeof(SwapFile), methods["SendFile"].InputType.ClrType);
            Assert.Equal(typeof(StatusReply), methods["SendFile"].OutputType.ClrType);
            Assert.Equal(typeof(UserRequest), methods["SearchProjects"].InputType.ClrType);
            Assert.Equal(typeof(ProjectsReply), methods["SearchProjects"].OutputType.ClrType);
        }
    }
}
