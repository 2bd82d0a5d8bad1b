// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): base class of every generated
// message. The generated class supplies the fields, WriteTo and SerializedSize; this class turns
// them into bytes and text.
using System.Collections.Generic;
using System.IO;

namespace Google.ProtocolBuffers
{
    public abstract class GeneratedMessageLite<TMessage, TBuilder> : IMessageLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        protected abstract TMessage ThisMessage { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract bool IsInitialized { get; }
        public abstract int SerializedSize { get; }
        public abstract void WriteTo(ICodedOutputStream output);
        public abstract TBuilder CreateBuilderForType();
        public abstract TBuilder ToBuilder();
        public abstract void PrintTo(TextWriter writer);

        /// <summary>The message in wire format, exactly SerializedSize bytes long.</summary>
        public byte[] ToByteArray()
        {
            byte[] data = new byte[SerializedSize];
            CodedOutputStream output = CodedOutputStream.CreateInstance(data);
            WriteTo(output);
            output.CheckNoSpaceLeft();
            return data;
        }

        IBuilderLite IMessageLite.WeakCreateBuilderForType()
        {
            return CreateBuilderForType();
        }

        public override string ToString()
        {
            StringWriter writer = new StringWriter();
            PrintTo(writer);
            return writer.ToString();
        }

        /// <summary>Prints "name: value" for a set field; a message value prints as a nested block.</summary>
        protected static void PrintField(string name, bool hasValue, object value, TextWriter writer)
        {
            if (hasValue)
            {
                PrintValue(name, value, writer);
            }
        }

        /// <summary>Prints one line (or block) per element of a repeated field.</summary>
        protected static void PrintField<T>(string name, IList<T> value, TextWriter writer)
        {
            foreach (T element in value)
            {
                PrintValue(name, element, writer);
            }
        }

        private static void PrintValue(string name, object value, TextWriter writer)
        {
            if (value is IMessageLite)
            {
                writer.WriteLine("{0} {{", name);
                using (StringReader inner = new StringReader(value.ToString()))
                {
                    string line;
                    while ((line = inner.ReadLine()) != null)
                    {
                        writer.WriteLine("  " + line);
                    }
                }
                writer.WriteLine("}");
            }
            else if (value is string)
            {
                writer.WriteLine("{0}: \"{1}\"", name, ((string) value).Replace("\\", "\\\\").Replace("\"", "\\\""));
            }
            else if (value is bool)
            {
                writer.WriteLine("{0}: {1}", name, (bool) value ? "true" : "false");
            }
            else
            {
                writer.WriteLine("{0}: {1}", name, System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}
