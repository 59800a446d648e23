#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Lanrorio.Grpcv2 {

  /// <summary>Holder for reflection information generated from CommonV2.proto</summary>
  public static class CommonV2Reflection {

    #region Descriptor
    /// <summary>File descriptor for CommonV2.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CommonV2Reflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9Db21tb25fdjIucHJvdG8SBWFtZWJhGh9nb29nbGUvcHJvdG9idWYvdGlt",
            "ZXN0YW1wLnByb3RvIksKD1VzZXJJbmZvUmVxdWVzdBIUCgxwcm9qZWN0X25h",
            "bWUYASABKAkSCwoDZGltGAIgASgFEhUKDWVsZW1lbnRzQ291bnQYAyABKAUi",
            "XgoUU3RhdHVzQ29udGFpbmVyUmVwbHkSJAoGc3RhdHVzGAEgASgOMhQuYW1l",
            "YmEuUHJvamVjdFN0YXR1cxIRCglleGl0X2NvZGUYAiABKAMSDQoFZXJyb3IY",
            "AyABKAkihwEKFkNyZWF0ZUNvbnRhaW5lclJlcXVlc3QSEQoJdXNlcl9uYW1l",
            "GAEgASgJEhQKDHByb2plY3RfbmFtZRgCIAEoCRIPCgd2ZXJzaW9uGAMgASgJ",
            "EhEKCW1waV9jb3VudBgEIAEoBRIOCgZtZW1vcnkYBSABKAMSEAoIc2htX3Np",
            "emUYBiABKAMiTAoKTG9nUmVxdWVzdBIiCgZzdGF0dXMYASABKAsyEi5hbWVi",
            "YS5TdGF0dXNSZXBseRILCgNvdXQYAiABKAkSDQoFZXJyb3IYAyABKAkiIAoL",
            "VXNlclJlcXVlc3QSEQoJdXNlcl9uYW1lGAEgASgJIlkKDVByb2plY3RzUmVw",
            "bHkSIgoGc3RhdHVzGAEgASgLMhIuYW1lYmEuU3RhdHVzUmVwbHkSJAoIcHJv",
            "amVjdHMYAiADKAsyEi5hbWViYS5Qcm9qZWN0SW5mbyKHAQoLUHJvamVjdElu",
            "Zm8SLwoLY3JlYXRlX3RpbWUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGlt",
            "ZXN0YW1wEhQKDHByb2plY3RfbmFtZRgCIAEoCRIMCgRzdGVwGAMgASgFEiMK",
            "BXN0YXRlGAQgASgOMhQuYW1lYmEuUHJvamVjdFN0YXR1cyJKCg5Qcm9qZWN0",
            "UmVxdWVzdBIRCgl1c2VyX25hbWUYASABKAkSFAoMcHJvamVjdF9uYW1lGAIg",
            "ASgJEg8KB3ZlcnNpb24YAyABKAkiVgoUUmVtb3ZlUHJvamVjdFJlcXVlc3QS",
            "EQoJdXNlcl9uYW1lGAEgASgJEhQKDHByb2plY3RfbmFtZRgCIAEoCRIVCg1j",
            "cmVhdGVfZm9sZGVyGAMgASgIIlYKFVVucmVjZWl2ZWRJbmZvUmVxdWVzdBIR",
            "Cgl1c2VyX25hbWUYASABKAkSFAoMcHJvamVjdF9uYW1lGAIgASgJEhQKDGN1",
            "cnJlbnRUb3RlbBgDIAEoBSI6ChNVbnJlY2VpdmVkSW5mb1JlcGx5Eg0KBXRv",
            "dGFsGAEgASgFEhQKDHJlY2VpdmVDb3VudBgCIAEoBSIyCgtFeGlzdHNSZXBs",
            "eRIOCgZFeGlzdHMYASABKAgSEwoLbG9nX2NvbnRlbnQYAiABKAkiTAoPRmlu",
            "ZEZpbGVSZXF1ZXN0EhEKCXVzZXJfbmFtZRgBIAEoCRIUCgxwcm9qZWN0X25h",
            "bWUYAiABKAkSEAoIZmlsZW5hbWUYAyABKAkiZQoNRmluZEZpbGVSZXBseRIi",
            "CgZzdGF0dXMYASABKAsyEi5hbWViYS5TdGF0dXNSZXBseRIdCgRmaWxlGAIg",
            "ASgLMg8uYW1lYmEuU3dhcEZpbGUSEQoJZmlsZWNvdW50GAMgASgFIocBCgtT",
            "dGF0dXNSZXBseRIsCgZzdGF0dXMYASABKA4yHC5hbWViYS5TdGF0dXNSZXBs",
            "eS5Nc2dTdGF0dXMSDwoHbWVzc2FnZRgCIAEoCSI5CglNc2dTdGF0dXMSCQoF",
            "RVJST1IQABIKCgZXQVJJTkcQARILCgdTVUNDRUVEEAISCAoEV0FJVBAKIlwK",
            "CFN3YXBGaWxlEhEKCXVzZXJfbmFtZRgBIAEoCRIUCgxwcm9qZWN0X25hbWUY",
            "AiABKAkSEQoJZmlsZV9uYW1lGAMgASgJEhQKDGZpbGVfY29udGVudBgEIAEo",
            "DCpcCg1Qcm9qZWN0U3RhdHVzEgsKB0ZhaWx1cmUQABILCgdTdWNjZXNzEAES",
            "CwoHUnVubmluZxACEgoKBkV4aXRlZBADEgoKBldhcmluZxAKEgwKCE5vdEZv",
            "bnVkEGMyuQYKCENvbW1vblYyEjoKCEZpbmRGaWxlEhYuYW1lYmEuRmluZEZp",
            "bGVSZXF1ZXN0GhQuYW1lYmEuRmluZEZpbGVSZXBseTABEj0KC0ZpbmRPcHRG",
            "aWxlEhYuYW1lYmEuRmluZEZpbGVSZXF1ZXN0GhQuYW1lYmEuRmluZEZpbGVS",
            "ZXBseTABEjkKC0dldFVzZXJJbmZvEhYuYW1lYmEuVXNlckluZm9SZXF1ZXN0",
            "GhIuYW1lYmEuU3RhdHVzUmVwbHkSMQoIU2VuZEZpbGUSDy5hbWViYS5Td2Fw",
            "RmlsZRoSLmFtZWJhLlN0YXR1c1JlcGx5KAESPAoPRXhpc3RzQ29udGFpbmVy",
            "EhUuYW1lYmEuUHJvamVjdFJlcXVlc3QaEi5hbWViYS5FeGlzdHNSZXBseRI6",
            "Cg1TdG9wQ29udGFpbmVyEhUuYW1lYmEuUHJvamVjdFJlcXVlc3QaEi5hbWVi",
            "YS5TdGF0dXNSZXBseRJECg9DcmVhdGVDb250YWluZXISHS5hbWViYS5DcmVh",
            "dGVDb250YWluZXJSZXF1ZXN0GhIuYW1lYmEuU3RhdHVzUmVwbHkSOwoOU3Rh",
            "cnRDb250YWluZXISFS5hbWViYS5Qcm9qZWN0UmVxdWVzdBoSLmFtZWJhLlN0",
            "YXR1c1JlcGx5EkIKD1N0YXR1c0NvbnRhaW5lchISLmFtZWJhLlVzZXJSZXF1",
            "ZXN0GhsuYW1lYmEuU3RhdHVzQ29udGFpbmVyUmVwbHkSOQoQVmlld0NvbnRh",
            "aW5lckxvZxISLmFtZWJhLlVzZXJSZXF1ZXN0GhEuYW1lYmEuTG9nUmVxdWVz",
            "dBJKCg5VbnJlY2VpdmVkSW5mbxIcLmFtZWJhLlVucmVjZWl2ZWRJbmZvUmVx",
            "dWVzdBoaLmFtZWJhLlVucmVjZWl2ZWRJbmZvUmVwbHkSQAoNUmVtb3ZlUHJv",
            "amVjdBIbLmFtZWJhLlJlbW92ZVByb2plY3RSZXF1ZXN0GhIuYW1lYmEuU3Rh",
            "dHVzUmVwbHkSOgoOU2VhcmNoUHJvamVjdHMSEi5hbWViYS5Vc2VyUmVxdWVz",
            "dBoULmFtZWJhLlByb2plY3RzUmVwbHlCD6oCDEFtZWJhLkdycGN2MmIGcHJv",
            "dG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Lanrorio.Grpcv2.ProjectStatus), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.UserInfoRequest), global::Lanrorio.Grpcv2.UserInfoRequest.Parser, new[]{ "ProjectName", "Dim", "ElementsCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.StatusContainerReply), global::Lanrorio.Grpcv2.StatusContainerReply.Parser, new[]{ "Status", "ExitCode", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.CreateContainerRequest), global::Lanrorio.Grpcv2.CreateContainerRequest.Parser, new[]{ "UserName", "ProjectName", "Version", "MpiCount", "Memory", "ShmSize" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.LogRequest), global::Lanrorio.Grpcv2.LogRequest.Parser, new[]{ "Status", "Out", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.UserRequest), global::Lanrorio.Grpcv2.UserRequest.Parser, new[]{ "UserName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.ProjectsReply), global::Lanrorio.Grpcv2.ProjectsReply.Parser, new[]{ "Status", "Projects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.ProjectInfo), global::Lanrorio.Grpcv2.ProjectInfo.Parser, new[]{ "CreateTime", "ProjectName", "Step", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.ProjectRequest), global::Lanrorio.Grpcv2.ProjectRequest.Parser, new[]{ "UserName", "ProjectName", "Version" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.RemoveProjectRequest), global::Lanrorio.Grpcv2.RemoveProjectRequest.Parser, new[]{ "UserName", "ProjectName", "CreateFolder" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.UnreceivedInfoRequest), global::Lanrorio.Grpcv2.UnreceivedInfoRequest.Parser, new[]{ "UserName", "ProjectName", "CurrentTotel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.UnreceivedInfoReply), global::Lanrorio.Grpcv2.UnreceivedInfoReply.Parser, new[]{ "Total", "ReceiveCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.ExistsReply), global::Lanrorio.Grpcv2.ExistsReply.Parser, new[]{ "Exists", "LogContent" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.FindFileRequest), global::Lanrorio.Grpcv2.FindFileRequest.Parser, new[]{ "UserName", "ProjectName", "Filename" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.FindFileReply), global::Lanrorio.Grpcv2.FindFileReply.Parser, new[]{ "Status", "File", "Filecount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.StatusReply), global::Lanrorio.Grpcv2.StatusReply.Parser, new[]{ "Status", "Message" }, null, new[]{ typeof(global::Lanrorio.Grpcv2.StatusReply.Types.MsgStatus) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Lanrorio.Grpcv2.SwapFile), global::Lanrorio.Grpcv2.SwapFile.Parser, new[]{ "UserName", "ProjectName", "FileName", "FileContent" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// types
  /// </summary>
  public sealed class UserInfoRequest : pb::IMessage<UserInfoRequest>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<UserInfoRequest> _parser = new pb::MessageParser<UserInfoRequest>(() => new UserInfoRequest());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<UserInfoRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Lanrorio.Grpcv2.CommonV2Reflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "project_name" field.</summary>
    public const int ProjectNameFieldNumber = 1;
    private string projectName_ = "";

    /// <summary>Field number for the "dim" field.</summary>
    public const int DimFieldNumber = 2;
    private int dim_;

    /// <summary>Field number for the "elementsCount" field.</summary>
    public const int ElementsCountFieldNumber = 3;
    private int elementsCount_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public UserInfoRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public UserInfoRequest(UserInfoRequest other) : this() {
      projectName_ = other.projectName_;
      dim_ = other.dim_;
      elementsCount_ = other.elementsCount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public UserInfoRequest Clone() {
      return new UserInfoRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string ProjectName {
      get { return projectName_; }
      set {
        projectName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Dim {
      get { return dim_; }
      set {
        dim_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int ElementsCount {
      get { return elementsCount_; }
      set {
        elementsCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as UserInfoRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(UserInfoRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProjectName != other.ProjectName) return false;
      if (Dim != other.Dim) return false;
      if (ElementsCount != other.ElementsCount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (ProjectName.Length != 0) hash ^= ProjectName.GetHashCode();
      if (Dim != 0) hash ^= Dim.GetHashCode();
      if (ElementsCount != 0) hash ^= ElementsCount.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
      #else
      if (ProjectName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ProjectName);
      }
      if (Dim != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Dim);
      }
      if (ElementsCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ElementsCount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
      #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ProjectName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ProjectName);
      }
      if (Dim != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Dim);
      }
      if (ElementsCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ElementsCount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (ProjectName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProjectName);
      }
      if (Dim != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dim);
      }
      if (ElementsCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ElementsCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(UserInfoRequest other) {
      if (other == null) {
        return;
      }
      if (other.ProjectName.Length != 0) {
        ProjectName = other.ProjectName;
      }
      if (other.Dim != 0) {
        Dim = other.Dim;
      }
      if (other.ElementsCount != 0) {
        ElementsCount = other.ElementsCount;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
      #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            ProjectName = input.ReadString();
            break;
          }
          case 16: {
            Dim = input.ReadInt32();
            break;
          }
          case 24: {
            ElementsCount = input.ReadInt32();
            break;
          }
        }
      }
      #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ProjectName = input.ReadString();
            break;
          }
          case 16: {
            Dim = input.ReadInt32();
            break;
          }
          case 24: {
            ElementsCount = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endif

  }

  #endregion

}

#endregion
