// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): raised when input bytes are not
// a well-formed message (truncated, bad tag, bad varint, bad length).
using System;
using System.IO;

namespace Google.ProtocolBuffers
{
    public sealed class InvalidProtocolBufferException : IOException
    {
        internal InvalidProtocolBufferException(string message)
            : base(message)
        {
        }

        internal InvalidProtocolBufferException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public static InvalidProtocolBufferException InvalidTag()
        {
            return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
        }

        internal static InvalidProtocolBufferException TruncatedMessage()
        {
            return new InvalidProtocolBufferException("The input ended in the middle of a message.");
        }
    }
}
