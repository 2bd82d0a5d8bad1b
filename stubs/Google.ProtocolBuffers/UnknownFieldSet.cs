// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers). The lite runtime keeps no
// unknown fields: they are skipped while parsing. The type exists because a generated builder
// (CCHandleMailsResponse) declares an unused local of type UnknownFieldSet.Builder.
namespace Google.ProtocolBuffers
{
    public sealed class UnknownFieldSet
    {
        private UnknownFieldSet()
        {
        }

        public sealed class Builder
        {
            private Builder()
            {
            }
        }
    }
}
