// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): what a generated builder reads
// its fields through. Each Read* fills the ref and returns true once the value is read.
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    public interface ICodedInputStream
    {
        /// <summary>Reads the next tag; false at the end of the input. Binary input never names fields.</summary>
        bool ReadTag(out uint fieldTag, out string fieldName);
        bool ReadInt32(ref int value);
        bool ReadInt64(ref long value);
        bool ReadBool(ref bool value);
        bool ReadFloat(ref float value);
        bool ReadString(ref string value);
        /// <summary>Reads a length-delimited message into the builder.</summary>
        void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
        /// <summary>Reads one element, or one packed run when the tag is length-delimited.</summary>
        void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
        void ReadInt64Array(uint fieldTag, string fieldName, ICollection<long> list);
        void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
        void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry)
            where T : IMessageLite;
        /// <summary>Reads past the field whose tag was read last; false if that tag ends a group.</summary>
        bool SkipField();
    }
}
