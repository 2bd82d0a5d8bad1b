/*
 * Defines a message type with no fields, together with its Builder. Since there is nothing to
 * store, every instance serializes to zero bytes, counts as complete and equals every other
 * instance of the type. Parsing still reads the whole input: each tag other than zero or an
 * end-group marker goes to unknown-field handling, and nothing is stored. The Builder follows the
 * same copy-on-write pattern as messages with fields, although merging copies nothing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCShootItem : pb::GeneratedMessageLite<CCShootItem, CCShootItem.Builder> {
    private CCShootItem() { }
    /// <summary>
    /// Shared empty instance that every new Builder starts from.
    /// </summary>
    private static readonly CCShootItem defaultInstance = new CCShootItem().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the binary search for a named field returns -1 and every named
    /// field goes to unknown-field handling.
    /// </summary>
    private static readonly string[] _cCShootItemFieldNames = new string[] {  };
    private static readonly uint[] _cCShootItemFieldTags = new uint[] {  };
    /// <summary>
    /// Reading SimpleProto.Descriptor makes that class's static initialization run first; the
    /// comparison's result is discarded.
    /// </summary>
    static CCShootItem() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCShootItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCShootItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCShootItem ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes no bytes; the only effect is filling the size cache with 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCShootItemFieldNames;
    }
    
    /// <summary>
    /// -1 means not yet computed; after the first call it holds 0 for good.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Uses only the type's hash, so every instance hashes alike, which matches Equals treating
    /// them all as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null CCShootItem is equal, since there are no fields to compare; null and other
    /// types give false.
    /// </summary>
    public override bool Equals(object obj) {
      CCShootItem other = obj as CCShootItem;
      if (other == null) return false;
      return true;
    }
    
    /// <summary>
    /// Prints nothing because there are no fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Each ParseFrom overload makes a fresh Builder and merges the input into it, which only
    /// consumes and hands off unknown fields, then returns BuildParsed.
    /// </summary>
    public static CCShootItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCShootItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCShootItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCShootItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCShootItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCShootItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCShootItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCShootItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCShootItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCShootItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; sharing is tracked by the Builder's resultIsReadOnly flag.
    /// </summary>
    private CCShootItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCShootItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCShootItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      /// <summary>
      /// Starts as the shared default and is only swapped for a new instance when PrepareBuilder
      /// runs.
      /// </summary>
      private CCShootItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCShootItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a new empty instance. The flag is cleared first so the MergeFrom
      /// call inside returns without copying again.
      /// </summary>
      private CCShootItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCShootItem original = result;
          result = new CCShootItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCShootItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result stays shared; a private one is merged into a new builder, which leaves
      /// both builders independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCShootItem DefaultInstanceForType {
        get { return global::com.simple.proto.CCShootItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so a later change on this builder starts from a new
      /// instance.
      /// </summary>
      public override CCShootItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCShootItem) {
          return MergeFrom((CCShootItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There are no fields to copy; a source other than the default only makes result private.
      /// </summary>
      public override Builder MergeFrom(CCShootItem other) {
        if (other == global::com.simple.proto.CCShootItem.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the input ends: tag 0 throws, an end-group tag returns to the caller, and any
      /// other tag goes to unknown-field handling. For example, input holding field 1 with value 5
      /// (tag 8, then 5) is consumed without setting anything here.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCShootItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCShootItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
    }
  }
  
}
