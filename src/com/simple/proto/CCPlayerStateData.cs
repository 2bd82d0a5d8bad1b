/*
 * Holds three optional values for a player's state, two longs and one int, as a Protocol Buffers
 * lite message with public getters only; its nested Builder sets them. A message is parsed by
 * filling a Builder from bytes, streams or coded input and then building it. It is written by
 * WriteTo after CalcSerializedSize has cached its size. Presence flags travel with each value and
 * decide what is serialized, merged, hashed and compared. The Builder keeps a possibly shared
 * message and replaces it with a private copy right before its first change.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPlayerStateData : pb::GeneratedMessageLite<CCPlayerStateData, CCPlayerStateData.Builder> {
    private CCPlayerStateData() { }
    /// <summary>
    /// Empty shared instance used as the starting point of every new Builder and as the reset
    /// target of Clear.
    /// </summary>
    private static readonly CCPlayerStateData defaultInstance = new CCPlayerStateData().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order for the BinarySearch in the stream MergeFrom; the tag
    /// array below is parallel to it.
    /// </summary>
    private static readonly string[] _cCPlayerStateDataFieldNames = new string[] { "cur_online_state", "nearest_login_time_mil", "nearest_unlogin_time_mil" };
    /// <summary>
    /// Varint tags for each name: cur_online_state is field 3, giving 3&lt;&lt;3 = 24, and the two
    /// time fields give 8 and 16.
    /// </summary>
    private static readonly uint[] _cCPlayerStateDataFieldTags = new uint[] { 24, 8, 16 };
    static CCPlayerStateData() {
      // Evaluating SimpleProto.Descriptor here runs that type's static setup first, and nothing is
      // done with the result.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCPlayerStateData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPlayerStateData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPlayerStateData ThisMessage {
      get { return this; }
    }
    
    public const int NearestLoginTimeMilFieldNumber = 1;
    /// <summary>
    /// Unset fields read as 0, so HasNearestLoginTimeMil, not the value, shows whether a value was
    /// given.
    /// </summary>
    private bool hasNearestLoginTimeMil;
    private long nearestLoginTimeMil_;
    public bool HasNearestLoginTimeMil {
      get { return hasNearestLoginTimeMil; }
    }
    public long NearestLoginTimeMil {
      get { return nearestLoginTimeMil_; }
    }
    
    public const int NearestUnloginTimeMilFieldNumber = 2;
    private bool hasNearestUnloginTimeMil;
    private long nearestUnloginTimeMil_;
    public bool HasNearestUnloginTimeMil {
      get { return hasNearestUnloginTimeMil; }
    }
    public long NearestUnloginTimeMil {
      get { return nearestUnloginTimeMil_; }
    }
    
    public const int CurOnlineStateFieldNumber = 3;
    private bool hasCurOnlineState;
    private int curOnlineState_;
    public bool HasCurOnlineState {
      get { return hasCurOnlineState; }
    }
    public int CurOnlineState {
      get { return curOnlineState_; }
    }
    
    /// <summary>
    /// With no required fields, this check has nothing to verify.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCPlayerStateDataFieldNames;
      // Writes in field-number order. Names come from the sorted array, so field 1 takes index 1,
      // field 2 index 2 and field 3 index 0.
      if (hasNearestLoginTimeMil) {
        output.WriteInt64(1, field_names[1], NearestLoginTimeMil);
      }
      if (hasNearestUnloginTimeMil) {
        output.WriteInt64(2, field_names[2], NearestUnloginTimeMil);
      }
      if (hasCurOnlineState) {
        output.WriteInt32(3, field_names[0], CurOnlineState);
      }
    }
    
    /// <summary>
    /// Cache for SerializedSize, where -1 stands for not computed.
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
    /// Adds tag plus varint length for each present field and stores the total before returning. A
    /// NearestLoginTimeMil of 1 costs 2 bytes; a CurOnlineState of -1 costs 11, because a negative
    /// Int32 is written as a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasNearestLoginTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, NearestLoginTimeMil);
      }
      if (hasNearestUnloginTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, NearestUnloginTimeMil);
      }
      if (hasCurOnlineState) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, CurOnlineState);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Combines the type hash by XOR with the hash of each present value. Unset fields contribute
    /// nothing, which keeps the hash in line with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasNearestLoginTimeMil) hash ^= nearestLoginTimeMil_.GetHashCode();
      if (hasNearestUnloginTimeMil) hash ^= nearestUnloginTimeMil_.GetHashCode();
      if (hasCurOnlineState) hash ^= curOnlineState_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence flags must match field by field, and values are compared only where both flags are
    /// set; null or another type returns false.
    /// </summary>
    public override bool Equals(object obj) {
      CCPlayerStateData other = obj as CCPlayerStateData;
      if (other == null) return false;
      if (hasNearestLoginTimeMil != other.hasNearestLoginTimeMil || (hasNearestLoginTimeMil && !nearestLoginTimeMil_.Equals(other.nearestLoginTimeMil_))) return false;
      if (hasNearestUnloginTimeMil != other.hasNearestUnloginTimeMil || (hasNearestUnloginTimeMil && !nearestUnloginTimeMil_.Equals(other.nearestUnloginTimeMil_))) return false;
      if (hasCurOnlineState != other.hasCurOnlineState || (hasCurOnlineState && !curOnlineState_.Equals(other.curOnlineState_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("nearest_login_time_mil", hasNearestLoginTimeMil, nearestLoginTimeMil_, writer);
      PrintField("nearest_unlogin_time_mil", hasNearestUnloginTimeMil, nearestUnloginTimeMil_, writer);
      PrintField("cur_online_state", hasCurOnlineState, curOnlineState_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload creates a Builder, merges the whole input into it and returns
    /// BuildParsed's result.
    /// </summary>
    public static CCPlayerStateData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayerStateData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerStateData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayerStateData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerStateData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayerStateData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the message, which lets several messages be read in turn from
    /// one stream.
    /// </summary>
    public static CCPlayerStateData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPlayerStateData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerStateData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayerStateData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No freezing happens here; the instance is returned as is, and only the builder's
    /// resultIsReadOnly flag keeps later setters from changing it.
    /// </summary>
    private CCPlayerStateData MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// Builders made from an existing message share it until their first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPlayerStateData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPlayerStateData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Set whenever result may be seen outside this builder: at construction, after Clear and
      /// after BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPlayerStateData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPlayerStateData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a new empty message and merges the old values into it.
      /// resultIsReadOnly is cleared first, so the MergeFrom inside does not call back into the
      /// copy step.
      /// </summary>
      private CCPlayerStateData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPlayerStateData original = result;
          result = new CCPlayerStateData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCPlayerStateData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields in place, since the current
      /// result may already be in a caller's hands.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// When result is private, the clone gets its own copy via MergeFrom. When it is shared, both
      /// builders reference it, and either one copies it before changing it.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPlayerStateData DefaultInstanceForType {
        get { return global::com.simple.proto.CCPlayerStateData.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result shared means a later setter copies it, so the returned instance keeps
      /// the values it had at this point.
      /// </summary>
      public override CCPlayerStateData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPlayerStateData) {
          return MergeFrom((CCPlayerStateData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Returns at once for the default instance, compared by reference; otherwise it copies each
      /// present field from other and overwrites only those.
      /// </summary>
      public override Builder MergeFrom(CCPlayerStateData other) {
        if (other == global::com.simple.proto.CCPlayerStateData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNearestLoginTimeMil) {
          NearestLoginTimeMil = other.NearestLoginTimeMil;
        }
        if (other.HasNearestUnloginTimeMil) {
          NearestUnloginTimeMil = other.NearestUnloginTimeMil;
        }
        if (other.HasCurOnlineState) {
          CurOnlineState = other.CurOnlineState;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags and hands unknown tags and names to ParseUnknownField. A field seen twice
      /// keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input arrives with tag 0, and a known name is mapped to its wire tag
          // through the parallel arrays; for example, nearest_unlogin_time_mil at index 2 becomes
          // 16.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPlayerStateDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPlayerStateDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // An unresolved zero tag is malformed input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, so parsing stops and
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The value is read straight into result, and ReadInt64's return value sets the
              // presence flag.
              result.hasNearestLoginTimeMil = input.ReadInt64(ref result.nearestLoginTimeMil_);
              break;
            }
            case 16: {
              result.hasNearestUnloginTimeMil = input.ReadInt64(ref result.nearestUnloginTimeMil_);
              break;
            }
            case 24: {
              result.hasCurOnlineState = input.ReadInt32(ref result.curOnlineState_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasNearestLoginTimeMil {
        get { return result.hasNearestLoginTimeMil; }
      }
      public long NearestLoginTimeMil {
        get { return result.NearestLoginTimeMil; }
        set { SetNearestLoginTimeMil(value); }
      }
      /// <summary>
      /// PrepareBuilder runs before any write, so a message shared with callers is never changed.
      /// </summary>
      public Builder SetNearestLoginTimeMil(long value) {
        PrepareBuilder();
        result.hasNearestLoginTimeMil = true;
        result.nearestLoginTimeMil_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the value, which makes the field absent for writing, merging and
      /// comparison.
      /// </summary>
      public Builder ClearNearestLoginTimeMil() {
        PrepareBuilder();
        result.hasNearestLoginTimeMil = false;
        result.nearestLoginTimeMil_ = 0L;
        return this;
      }
      
      public bool HasNearestUnloginTimeMil {
        get { return result.hasNearestUnloginTimeMil; }
      }
      public long NearestUnloginTimeMil {
        get { return result.NearestUnloginTimeMil; }
        set { SetNearestUnloginTimeMil(value); }
      }
      public Builder SetNearestUnloginTimeMil(long value) {
        PrepareBuilder();
        result.hasNearestUnloginTimeMil = true;
        result.nearestUnloginTimeMil_ = value;
        return this;
      }
      public Builder ClearNearestUnloginTimeMil() {
        PrepareBuilder();
        result.hasNearestUnloginTimeMil = false;
        result.nearestUnloginTimeMil_ = 0L;
        return this;
      }
      
      public bool HasCurOnlineState {
        get { return result.hasCurOnlineState; }
      }
      public int CurOnlineState {
        get { return result.CurOnlineState; }
        set { SetCurOnlineState(value); }
      }
      public Builder SetCurOnlineState(int value) {
        PrepareBuilder();
        result.hasCurOnlineState = true;
        result.curOnlineState_ = value;
        return this;
      }
      public Builder ClearCurOnlineState() {
        PrepareBuilder();
        result.hasCurOnlineState = false;
        result.curOnlineState_ = 0;
        return this;
      }
      
    }
  }
  
}
