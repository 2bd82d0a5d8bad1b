/*
 * Holds a SimpleProto message with two optional integer fields and converts it to and from the
 * protobuf binary form. Instances come from ParseFrom or from the nested Builder. The builder
 * edits a private copy, and BuildPartial hands that copy out and marks it shared, so a later
 * change on the same builder copies it first. Each field keeps a presence flag beside its value,
 * and that flag controls writing, size, equality, hashing and printing. The encoded size is
 * computed once and then cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCReMatchResponse : pb::GeneratedMessageLite<CCReMatchResponse, CCReMatchResponse.Builder> {
    private CCReMatchResponse() { }
    /// <summary>
    /// Shared empty instance with no field present. New builders start from it, and
    /// Builder.MergeFrom recognises it by reference and skips it.
    /// </summary>
    private static readonly CCReMatchResponse defaultInstance = new CCReMatchResponse().MakeReadOnly();
    /// <summary>
    /// These names must stay in ordinal sort order because MergeFrom looks them up with
    /// Array.BinarySearch. Each index matches the tag at the same index in the tag array, so a new
    /// field needs its name inserted in order and its tag at the same position.
    /// </summary>
    private static readonly string[] _cCReMatchResponseFieldNames = new string[] { "my_rematch_state", "opp_rematch_state" };
    /// <summary>
    /// A tag is the field number shifted left three bits, plus the wire type (0 for varint). Field
    /// 1 gives 1&lt;&lt;3|0 = 8 and field 2 gives 2&lt;&lt;3|0 = 16.
    /// </summary>
    private static readonly uint[] _cCReMatchResponseFieldTags = new uint[] { 8, 16 };
    static CCReMatchResponse() {
      // Reading SimpleProto.Descriptor makes that class run its static initialization before this
      // type is used. The comparison result is thrown away.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCReMatchResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCReMatchResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCReMatchResponse ThisMessage {
      get { return this; }
    }
    
    public const int MyRematchStateFieldNumber = 1;
    /// <summary>
    /// Tells a never-set field apart from one set to 0, since the value reads 0 in both cases.
    /// </summary>
    private bool hasMyRematchState;
    private int myRematchState_;
    public bool HasMyRematchState {
      get { return hasMyRematchState; }
    }
    public int MyRematchState {
      get { return myRematchState_; }
    }
    
    public const int OppRematchStateFieldNumber = 2;
    private bool hasOppRematchState;
    private int oppRematchState_;
    public bool HasOppRematchState {
      get { return hasOppRematchState; }
    }
    public int OppRematchState {
      get { return oppRematchState_; }
    }
    
    /// <summary>
    /// No field is required, so this returns true whatever is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before writing; the return value is not needed here. Fields go out
      // in field-number order, and only when their presence flag is set.
      CalcSerializedSize();
      string[] field_names = _cCReMatchResponseFieldNames;
      if (hasMyRematchState) {
        output.WriteInt32(1, field_names[0], MyRematchState);
      }
      if (hasOppRematchState) {
        output.WriteInt32(2, field_names[1], OppRematchState);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet". A real size is never negative, so it cannot clash with the
    /// sentinel. An empty message caches 0.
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
    /// Adds the tag bytes and varint bytes of each present field. MyRematchState = 3 costs 1 tag
    /// byte + 1 value byte = 2. A negative value such as -1 is sign-extended to 64 bits and costs 1
    /// + 10 = 11. The total is stored, so the fields must not change after the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasMyRematchState) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, MyRematchState);
      }
      if (hasOppRematchState) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, OppRematchState);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present value; an absent field adds nothing. If
    /// both fields are set to 5, the two XORs cancel and the result equals the type hash alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasMyRematchState) hash ^= myRematchState_.GetHashCode();
      if (hasOppRematchState) hash ^= oppRematchState_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCReMatchResponse other = obj as CCReMatchResponse;
      if (other == null) return false;
      // Presence must match as well as value. A message with MyRematchState set explicitly to 0
      // differs from one where it was never set, even though both getters return 0.
      if (hasMyRematchState != other.hasMyRematchState || (hasMyRematchState && !myRematchState_.Equals(other.myRematchState_))) return false;
      if (hasOppRematchState != other.hasOppRematchState || (hasOppRematchState && !oppRematchState_.Equals(other.oppRematchState_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("my_rematch_state", hasMyRematchState, myRematchState_, writer);
      PrintField("opp_rematch_state", hasOppRematchState, oppRematchState_, writer);
    }
    
    public static CCReMatchResponse ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload runs a fresh builder through MergeFrom and then BuildParsed. The
      // overloads that take a registry forward it into MergeFrom.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCReMatchResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCReMatchResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying it. Messages stay unchanged only because the
    /// builder tracks sharing with resultIsReadOnly.
    /// </summary>
    private CCReMatchResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCReMatchResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// result is either shared (resultIsReadOnly true, must not be written) or a private instance
    /// that only this builder mutates.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCReMatchResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCReMatchResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCReMatchResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that each setter, clearer and merge calls first. A shared result is
      /// replaced by a new empty instance, and the old values are merged back in. The flag is
      /// cleared before MergeFrom because MergeFrom calls PrepareBuilder itself and would otherwise
      /// recurse. When the shared result is DefaultInstance, MergeFrom returns at once and the copy
      /// stays empty.
      /// </summary>
      private CCReMatchResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCReMatchResponse original = result;
          result = new CCReMatchResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCReMatchResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of zeroing fields, so the next change allocates
      /// a fresh instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can safely back both builders. A private one is copied by merging, so the
      /// two builders never write the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCReMatchResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCReMatchResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next change on this builder copies it first
      /// and the returned message keeps its values. Two calls with no change in between return the
      /// same instance.
      /// </summary>
      public override CCReMatchResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCReMatchResponse) {
          return MergeFrom((CCReMatchResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCReMatchResponse other) {
        // Merging the empty default would change nothing, so the copy is skipped. Fields present
        // in other overwrite this builder's values; absent fields leave them as they are.
        if (other == global::com.simple.proto.CCReMatchResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMyRematchState) {
          MyRematchState = other.MyRematchState;
        }
        if (other.HasOppRematchState) {
          OppRematchState = other.OppRematchState;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group. If a field
      /// appears more than once, each occurrence overwrites the last, so the final value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that names fields instead of numbering them reports tag 0 with a name. The name
          // is mapped back to its numeric tag; an unknown name goes to ParseUnknownField and the
          // loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCReMatchResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCReMatchResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, so control returns to
              // the outer reader. Other unrecognised tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the private copy's field, and its return value
              // becomes the presence flag.
              result.hasMyRematchState = input.ReadInt32(ref result.myRematchState_);
              break;
            }
            case 16: {
              result.hasOppRematchState = input.ReadInt32(ref result.oppRematchState_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasMyRematchState {
        get { return result.hasMyRematchState; }
      }
      /// <summary>
      /// The getter reads result without PrepareBuilder, so reading never copies a shared instance.
      /// </summary>
      public int MyRematchState {
        get { return result.MyRematchState; }
        set { SetMyRematchState(value); }
      }
      public Builder SetMyRematchState(int value) {
        PrepareBuilder();
        result.hasMyRematchState = true;
        result.myRematchState_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to 0. The field then compares equal to one that was
      /// never set.
      /// </summary>
      public Builder ClearMyRematchState() {
        PrepareBuilder();
        result.hasMyRematchState = false;
        result.myRematchState_ = 0;
        return this;
      }
      
      public bool HasOppRematchState {
        get { return result.hasOppRematchState; }
      }
      public int OppRematchState {
        get { return result.OppRematchState; }
        set { SetOppRematchState(value); }
      }
      public Builder SetOppRematchState(int value) {
        PrepareBuilder();
        result.hasOppRematchState = true;
        result.oppRematchState_ = value;
        return this;
      }
      public Builder ClearOppRematchState() {
        PrepareBuilder();
        result.hasOppRematchState = false;
        result.oppRematchState_ = 0;
        return this;
      }
      
    }
  }
  
}
