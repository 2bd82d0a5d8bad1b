using pbd = global::Google.ProtocolBuffers.Descriptors;
using pbdp = global::Google.ProtocolBuffers.DescriptorProtos;
namespace com.simple.proto {
  
  /// <summary>
  /// The umbrella class of the proto file that every message in this namespace comes from. Each
  /// message's static constructor reads Descriptor, so this class is set up before any message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class SimpleProto {
    
    private static readonly pbd::FileDescriptor descriptor;
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    
    static SimpleProto() {
      descriptor = pbd::FileDescriptor.BuildFrom(new pbdp::FileDescriptorProto("SimpleProto.proto", "com.simple.proto"));
    }
  }
  
}
