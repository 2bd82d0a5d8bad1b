// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): what a generated message writes
// its fields through. The field name is carried for text formats; the binary format ignores it.
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    public interface ICodedOutputStream
    {
        void WriteInt32(int fieldNumber, string fieldName, int value);
        void WriteInt64(int fieldNumber, string fieldName, long value);
        void WriteBool(int fieldNumber, string fieldName, bool value);
        void WriteFloat(int fieldNumber, string fieldName, float value);
        void WriteString(int fieldNumber, string fieldName, string value);
        void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
        /// <summary>Repeated fields go out unpacked: one tag per element.</summary>
        void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
        void WriteInt64Array(int fieldNumber, string fieldName, IEnumerable<long> list);
        void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list);
        void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite;
    }
}
