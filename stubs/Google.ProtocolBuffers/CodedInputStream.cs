// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): reads the wire format. The byte
// work (varints, zigzag, little-endian fixed32/64, lengths, UTF-8, skipping) is handed to the served
// Google.Protobuf CodedInputStream; its errors come out as this runtime's
// InvalidProtocolBufferException.
using System;
using System.Collections.Generic;
using System.IO;
using G = Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public sealed class CodedInputStream : ICodedInputStream
    {
        private readonly G.CodedInputStream input;
        private uint lastTag;

        private CodedInputStream(G.CodedInputStream input)
        {
            this.input = input;
        }

        internal static CodedInputStream CreateInstance(byte[] data)
        {
            return new CodedInputStream(new G.CodedInputStream(data));
        }

        internal static CodedInputStream CreateInstance(Stream stream)
        {
            return new CodedInputStream(new G.CodedInputStream(stream, true));
        }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            try
            {
                fieldTag = input.ReadTag();
            }
            catch (G.InvalidProtocolBufferException e)
            {
                throw Wrap(e);
            }
            lastTag = fieldTag;
            return fieldTag != 0;
        }

        public bool ReadInt32(ref int value)
        {
            try { value = input.ReadInt32(); }
            catch (G.InvalidProtocolBufferException e) { throw Wrap(e); }
            return true;
        }

        public bool ReadInt64(ref long value)
        {
            try { value = input.ReadInt64(); }
            catch (G.InvalidProtocolBufferException e) { throw Wrap(e); }
            return true;
        }

        public bool ReadBool(ref bool value)
        {
            try { value = input.ReadBool(); }
            catch (G.InvalidProtocolBufferException e) { throw Wrap(e); }
            return true;
        }

        public bool ReadFloat(ref float value)
        {
            try { value = input.ReadFloat(); }
            catch (G.InvalidProtocolBufferException e) { throw Wrap(e); }
            return true;
        }

        public bool ReadString(ref string value)
        {
            try { value = input.ReadString(); }
            catch (G.InvalidProtocolBufferException e) { throw Wrap(e); }
            catch (ArgumentException e) { throw new InvalidProtocolBufferException("String is not valid UTF-8.", e); }
            return true;
        }

        /// <summary>
        /// Each nested message is read from a new stream over its own copied bytes, so no nesting
        /// depth is counted. The protobuf lite runtime throws once messages nest past its recursion
        /// limit of 64, but this stub reads any depth.
        /// </summary>
        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            CodedInputStream sub = ReadLengthDelimited();
            builder.WeakMergeFrom(sub, extensionRegistry);
            sub.CheckAtEnd();
        }

        public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list)
        {
            if (WireFormat.GetTagWireType(fieldTag) == WireFormat.WireTypeLengthDelimited)
            {
                CodedInputStream packed = ReadLengthDelimited();
                int value = 0;
                while (!packed.IsAtEnd)
                {
                    packed.ReadInt32(ref value);
                    list.Add(value);
                }
            }
            else
            {
                int value = 0;
                ReadInt32(ref value);
                list.Add(value);
            }
        }

        public void ReadInt64Array(uint fieldTag, string fieldName, ICollection<long> list)
        {
            if (WireFormat.GetTagWireType(fieldTag) == WireFormat.WireTypeLengthDelimited)
            {
                CodedInputStream packed = ReadLengthDelimited();
                long value = 0;
                while (!packed.IsAtEnd)
                {
                    packed.ReadInt64(ref value);
                    list.Add(value);
                }
            }
            else
            {
                long value = 0;
                ReadInt64(ref value);
                list.Add(value);
            }
        }

        public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list)
        {
            string value = null;
            ReadString(ref value);
            list.Add(value);
        }

        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry)
            where T : IMessageLite
        {
            IBuilderLite builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder, registry);
            list.Add((T) builder.WeakBuildPartial());
        }

        public bool SkipField()
        {
            if (WireFormat.GetTagWireType(lastTag) == WireFormat.WireTypeEndGroup)
            {
                return false;
            }
            try { input.SkipLastField(); }
            catch (G.InvalidProtocolBufferException e) { throw Wrap(e); }
            catch (InvalidOperationException e) { throw new InvalidProtocolBufferException(e.Message, e); }
            return true;
        }

        internal bool IsAtEnd
        {
            get
            {
                try { return input.IsAtEnd; }
                catch (G.InvalidProtocolBufferException e) { throw Wrap(e); }
            }
        }

        /// <summary>Fails unless every byte of the input was used by the message just read.</summary>
        internal void CheckAtEnd()
        {
            if (!IsAtEnd)
            {
                throw new InvalidProtocolBufferException("Message ended with an end-group tag that no group opened.");
            }
        }

        /// <summary>Reads a varint size straight from a stream, one byte at a time, so no byte after it is consumed.</summary>
        internal static int ReadDelimitedSize(Stream stream)
        {
            int result = 0;
            for (int shift = 0; shift < 64; shift += 7)
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    throw InvalidProtocolBufferException.TruncatedMessage();
                }
                if (shift < 32)
                {
                    result |= (b & 0x7f) << shift;
                }
                if ((b & 0x80) == 0)
                {
                    if (result < 0)
                    {
                        throw new InvalidProtocolBufferException("Negative message size.");
                    }
                    return result;
                }
            }
            throw new InvalidProtocolBufferException("Malformed varint.");
        }

        private CodedInputStream ReadLengthDelimited()
        {
            G.ByteString bytes;
            try { bytes = input.ReadBytes(); }
            catch (G.InvalidProtocolBufferException e) { throw Wrap(e); }
            return CreateInstance(bytes.ToByteArray());
        }

        private static InvalidProtocolBufferException Wrap(G.InvalidProtocolBufferException e)
        {
            return new InvalidProtocolBufferException(e.Message, e);
        }
    }
}
