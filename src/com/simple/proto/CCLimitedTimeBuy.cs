/*
 * Holds up to seven optional CCLimitedTimeBuyItem sub-messages, each with its own presence flag,
 * and provides a Builder that creates and edits instances. Parsing starts in the static ParseFrom
 * overloads. They create a fresh Builder, whose MergeFrom loop reads tags from the stream and
 * fills each field through a sub-builder, then return the message from BuildParsed. Writing goes
 * the other way: WriteTo and the cached SerializedSize emit only the fields whose flag is set, in
 * field-number order. The Builder shares its result message copy-on-write: PrepareBuilder runs
 * before any field changes, and BuildPartial marks the result shared again so later edits copy it
 * first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages

  /// <summary>
  /// An unset sub-message field reads back as CCLimitedTimeBuyItem.DefaultInstance, never null.
  /// Callers use the Has properties to tell an absent pack from an empty one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLimitedTimeBuy : pb::GeneratedMessageLite<CCLimitedTimeBuy, CCLimitedTimeBuy.Builder> {
    /// <summary>
    /// Only this class and its Builder create instances; PrepareBuilder uses this constructor to
    /// get a private, writable message.
    /// </summary>
    private CCLimitedTimeBuy() { }
    /// <summary>
    /// Shared empty instance with every flag false. Builders start from it, and
    /// MergeFrom(CCLimitedTimeBuy) skips it by reference.
    /// </summary>
    private static readonly CCLimitedTimeBuy defaultInstance = new CCLimitedTimeBuy().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so MergeFrom can binary-search them. 'equip2_pack' sorts
    /// before 'equip_pack' because '2' comes before '_'.
    /// </summary>
    private static readonly string[] _cCLimitedTimeBuyFieldNames = new string[] { "arena_pack", "challenge_pack", "continue_loses_pack", "equip2_pack", "equip_pack", "level_unloc_pack", "new_player_pack" };
    /// <summary>
    /// Wire tags in the same order as the names above, each being the field number times 8 plus 2
    /// for a length-delimited message. For example, arena_pack is field 3, so 3*8+2 = 26. The order
    /// must follow the names, not the field numbers.
    /// </summary>
    private static readonly uint[] _cCLimitedTimeBuyFieldTags = new uint[] { 26, 34, 42, 58, 50, 18, 10 };

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    static CCLimitedTimeBuy() {
      // Reading SimpleProto.Descriptor makes that class's static initialization run before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCLimitedTimeBuy DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCLimitedTimeBuy DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCLimitedTimeBuy ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Field 1, written with tag 10. The flag, not the reference, decides whether the field is
    /// present.
    /// </summary>
    public const int NewPlayerPackFieldNumber = 1;
    private bool hasNewPlayerPack;
    private global::com.simple.proto.CCLimitedTimeBuyItem newPlayerPack_;
    public bool HasNewPlayerPack {
      get { return hasNewPlayerPack; }
    }
    public global::com.simple.proto.CCLimitedTimeBuyItem NewPlayerPack {
      // Falls back to the shared default item when unset, so the getter does not return null even
      // after ClearNewPlayerPack.
      get { return newPlayerPack_ ?? global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance; }
    }

    /// <summary>
    /// Field 2, tag 18. Each pack field follows the same pattern: a flag, a backing reference that
    /// is null while unset, and a getter that substitutes the default item.
    /// </summary>
    public const int LevelUnlocPackFieldNumber = 2;
    private bool hasLevelUnlocPack;
    private global::com.simple.proto.CCLimitedTimeBuyItem levelUnlocPack_;
    public bool HasLevelUnlocPack {
      get { return hasLevelUnlocPack; }
    }
    public global::com.simple.proto.CCLimitedTimeBuyItem LevelUnlocPack {
      get { return levelUnlocPack_ ?? global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance; }
    }

    /// <summary>
    /// Field 3, tag 26.
    /// </summary>
    public const int ArenaPackFieldNumber = 3;
    private bool hasArenaPack;
    private global::com.simple.proto.CCLimitedTimeBuyItem arenaPack_;
    public bool HasArenaPack {
      get { return hasArenaPack; }
    }
    public global::com.simple.proto.CCLimitedTimeBuyItem ArenaPack {
      get { return arenaPack_ ?? global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance; }
    }

    /// <summary>
    /// Field 4, tag 34.
    /// </summary>
    public const int ChallengePackFieldNumber = 4;
    private bool hasChallengePack;
    private global::com.simple.proto.CCLimitedTimeBuyItem challengePack_;
    public bool HasChallengePack {
      get { return hasChallengePack; }
    }
    public global::com.simple.proto.CCLimitedTimeBuyItem ChallengePack {
      get { return challengePack_ ?? global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance; }
    }

    /// <summary>
    /// Field 5, tag 42.
    /// </summary>
    public const int ContinueLosesPackFieldNumber = 5;
    private bool hasContinueLosesPack;
    private global::com.simple.proto.CCLimitedTimeBuyItem continueLosesPack_;
    public bool HasContinueLosesPack {
      get { return hasContinueLosesPack; }
    }
    public global::com.simple.proto.CCLimitedTimeBuyItem ContinueLosesPack {
      get { return continueLosesPack_ ?? global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance; }
    }

    /// <summary>
    /// Field 6, tag 50. It sorts after equip2_pack in the name table, so WriteTo uses name index 4
    /// for it and index 3 for field 7.
    /// </summary>
    public const int EquipPackFieldNumber = 6;
    private bool hasEquipPack;
    private global::com.simple.proto.CCLimitedTimeBuyItem equipPack_;
    public bool HasEquipPack {
      get { return hasEquipPack; }
    }
    public global::com.simple.proto.CCLimitedTimeBuyItem EquipPack {
      get { return equipPack_ ?? global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance; }
    }

    /// <summary>
    /// Field 7, tag 58, the highest field number and the last one written.
    /// </summary>
    public const int Equip2PackFieldNumber = 7;
    private bool hasEquip2Pack;
    private global::com.simple.proto.CCLimitedTimeBuyItem equip2Pack_;
    public bool HasEquip2Pack {
      get { return hasEquip2Pack; }
    }
    public global::com.simple.proto.CCLimitedTimeBuyItem Equip2Pack {
      get { return equip2Pack_ ?? global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance; }
    }

    public override bool IsInitialized {
      get {
        // Returns true without inspecting any sub-message, so an initialization check on this
        // message never fails.
        return true;
      }
    }

    /// <summary>
    /// Emits each present field in field-number order. The name argument comes from the sorted name
    /// table, which is why field 1 uses index 6 and field 2 uses index 5.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCLimitedTimeBuyFieldNames;
      // Unset fields are skipped entirely, so a message with no flags set writes zero bytes.
      if (hasNewPlayerPack) {
        output.WriteMessage(1, field_names[6], NewPlayerPack);
      }
      if (hasLevelUnlocPack) {
        output.WriteMessage(2, field_names[5], LevelUnlocPack);
      }
      if (hasArenaPack) {
        output.WriteMessage(3, field_names[0], ArenaPack);
      }
      if (hasChallengePack) {
        output.WriteMessage(4, field_names[1], ChallengePack);
      }
      if (hasContinueLosesPack) {
        output.WriteMessage(5, field_names[2], ContinueLosesPack);
      }
      if (hasEquipPack) {
        output.WriteMessage(6, field_names[4], EquipPack);
      }
      if (hasEquip2Pack) {
        output.WriteMessage(7, field_names[3], Equip2Pack);
      }
    }

    /// <summary>
    /// A value of -1 means the size has not been computed yet. No setter resets this cache, so it
    /// assumes the fields no longer change once the size has been read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Returns the cached value without walking the fields again.
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Sums the encoded size of each present field and caches the total. Example: if only
    /// NewPlayerPack is set and its own size is 5 bytes, the total is 1 tag byte + 1 length byte +
    /// 5 = 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      // Repeats the cache check so direct calls also avoid recomputing.
      if (size != -1) return size;

      size = 0;
      if (hasNewPlayerPack) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, NewPlayerPack);
      }
      if (hasLevelUnlocPack) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, LevelUnlocPack);
      }
      if (hasArenaPack) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, ArenaPack);
      }
      if (hasChallengePack) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, ChallengePack);
      }
      if (hasContinueLosesPack) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, ContinueLosesPack);
      }
      if (hasEquipPack) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, EquipPack);
      }
      if (hasEquip2Pack) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, Equip2Pack);
      }
      // Caching lets a parent message that computes its own size reuse this value instead of
      // walking the nested items again.
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field's hash. Absent fields add
      // nothing, so messages that are equal under Equals get the same hash.
      int hash = GetType().GetHashCode();
      // Reads the backing field directly. A set flag goes with a non-null reference here because
      // every setter and merge method rejects null.
      if (hasNewPlayerPack) hash ^= newPlayerPack_.GetHashCode();
      if (hasLevelUnlocPack) hash ^= levelUnlocPack_.GetHashCode();
      if (hasArenaPack) hash ^= arenaPack_.GetHashCode();
      if (hasChallengePack) hash ^= challengePack_.GetHashCode();
      if (hasContinueLosesPack) hash ^= continueLosesPack_.GetHashCode();
      if (hasEquipPack) hash ^= equipPack_.GetHashCode();
      if (hasEquip2Pack) hash ^= equip2Pack_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      // A null argument or any object that is not a CCLimitedTimeBuy compares unequal.
      CCLimitedTimeBuy other = obj as CCLimitedTimeBuy;
      if (other == null) return false;
      // Each field must have the same presence on both sides and, where present, equal
      // sub-messages. A field set to an empty item therefore differs from an unset one.
      if (hasNewPlayerPack != other.hasNewPlayerPack || (hasNewPlayerPack && !newPlayerPack_.Equals(other.newPlayerPack_))) return false;
      if (hasLevelUnlocPack != other.hasLevelUnlocPack || (hasLevelUnlocPack && !levelUnlocPack_.Equals(other.levelUnlocPack_))) return false;
      if (hasArenaPack != other.hasArenaPack || (hasArenaPack && !arenaPack_.Equals(other.arenaPack_))) return false;
      if (hasChallengePack != other.hasChallengePack || (hasChallengePack && !challengePack_.Equals(other.challengePack_))) return false;
      if (hasContinueLosesPack != other.hasContinueLosesPack || (hasContinueLosesPack && !continueLosesPack_.Equals(other.continueLosesPack_))) return false;
      if (hasEquipPack != other.hasEquipPack || (hasEquipPack && !equipPack_.Equals(other.equipPack_))) return false;
      if (hasEquip2Pack != other.hasEquip2Pack || (hasEquip2Pack && !equip2Pack_.Equals(other.equip2Pack_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints fields by their proto names in field-number order. PrintField receives the presence
      // flag together with the raw reference, which is null when unset.
      PrintField("new_player_pack", hasNewPlayerPack, newPlayerPack_, writer);
      PrintField("level_unloc_pack", hasLevelUnlocPack, levelUnlocPack_, writer);
      PrintField("arena_pack", hasArenaPack, arenaPack_, writer);
      PrintField("challenge_pack", hasChallengePack, challengePack_, writer);
      PrintField("continue_loses_pack", hasContinueLosesPack, continueLosesPack_, writer);
      PrintField("equip_pack", hasEquipPack, equipPack_, writer);
      PrintField("equip2_pack", hasEquip2Pack, equip2Pack_, writer);
    }
    #region MessageLite methods

    /// <summary>
    /// Each overload creates a fresh Builder, merges the whole input into it and returns the result
    /// of BuildParsed.
    /// </summary>
    public static CCLimitedTimeBuy ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLimitedTimeBuy ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      // The extension registry is passed to the merge and from there to every nested item read.
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLimitedTimeBuy ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLimitedTimeBuy ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLimitedTimeBuy ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLimitedTimeBuy ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLimitedTimeBuy ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix first, then only that many bytes, so several messages can
      // follow one another on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCLimitedTimeBuy ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLimitedTimeBuy ParseFrom(pb::ICodedInputStream input) {
      // No cast is needed here because the Builder's coded-stream MergeFrom override already
      // returns Builder.
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCLimitedTimeBuy ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private CCLimitedTimeBuy MakeReadOnly() {
      // Returns the instance unchanged; BuildPartial and the static default both rely on this to
      // mark a message as finished.
      return this;
    }
    #endregion

    /// <summary>
    /// The new builder starts from the shared default instance; the first change copies it.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, so ToBuilder itself copies
    /// nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLimitedTimeBuy prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Mutable front end with copy-on-write. result is either a shared, read-only message or a
    /// private one owned by this builder, as tracked by resultIsReadOnly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLimitedTimeBuy, Builder> {
      /// <summary>
      /// True while result may be held elsewhere: the default instance, a prototype, or a message
      /// already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private CCLimitedTimeBuy result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Stores the prototype without copying it; the copy happens only on the first change.
      /// </summary>
      internal Builder(CCLimitedTimeBuy cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copies a shared result into a fresh message before any change, so built or default
      /// messages never change under their holders. resultIsReadOnly must become false before
      /// MergeFrom(original), or that call's own PrepareBuilder would recurse without end.
      /// </summary>
      private CCLimitedTimeBuy PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLimitedTimeBuy original = result;
          result = new CCLimitedTimeBuy();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        // Reports on the current result without forcing a copy.
        get { return result.IsInitialized; }
      }

      protected override CCLimitedTimeBuy MessageBeingBuilt {
        // Goes through PrepareBuilder, so reading this property turns a shared result into a
        // private copy.
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops all edits by pointing back at the shared default instance; nothing is copied until
      /// the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A shared result can be shared again. A private one is copied through MergeFrom so the
        // two builders never write to the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCLimitedTimeBuy DefaultInstanceForType {
        get { return global::com.simple.proto.CCLimitedTimeBuy.DefaultInstance; }
      }

      /// <summary>
      /// Hands out result and marks it shared, so a later edit on this builder copies it first and
      /// the returned message stays unchanged. Two calls with no edit in between return the same
      /// instance.
      /// </summary>
      public override CCLimitedTimeBuy BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Routes a message of this type to the field-wise merge; any other message type goes to the
      /// base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLimitedTimeBuy) {
          return MergeFrom((CCLimitedTimeBuy) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Merges only the fields that other has set, each through its MergeX method, so a set item
      /// is combined with the existing one instead of replacing it. The default instance is skipped
      /// by reference because it has no field set.
      /// </summary>
      public override Builder MergeFrom(CCLimitedTimeBuy other) {
        if (other == global::com.simple.proto.CCLimitedTimeBuy.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNewPlayerPack) {
          MergeNewPlayerPack(other.NewPlayerPack);
        }
        if (other.HasLevelUnlocPack) {
          MergeLevelUnlocPack(other.LevelUnlocPack);
        }
        if (other.HasArenaPack) {
          MergeArenaPack(other.ArenaPack);
        }
        if (other.HasChallengePack) {
          MergeChallengePack(other.ChallengePack);
        }
        if (other.HasContinueLosesPack) {
          MergeContinueLosesPack(other.ContinueLosesPack);
        }
        if (other.HasEquipPack) {
          MergeEquipPack(other.EquipPack);
        }
        if (other.HasEquip2Pack) {
          MergeEquip2Pack(other.Equip2Pack);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Parsing without a registry uses the empty one.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tag after tag until the stream ends or an end-group tag closes an enclosing group. A
      /// field seen twice is merged into the earlier value, as protobuf does for a singular message
      /// field that appears more than once.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its wire tag through the sorted tables; for example, 'challenge_pack' is at
          // index 1, which gives 34.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLimitedTimeBuyFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLimitedTimeBuyFieldTags[field_ordinal];
            else {
              // A name missing from the table goes to the unknown-field handler, and reading moves
              // on to the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag left at this point carries no field number, which the wire format does
              // not allow.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested in a group; returning here hands
              // control back to the caller reading that group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognised tags go to ParseUnknownField, including a known field number with
              // another wire type, such as tag 8 for field 1.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 10 is field 1 as a length-delimited message. The sub-builder starts from the
            // current value, if any, so ReadMessage merges the new bytes into it.
            case 10: {
              global::com.simple.proto.CCLimitedTimeBuyItem.Builder subBuilder = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder();
              if (result.hasNewPlayerPack) {
                subBuilder.MergeFrom(NewPlayerPack);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the nested item's initialization check. The property setter
              // then stores the item and sets the presence flag.
              NewPlayerPack = subBuilder.BuildPartial();
              break;
            }
            // Tag 18, field 2, with the same merge-then-store steps.
            case 18: {
              global::com.simple.proto.CCLimitedTimeBuyItem.Builder subBuilder = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder();
              if (result.hasLevelUnlocPack) {
                subBuilder.MergeFrom(LevelUnlocPack);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LevelUnlocPack = subBuilder.BuildPartial();
              break;
            }
            // Tag 26, field 3.
            case 26: {
              global::com.simple.proto.CCLimitedTimeBuyItem.Builder subBuilder = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder();
              if (result.hasArenaPack) {
                subBuilder.MergeFrom(ArenaPack);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ArenaPack = subBuilder.BuildPartial();
              break;
            }
            // Tag 34, field 4.
            case 34: {
              global::com.simple.proto.CCLimitedTimeBuyItem.Builder subBuilder = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder();
              if (result.hasChallengePack) {
                subBuilder.MergeFrom(ChallengePack);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChallengePack = subBuilder.BuildPartial();
              break;
            }
            // Tag 42, field 5.
            case 42: {
              global::com.simple.proto.CCLimitedTimeBuyItem.Builder subBuilder = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder();
              if (result.hasContinueLosesPack) {
                subBuilder.MergeFrom(ContinueLosesPack);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ContinueLosesPack = subBuilder.BuildPartial();
              break;
            }
            // Tag 50, field 6; note that it comes before tag 58 here, while the name table lists
            // field 7 first.
            case 50: {
              global::com.simple.proto.CCLimitedTimeBuyItem.Builder subBuilder = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder();
              if (result.hasEquipPack) {
                subBuilder.MergeFrom(EquipPack);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              EquipPack = subBuilder.BuildPartial();
              break;
            }
            // Tag 58, field 7, the last known case; anything else falls to default.
            case 58: {
              global::com.simple.proto.CCLimitedTimeBuyItem.Builder subBuilder = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder();
              if (result.hasEquip2Pack) {
                subBuilder.MergeFrom(Equip2Pack);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Equip2Pack = subBuilder.BuildPartial();
              break;
            }
          }
        }

        return this;
      }

      public bool HasNewPlayerPack {
        // Builder accessors read result directly without forcing a copy.
        get { return result.hasNewPlayerPack; }
      }
      public global::com.simple.proto.CCLimitedTimeBuyItem NewPlayerPack {
        get { return result.NewPlayerPack; }
        // Delegates to SetNewPlayerPack, so assigning null throws just as the method does.
        set { SetNewPlayerPack(value); }
      }
      /// <summary>
      /// Replaces any existing value outright, unlike MergeNewPlayerPack. Null is rejected before
      /// PrepareBuilder runs, so a failed call leaves the builder untouched.
      /// </summary>
      public Builder SetNewPlayerPack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNewPlayerPack = true;
        result.newPlayerPack_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue, not the builder itself.
      /// </summary>
      public Builder SetNewPlayerPack(global::com.simple.proto.CCLimitedTimeBuyItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasNewPlayerPack = true;
        result.newPlayerPack_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with the current item. When a non-default item is already set, a new item
      /// is built from the current one merged with value; otherwise value is stored as is. The flag
      /// is set in both cases.
      /// </summary>
      public Builder MergeNewPlayerPack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasNewPlayerPack &&
            result.newPlayerPack_ != global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance) {
            // Builds a new item rather than editing the stored one, which may also be held by
            // messages already built.
            result.newPlayerPack_ = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder(result.newPlayerPack_).MergeFrom(value).BuildPartial();
        } else {
          result.newPlayerPack_ = value;
        }
        result.hasNewPlayerPack = true;
        return this;
      }
      /// <summary>
      /// Resets the flag and drops the reference. The getter then returns the default item, and
      /// WriteTo skips the field.
      /// </summary>
      public Builder ClearNewPlayerPack() {
        PrepareBuilder();
        result.hasNewPlayerPack = false;
        result.newPlayerPack_ = null;
        return this;
      }

      public bool HasLevelUnlocPack {
        get { return result.hasLevelUnlocPack; }
      }
      public global::com.simple.proto.CCLimitedTimeBuyItem LevelUnlocPack {
        get { return result.LevelUnlocPack; }
        set { SetLevelUnlocPack(value); }
      }
      /// <summary>
      /// Like SetNewPlayerPack, this replaces rather than merges, so fields of the old item that
      /// value lacks are lost.
      /// </summary>
      public Builder SetLevelUnlocPack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLevelUnlocPack = true;
        result.levelUnlocPack_ = value;
        return this;
      }
      public Builder SetLevelUnlocPack(global::com.simple.proto.CCLimitedTimeBuyItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLevelUnlocPack = true;
        result.levelUnlocPack_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: if level_unloc_pack was never set, this simply stores value, the same as
      /// SetLevelUnlocPack would.
      /// </summary>
      public Builder MergeLevelUnlocPack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLevelUnlocPack &&
            result.levelUnlocPack_ != global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance) {
            result.levelUnlocPack_ = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder(result.levelUnlocPack_).MergeFrom(value).BuildPartial();
        } else {
          result.levelUnlocPack_ = value;
        }
        result.hasLevelUnlocPack = true;
        return this;
      }
      /// <summary>
      /// Afterwards HasLevelUnlocPack is false, and the field adds nothing to SerializedSize or
      /// GetHashCode.
      /// </summary>
      public Builder ClearLevelUnlocPack() {
        PrepareBuilder();
        result.hasLevelUnlocPack = false;
        result.levelUnlocPack_ = null;
        return this;
      }

      public bool HasArenaPack {
        get { return result.hasArenaPack; }
      }
      public global::com.simple.proto.CCLimitedTimeBuyItem ArenaPack {
        get { return result.ArenaPack; }
        set { SetArenaPack(value); }
      }
      /// <summary>
      /// Because the stored reference is value itself, a message built later holds the same item
      /// instance.
      /// </summary>
      public Builder SetArenaPack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasArenaPack = true;
        result.arenaPack_ = value;
        return this;
      }
      public Builder SetArenaPack(global::com.simple.proto.CCLimitedTimeBuyItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasArenaPack = true;
        result.arenaPack_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A stored default item is replaced rather than merged, since merging into an empty item
      /// would only reproduce value.
      /// </summary>
      public Builder MergeArenaPack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasArenaPack &&
            result.arenaPack_ != global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance) {
            result.arenaPack_ = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder(result.arenaPack_).MergeFrom(value).BuildPartial();
        } else {
          result.arenaPack_ = value;
        }
        result.hasArenaPack = true;
        return this;
      }
      /// <summary>
      /// Clearing makes a private copy first, so clearing on a builder made by ToBuilder leaves the
      /// source message intact.
      /// </summary>
      public Builder ClearArenaPack() {
        PrepareBuilder();
        result.hasArenaPack = false;
        result.arenaPack_ = null;
        return this;
      }

      public bool HasChallengePack {
        get { return result.hasChallengePack; }
      }
      public global::com.simple.proto.CCLimitedTimeBuyItem ChallengePack {
        get { return result.ChallengePack; }
        set { SetChallengePack(value); }
      }
      public Builder SetChallengePack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChallengePack = true;
        result.challengePack_ = value;
        return this;
      }
      public Builder SetChallengePack(global::com.simple.proto.CCLimitedTimeBuyItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChallengePack = true;
        result.challengePack_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Called by MergeFrom(CCLimitedTimeBuy) for each incoming message whose challenge pack is
      /// set.
      /// </summary>
      public Builder MergeChallengePack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChallengePack &&
            result.challengePack_ != global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance) {
            result.challengePack_ = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder(result.challengePack_).MergeFrom(value).BuildPartial();
        } else {
          result.challengePack_ = value;
        }
        result.hasChallengePack = true;
        return this;
      }
      /// <summary>
      /// Calling this when the field is already unset still copies a shared result, because
      /// PrepareBuilder runs unconditionally.
      /// </summary>
      public Builder ClearChallengePack() {
        PrepareBuilder();
        result.hasChallengePack = false;
        result.challengePack_ = null;
        return this;
      }

      public bool HasContinueLosesPack {
        get { return result.hasContinueLosesPack; }
      }
      public global::com.simple.proto.CCLimitedTimeBuyItem ContinueLosesPack {
        get { return result.ContinueLosesPack; }
        set { SetContinueLosesPack(value); }
      }
      public Builder SetContinueLosesPack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContinueLosesPack = true;
        result.continueLosesPack_ = value;
        return this;
      }
      public Builder SetContinueLosesPack(global::com.simple.proto.CCLimitedTimeBuyItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasContinueLosesPack = true;
        result.continueLosesPack_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging twice accumulates: each call folds value into whatever the previous call stored.
      /// </summary>
      public Builder MergeContinueLosesPack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasContinueLosesPack &&
            result.continueLosesPack_ != global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance) {
            result.continueLosesPack_ = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder(result.continueLosesPack_).MergeFrom(value).BuildPartial();
        } else {
          result.continueLosesPack_ = value;
        }
        result.hasContinueLosesPack = true;
        return this;
      }
      /// <summary>
      /// Clearing then setting again starts from an empty slot, so a later merge behaves like a
      /// plain set.
      /// </summary>
      public Builder ClearContinueLosesPack() {
        PrepareBuilder();
        result.hasContinueLosesPack = false;
        result.continueLosesPack_ = null;
        return this;
      }

      public bool HasEquipPack {
        get { return result.hasEquipPack; }
      }
      public global::com.simple.proto.CCLimitedTimeBuyItem EquipPack {
        get { return result.EquipPack; }
        set { SetEquipPack(value); }
      }
      public Builder SetEquipPack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEquipPack = true;
        result.equipPack_ = value;
        return this;
      }
      public Builder SetEquipPack(global::com.simple.proto.CCLimitedTimeBuyItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEquipPack = true;
        result.equipPack_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The merge result comes from CCLimitedTimeBuyItem's own MergeFrom, so which item fields win
      /// is decided by that type.
      /// </summary>
      public Builder MergeEquipPack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEquipPack &&
            result.equipPack_ != global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance) {
            result.equipPack_ = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder(result.equipPack_).MergeFrom(value).BuildPartial();
        } else {
          result.equipPack_ = value;
        }
        result.hasEquipPack = true;
        return this;
      }
      /// <summary>
      /// Leaves the equip2 field untouched; each pack is cleared on its own.
      /// </summary>
      public Builder ClearEquipPack() {
        PrepareBuilder();
        result.hasEquipPack = false;
        result.equipPack_ = null;
        return this;
      }

      public bool HasEquip2Pack {
        get { return result.hasEquip2Pack; }
      }
      public global::com.simple.proto.CCLimitedTimeBuyItem Equip2Pack {
        get { return result.Equip2Pack; }
        set { SetEquip2Pack(value); }
      }
      public Builder SetEquip2Pack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEquip2Pack = true;
        result.equip2Pack_ = value;
        return this;
      }
      public Builder SetEquip2Pack(global::com.simple.proto.CCLimitedTimeBuyItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEquip2Pack = true;
        result.equip2Pack_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the other packs; a set flag with a null reference cannot occur because
      /// null is rejected first.
      /// </summary>
      public Builder MergeEquip2Pack(global::com.simple.proto.CCLimitedTimeBuyItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEquip2Pack &&
            result.equip2Pack_ != global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance) {
            result.equip2Pack_ = global::com.simple.proto.CCLimitedTimeBuyItem.CreateBuilder(result.equip2Pack_).MergeFrom(value).BuildPartial();
        } else {
          result.equip2Pack_ = value;
        }
        result.hasEquip2Pack = true;
        return this;
      }
      /// <summary>
      /// After clearing, Equals treats this field as absent, even against a message that holds an
      /// empty default item in it.
      /// </summary>
      public Builder ClearEquip2Pack() {
        PrepareBuilder();
        result.hasEquip2Pack = false;
        result.equip2Pack_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
