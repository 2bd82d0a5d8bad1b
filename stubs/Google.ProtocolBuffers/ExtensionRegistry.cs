// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): the registry of extensions
// handed through every parse. The messages declare no extensions, so only the empty one exists.
namespace Google.ProtocolBuffers
{
    public sealed class ExtensionRegistry
    {
        private static readonly ExtensionRegistry empty = new ExtensionRegistry();

        private ExtensionRegistry()
        {
        }

        public static ExtensionRegistry Empty
        {
            get { return empty; }
        }
    }
}
