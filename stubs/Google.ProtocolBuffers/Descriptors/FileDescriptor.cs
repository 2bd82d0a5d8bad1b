// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers.Descriptors): the descriptor of a
// .proto file. The generated code's umbrella class (SimpleProto) builds one in its static
// initializer; every message reads it to make that initializer run first.
using Google.ProtocolBuffers.DescriptorProtos;

namespace Google.ProtocolBuffers.Descriptors
{
    public sealed class FileDescriptor
    {
        private readonly FileDescriptorProto proto;

        private FileDescriptor(FileDescriptorProto proto)
        {
            this.proto = proto;
        }

        public string Name
        {
            get { return proto.Name; }
        }

        public string Package
        {
            get { return proto.Package; }
        }

        public static FileDescriptor BuildFrom(FileDescriptorProto proto)
        {
            ThrowHelper.ThrowIfNull(proto, "proto");
            return new FileDescriptor(proto);
        }
    }
}
