// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): base class of every generated
// builder. The generated builder reads its own fields in MergeFrom(ICodedInputStream, ...); this
// class feeds it bytes, streams and other messages, and checks the parse ended cleanly.
using System;
using System.IO;

namespace Google.ProtocolBuffers
{
    public abstract class GeneratedBuilderLite<TMessage, TBuilder> : IBuilderLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        protected abstract TBuilder ThisBuilder { get; }
        protected abstract TMessage MessageBeingBuilt { get; }
        public abstract bool IsInitialized { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract TBuilder Clear();
        public abstract TBuilder Clone();
        public abstract TMessage BuildPartial();
        public abstract TBuilder MergeFrom(TMessage other);
        public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        public virtual TBuilder MergeFrom(ICodedInputStream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        /// <summary>Only a message of this builder's own type can be merged in.</summary>
        public virtual TBuilder MergeFrom(IMessageLite other)
        {
            TMessage same = other as TMessage;
            if (same == null)
            {
                throw new ArgumentException("Cannot merge a " + (other == null ? "null" : other.GetType().Name)
                    + " into a builder of " + typeof(TMessage).Name + ".", "other");
            }
            return MergeFrom(same);
        }

        public TBuilder MergeFrom(ByteString data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            ThrowHelper.ThrowIfNull(data, "data");
            return MergeWhole(CodedInputStream.CreateInstance(data.Bytes), extensionRegistry);
        }

        public TBuilder MergeFrom(byte[] data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            ThrowHelper.ThrowIfNull(data, "data");
            return MergeWhole(CodedInputStream.CreateInstance(data), extensionRegistry);
        }

        public TBuilder MergeFrom(Stream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            ThrowHelper.ThrowIfNull(input, "input");
            return MergeWhole(CodedInputStream.CreateInstance(input), extensionRegistry);
        }

        /// <summary>Reads a varint size, then exactly that many bytes as one message.</summary>
        public TBuilder MergeDelimitedFrom(Stream input)
        {
            return MergeDelimitedFrom(input, ExtensionRegistry.Empty);
        }

        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            ThrowHelper.ThrowIfNull(input, "input");
            int size = CodedInputStream.ReadDelimitedSize(input);
            byte[] data = new byte[size];
            int read = 0;
            while (read < size)
            {
                int n = input.Read(data, read, size - read);
                if (n <= 0)
                {
                    throw InvalidProtocolBufferException.TruncatedMessage();
                }
                read += n;
            }
            return MergeFrom(data, extensionRegistry);
        }

        public TMessage Build()
        {
            if (!IsInitialized)
            {
                throw new InvalidOperationException(typeof(TMessage).Name + " is missing required fields.");
            }
            return BuildPartial();
        }

        public TMessage BuildParsed()
        {
            if (!IsInitialized)
            {
                throw new InvalidProtocolBufferException(typeof(TMessage).Name + " parsed without its required fields.");
            }
            return BuildPartial();
        }

        /// <summary>Called for a field this message does not know: the field is read past and dropped.</summary>
        protected virtual bool ParseUnknownField(ICodedInputStream input, ExtensionRegistry extensionRegistry, uint tag, string fieldName)
        {
            return input.SkipField();
        }

        IBuilderLite IBuilderLite.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry)
        {
            return MergeFrom(input, registry);
        }

        IMessageLite IBuilderLite.WeakBuildPartial()
        {
            return BuildPartial();
        }

        // A whole buffer or stream is one message: the generated MergeFrom stops early only at an
        // end-group tag, which cannot close a top-level message.
        private TBuilder MergeWhole(CodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            MergeFrom(input, extensionRegistry);
            input.CheckAtEnd();
            return ThisBuilder;
        }
    }
}
