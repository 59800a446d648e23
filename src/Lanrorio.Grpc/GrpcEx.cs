/*
 * Extension methods on the CommonV2 gRPC client that download a file from a server stream into a
 * local folder, and upload a local file as a client stream. The downloads read FindFileReply
 * messages in order. A Wait or Error status stops the loop. The first data message opens the
 * output file under the name the server sends, and CombineWithinFolder keeps that name inside the
 * target folder. Each message's bytes are appended, with progress reported as bytes received over
 * Filecount. The upload sends 8192-byte chunks, closes the request stream and returns the server's
 * StatusReply.
 */
using Lanrorio.Grpcv2;
using System;
using Grpc.Core;
using System.Net.Sockets;
using Pb = Lanrorio.Grpcv2;
using System.IO;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Threading;

namespace Lanrorio.Grpcv2
{
    public static class GrpcEx
    {
        /// <summary>
        /// Upload chunk size in bytes; each SwapFile message carries at most this many content
        /// bytes.
        /// </summary>
        private const int ByteCount_OneSend = 8192;

        /// <summary>
        /// Resolves both paths to full form and requires the result to start with the root plus a
        /// separator. For example, folder "/data/p" with fileName "../x" resolves to "/data/x",
        /// which does not start with "/data/p/", so an IOException is thrown.
        /// </summary>
        private static string CombineWithinFolder(string folder, string fileName)
        {
            string root = Path.GetFullPath(folder);
            string path = Path.GetFullPath(Path.Combine(root, fileName));
            // The trailing separator stops a sibling such as "/data/pp/x" from matching the root
            // "/data/p" as a plain string prefix.
            string prefix = root.EndsWith(Path.DirectorySeparatorChar.ToString()) ? root : root + Path.DirectorySeparatorChar;
            // The comparison is ordinal, so it is case-sensitive.
            if (!path.StartsWith(prefix, StringComparison.Ordinal))
            {
                throw new IOException("File name " + fileName + " resolves outside of " + root);
            }
            return path;
        }
        /// <summary>
        /// 获取一个文件,
        /// 文件夹需要存在
        /// </summary>
        /// <param name="client"></param>
        /// <param name="dir">保存文件的文件夹</param>
        /// <param name="user_name"></param>
        /// <param name="project_name"></param>
        /// <param name="filename"></param>
        /// <param name="process">监控数据的进度，0~1</param>
        /// <returns></returns>
        public static Task<Pb.StatusReply> FindFileAsyn(this CommonV2.CommonV2Client client, DirectoryInfo dir, string user_name, string project_name, string filename, IProgress<double> process = null)
        {
            // Passes the directory's full path to the string overload, which does all the work.
            return FindFileAsyn(client, dir.FullName, user_name, project_name, filename, process);
        }

        /// <summary>
        /// 获取一个文件.
        /// 文件夹需要存在
        /// </summary>
        /// <param name="client"></param>
        /// <param name="dir">保存文件的文件夹</param>
        /// <param name="user_name"></param>
        /// <param name="project_name"></param>
        /// <param name="filename"></param>
        /// <param name="process">監控對象數據的進度，值域為0~1</param>
        /// <returns></returns>
        public static async Task<Pb.StatusReply> FindFileAsyn(this CommonV2.CommonV2Client client, string dir, string user_name, string project_name, string filename, IProgress<double> process = null)
        {
            // Creates the folder and any missing parents; a folder that already exists is left as
            // is.
            Directory.CreateDirectory(dir);
            FindFileRequest request = new FindFileRequest { UserName = user_name, ProjectName = project_name, Filename = filename };
            using (var call = client.FindFile(request))
            {
                IAsyncStreamReader<FindFileReply> responseStream = call.ResponseStream;
                int count = 0;
                int sumcount = 0; // 已经接收的总字节数
                BinaryWriter fileWriter = null;
                // Returned unchanged only if the stream ends without any message.
                var backStatus = new StatusReply { Status = StatusReply.Types.MsgStatus.Error, Message = "Get " + filename + " error" };
                while (await responseStream.MoveNext())
                {
                    var cur = responseStream.Current;
                    backStatus = cur.Status;
                    // Wait and Error both end the loop, and that message's status becomes the
                    // result. Bytes already written stay in the file.
                    if (cur.Status.Status == StatusReply.Types.MsgStatus.Wait || cur.Status.Status == StatusReply.Types.MsgStatus.Error)
                    {
                        break;
                    }
                    // count works only as a flag: the first data message opens the file, and later
                    // messages append to it.
                    if (count == 0)
                    {
                        // Downloads from this method land in dir/project_name/mark.
                        var folder = Path.Combine(dir, project_name, "mark");
                        Directory.CreateDirectory(folder);
                        // The file name is taken from the first data message only; names in later
                        // messages are ignored.
                        string path = CombineWithinFolder(folder, cur.File.FileName);
                        fileWriter = new BinaryWriter(File.Create(path));
                        count++;
                    }

                    var bytes = cur.File.FileContent.ToByteArray();
                    sumcount += bytes.Length;
                    if (process != null)
                    {
                        // Filecount is used as the total byte count, so 8192 of 16384 bytes
                        // reports 0.5. A zero Filecount gives Infinity, or NaN when no bytes have
                        // arrived yet.
                        process.Report((double)(sumcount) / cur.Filecount);
                    }
                    fileWriter.Write(bytes);
                }
                if (fileWriter != null)
                {
                    fileWriter.Close();
                }
                return backStatus;
            }
        }

        /// <summary>
        /// 获取Opt文件文件,
        /// 文件夹需要存在
        /// </summary>
        /// <param name="client"></param>
        /// <param name="dir">保存文件的文件夹</param>
        /// <param name="user_name"></param>
        /// <param name="project_name"></param>
        /// <param name="filename"></param>
        /// <param name="process">监控数据的进度</param>
        /// <returns></returns>
        public static async Task<Pb.StatusReply> FindOptFileAsyn(this CommonV2.CommonV2Client client, string dir, string user_name, string project_name, string filename, IProgress<double> process = null, CancellationToken token = default)
        {
            Directory.CreateDirectory(dir);
            FindFileRequest request = new FindFileRequest { UserName = user_name, ProjectName = project_name, Filename = filename };
            // The same token goes to both the call and each MoveNext, so cancelling stops the
            // stream while it waits for a message.
            using (var call = client.FindOptFile(request, cancellationToken: token))
            {
                IAsyncStreamReader<FindFileReply> responseStream = call.ResponseStream;
                int count = 0;
                int sumcount = 0; // 已经接收的总字节数
                BinaryWriter fileWriter = null;
                var backStatus = new StatusReply { Status = StatusReply.Types.MsgStatus.Error, Message = "Get " + filename + " error" };
                try
                {
                    while (await responseStream.MoveNext(token))
                    {
                        var cur = responseStream.Current;
                        backStatus = cur.Status;
                        // Wait leaves the loop and returns its status after the finally block.
                        // Error returns at once, and the finally block still closes the writer.
                        if (cur.Status.Status == StatusReply.Types.MsgStatus.Wait)
                        {
                            break;
                        }
                        if (cur.Status.Status == StatusReply.Types.MsgStatus.Error)
                        {
                            return backStatus;
                        }
                        if (count == 0)
                        {
                            // Unlike FindFileAsyn, the file goes directly into dir/project_name,
                            // with no mark subfolder.
                            var folder = Path.Combine(dir, project_name);
                            Directory.CreateDirectory(folder);
                            string path = CombineWithinFolder(folder, cur.File.FileName);
                            fileWriter = new BinaryWriter(File.Create(path));
                            count++;
                        }
                        var bytes = cur.File.FileContent.ToByteArray();

                        sumcount += bytes.Length;
                        if (process != null)
                        {
                            process.Report((double)(sumcount) / cur.Filecount);
                        }
                        fileWriter.Write(bytes);
                    }
                }
                finally
                {
                    // On cancellation, progress reports 10, a value outside the 0–1 fraction range
                    // used elsewhere.
                    if (token.IsCancellationRequested)
                    {
                        process?.Report(10);
                    }
                    // Runs on every exit path, including exceptions and cancellation, so an opened
                    // file is always closed.
                    if (fileWriter != null)
                    {
                        fileWriter.Close();
                    }
                }
                return backStatus;
            }
        }
        /// <summary>
        /// 发送一个文件
        /// </summary>
        /// <param name="client"></param>
        /// <param name="file"></param>
        /// <param name="process">发送进度，0~1</param>
        /// <returns></returns>
        public static async Task<Pb.StatusReply> SendFileAsyn(this CommonV2.CommonV2Client client, FileInfo file, string user_name, string project_name, IProgress<double> process = null)
        {
            // One buffer is reused for every chunk; ByteString.CopyFrom copies the bytes, so the
            // next read does not alter a message already sent.
            byte[] sendBytes = new byte[ByteCount_OneSend];
            using (FileStream fs = File.OpenRead(file.FullName))
            {
                using (var call = client.SendFile())
                {
                    var requestStream = call.RequestStream;
                    // A single request object is reused, and only FileContent changes between
                    // writes, so every message repeats the file, project and user names.
                    var request = new SwapFile { FileName = file.Name, ProjectName = project_name, UserName = user_name };
                    int readCount = 0;
                    int sumcount = 0;
                    double length = file.Length;
                    do
                    {
                        // Read may return fewer bytes than requested. For a 20000-byte file, the
                        // chunks are 8192, 8192 and 3616.
                        readCount = fs.Read(sendBytes, 0, ByteCount_OneSend);
                        // An empty file breaks here on the first pass, so no content message is
                        // sent before the stream is completed.
                        if (readCount == 0)  // 全部读完，直接退出
                        {
                            break;
                        }
                        request.FileContent = Google.Protobuf.ByteString.CopyFrom(sendBytes, 0, readCount);
                        await requestStream.WriteAsync(request);
                        if (process != null)
                        {
                            // The running total is kept only when a progress listener is supplied.
                            sumcount += readCount;
                            // Dividing by a double length gives a fraction, so the last chunk
                            // reports 1.0.
                            process.Report(sumcount / length);
                        }
                    } while (readCount > 0);
                    // Closing the request stream tells the server the upload is finished; the
                    // response comes only after this.
                    await call.RequestStream.CompleteAsync();
                    // Result blocks the calling thread until the server's StatusReply arrives.
                    return call.ResponseAsync.Result;
                }
            }
        }
    }
}
