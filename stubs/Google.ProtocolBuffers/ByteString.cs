// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): an immutable run of bytes that
// a message can be parsed from.
namespace Google.ProtocolBuffers
{
    public sealed class ByteString
    {
        private readonly byte[] bytes;

        private ByteString(byte[] bytes)
        {
            this.bytes = bytes;
        }

        internal byte[] Bytes
        {
            get { return bytes; }
        }

        public static ByteString CopyFrom(byte[] data)
        {
            ThrowHelper.ThrowIfNull(data, "data");
            return new ByteString((byte[]) data.Clone());
        }

        public byte[] ToByteArray()
        {
            return (byte[]) bytes.Clone();
        }
    }
}
