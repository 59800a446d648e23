/*
 * Declares the ProjectStatus enum and a static holder that builds a Google.Protobuf file
 * descriptor for it, so the enum can be inspected through protobuf reflection; the descriptor is
 * built once and exposed through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Lanrorio.Grpcv2 {

  /// <summary>Holder for reflection information generated from Project.proto</summary>
  public static partial class ProjectReflection {

    #region Descriptor
    /// <summary>File descriptor for Project.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this first runs the static constructor, so the descriptor is already set when
      // returned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ProjectReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1Qcm9qZWN0LnByb3RvEgVhbWViYSpcCg1Qcm9qZWN0U3RhdHVzEgsKB0Zh",
            "aWx1cmUQABILCgdTdWNjZXNzEAESCwoHUnVubmluZxACEgoKBkV4aXRlZBAD",
            "EgoKBldhcmluZxAKEgwKCE5vdEZvbnVkEGNCEqoCD0xhbnJvcmlvLkdycGN2",
            "MmIGcHJvdG8z"));
      // No dependency descriptors are passed, and ProjectStatus is the only CLR type registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Lanrorio.Grpcv2.ProjectStatus), }, null, null));
    }
    #endregion

  }
  #region Enums
  /// <summary>
  /// Failure is zero, so it is the value an unset field reads as; values skip from 3 to 10 and 99,
  /// and OriginalName gives the protobuf name that JSON formatting uses.
  /// </summary>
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
