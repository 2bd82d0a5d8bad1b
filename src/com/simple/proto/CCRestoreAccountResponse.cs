/*
 * Defines a Protocol Buffers lite message with four optional fields (an int result, plus
 * third-account item, user account and player submessages) and its nested builder. Data comes in
 * through the static ParseFrom overloads: each creates a Builder, runs its MergeFrom to fill
 * fields from bytes, streams or coded input, and returns the built message. WriteTo and
 * CalcSerializedSize send it back out. Callers never change a message directly; all setters live
 * on Builder, which copies a shared instance before its first change and hands it out read-only
 * from BuildPartial. Each field keeps a has-flag next to its value, so an absent field and a
 * default value stay distinct.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  /// <summary>
  /// The private fields are written only by the nested Builder, which can reach them because it is
  /// nested inside this class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRestoreAccountResponse : pb::GeneratedMessageLite<CCRestoreAccountResponse, CCRestoreAccountResponse.Builder> {
    /// <summary>
    /// Private, so new instances come only from the default instance or from
    /// Builder.PrepareBuilder.
    /// </summary>
    private CCRestoreAccountResponse() {}
    /// <summary>
    /// Shared empty message with no has-flag set, so it serializes to zero bytes. Builders start
    /// from it, and merges treat a reference to it as nothing to do.
    /// </summary>
    private static readonly CCRestoreAccountResponse defaultInstance = new CCRestoreAccountResponse().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sorted order because the parser binary-searches this array. Each
    /// entry pairs by index with the tag in the next array.
    /// </summary>
    private static readonly string[] _cCRestoreAccountResponseFieldNames = new string[] { "item", "player", "result", "user_account" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type. So result is
    /// 1&lt;&lt;3|0 = 8 (varint) and player is 4&lt;&lt;3|2 = 34 (length-delimited). Index i here
    /// must match name i above.
    /// </summary>
    private static readonly uint[] _cCRestoreAccountResponseFieldTags = new uint[] { 18, 34, 8, 26 };
    
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that type's static initializer to run before this
    /// class is used; the comparison result itself is discarded.
    /// </summary>
    static CCRestoreAccountResponse() {
      object.ReferenceEquals(com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public static CCRestoreAccountResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCRestoreAccountResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCRestoreAccountResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field 1. Presence is recorded separately, so a result explicitly set to 0 is still written,
    /// while an unset one is not.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int ItemFieldNumber = 2;
    private bool hasItem;
    private global::com.simple.proto.CCThirdAccountItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    /// <summary>
    /// Never returns null: an absent item reads as CCThirdAccountItem.DefaultInstance, so check
    /// HasItem to tell absent from empty. UserAccount and Player below fall back the same way.
    /// </summary>
    public global::com.simple.proto.CCThirdAccountItem Item {
      get { return item_ ?? global::com.simple.proto.CCThirdAccountItem.DefaultInstance; }
    }
    
    public const int UserAccountFieldNumber = 3;
    private bool hasUserAccount;
    private global::com.simple.proto.CCUserAccount userAccount_;
    public bool HasUserAccount {
      get { return hasUserAccount; }
    }
    public global::com.simple.proto.CCUserAccount UserAccount {
      get { return userAccount_ ?? global::com.simple.proto.CCUserAccount.DefaultInstance; }
    }
    
    public const int PlayerFieldNumber = 4;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>
    /// Only the user account and player submessages are checked, and only when present. Result and
    /// item add no condition here, so an empty message counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasUserAccount) {
          if (!UserAccount.IsInitialized) return false;
        }
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, but the indexes into field_names follow the
    /// alphabetical array; for example, index 2 is result. CalcSerializedSize runs first, so the
    /// size is cached before any bytes go out.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCRestoreAccountResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[2], Result);
      }
      if (hasItem) {
        output.WriteMessage(2, field_names[0], Item);
      }
      if (hasUserAccount) {
        output.WriteMessage(3, field_names[3], UserAccount);
      }
      if (hasPlayer) {
        output.WriteMessage(4, field_names[1], Player);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    /// <summary>
    /// -1 marks a size not yet computed; any computed size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums the encoded size of each present field and caches it. An empty message yields 0, and a
    /// message holding only result = 1 yields 2: one tag byte plus one varint byte. Later calls
    /// return the cached value without recomputing it.
    /// </summary>
    private int CalcSerializedSize() {
      int pSize = memoizedSerializedSize;
      if (pSize != -1) return pSize;
      
      pSize = 0;
      if (hasResult) {
        pSize += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasItem) {
        pSize += pb::CodedOutputStream.ComputeMessageSize(2, Item);
      }
      if (hasUserAccount) {
        pSize += pb::CodedOutputStream.ComputeMessageSize(3, UserAccount);
      }
      if (hasPlayer) {
        pSize += pb::CodedOutputStream.ComputeMessageSize(4, Player);
      }
      memoizedSerializedSize = pSize;
      return pSize;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. Absent fields leave it
    /// unchanged, so two messages that Equals accepts hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasUserAccount) hash ^= userAccount_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages match only if every field has the same presence and, where present, an equal
    /// value. A null or differently typed object is never equal.
    /// </summary>
    public override bool Equals(object obj) {
      CCRestoreAccountResponse other = obj as CCRestoreAccountResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasUserAccount != other.hasUserAccount || (hasUserAccount && !userAccount_.Equals(other.userAccount_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order under their schema names. PrintField receives the
    /// has-flag so it can tell absent fields apart.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("item", hasItem, item_, writer);
      PrintField("user_account", hasUserAccount, userAccount_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows one path: a fresh Builder merges the input, then
    /// BuildParsed returns the message. They differ only in input kind and in whether an extension
    /// registry is passed.
    /// </summary>
    public static CCRestoreAccountResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRestoreAccountResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRestoreAccountResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRestoreAccountResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRestoreAccountResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRestoreAccountResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can be read one after another from one
    /// stream.
    /// </summary>
    public static CCRestoreAccountResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCRestoreAccountResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCRestoreAccountResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRestoreAccountResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only state is not stored on the message; the Builder tracks
    /// it in its resultIsReadOnly flag.
    /// </summary>
    private CCRestoreAccountResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRestoreAccountResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be shared with callers or
    /// be the default instance, so every change first goes through PrepareBuilder to get a private
    /// copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRestoreAccountResponse, Builder> {
      private bool resultIsReadOnly;
      private CCRestoreAccountResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCRestoreAccountResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Replaces a shared result with a new empty message and copies the old fields into it. The
      /// flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder itself; with the
      /// flag still set, that call would copy again without end.
      /// </summary>
      private CCRestoreAccountResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRestoreAccountResponse original = result;
          result = new CCRestoreAccountResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CCRestoreAccountResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields in place, since a
      /// caller may already hold the current result.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one would be changed by
      /// either, so its fields are copied into a fresh builder instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCRestoreAccountResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCRestoreAccountResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result and sets the flag, so the next change copies instead of
      /// altering the returned message. IsInitialized is not checked here.
      /// </summary>
      public override CCRestoreAccountResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRestoreAccountResponse) {
          return MergeFrom((CCRestoreAccountResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance is a no-op. Otherwise result is overwritten only when the
      /// other side has it, and each present submessage is merged into the current one rather than
      /// replacing it.
      /// </summary>
      public override Builder MergeFrom(CCRestoreAccountResponse other) {
        if (other == global::com.simple.proto.CCRestoreAccountResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        if (other.HasUserAccount) {
          MergeUserAccount(other.UserAccount);
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. For example, an input that
      /// names "player" gives tag 0; the binary search finds index 1, and tag 34 selects the player
      /// case.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the input identifies fields by name. Names not in the
          // table are handed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRestoreAccountResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRestoreAccountResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that was not resolved by name is never a valid tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another one.
              // Any other unrecognised tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes the value through the ref, and its return value becomes the
              // has-flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              // A submessage seen more than once is merged with the earlier value rather than
              // replacing it. BuildPartial does not check the submessage's IsInitialized at this
              // point.
              global::com.simple.proto.CCThirdAccountItem.Builder subBuilder = global::com.simple.proto.CCThirdAccountItem.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Item = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // Same merge-on-repeat handling as item; player below works the same way.
              global::com.simple.proto.CCUserAccount.Builder subBuilder = global::com.simple.proto.CCUserAccount.CreateBuilder();
              if (result.hasUserAccount) {
                subBuilder.MergeFrom(UserAccount);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UserAccount = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Like every mutator, calls PrepareBuilder first, so a message already returned by
      /// BuildPartial is never changed.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 as well as clearing presence, so Result then reads 0.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.simple.proto.CCThirdAccountItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      /// <summary>
      /// Null is rejected here; use ClearItem to remove the field.
      /// </summary>
      public Builder SetItem(global::com.simple.proto.CCThirdAccountItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message produced by builderForValue.Build(), not the builder itself.
      /// </summary>
      public Builder SetItem(global::com.simple.proto.CCThirdAccountItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If an item with content already exists, the two are merged into a new message through a
      /// temporary builder. If none exists, or it is the default instance, value is stored as is.
      /// Either way the field is then present.
      /// </summary>
      public Builder MergeItem(global::com.simple.proto.CCThirdAccountItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasItem &&
            result.item_ != global::com.simple.proto.CCThirdAccountItem.DefaultInstance) {
            result.item_ = global::com.simple.proto.CCThirdAccountItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      /// <summary>
      /// Storing null is fine here because the Item getter substitutes the default instance.
      /// </summary>
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        result.item_ = null;
        return this;
      }
      
      public bool HasUserAccount {
        get { return result.hasUserAccount; }
      }
      public global::com.simple.proto.CCUserAccount UserAccount {
        get { return result.UserAccount; }
        set { SetUserAccount(value); }
      }
      public Builder SetUserAccount(global::com.simple.proto.CCUserAccount value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserAccount = true;
        result.userAccount_ = value;
        return this;
      }
      public Builder SetUserAccount(global::com.simple.proto.CCUserAccount.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUserAccount = true;
        result.userAccount_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeItem: existing non-default content is combined with value;
      /// otherwise value replaces it.
      /// </summary>
      public Builder MergeUserAccount(global::com.simple.proto.CCUserAccount value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUserAccount &&
            result.userAccount_ != global::com.simple.proto.CCUserAccount.DefaultInstance) {
            result.userAccount_ = global::com.simple.proto.CCUserAccount.CreateBuilder(result.userAccount_).MergeFrom(value).BuildPartial();
        } else {
          result.userAccount_ = value;
        }
        result.hasUserAccount = true;
        return this;
      }
      public Builder ClearUserAccount() {
        PrepareBuilder();
        result.hasUserAccount = false;
        result.userAccount_ = null;
        return this;
      }
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public global::com.simple.proto.CCPlayer Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      public Builder SetPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeItem, applied to the player field.
      /// </summary>
      public Builder MergePlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlayer &&
            result.player_ != global::com.simple.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.simple.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      /// <summary>
      /// Leaves player_ null, so readers then see CCPlayer.DefaultInstance and HasPlayer false.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
    }
  }
  
}
