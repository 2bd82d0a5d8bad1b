// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers.DescriptorProtos): the plain
// description of a .proto file (its name and package) that a FileDescriptor is built from.
namespace Google.ProtocolBuffers.DescriptorProtos
{
    public sealed class FileDescriptorProto
    {
        public FileDescriptorProto(string name, string package)
        {
            ThrowHelper.ThrowIfNull(name, "name");
            ThrowHelper.ThrowIfNull(package, "package");
            Name = name;
            Package = package;
        }

        public string Name { get; private set; }
        public string Package { get; private set; }
    }
}
