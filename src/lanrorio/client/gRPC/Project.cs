#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Lanrorio.Grpcv2 {

  #region Enums
  public enum ProjectStatus {
    [pbr::OriginalName("Failure")] Failure = 0,
    [pbr::OriginalName("Success")] Success = 1,
    [pbr::OriginalName("Running")] Running = 2,
    [pbr::OriginalName("Exited")] Exited = 3,
    [pbr::OriginalName("Waring")] Waring = 10,
    [pbr::OriginalName("NotFonud")] NotFonud = 99,
  }
  #endregion

  #region Messages
  #endregion

}

#endregion Designer generated code
