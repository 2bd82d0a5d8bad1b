/*
 * Protocol buffer message holding an optional server version string (field 1) and an optional
 * client upgrade state integer (field 2), with its copy-on-write Builder, on the
 * Google.ProtocolBuffers lite runtime. The ParseFrom overloads run a fresh Builder's MergeFrom
 * over the input and finish with BuildParsed. WriteTo emits the set fields in field-number order.
 * The field-name table is sorted by name rather than by field number, so the name lookups in
 * WriteTo and the parallel tag table follow that sorted order. Builder setters copy a shared
 * instance before their first write, leaving built messages unchanged.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVersionInf : pb::GeneratedMessageLite<CCVersionInf, CCVersionInf.Builder> {
    private CCVersionInf() { }
    private static readonly CCVersionInf defaultInstance = new CCVersionInf().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for Array.BinarySearch in MergeFrom. This puts client_upgrade_state (field
    /// 2) at index 0 and server_version (field 1) at index 1.
    /// </summary>
    private static readonly string[] _cCVersionInfFieldNames = new string[] { "client_upgrade_state", "server_version" };
    /// <summary>
    /// Runs parallel to the names. 16 is field 2 with wire type 0 (varint), and 10 is field 1 with
    /// wire type 2 (length-delimited). Reordering either array without the other breaks name-based
    /// parsing.
    /// </summary>
    private static readonly uint[] _cCVersionInfFieldTags = new uint[] { 16, 10 };
    static CCVersionInf() {
      // Reading SimpleProto.Descriptor triggers that class's static initialization ahead of this
      // type's first use; the comparison result is unused.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCVersionInf DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCVersionInf DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCVersionInf ThisMessage {
      get { return this; }
    }
    
    public const int ServerVersionFieldNumber = 1;
    private bool hasServerVersion;
    /// <summary>
    /// Starts as the empty string, so ServerVersion does not return null even when unset.
    /// HasServerVersion is the only sign of presence.
    /// </summary>
    private string serverVersion_ = "";
    public bool HasServerVersion {
      get { return hasServerVersion; }
    }
    public string ServerVersion {
      get { return serverVersion_; }
    }
    
    public const int ClientUpgradeStateFieldNumber = 2;
    private bool hasClientUpgradeState;
    /// <summary>
    /// An unset state reads 0, the same as an explicit 0; check HasClientUpgradeState to tell the
    /// two apart.
    /// </summary>
    private int clientUpgradeState_;
    public bool HasClientUpgradeState {
      get { return hasClientUpgradeState; }
    }
    public int ClientUpgradeState {
      get { return clientUpgradeState_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCVersionInfFieldNames;
      if (hasServerVersion) {
        // Index 1 is used because names are in sorted order, not field order; field 2 below uses
        // index 0.
        output.WriteString(1, field_names[1], ServerVersion);
      }
      if (hasClientUpgradeState) {
        output.WriteInt32(2, field_names[0], ClientUpgradeState);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; the first computed size is kept for this instance.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// A string costs one tag byte, a varint length and its UTF-8 bytes, so "abc" gives 1+1+3 = 5.
    /// An int32 costs a tag byte plus its varint: 3 gives 2 bytes, while a negative value is
    /// sign-extended to 10 bytes, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasServerVersion) {
        size += pb::CodedOutputStream.ComputeStringSize(1, ServerVersion);
      }
      if (hasClientUpgradeState) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ClientUpgradeState);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XORs the hash of each set field onto the type hash. Unset fields add nothing, which keeps
      // the hash consistent with Equals.
      if (hasServerVersion) hash ^= serverVersion_.GetHashCode();
      if (hasClientUpgradeState) hash ^= clientUpgradeState_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCVersionInf other = obj as CCVersionInf;
      if (other == null) return false;
      // Both presence flags must agree before values are compared. Strings are compared with
      // string.Equals, which is ordinal.
      if (hasServerVersion != other.hasServerVersion || (hasServerVersion && !serverVersion_.Equals(other.serverVersion_))) return false;
      if (hasClientUpgradeState != other.hasClientUpgradeState || (hasClientUpgradeState && !clientUpgradeState_.Equals(other.clientUpgradeState_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("server_version", hasServerVersion, serverVersion_, writer);
      PrintField("client_upgrade_state", hasClientUpgradeState, clientUpgradeState_, writer);
    }
    
    public static CCVersionInf ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVersionInf ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVersionInf ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVersionInf ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVersionInf ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVersionInf ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVersionInf ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCVersionInf ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVersionInf ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVersionInf ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; freezing is tracked by the builder's resultIsReadOnly flag.
    /// </summary>
    private CCVersionInf MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCVersionInf prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCVersionInf, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be DefaultInstance, a prototype or a built message that others hold,
      /// so PrepareBuilder must copy before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCVersionInf result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCVersionInf cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a private copy on the first write. resultIsReadOnly is
      /// cleared before MergeFrom so that the property setters it uses do not copy again.
      /// </summary>
      private CCVersionInf PrepareBuilder() {
        if (resultIsReadOnly) {
          CCVersionInf original = result;
          result = new CCVersionInf();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCVersionInf MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the new builder, while a writable one is copied, so
      /// the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCVersionInf DefaultInstanceForType {
        get { return global::com.simple.proto.CCVersionInf.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and sets the read-only flag, so any later change on this builder works on
      /// a fresh copy.
      /// </summary>
      public override CCVersionInf BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCVersionInf) {
          return MergeFrom((CCVersionInf) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCVersionInf other) {
        // Merging the shared default is a no-op by reference and skips the copy. Otherwise each
        // field set in other overwrites this builder's value through the setters.
        if (other == global::com.simple.proto.CCVersionInf.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasServerVersion) {
          ServerVersion = other.ServerVersion;
        }
        if (other.HasClientUpgradeState) {
          ClientUpgradeState = other.ClientUpgradeState;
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
        // The loop runs until ReadTag reports end of input. A named field (tag 0 with a name) is
        // mapped to its tag through the sorted table; for example, "server_version" is found at
        // index 1 and becomes tag 10. An unknown name is skipped through ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCVersionInfFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCVersionInfFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot identify a field, so the merge stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to the enclosing message; other unrecognised tags
              // are skipped as unknown fields.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The reader writes the value into the field by reference, and its return value
              // becomes the presence flag.
              result.hasServerVersion = input.ReadString(ref result.serverVersion_);
              break;
            }
            case 16: {
              result.hasClientUpgradeState = input.ReadInt32(ref result.clientUpgradeState_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasServerVersion {
        get { return result.hasServerVersion; }
      }
      public string ServerVersion {
        get { return result.ServerVersion; }
        set { SetServerVersion(value); }
      }
      public Builder SetServerVersion(string value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder's result as
        // it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasServerVersion = true;
        result.serverVersion_ = value;
        return this;
      }
      public Builder ClearServerVersion() {
        PrepareBuilder();
        result.hasServerVersion = false;
        // Clearing restores the empty string and drops the flag, so nothing is written for field
        // 1.
        result.serverVersion_ = "";
        return this;
      }
      
      public bool HasClientUpgradeState {
        get { return result.hasClientUpgradeState; }
      }
      public int ClientUpgradeState {
        get { return result.ClientUpgradeState; }
        set { SetClientUpgradeState(value); }
      }
      /// <summary>
      /// Any int is accepted; no range check is made on the upgrade state.
      /// </summary>
      public Builder SetClientUpgradeState(int value) {
        PrepareBuilder();
        result.hasClientUpgradeState = true;
        result.clientUpgradeState_ = value;
        return this;
      }
      public Builder ClearClientUpgradeState() {
        PrepareBuilder();
        result.hasClientUpgradeState = false;
        result.clientUpgradeState_ = 0;
        return this;
      }
      
    }
  }
  
}
