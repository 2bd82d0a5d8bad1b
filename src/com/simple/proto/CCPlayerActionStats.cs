/*
 * Defines a protocol-buffer message holding two optional 64-bit integers, an install time and a
 * last-pay time, along with its builder. The message serialises each field only when its has-flag
 * is set. Equals, GetHashCode and the size calculation all look at the has-flags first, so an
 * unset field and a field set to 0 stay distinct. Parsing runs the input through Builder.MergeFrom
 * and BuildParsed. The builder shares a read-only message until PrepareBuilder copies it before
 * the first change, and BuildPartial returns it to read-only so a built message is not altered by
 * later edits.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPlayerActionStats : pb::GeneratedMessageLite<CCPlayerActionStats, CCPlayerActionStats.Builder> {
    private CCPlayerActionStats() { }
    /// <summary>
    /// Shared empty message used by every new builder and skipped by MergeFrom; it must stay
    /// unmodified.
    /// </summary>
    private static readonly CCPlayerActionStats defaultInstance = new CCPlayerActionStats().MakeReadOnly();
    /// <summary>
    /// Binary search on this array needs ordinal order: "install_time_mil" sorts before
    /// "last_pay_time_mil", and a new name must be inserted in order, with its tag at the same
    /// index in the tag array.
    /// </summary>
    private static readonly string[] _cCPlayerActionStatsFieldNames = new string[] { "install_time_mil", "last_pay_time_mil" };
    /// <summary>
    /// 8 and 16 are field numbers 1 and 2 shifted left three bits, with wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _cCPlayerActionStatsFieldTags = new uint[] { 8, 16 };
    static CCPlayerActionStats() {
      // Reads SimpleProto.Descriptor only to initialise that class first; the comparison result is
      // discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCPlayerActionStats DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPlayerActionStats DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPlayerActionStats ThisMessage {
      get { return this; }
    }
    
    public const int InstallTimeMilFieldNumber = 1;
    /// <summary>
    /// Separates a time explicitly set to 0 from one that was never set; installTimeMil_ is 0 in
    /// both cases.
    /// </summary>
    private bool hasInstallTimeMil;
    private long installTimeMil_;
    public bool HasInstallTimeMil {
      get { return hasInstallTimeMil; }
    }
    public long InstallTimeMil {
      get { return installTimeMil_; }
    }
    
    public const int LastPayTimeMilFieldNumber = 2;
    private bool hasLastPayTimeMil;
    private long lastPayTimeMil_;
    public bool HasLastPayTimeMil {
      get { return hasLastPayTimeMil; }
    }
    public long LastPayTimeMil {
      get { return lastPayTimeMil_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the fields are then written in field-number order.
      CalcSerializedSize();
      string[] field_names = _cCPlayerActionStatsFieldNames;
      if (hasInstallTimeMil) {
        output.WriteInt64(1, field_names[0], InstallTimeMil);
      }
      if (hasLastPayTimeMil) {
        output.WriteInt64(2, field_names[1], LastPayTimeMil);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed; after that the cached value is returned
    /// unchanged.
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
      if (hasInstallTimeMil) {
        // Int64 uses a varint, so 1 costs 1 tag byte plus 1 value byte, which is 2 bytes. Any
        // negative value takes 10 value bytes, which is 11 bytes in total.
        size += pb::CodedOutputStream.ComputeInt64Size(1, InstallTimeMil);
      }
      if (hasLastPayTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, LastPayTimeMil);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasInstallTimeMil) hash ^= installTimeMil_.GetHashCode();
      // Because the fields are combined with XOR, two set fields holding the same value cancel
      // out, leaving only the type hash. Equals still compares them correctly.
      if (hasLastPayTimeMil) hash ^= lastPayTimeMil_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCPlayerActionStats other = obj as CCPlayerActionStats;
      if (other == null) return false;
      // Each field must agree on presence, and on value when present; for example, an install time
      // set to 0 is not equal to an install time that is unset.
      if (hasInstallTimeMil != other.hasInstallTimeMil || (hasInstallTimeMil && !installTimeMil_.Equals(other.installTimeMil_))) return false;
      if (hasLastPayTimeMil != other.hasLastPayTimeMil || (hasLastPayTimeMil && !lastPayTimeMil_.Equals(other.lastPayTimeMil_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("install_time_mil", hasInstallTimeMil, installTimeMil_, writer);
      PrintField("last_pay_time_mil", hasLastPayTimeMil, lastPayTimeMil_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload creates a fresh builder, merges the whole input into it, and
    /// finishes with BuildParsed.
    /// </summary>
    public static CCPlayerActionStats ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayerActionStats ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerActionStats ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayerActionStats ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerActionStats ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayerActionStats ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and merges only that many bytes, so several messages can share
    /// one stream.
    /// </summary>
    public static CCPlayerActionStats ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPlayerActionStats ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerActionStats ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayerActionStats ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only state lives only in the builder's flag.
    /// </summary>
    private CCPlayerActionStats MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPlayerActionStats prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPlayerActionStats, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with the default instance, a prototype or a built message;
      /// writes must call PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPlayerActionStats result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPlayerActionStats cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private CCPlayerActionStats PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPlayerActionStats original = result;
          result = new CCPlayerActionStats();
          // The flag is cleared before the merge, because MergeFrom calls PrepareBuilder again and
          // would otherwise loop.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCPlayerActionStats MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result can be reused as it is. A private result is copied so that the
      /// two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPlayerActionStats DefaultInstanceForType {
        get { return global::com.simple.proto.CCPlayerActionStats.DefaultInstance; }
      }
      
      /// <summary>
      /// Later edits to this builder then copy first, so the returned message keeps its values.
      /// </summary>
      public override CCPlayerActionStats BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPlayerActionStats) {
          return MergeFrom((CCPlayerActionStats) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCPlayerActionStats other) {
        // Merging the default instance does nothing. Otherwise each field present in other
        // overwrites the builder's field on its own, and absent fields are left alone.
        if (other == global::com.simple.proto.CCPlayerActionStats.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasInstallTimeMil) {
          InstallTimeMil = other.InstallTimeMil;
        }
        if (other.HasLastPayTimeMil) {
          LastPayTimeMil = other.LastPayTimeMil;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Used when the input names a field instead of giving its number; an unknown name is
            // passed to ParseUnknownField and skipped.
            int field_ordinal = global::System.Array.BinarySearch(_cCPlayerActionStatsFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPlayerActionStatsFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is invalid in the wire format.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returns at an end-group tag, for when this message is read as an embedded group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read result becomes the has-flag; if a field repeats, the last value read
              // wins.
              result.hasInstallTimeMil = input.ReadInt64(ref result.installTimeMil_);
              break;
            }
            case 16: {
              result.hasLastPayTimeMil = input.ReadInt64(ref result.lastPayTimeMil_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasInstallTimeMil {
        get { return result.hasInstallTimeMil; }
      }
      public long InstallTimeMil {
        get { return result.InstallTimeMil; }
        set { SetInstallTimeMil(value); }
      }
      public Builder SetInstallTimeMil(long value) {
        PrepareBuilder();
        result.hasInstallTimeMil = true;
        result.installTimeMil_ = value;
        return this;
      }
      public Builder ClearInstallTimeMil() {
        PrepareBuilder();
        result.hasInstallTimeMil = false;
        // Resets the value to 0 so the getter matches the default instance.
        result.installTimeMil_ = 0L;
        return this;
      }
      
      public bool HasLastPayTimeMil {
        get { return result.hasLastPayTimeMil; }
      }
      public long LastPayTimeMil {
        get { return result.LastPayTimeMil; }
        set { SetLastPayTimeMil(value); }
      }
      public Builder SetLastPayTimeMil(long value) {
        PrepareBuilder();
        result.hasLastPayTimeMil = true;
        result.lastPayTimeMil_ = value;
        return this;
      }
      /// <summary>
      /// Clears only the last-pay time; the install time keeps its value and presence.
      /// </summary>
      public Builder ClearLastPayTimeMil() {
        PrepareBuilder();
        result.hasLastPayTimeMil = false;
        result.lastPayTimeMil_ = 0L;
        return this;
      }
      
    }
  }
  
}
