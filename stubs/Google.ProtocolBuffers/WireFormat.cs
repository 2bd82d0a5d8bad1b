// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): tag arithmetic. A tag is
// (field number << 3) | wire type.
namespace Google.ProtocolBuffers
{
    public static class WireFormat
    {
        internal const uint WireTypeVarint = 0;
        internal const uint WireTypeFixed64 = 1;
        internal const uint WireTypeLengthDelimited = 2;
        internal const uint WireTypeStartGroup = 3;
        internal const uint WireTypeEndGroup = 4;
        internal const uint WireTypeFixed32 = 5;

        internal static uint GetTagWireType(uint tag)
        {
            return tag & 7;
        }

        public static bool IsEndGroupTag(uint tag)
        {
            return GetTagWireType(tag) == WireTypeEndGroup;
        }
    }
}
