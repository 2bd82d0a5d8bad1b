/*
 * Holds eleven optional boolean flags as an immutable protocol-buffer message with a nested
 * Builder that can be changed. Each flag has a value field and a separate presence field.
 * Serialization, size, hashing, equality, printing and merging all skip any flag whose presence
 * field is false. Parsing runs ParseFrom, then CreateBuilder, then Builder.MergeFrom, then
 * BuildParsed. The Builder only copies its shared result, in PrepareBuilder, just before its first
 * write. Input fields are matched by wire tag in a switch, or by name through the sorted name
 * table when the stream yields a name with tag 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPlayerGameModeState : Google.ProtocolBuffers.GeneratedMessageLite<CCPlayerGameModeState, CCPlayerGameModeState.Builder> {
    private CCPlayerGameModeState() { }
    /// <summary>
    /// Shared empty message with no flag present. Builder's constructor and Clear start from it,
    /// and Builder.MergeFrom compares against it by reference to skip a merge that has nothing to
    /// add.
    /// </summary>
    static readonly CCPlayerGameModeState defaultInstance = new CCPlayerGameModeState().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order so Array.BinarySearch in Builder.MergeFrom can find them.
    /// That order differs from field-number order, so WriteTo picks the index for each field; for
    /// example, field 2 uses index 9, "ser_locked_classic".
    /// </summary>
    static readonly string[] _cCPlayerGameModeStateFieldNames = new string[] { "has_init_data", "pla_unloc_arena", "pla_unloc_bingo", "pla_unloc_challenge", "pla_unloc_classic", "pla_unloc_rush", "ser_locked_arena", "ser_locked_bingo", "ser_locked_challenge", "ser_locked_classic", "ser_locked_rush" };
    /// <summary>
    /// Index-aligned with the name table. Each tag is the field number shifted left by 3 with wire
    /// type 0 (varint). For example, index 1 ("pla_unloc_arena") gives 80 = 10 &lt;&lt; 3, and
    /// index 0 gives 8 = 1 &lt;&lt; 3.
    /// </summary>
    static readonly uint[] _cCPlayerGameModeStateFieldTags = new uint[] { 8, 80, 72, 88, 56, 64, 40, 32, 48, 16, 24 };

    public  const int HasInitDataFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1, needed because hasInitData_ alone cannot tell an explicit false
    /// from a value that was never set.
    /// </summary>
    private bool hasHasInitData;
    private  bool hasInitData_;

    /// <summary>
    /// Fields 2 to 11 repeat the same pair of presence flag and value. Each constant is the field
    /// number passed to WriteTo and ComputeBoolSize, and the parse switch matches it as number * 8.
    /// </summary>
    public  const int SerLockedClassicFieldNumber = 2;
    private bool hasSerLockedClassic;
    private  bool serLockedClassic_;

    public  const int SerLockedRushFieldNumber = 3;
    private bool hasSerLockedRush;
    private  bool serLockedRush_;

    public  const int SerLockedBingoFieldNumber = 4;
    private bool hasSerLockedBingo;
    private  bool serLockedBingo_;

    public  const int SerLockedArenaFieldNumber = 5;
    private bool hasSerLockedArena;
    private  bool serLockedArena_;

    public  const int SerLockedChallengeFieldNumber = 6;
    private bool hasSerLockedChallenge;
    private  bool serLockedChallenge_;

    public  const int PlaUnlocClassicFieldNumber = 7;
    private bool hasPlaUnlocClassic;
    private  bool plaUnlocClassic_;

    public  const int PlaUnlocRushFieldNumber = 8;
    private bool hasPlaUnlocRush;
    private  bool plaUnlocRush_;

    public  const int PlaUnlocBingoFieldNumber = 9;
    private bool hasPlaUnlocBingo;
    private  bool plaUnlocBingo_;

    public  const int PlaUnlocArenaFieldNumber = 10;
    private bool hasPlaUnlocArena;
    private  bool plaUnlocArena_;

    public  const int PlaUnlocChallengeFieldNumber = 11;
    private bool hasPlaUnlocChallenge;
    private  bool plaUnlocChallenge_;

    public static CCPlayerGameModeState DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCPlayerGameModeState DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCPlayerGameModeState ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reports whether field 1 is present. HasInitData below returns the stored value, which is
    /// false when the field is absent.
    /// </summary>
    public bool HasHasInitData {
      get { return hasHasInitData; }
    }
    public bool HasInitData {
      get { return hasInitData_; }
    }

    public bool HasSerLockedClassic {
      get { return hasSerLockedClassic; }
    }
    public bool SerLockedClassic {
      get { return serLockedClassic_; }
    }

    public bool HasSerLockedRush {
      get { return hasSerLockedRush; }
    }
    public bool SerLockedRush {
      get { return serLockedRush_; }
    }

    public bool HasSerLockedBingo {
      get { return hasSerLockedBingo; }
    }
    public bool SerLockedBingo {
      get { return serLockedBingo_; }
    }

    public bool HasSerLockedArena {
      get { return hasSerLockedArena; }
    }
    public bool SerLockedArena {
      get { return serLockedArena_; }
    }

    public bool HasSerLockedChallenge {
      get { return hasSerLockedChallenge; }
    }
    public bool SerLockedChallenge {
      get { return serLockedChallenge_; }
    }

    public bool HasPlaUnlocClassic {
      get { return hasPlaUnlocClassic; }
    }
    public bool PlaUnlocClassic {
      get { return plaUnlocClassic_; }
    }

    public bool HasPlaUnlocRush {
      get { return hasPlaUnlocRush; }
    }
    public bool PlaUnlocRush {
      get { return plaUnlocRush_; }
    }

    public bool HasPlaUnlocBingo {
      get { return hasPlaUnlocBingo; }
    }
    public bool PlaUnlocBingo {
      get { return plaUnlocBingo_; }
    }

    public bool HasPlaUnlocArena {
      get { return hasPlaUnlocArena; }
    }
    public bool PlaUnlocArena {
      get { return plaUnlocArena_; }
    }

    public bool HasPlaUnlocChallenge {
      get { return hasPlaUnlocChallenge; }
    }
    public bool PlaUnlocChallenge {
      get { return plaUnlocChallenge_; }
    }

    /// <summary>
    /// There are no required fields, so every instance, including the empty default, counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes only the present flags, in field-number order 1 to 11. Each field_names index selects
    /// the entry in the sorted name table that matches that field number, so output streams that
    /// write names get the right one.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCPlayerGameModeStateFieldNames;
      if (hasHasInitData) {
        output.WriteBool(1, field_names[0], HasInitData);
      }
      if (hasSerLockedClassic) {
        output.WriteBool(2, field_names[9], SerLockedClassic);
      }
      if (hasSerLockedRush) {
        output.WriteBool(3, field_names[10], SerLockedRush);
      }
      if (hasSerLockedBingo) {
        output.WriteBool(4, field_names[7], SerLockedBingo);
      }
      if (hasSerLockedArena) {
        output.WriteBool(5, field_names[6], SerLockedArena);
      }
      if (hasSerLockedChallenge) {
        output.WriteBool(6, field_names[8], SerLockedChallenge);
      }
      if (hasPlaUnlocClassic) {
        output.WriteBool(7, field_names[4], PlaUnlocClassic);
      }
      if (hasPlaUnlocRush) {
        output.WriteBool(8, field_names[5], PlaUnlocRush);
      }
      if (hasPlaUnlocBingo) {
        output.WriteBool(9, field_names[2], PlaUnlocBingo);
      }
      if (hasPlaUnlocArena) {
        output.WriteBool(10, field_names[1], PlaUnlocArena);
      }
      if (hasPlaUnlocChallenge) {
        output.WriteBool(11, field_names[3], PlaUnlocChallenge);
      }
    }

    /// <summary>
    /// Returns the cached size when one has been stored; -1 means it has not been computed yet.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Starts at -1. The first CalcSerializedSize call stores its sum here, and later calls return
    /// it without summing again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // A present bool costs ComputeBoolSize: one tag byte (every tag here is below 128) plus one
      // value byte. With all eleven flags present the total is 22 bytes; with none present it is
      // 0.
      if (hasHasInitData) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(1, HasInitData);
      }
      if (hasSerLockedClassic) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(2, SerLockedClassic);
      }
      if (hasSerLockedRush) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(3, SerLockedRush);
      }
      if (hasSerLockedBingo) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(4, SerLockedBingo);
      }
      if (hasSerLockedArena) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(5, SerLockedArena);
      }
      if (hasSerLockedChallenge) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(6, SerLockedChallenge);
      }
      if (hasPlaUnlocClassic) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(7, PlaUnlocClassic);
      }
      if (hasPlaUnlocRush) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(8, PlaUnlocRush);
      }
      if (hasPlaUnlocBingo) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(9, PlaUnlocBingo);
      }
      if (hasPlaUnlocArena) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(10, PlaUnlocArena);
      }
      if (hasPlaUnlocChallenge) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(11, PlaUnlocChallenge);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present value. Absent fields add
    /// nothing, which matches Equals ignoring the stored value of an absent field.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHasInitData) hash ^= hasInitData_.GetHashCode();
      if (hasSerLockedClassic) hash ^= serLockedClassic_.GetHashCode();
      if (hasSerLockedRush) hash ^= serLockedRush_.GetHashCode();
      if (hasSerLockedBingo) hash ^= serLockedBingo_.GetHashCode();
      if (hasSerLockedArena) hash ^= serLockedArena_.GetHashCode();
      if (hasSerLockedChallenge) hash ^= serLockedChallenge_.GetHashCode();
      if (hasPlaUnlocClassic) hash ^= plaUnlocClassic_.GetHashCode();
      if (hasPlaUnlocRush) hash ^= plaUnlocRush_.GetHashCode();
      if (hasPlaUnlocBingo) hash ^= plaUnlocBingo_.GetHashCode();
      if (hasPlaUnlocArena) hash ^= plaUnlocArena_.GetHashCode();
      if (hasPlaUnlocChallenge) hash ^= plaUnlocChallenge_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal only when the other is the same type, every presence flag matches,
    /// and the values match wherever the flag is present. A null or different-type argument returns
    /// false.
    /// </summary>
    public override bool Equals(object obj) {
      CCPlayerGameModeState other = obj as CCPlayerGameModeState;
      if (other == null) return false;
      if (hasHasInitData != other.hasHasInitData || (hasHasInitData && !hasInitData_.Equals(other.hasInitData_))) return false;
      if (hasSerLockedClassic != other.hasSerLockedClassic || (hasSerLockedClassic && !serLockedClassic_.Equals(other.serLockedClassic_))) return false;
      if (hasSerLockedRush != other.hasSerLockedRush || (hasSerLockedRush && !serLockedRush_.Equals(other.serLockedRush_))) return false;
      if (hasSerLockedBingo != other.hasSerLockedBingo || (hasSerLockedBingo && !serLockedBingo_.Equals(other.serLockedBingo_))) return false;
      if (hasSerLockedArena != other.hasSerLockedArena || (hasSerLockedArena && !serLockedArena_.Equals(other.serLockedArena_))) return false;
      if (hasSerLockedChallenge != other.hasSerLockedChallenge || (hasSerLockedChallenge && !serLockedChallenge_.Equals(other.serLockedChallenge_))) return false;
      if (hasPlaUnlocClassic != other.hasPlaUnlocClassic || (hasPlaUnlocClassic && !plaUnlocClassic_.Equals(other.plaUnlocClassic_))) return false;
      if (hasPlaUnlocRush != other.hasPlaUnlocRush || (hasPlaUnlocRush && !plaUnlocRush_.Equals(other.plaUnlocRush_))) return false;
      if (hasPlaUnlocBingo != other.hasPlaUnlocBingo || (hasPlaUnlocBingo && !plaUnlocBingo_.Equals(other.plaUnlocBingo_))) return false;
      if (hasPlaUnlocArena != other.hasPlaUnlocArena || (hasPlaUnlocArena && !plaUnlocArena_.Equals(other.plaUnlocArena_))) return false;
      if (hasPlaUnlocChallenge != other.hasPlaUnlocChallenge || (hasPlaUnlocChallenge && !plaUnlocChallenge_.Equals(other.plaUnlocChallenge_))) return false;
      return true;
    }

    /// <summary>
    /// Passes each presence flag to PrintField with the field names in field-number order, not in
    /// the sorted order of the name table.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("has_init_data", hasHasInitData, hasInitData_, writer);
      PrintField("ser_locked_classic", hasSerLockedClassic, serLockedClassic_, writer);
      PrintField("ser_locked_rush", hasSerLockedRush, serLockedRush_, writer);
      PrintField("ser_locked_bingo", hasSerLockedBingo, serLockedBingo_, writer);
      PrintField("ser_locked_arena", hasSerLockedArena, serLockedArena_, writer);
      PrintField("ser_locked_challenge", hasSerLockedChallenge, serLockedChallenge_, writer);
      PrintField("pla_unloc_classic", hasPlaUnlocClassic, plaUnlocClassic_, writer);
      PrintField("pla_unloc_rush", hasPlaUnlocRush, plaUnlocRush_, writer);
      PrintField("pla_unloc_bingo", hasPlaUnlocBingo, plaUnlocBingo_, writer);
      PrintField("pla_unloc_arena", hasPlaUnlocArena, plaUnlocArena_, writer);
      PrintField("pla_unloc_challenge", hasPlaUnlocChallenge, plaUnlocChallenge_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Every ParseFrom overload builds a fresh Builder, merges the input into it and returns
    /// BuildParsed. The overloads differ only in the input source and the extension registry.
    /// </summary>
    public static CCPlayerGameModeState ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCPlayerGameModeState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCPlayerGameModeState ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCPlayerGameModeState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCPlayerGameModeState ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCPlayerGameModeState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// MergeDelimitedFrom first reads a varint length prefix and then parses exactly that many
    /// bytes, so several messages can follow one another on a single stream.
    /// </summary>
    public static CCPlayerGameModeState ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCPlayerGameModeState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCPlayerGameModeState ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCPlayerGameModeState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    #region MakeReadOnly
    /// <summary>
    /// Returns the same instance. Whether a message may be written is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private CCPlayerGameModeState MakeReadOnly() {
      return this;
    }
    #endregion
    public static CCPlayerGameModeState.Builder CreateBuilder() { return new CCPlayerGameModeState.Builder(); }
    public override CCPlayerGameModeState.Builder ToBuilder() { return CreateBuilder(this); }
    public override CCPlayerGameModeState.Builder CreateBuilderForType() { return new CCPlayerGameModeState.Builder(); }
    /// <summary>
    /// The Builder wraps the prototype without copying it. PrepareBuilder copies it on the first
    /// write, so the prototype itself is left unchanged.
    /// </summary>
    public static CCPlayerGameModeState.Builder CreateBuilder(CCPlayerGameModeState prototype) {
      return new CCPlayerGameModeState.Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder: result may be a shared instance until a write forces a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<CCPlayerGameModeState, CCPlayerGameModeState.Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial), so result must not be written in place.
      /// </summary>
      bool resultIsReadOnly;
      CCPlayerGameModeState result;

      public Builder() {
        result = CCPlayerGameModeState.DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(CCPlayerGameModeState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override CCPlayerGameModeState.Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// If result is shared, replaces it with a new instance and merges the original's present
      /// flags into it. Every setter, clearer and MergeFrom calls this first, so a built message or
      /// the default instance is never changed.
      /// </summary>
      private CCPlayerGameModeState PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPlayerGameModeState original = result;
          result = new CCPlayerGameModeState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Routes through PrepareBuilder so the base class always gets a private instance it can
      /// write to.
      /// </summary>
      protected override CCPlayerGameModeState MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default without allocating anything; the next write makes a
      /// copy.
      /// </summary>
      public override CCPlayerGameModeState.Builder Clear() {
        result = CCPlayerGameModeState.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can simply be shared by the clone as well. A writable result is copied
      /// through MergeFrom so the two builders never write to one instance.
      /// </summary>
      public override CCPlayerGameModeState.Builder Clone() {
        if (resultIsReadOnly) {
          return new CCPlayerGameModeState.Builder(result);
        } else {
          return new CCPlayerGameModeState.Builder().MergeFrom(result);
        }
      }

      public override CCPlayerGameModeState DefaultInstanceForType {
        get { return global::com.simple.proto.CCPlayerGameModeState.DefaultInstance; }
      }

      /// <summary>
      /// Returns result and marks it shared. A later setter on this builder triggers a copy in
      /// PrepareBuilder, so the returned message stays as it was.
      /// </summary>
      public override CCPlayerGameModeState BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Uses the typed overload when other is this message type; any other message goes to the
      /// base class merge.
      /// </summary>
      public override CCPlayerGameModeState.Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is CCPlayerGameModeState) {
          return MergeFrom((CCPlayerGameModeState) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// The reference check against the default instance skips both the copy and the field loop.
      /// Present fields in other overwrite this builder's values, and absent ones leave them alone.
      /// For example, if this builder has SerLockedRush = true and other has SerLockedRush present
      /// as false, the result is false; if other lacks it, the result stays true.
      /// </summary>
      public override CCPlayerGameModeState.Builder MergeFrom(CCPlayerGameModeState other) {
        if (other == global::com.simple.proto.CCPlayerGameModeState.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHasInitData) {
          HasInitData = other.HasInitData;
        }
        if (other.HasSerLockedClassic) {
          SerLockedClassic = other.SerLockedClassic;
        }
        if (other.HasSerLockedRush) {
          SerLockedRush = other.SerLockedRush;
        }
        if (other.HasSerLockedBingo) {
          SerLockedBingo = other.SerLockedBingo;
        }
        if (other.HasSerLockedArena) {
          SerLockedArena = other.SerLockedArena;
        }
        if (other.HasSerLockedChallenge) {
          SerLockedChallenge = other.SerLockedChallenge;
        }
        if (other.HasPlaUnlocClassic) {
          PlaUnlocClassic = other.PlaUnlocClassic;
        }
        if (other.HasPlaUnlocRush) {
          PlaUnlocRush = other.PlaUnlocRush;
        }
        if (other.HasPlaUnlocBingo) {
          PlaUnlocBingo = other.PlaUnlocBingo;
        }
        if (other.HasPlaUnlocArena) {
          PlaUnlocArena = other.PlaUnlocArena;
        }
        if (other.HasPlaUnlocChallenge) {
          PlaUnlocChallenge = other.PlaUnlocChallenge;
        }
        return this;
      }

      public override CCPlayerGameModeState.Builder MergeFrom(pb::ICodedInputStream input) {
        // Uses the empty registry, so no extensions are recognized.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives. A field that appears twice
      /// keeps the last value read.
      /// </summary>
      public override CCPlayerGameModeState.Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the stream identified the field by name. The name is
          // looked up in the sorted table to get its tag; names not in the table go to
          // ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPlayerGameModeStateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPlayerGameModeStateFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag still 0 after the name lookup is not a valid field, so parsing throws.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read inside a group. Any other
              // unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // ReadBool stores the value through the ref argument, and its return value becomes the
            // presence flag. Cases 16 to 88 below do the same for fields 2 to 11.
            case 8: {
              result.hasHasInitData = input.ReadBool(ref result.hasInitData_);
              break;
            }
            case 16: {
              result.hasSerLockedClassic = input.ReadBool(ref result.serLockedClassic_);
              break;
            }
            case 24: {
              result.hasSerLockedRush = input.ReadBool(ref result.serLockedRush_);
              break;
            }
            case 32: {
              result.hasSerLockedBingo = input.ReadBool(ref result.serLockedBingo_);
              break;
            }
            case 40: {
              result.hasSerLockedArena = input.ReadBool(ref result.serLockedArena_);
              break;
            }
            case 48: {
              result.hasSerLockedChallenge = input.ReadBool(ref result.serLockedChallenge_);
              break;
            }
            case 56: {
              result.hasPlaUnlocClassic = input.ReadBool(ref result.plaUnlocClassic_);
              break;
            }
            case 64: {
              result.hasPlaUnlocRush = input.ReadBool(ref result.plaUnlocRush_);
              break;
            }
            case 72: {
              result.hasPlaUnlocBingo = input.ReadBool(ref result.plaUnlocBingo_);
              break;
            }
            case 80: {
              result.hasPlaUnlocArena = input.ReadBool(ref result.plaUnlocArena_);
              break;
            }
            case 88: {
              result.hasPlaUnlocChallenge = input.ReadBool(ref result.plaUnlocChallenge_);
              break;
            }
          }
        }

        return this;
      }


      /// <summary>
      /// Builder getters read result directly without calling PrepareBuilder, so reading never
      /// triggers a copy.
      /// </summary>
      public bool HasHasInitData {
        get { return result.hasHasInitData; }
      }
      public bool HasInitData {
        get { return result.HasInitData; }
        set { SetHasInitData(value); }
      }
      /// <summary>
      /// Marks field 1 present and stores the value. It returns the builder so calls can be
      /// chained, and the HasInitData setter routes here.
      /// </summary>
      public Builder SetHasInitData(bool value) {
        PrepareBuilder();
        result.hasHasInitData = true;
        result.hasInitData_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to false, so the getter returns the same false as for
      /// a field that was never set.
      /// </summary>
      public Builder ClearHasInitData() {
        PrepareBuilder();
        result.hasHasInitData = false;
        result.hasInitData_ = false;
        return this;
      }

      public bool HasSerLockedClassic {
        get { return result.hasSerLockedClassic; }
      }
      public bool SerLockedClassic {
        get { return result.SerLockedClassic; }
        set { SetSerLockedClassic(value); }
      }
      /// <summary>
      /// Same copy-then-write pattern as SetHasInitData, for field 2.
      /// </summary>
      public Builder SetSerLockedClassic(bool value) {
        PrepareBuilder();
        result.hasSerLockedClassic = true;
        result.serLockedClassic_ = value;
        return this;
      }
      /// <summary>
      /// Resets field 2 to absent and false, as ClearHasInitData does for field 1.
      /// </summary>
      public Builder ClearSerLockedClassic() {
        PrepareBuilder();
        result.hasSerLockedClassic = false;
        result.serLockedClassic_ = false;
        return this;
      }

      public bool HasSerLockedRush {
        get { return result.hasSerLockedRush; }
      }
      public bool SerLockedRush {
        get { return result.SerLockedRush; }
        set { SetSerLockedRush(value); }
      }
      public Builder SetSerLockedRush(bool value) {
        PrepareBuilder();
        result.hasSerLockedRush = true;
        result.serLockedRush_ = value;
        return this;
      }
      public Builder ClearSerLockedRush() {
        PrepareBuilder();
        result.hasSerLockedRush = false;
        result.serLockedRush_ = false;
        return this;
      }

      public bool HasSerLockedBingo {
        get { return result.hasSerLockedBingo; }
      }
      public bool SerLockedBingo {
        get { return result.SerLockedBingo; }
        set { SetSerLockedBingo(value); }
      }
      /// <summary>
      /// Field 4 setter: it copies a shared result first, so a message already built from this
      /// builder keeps its old value.
      /// </summary>
      public Builder SetSerLockedBingo(bool value) {
        PrepareBuilder();
        result.hasSerLockedBingo = true;
        result.serLockedBingo_ = value;
        return this;
      }
      public Builder ClearSerLockedBingo() {
        PrepareBuilder();
        result.hasSerLockedBingo = false;
        result.serLockedBingo_ = false;
        return this;
      }

      public bool HasSerLockedArena {
        get { return result.hasSerLockedArena; }
      }
      public bool SerLockedArena {
        get { return result.SerLockedArena; }
        set { SetSerLockedArena(value); }
      }
      public Builder SetSerLockedArena(bool value) {
        PrepareBuilder();
        result.hasSerLockedArena = true;
        result.serLockedArena_ = value;
        return this;
      }
      public Builder ClearSerLockedArena() {
        PrepareBuilder();
        result.hasSerLockedArena = false;
        result.serLockedArena_ = false;
        return this;
      }

      public bool HasSerLockedChallenge {
        get { return result.hasSerLockedChallenge; }
      }
      public bool SerLockedChallenge {
        get { return result.SerLockedChallenge; }
        set { SetSerLockedChallenge(value); }
      }
      public Builder SetSerLockedChallenge(bool value) {
        PrepareBuilder();
        result.hasSerLockedChallenge = true;
        result.serLockedChallenge_ = value;
        return this;
      }
      public Builder ClearSerLockedChallenge() {
        PrepareBuilder();
        result.hasSerLockedChallenge = false;
        result.serLockedChallenge_ = false;
        return this;
      }

      public bool HasPlaUnlocClassic {
        get { return result.hasPlaUnlocClassic; }
      }
      public bool PlaUnlocClassic {
        get { return result.PlaUnlocClassic; }
        set { SetPlaUnlocClassic(value); }
      }
      /// <summary>
      /// Field 7 setter; WriteTo and CalcSerializedSize include this field only after this call or
      /// a parse sets its presence flag.
      /// </summary>
      public Builder SetPlaUnlocClassic(bool value) {
        PrepareBuilder();
        result.hasPlaUnlocClassic = true;
        result.plaUnlocClassic_ = value;
        return this;
      }
      public Builder ClearPlaUnlocClassic() {
        PrepareBuilder();
        result.hasPlaUnlocClassic = false;
        result.plaUnlocClassic_ = false;
        return this;
      }

      public bool HasPlaUnlocRush {
        get { return result.hasPlaUnlocRush; }
      }
      public bool PlaUnlocRush {
        get { return result.PlaUnlocRush; }
        set { SetPlaUnlocRush(value); }
      }
      public Builder SetPlaUnlocRush(bool value) {
        PrepareBuilder();
        result.hasPlaUnlocRush = true;
        result.plaUnlocRush_ = value;
        return this;
      }
      public Builder ClearPlaUnlocRush() {
        PrepareBuilder();
        result.hasPlaUnlocRush = false;
        result.plaUnlocRush_ = false;
        return this;
      }

      public bool HasPlaUnlocBingo {
        get { return result.hasPlaUnlocBingo; }
      }
      public bool PlaUnlocBingo {
        get { return result.PlaUnlocBingo; }
        set { SetPlaUnlocBingo(value); }
      }
      public Builder SetPlaUnlocBingo(bool value) {
        PrepareBuilder();
        result.hasPlaUnlocBingo = true;
        result.plaUnlocBingo_ = value;
        return this;
      }
      /// <summary>
      /// Clearing field 9 removes it from the output of WriteTo and makes HasPlaUnlocBingo false.
      /// </summary>
      public Builder ClearPlaUnlocBingo() {
        PrepareBuilder();
        result.hasPlaUnlocBingo = false;
        result.plaUnlocBingo_ = false;
        return this;
      }

      public bool HasPlaUnlocArena {
        get { return result.hasPlaUnlocArena; }
      }
      public bool PlaUnlocArena {
        get { return result.PlaUnlocArena; }
        set { SetPlaUnlocArena(value); }
      }
      public Builder SetPlaUnlocArena(bool value) {
        PrepareBuilder();
        result.hasPlaUnlocArena = true;
        result.plaUnlocArena_ = value;
        return this;
      }
      public Builder ClearPlaUnlocArena() {
        PrepareBuilder();
        result.hasPlaUnlocArena = false;
        result.plaUnlocArena_ = false;
        return this;
      }

      public bool HasPlaUnlocChallenge {
        get { return result.hasPlaUnlocChallenge; }
      }
      public bool PlaUnlocChallenge {
        get { return result.PlaUnlocChallenge; }
        set { SetPlaUnlocChallenge(value); }
      }
      /// <summary>
      /// Field 11 setter, the last field by number; its tag on the wire is 88.
      /// </summary>
      public Builder SetPlaUnlocChallenge(bool value) {
        PrepareBuilder();
        result.hasPlaUnlocChallenge = true;
        result.plaUnlocChallenge_ = value;
        return this;
      }
      /// <summary>
      /// Resets field 11 to absent and false.
      /// </summary>
      public Builder ClearPlaUnlocChallenge() {
        PrepareBuilder();
        result.hasPlaUnlocChallenge = false;
        result.plaUnlocChallenge_ = false;
        return this;
      }
    }
    /// <summary>
    /// Reads SimpleProto.Descriptor and discards the comparison, which makes SimpleProto's static
    /// initialization run before this type is first used.
    /// </summary>
    static CCPlayerGameModeState() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }

}
