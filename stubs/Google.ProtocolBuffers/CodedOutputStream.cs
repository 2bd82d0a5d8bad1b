// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): writes the wire format and
// computes field sizes. The byte work is handed to the served Google.Protobuf CodedOutputStream.
using System.Collections.Generic;
using G = Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public sealed class CodedOutputStream : ICodedOutputStream
    {
        private readonly G.CodedOutputStream output;

        private CodedOutputStream(G.CodedOutputStream output)
        {
            this.output = output;
        }

        /// <summary>
        /// Writing past the end of the buffer is not caught here, so it throws Google.Protobuf's
        /// CodedOutputStream.OutOfSpaceException rather than this runtime's own
        /// OutOfSpaceException. Both are IOExceptions, so a catch on IOException still works.
        /// </summary>
        internal static CodedOutputStream CreateInstance(byte[] buffer)
        {
            return new CodedOutputStream(new G.CodedOutputStream(buffer));
        }

        public void WriteInt32(int fieldNumber, string fieldName, int value)
        {
            output.WriteTag(fieldNumber, G.WireFormat.WireType.Varint);
            output.WriteInt32(value);
        }

        public void WriteInt64(int fieldNumber, string fieldName, long value)
        {
            output.WriteTag(fieldNumber, G.WireFormat.WireType.Varint);
            output.WriteInt64(value);
        }

        public void WriteBool(int fieldNumber, string fieldName, bool value)
        {
            output.WriteTag(fieldNumber, G.WireFormat.WireType.Varint);
            output.WriteBool(value);
        }

        public void WriteFloat(int fieldNumber, string fieldName, float value)
        {
            output.WriteTag(fieldNumber, G.WireFormat.WireType.Fixed32);
            output.WriteFloat(value);
        }

        public void WriteString(int fieldNumber, string fieldName, string value)
        {
            output.WriteTag(fieldNumber, G.WireFormat.WireType.LengthDelimited);
            output.WriteString(value);
        }

        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
        {
            output.WriteTag(fieldNumber, G.WireFormat.WireType.LengthDelimited);
            output.WriteLength(value.SerializedSize);
            value.WriteTo(this);
        }

        public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list)
        {
            foreach (int value in list)
            {
                WriteInt32(fieldNumber, fieldName, value);
            }
        }

        public void WriteInt64Array(int fieldNumber, string fieldName, IEnumerable<long> list)
        {
            foreach (long value in list)
            {
                WriteInt64(fieldNumber, fieldName, value);
            }
        }

        public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list)
        {
            foreach (string value in list)
            {
                WriteString(fieldNumber, fieldName, value);
            }
        }

        public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite
        {
            foreach (T value in list)
            {
                WriteMessage(fieldNumber, fieldName, value);
            }
        }

        /// <summary>Fails when a message wrote fewer bytes than its SerializedSize promised.</summary>
        internal void CheckNoSpaceLeft()
        {
            output.CheckNoSpaceLeft();
        }

        public static int ComputeInt32Size(int fieldNumber, int value)
        {
            return G.CodedOutputStream.ComputeTagSize(fieldNumber) + G.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeInt64Size(int fieldNumber, long value)
        {
            return G.CodedOutputStream.ComputeTagSize(fieldNumber) + G.CodedOutputStream.ComputeInt64Size(value);
        }

        public static int ComputeBoolSize(int fieldNumber, bool value)
        {
            return G.CodedOutputStream.ComputeTagSize(fieldNumber) + G.CodedOutputStream.ComputeBoolSize(value);
        }

        public static int ComputeFloatSize(int fieldNumber, float value)
        {
            return G.CodedOutputStream.ComputeTagSize(fieldNumber) + G.CodedOutputStream.ComputeFloatSize(value);
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            return G.CodedOutputStream.ComputeTagSize(fieldNumber) + G.CodedOutputStream.ComputeStringSize(value);
        }

        public static int ComputeMessageSize(int fieldNumber, IMessageLite value)
        {
            int size = value.SerializedSize;
            return G.CodedOutputStream.ComputeTagSize(fieldNumber) + G.CodedOutputStream.ComputeLengthSize(size) + size;
        }

        public static int ComputeInt32SizeNoTag(int value)
        {
            return G.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeInt64SizeNoTag(long value)
        {
            return G.CodedOutputStream.ComputeInt64Size(value);
        }

        public static int ComputeStringSizeNoTag(string value)
        {
            return G.CodedOutputStream.ComputeStringSize(value);
        }
    }
}
