// Stand-in for the Lanrorio compute back end: keeps project files for real under a folder,
// and keeps one container a user in memory, running nothing.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using MsgStatus = Lanrorio.Grpcv2.StatusReply.Types.MsgStatus;

namespace Lanrorio.Grpcv2.StandIn
{
    public class CommonV2StandInService : CommonV2.CommonV2Base
    {
        private const int ByteCount_OneSend = 8192;

        private class Container
        {
            public CreateContainerRequest Request;
            public ProjectStatus State = ProjectStatus.Success;
            public readonly StringBuilder Log = new StringBuilder();
        }

        private readonly string folder;
        private readonly ConcurrentDictionary<string, Container> containers = new ConcurrentDictionary<string, Container>();

        public CommonV2StandInService(string folder)
        {
            this.folder = folder;
        }

        private string ProjectFolder(string user_name, string project_name) => Path.Combine(folder, user_name, project_name);

        private static StatusReply Reply(MsgStatus status, string message) => new StatusReply { Status = status, Message = message };

        /// <summary>The user's container when it is for that project, else null.</summary>
        private Container FindContainer(string user_name, string project_name) =>
            containers.TryGetValue(user_name, out var container) && container.Request.ProjectName == project_name ? container : null;

        public override async Task<StatusReply> SendFile(IAsyncStreamReader<SwapFile> requestStream, ServerCallContext context)
        {
            string fileName = null;
            long length = 0;
            FileStream file = null;
            try
            {
                while (await requestStream.MoveNext())
                {
                    var cur = requestStream.Current;
                    if (file == null)
                    {
                        fileName = cur.FileName;
                        var dir = ProjectFolder(cur.UserName, cur.ProjectName);
                        Directory.CreateDirectory(dir);
                        file = File.Create(Path.Combine(dir, fileName));
                    }
                    cur.FileContent.WriteTo(file);
                    length += cur.FileContent.Length;
                }
            }
            finally
            {
                file?.Dispose();
            }
            return Reply(MsgStatus.Succeed, "Received " + fileName + ": " + length + " bytes");
        }

        public override Task FindFile(FindFileRequest request, IServerStreamWriter<FindFileReply> responseStream, ServerCallContext context) =>
            StreamFile(request, responseStream, MsgStatus.Wait);

        public override Task FindOptFile(FindFileRequest request, IServerStreamWriter<FindFileReply> responseStream, ServerCallContext context) =>
            StreamFile(request, responseStream, MsgStatus.Error);

        /// <summary>Streams the file in chunks, or replies once with the missing status when it is not there,
        /// or with ERROR when the project is not there.</summary>
        private async Task StreamFile(FindFileRequest request, IServerStreamWriter<FindFileReply> responseStream, MsgStatus missing)
        {
            var project = ProjectFolder(request.UserName, request.ProjectName);
            var path = Path.Combine(project, request.Filename);
            if (!File.Exists(path))
            {
                var status = Directory.Exists(project) ? missing : MsgStatus.Error;
                await responseStream.WriteAsync(new FindFileReply { Status = Reply(status, request.Filename + " is not there") });
                return;
            }
            var bytes = await File.ReadAllBytesAsync(path);
            for (int offset = 0; offset < bytes.Length; offset += ByteCount_OneSend)
            {
                await responseStream.WriteAsync(new FindFileReply
                {
                    Status = Reply(MsgStatus.Succeed, request.Filename),
                    File = new SwapFile
                    {
                        UserName = request.UserName,
                        ProjectName = request.ProjectName,
                        FileName = request.Filename,
                        FileContent = ByteString.CopyFrom(bytes, offset, Math.Min(ByteCount_OneSend, bytes.Length - offset))
                    },
                    Filecount = bytes.Length
                });
            }
        }

        public override Task<StatusReply> CreateContainer(CreateContainerRequest request, ServerCallContext context)
        {
            var container = new Container { Request = request };
            container.Log.AppendLine("Created " + request.ProjectName + ": version " + request.Version + ", " + request.MpiCount
                + " MPI processes, memory " + request.Memory + ", shared memory " + request.ShmSize);
            containers[request.UserName] = container;
            return Task.FromResult(Reply(MsgStatus.Succeed, "Created the container of " + request.ProjectName));
        }

        public override Task<StatusReply> StartContainer(ProjectRequest request, ServerCallContext context) =>
            Task.FromResult(Move(request, ProjectStatus.Running, "Started"));

        public override Task<StatusReply> StopContainer(ProjectRequest request, ServerCallContext context) =>
            Task.FromResult(Move(request, ProjectStatus.Exited, "Stopped"));

        private StatusReply Move(ProjectRequest request, ProjectStatus state, string done)
        {
            var container = FindContainer(request.UserName, request.ProjectName);
            if (container == null)
            {
                return Reply(MsgStatus.Error, "No container for " + request.ProjectName);
            }
            container.State = state;
            container.Log.AppendLine(done + " " + request.ProjectName);
            return Reply(MsgStatus.Succeed, done + " " + request.ProjectName);
        }

        public override Task<ExistsReply> ExistsContainer(ProjectRequest request, ServerCallContext context)
        {
            var container = FindContainer(request.UserName, request.ProjectName);
            return Task.FromResult(new ExistsReply { Exists = container != null, LogContent = container?.Log.ToString() ?? "" });
        }

        public override Task<StatusContainerReply> StatusContainer(UserRequest request, ServerCallContext context) =>
            Task.FromResult(new StatusContainerReply
            {
                Status = containers.TryGetValue(request.UserName, out var container) ? container.State : ProjectStatus.NotFonud
            });

        public override Task<LogRequest> ViewContainerLog(UserRequest request, ServerCallContext context) =>
            Task.FromResult(containers.TryGetValue(request.UserName, out var container)
                ? new LogRequest { Status = Reply(MsgStatus.Succeed, ""), Out = container.Log.ToString() }
                : new LogRequest { Status = Reply(MsgStatus.Error, "No container for " + request.UserName) });

        public override Task<ProjectsReply> SearchProjects(UserRequest request, ServerCallContext context)
        {
            var reply = new ProjectsReply { Status = Reply(MsgStatus.Succeed, "") };
            var userFolder = new DirectoryInfo(Path.Combine(folder, request.UserName));
            if (userFolder.Exists)
            {
                foreach (var dir in userFolder.GetDirectories())
                {
                    reply.Projects.Add(new ProjectInfo
                    {
                        CreateTime = Timestamp.FromDateTime(dir.CreationTimeUtc),
                        ProjectName = dir.Name,
                        State = FindContainer(request.UserName, dir.Name)?.State ?? ProjectStatus.NotFonud
                    });
                }
            }
            return Task.FromResult(reply);
        }

        public override Task<UnreceivedInfoReply> UnreceivedInfo(UnreceivedInfoRequest request, ServerCallContext context)
        {
            int total = Directory.GetFiles(ProjectFolder(request.UserName, request.ProjectName)).Length;
            return Task.FromResult(new UnreceivedInfoReply { Total = total, ReceiveCount = Math.Max(0, total - request.CurrentTotel) });
        }

        public override Task<StatusReply> RemoveProject(RemoveProjectRequest request, ServerCallContext context)
        {
            var dir = ProjectFolder(request.UserName, request.ProjectName);
            if (!Directory.Exists(dir))
            {
                return Task.FromResult(Reply(MsgStatus.Error, request.ProjectName + " is not there"));
            }
            Directory.Delete(dir, true);
            if (FindContainer(request.UserName, request.ProjectName) != null)
            {
                containers.TryRemove(request.UserName, out _);
            }
            if (request.CreateFolder)
            {
                Directory.CreateDirectory(dir);
            }
            return Task.FromResult(Reply(MsgStatus.Succeed, "Removed " + request.ProjectName));
        }

        public override Task<StatusReply> GetUserInfo(UserInfoRequest request, ServerCallContext context) =>
            Task.FromResult(Reply(MsgStatus.Succeed, request.ProjectName + ": dim " + request.Dim + ", elementsCount " + request.ElementsCount));
    }
}
