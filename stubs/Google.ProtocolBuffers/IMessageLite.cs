// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): the message and builder
// interfaces that the generated message classes and the runtime's coded streams talk through.
namespace Google.ProtocolBuffers
{
    /// <summary>A message of any type, as the coded streams and builders see it.</summary>
    public interface IMessageLite
    {
        bool IsInitialized { get; }
        int SerializedSize { get; }
        void WriteTo(ICodedOutputStream output);
        IBuilderLite WeakCreateBuilderForType();
    }

    /// <summary>A builder of any message type, as the coded streams see it.</summary>
    public interface IBuilderLite
    {
        IBuilderLite WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry);
        IMessageLite WeakBuildPartial();
    }
}
