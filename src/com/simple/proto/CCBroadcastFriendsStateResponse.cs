/*
 * Defines an immutable protocol-buffer lite message that carries an int broadcast type, a friend
 * uid string, a nested CCPlayerStateData, and two more strings (mes_title and mes_concent). The
 * nested Builder is the only way to change field values, and it copies its shared read-only result
 * before the first change. The static ParseFrom overloads each create a Builder, merge the input
 * into it and return BuildParsed. Each field has a has-flag that decides whether it is written,
 * sized, hashed, compared, printed and merged.
 */
#pragma warning disable 1591, 0612, 0618
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.IO;

namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCBroadcastFriendsStateResponse : pb::GeneratedMessageLite<CCBroadcastFriendsStateResponse, CCBroadcastFriendsStateResponse.Builder> {
    private CCBroadcastFriendsStateResponse() { }
    /// <summary>
    /// The shared empty message. MakeReadOnly returns the same object, so new builders start from
    /// this instance, and MergeFrom can recognise it by reference to skip merging an empty message.
    /// </summary>
    private static readonly CCBroadcastFriendsStateResponse defaultInstance = new CCBroadcastFriendsStateResponse().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so MergeFrom can binary-search it, which means an index is not a
    /// field number: "friend_player_state" sits at index 1 but is field 3.
    /// </summary>
    private static readonly string[] _cCBroadcastFriendsStateResponseFieldNames = new string[] { "broadcast_type", "friend_player_state", "friend_uid", "mes_concent", "mes_title" };
    /// <summary>
    /// Parallel to the sorted name array. Each tag is field number shifted left three bits, ORed
    /// with the wire type. For example, friend_uid is field 2 with length-delimited type 2, giving
    /// 2*8+2 = 18, and broadcast_type is field 1 as a varint, giving 8.
    /// </summary>
    private static readonly uint[] _cCBroadcastFriendsStateResponseFieldTags = new uint[] { 8, 26, 18, 42, 34 };
    
    static CCBroadcastFriendsStateResponse() {
      // Reading SimpleProto.Descriptor forces that type to initialize before this class is used.
      // The comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCBroadcastFriendsStateResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCBroadcastFriendsStateResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCBroadcastFriendsStateResponse ThisMessage {
      get { return this; }
    }

    public const int BroadcastTypeFieldNumber = 1;
    private bool hasBroadcastType;
    private int broadcastType_;
    public bool HasBroadcastType {
      get { return hasBroadcastType; }
    }
    public int BroadcastType {
      get { return broadcastType_; }
    }
    
    public const int FriendUidFieldNumber = 2;
    private bool hasFriendUid;
    /// <summary>
    /// Unset string fields hold the empty string, so the getter never returns null.
    /// </summary>
    private string friendUid_ = "";
    public bool HasFriendUid {
      get { return hasFriendUid; }
    }
    public string FriendUid {
      get { return friendUid_; }
    }
    
    public const int FriendPlayerStateFieldNumber = 3;
    private bool hasFriendPlayerState;
    private global::com.simple.proto.CCPlayerStateData friendPlayerState_;
    public bool HasFriendPlayerState {
      get { return hasFriendPlayerState; }
    }
    public global::com.simple.proto.CCPlayerStateData FriendPlayerState {
      // The field is null when never set or after ClearFriendPlayerState, so the getter falls back
      // to the shared empty CCPlayerStateData instead of returning null.
      get { return friendPlayerState_ ?? global::com.simple.proto.CCPlayerStateData.DefaultInstance; }
    }
    
    public const int MesTitleFieldNumber = 4;
    private bool hasMesTitle;
    private string mesTitle_ = "";
    public bool HasMesTitle {
      get { return hasMesTitle; }
    }
    public string MesTitle {
      get { return mesTitle_; }
    }
    
    public const int MesConcentFieldNumber = 5;
    private bool hasMesConcent;
    private string mesConcent_ = "";
    public bool HasMesConcent {
      get { return hasMesConcent; }
    }
    public string MesConcent {
      get { return mesConcent_; }
    }
    
    public override bool IsInitialized {
      get {
        // The message declares no required fields, so any instance counts as initialized.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _cCBroadcastFriendsStateResponseFieldNames;
      if (hasBroadcastType) {
        // The name indexes point into the sorted name array, not into field-number order: field 2
        // uses index 2, field 3 uses index 1, field 4 uses index 4 and field 5 uses index 3.
        // Fields are written in field-number order, and only those whose has-flag is set.
        output.WriteInt32(1, field_names[0], BroadcastType);
      }
      if (hasFriendUid) {
        output.WriteString(2, field_names[2], FriendUid);
      }
      if (hasFriendPlayerState) {
        output.WriteMessage(3, field_names[1], FriendPlayerState);
      }
      if (hasMesTitle) {
        output.WriteString(4, field_names[4], MesTitle);
      }
      if (hasMesConcent) {
        output.WriteString(5, field_names[3], MesConcent);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Once a size is stored it is returned as-is from then on and is
    /// never recomputed.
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
    /// Adds the encoded length of each set field, including its tag bytes. For example,
    /// broadcast_type = 5 costs one tag byte plus one varint byte, so 2. A negative int32 is
    /// encoded as a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasBroadcastType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, BroadcastType);
      }
      if (hasFriendUid) {
        size += pb::CodedOutputStream.ComputeStringSize(2, FriendUid);
      }
      if (hasFriendPlayerState) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, FriendPlayerState);
      }
      if (hasMesTitle) {
        size += pb::CodedOutputStream.ComputeStringSize(4, MesTitle);
      }
      if (hasMesConcent) {
        size += pb::CodedOutputStream.ComputeStringSize(5, MesConcent);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the hash of each set field. Unset fields leave the
      // hash unchanged, matching Equals, which ignores their stored values.
      int hash = GetType().GetHashCode();
      if (hasBroadcastType) hash ^= BroadcastType.GetHashCode();
      if (hasFriendUid) hash ^= FriendUid.GetHashCode();
      if (hasFriendPlayerState) hash ^= FriendPlayerState.GetHashCode();
      if (hasMesTitle) hash ^= MesTitle.GetHashCode();
      if (hasMesConcent) hash ^= MesConcent.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCBroadcastFriendsStateResponse other = obj as CCBroadcastFriendsStateResponse;
      if (other == null) return false;
      // Two messages are equal only if every has-flag matches and every set field's value is
      // equal. The stored value of an unset field is not compared.
      if (hasBroadcastType != other.hasBroadcastType || (hasBroadcastType && !broadcastType_.Equals(other.broadcastType_))) return false;
      if (hasFriendUid != other.hasFriendUid || (hasFriendUid && !friendUid_.Equals(other.friendUid_))) return false;
      if (hasFriendPlayerState != other.hasFriendPlayerState || (hasFriendPlayerState && !friendPlayerState_.Equals(other.friendPlayerState_))) return false;
      if (hasMesTitle != other.hasMesTitle || (hasMesTitle && !mesTitle_.Equals(other.mesTitle_))) return false;
      if (hasMesConcent != other.hasMesConcent || (hasMesConcent && !mesConcent_.Equals(other.mesConcent_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints each field by its proto name. PrintField receives the has-flag so it can handle
      // unset fields.
      PrintField("broadcast_type", hasBroadcastType, broadcastType_, writer);
      PrintField("friend_uid", hasFriendUid, friendUid_, writer);
      PrintField("friend_player_state", hasFriendPlayerState, friendPlayerState_, writer);
      PrintField("mes_title", hasMesTitle, mesTitle_, writer);
      PrintField("mes_concent", hasMesConcent, mesConcent_, writer);
    }

    public static CCBroadcastFriendsStateResponse ParseFrom(pb::ByteString data) {
      // Every parse overload follows the same path: a fresh builder, a merge of the input, then
      // BuildParsed. The cast restores the concrete Builder type returned by the inherited
      // MergeFrom.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBroadcastFriendsStateResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBroadcastFriendsStateResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBroadcastFriendsStateResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBroadcastFriendsStateResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBroadcastFriendsStateResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBroadcastFriendsStateResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix first, so several messages written one after another can be read
      // from the same stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCBroadcastFriendsStateResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBroadcastFriendsStateResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBroadcastFriendsStateResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Does nothing but return the instance. Read-only state is tracked by the builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private CCBroadcastFriendsStateResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder starts out sharing this instance and only copies it when a field is first
    /// changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCBroadcastFriendsStateResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCBroadcastFriendsStateResponse, Builder> {
      /// <summary>
      /// When true, result may be shared, either the default instance or a message already handed
      /// out, so it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCBroadcastFriendsStateResponse result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCBroadcastFriendsStateResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again. With the flag still set, that nested call would copy again and
      /// recurse without end.
      /// </summary>
      private CCBroadcastFriendsStateResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBroadcastFriendsStateResponse original = result;
          result = new CCBroadcastFriendsStateResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCBroadcastFriendsStateResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Returns to the shared empty message without allocating. The next change copies it.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by the clone. A mutable one is merged into a new
        // builder so the two builders never change the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCBroadcastFriendsStateResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCBroadcastFriendsStateResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns the same instance. Any later change through this
      /// builder first copies it, so the returned message keeps its values.
      /// </summary>
      public override CCBroadcastFriendsStateResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCBroadcastFriendsStateResponse) {
          return MergeFrom((CCBroadcastFriendsStateResponse) other);
        } else {
          // Messages of other types go to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCBroadcastFriendsStateResponse other) {
        // The reference check skips both the copy and the field loop when merging the empty
        // default.
        if (other == global::com.simple.proto.CCBroadcastFriendsStateResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBroadcastType) {
          BroadcastType = other.BroadcastType;
        }
        if (other.HasFriendUid) {
          FriendUid = other.FriendUid;
        }
        if (other.HasFriendPlayerState) {
          // The nested message is merged field by field rather than replaced.
          MergeFriendPlayerState(other.FriendPlayerState);
        }
        if (other.HasMesTitle) {
          MesTitle = other.MesTitle;
        }
        if (other.HasMesConcent) {
          MesConcent = other.MesConcent;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. A zero tag with a field name comes from
      /// input that identifies fields by name: the name is mapped through the sorted arrays to its
      /// numeric tag, and unknown names are skipped via ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCBroadcastFriendsStateResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCBroadcastFriendsStateResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A genuine zero tag is not valid in the binary format, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message so the enclosing group's reader can continue.
              // Any other unrecognised tag is preserved or skipped by ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) { return this; }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read writes straight into the field and returns whether a value was read,
              // which becomes the has-flag.
              result.hasBroadcastType = input.ReadInt32(ref result.broadcastType_);
              break;
            }
            case 18: {
              result.hasFriendUid = input.ReadString(ref result.friendUid_);
              break;
            }
            case 26: {
              // If the nested message was already seen, its current value is merged with the new
              // bytes, so repeated occurrences of field 3 combine instead of overwriting. The
              // result is stored through the property setter.
              global::com.simple.proto.CCPlayerStateData.Builder subBuilder = global::com.simple.proto.CCPlayerStateData.CreateBuilder();
              if (result.hasFriendPlayerState) {
                subBuilder.MergeFrom(FriendPlayerState);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              FriendPlayerState = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              result.hasMesTitle = input.ReadString(ref result.mesTitle_);
              break;
            }
            case 42: {
              result.hasMesConcent = input.ReadString(ref result.mesConcent_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasBroadcastType {
        get { return result.hasBroadcastType; }
      }
      public int BroadcastType {
        get { return result.BroadcastType; }
        set { SetBroadcastType(value); }
      }
      public Builder SetBroadcastType(int value) {
        // Copies a shared result before changing it. The setter returns the builder so calls can
        // be chained.
        PrepareBuilder();
        result.hasBroadcastType = true;
        result.broadcastType_ = value;
        return this;
      }
      public Builder ClearBroadcastType() {
        PrepareBuilder();
        result.hasBroadcastType = false;
        // Clearing resets both the flag and the value, so a cleared field reads as 0 and is
        // neither written nor compared.
        result.broadcastType_ = 0;
        return this;
      }
      
      public bool HasFriendUid {
        get { return result.hasFriendUid; }
      }
      public string FriendUid {
        get { return result.FriendUid; }
        set { SetFriendUid(value); }
      }
      public Builder SetFriendUid(string value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendUid = true;
        result.friendUid_ = value;
        return this;
      }
      public Builder ClearFriendUid() {
        PrepareBuilder();
        result.hasFriendUid = false;
        // Resets to the empty string, which the getter returns while the field is unset.
        result.friendUid_ = "";
        return this;
      }
      
      public bool HasFriendPlayerState {
        get { return result.hasFriendPlayerState; }
      }
      public global::com.simple.proto.CCPlayerStateData FriendPlayerState {
        get { return result.FriendPlayerState; }
        set { SetFriendPlayerState(value); }
      }
      public Builder SetFriendPlayerState(global::com.simple.proto.CCPlayerStateData value) {
        // Replaces the nested message outright, unlike MergeFriendPlayerState.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendPlayerState = true;
        result.friendPlayerState_ = value;
        return this;
      }
      public Builder SetFriendPlayerState(global::com.simple.proto.CCPlayerStateData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFriendPlayerState = true;
        // Stores the message built from the given builder, not the builder itself.
        result.friendPlayerState_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default value is already set, the new value is merged into a copy of it: existing
      /// fields remain unless the new value sets them too. Otherwise the new value is stored as
      /// given.
      /// </summary>
      public Builder MergeFriendPlayerState(global::com.simple.proto.CCPlayerStateData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFriendPlayerState &&
            result.friendPlayerState_ != global::com.simple.proto.CCPlayerStateData.DefaultInstance) {
            result.friendPlayerState_ = global::com.simple.proto.CCPlayerStateData.CreateBuilder(result.friendPlayerState_).MergeFrom(value).BuildPartial();
        } else {
          result.friendPlayerState_ = value;
        }
        result.hasFriendPlayerState = true;
        return this;
      }
      public Builder ClearFriendPlayerState() {
        PrepareBuilder();
        result.hasFriendPlayerState = false;
        // Stored as null rather than the default instance. The getter supplies the default, and
        // the has-flag keeps the field out of output.
        result.friendPlayerState_ = null;
        return this;
      }
      
      public bool HasMesTitle {
        get { return result.hasMesTitle; }
      }
      public string MesTitle {
        get { return result.MesTitle; }
        set { SetMesTitle(value); }
      }
      public Builder SetMesTitle(string value) {
        // Null is refused, so a set title is never null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMesTitle = true;
        result.mesTitle_ = value;
        return this;
      }
      public Builder ClearMesTitle() {
        PrepareBuilder();
        result.hasMesTitle = false;
        result.mesTitle_ = "";
        return this;
      }
      
      public bool HasMesConcent {
        get { return result.hasMesConcent; }
      }
      public string MesConcent {
        get { return result.MesConcent; }
        set { SetMesConcent(value); }
      }
      public Builder SetMesConcent(string value) {
        // Like the title setter: null is refused before any copy, and the has-flag is set together
        // with the value.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMesConcent = true;
        result.mesConcent_ = value;
        return this;
      }
      public Builder ClearMesConcent() {
        PrepareBuilder();
        result.hasMesConcent = false;
        // Clearing resets both the flag and the value to the same state a new builder starts in.
        result.mesConcent_ = "";
        return this;
      }
    }
  }
  
}

#pragma warning restore 1591, 0612, 0618
