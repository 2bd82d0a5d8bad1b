/*
 * Defines a protocol buffer message with two optional scalar fields, an int32 in field 1 and a
 * float in field 2, with a copy-on-write Builder that sets, clears, merges and parses them. Each
 * field keeps a presence flag next to its value, and only present fields are written, sized,
 * hashed, compared and printed. Parsing goes through a fresh Builder whose MergeFrom reads tags
 * from the stream, and BuildParsed returns the message. The encoded size is computed once and
 * cached before WriteTo runs.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCStatisticData : pb::GeneratedMessageLite<CCStatisticData, CCStatisticData.Builder> {
    private CCStatisticData() { }
    private static readonly CCStatisticData defaultInstance = new CCStatisticData().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal order for the binary search in MergeFrom, not in field-number
    /// order: "average_rounds" is field 2 but index 0.
    /// </summary>
    private static readonly string[] _cCStatisticDataFieldNames = new string[] { "average_rounds", "shoot_times_except_bingo" };
    /// <summary>
    /// 21 is field 2 with wire type 5 (fixed 32-bit) and 8 is field 1 with wire type 0 (varint).
    /// Each sits at the same index as its name in the array above.
    /// </summary>
    private static readonly uint[] _cCStatisticDataFieldTags = new uint[] { 21, 8 };
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that class's static initialization; the comparison
    /// result is unused.
    /// </summary>
    static CCStatisticData() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCStatisticData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCStatisticData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCStatisticData ThisMessage {
      get { return this; }
    }
    
    public const int ShootTimesExceptBingoFieldNumber = 1;
    private bool hasShootTimesExceptBingo;
    private int shootTimesExceptBingo_;
    public bool HasShootTimesExceptBingo {
      get { return hasShootTimesExceptBingo; }
    }
    public int ShootTimesExceptBingo {
      // Reads 0 when the field is unset, so check HasShootTimesExceptBingo to tell unset from a
      // real zero.
      get { return shootTimesExceptBingo_; }
    }
    
    public const int AverageRoundsFieldNumber = 2;
    private bool hasAverageRounds;
    private float averageRounds_;
    public bool HasAverageRounds {
      get { return hasAverageRounds; }
    }
    public float AverageRounds {
      get { return averageRounds_; }
    }
    
    public override bool IsInitialized {
      get {
        // Always true, since neither field is a nested message that could lack required data.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size in memoizedSerializedSize before writing; the return value is not used.
      CalcSerializedSize();
      string[] field_names = _cCStatisticDataFieldNames;
      if (hasShootTimesExceptBingo) {
        // Index 1 is used because the names array is sorted by name, so field 1's name is the
        // second entry.
        output.WriteInt32(1, field_names[1], ShootTimesExceptBingo);
      }
      if (hasAverageRounds) {
        output.WriteFloat(2, field_names[0], AverageRounds);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. The value is kept for the instance's lifetime, which
    /// holds because the Builder stops writing once BuildPartial marks the instance read-only.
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
    /// Sum over present fields of tag plus value size. For example, ShootTimesExceptBingo = 5 costs
    /// 1 + 1 = 2 bytes, a negative value costs 1 + 10 = 11 (int32 negatives are sign-extended to
    /// ten varint bytes), and AverageRounds always costs 1 + 4 = 5. So both set with 5 gives 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasShootTimesExceptBingo) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ShootTimesExceptBingo);
      }
      if (hasAverageRounds) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, AverageRounds);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with each present field's hash, so messages that Equals treats as equal
    /// hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasShootTimesExceptBingo) hash ^= shootTimesExceptBingo_.GetHashCode();
      if (hasAverageRounds) hash ^= averageRounds_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCStatisticData other = obj as CCStatisticData;
      if (other == null) return false;
      // Presence must match too, so an explicit 0 is not equal to an unset field. For floats,
      // float.Equals treats NaN as equal to NaN.
      if (hasShootTimesExceptBingo != other.hasShootTimesExceptBingo || (hasShootTimesExceptBingo && !shootTimesExceptBingo_.Equals(other.shootTimesExceptBingo_))) return false;
      if (hasAverageRounds != other.hasAverageRounds || (hasAverageRounds && !averageRounds_.Equals(other.averageRounds_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shoot_times_except_bingo", hasShootTimesExceptBingo, shootTimesExceptBingo_, writer);
      PrintField("average_rounds", hasAverageRounds, averageRounds_, writer);
    }
    
    /// <summary>
    /// Each parse overload creates a builder, merges the input (passing any ExtensionRegistry on),
    /// and finishes through the base builder's BuildParsed.
    /// </summary>
    public static CCStatisticData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCStatisticData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCStatisticData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCStatisticData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCStatisticData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCStatisticData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// A varint length prefix is read first, and parsing stops after that many bytes.
    /// </summary>
    public static CCStatisticData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCStatisticData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCStatisticData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCStatisticData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No state changes here; read-only status lives in the Builder's resultIsReadOnly flag.
    /// </summary>
    private CCStatisticData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCStatisticData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCStatisticData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be the shared default, a prototype, or an already returned message,
      /// any of which must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCStatisticData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCStatisticData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom so the nested PrepareBuilder call does
      /// nothing. For example, a builder made from a prototype with ShootTimesExceptBingo = 3 gets
      /// a new instance holding 3 on its first setter call, and the prototype stays as it was.
      /// </summary>
      private CCStatisticData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCStatisticData original = result;
          result = new CCStatisticData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCStatisticData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A private result is copied through a merge, so the clone and this builder do not share one
      /// mutable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCStatisticData DefaultInstanceForType {
        get { return global::com.simple.proto.CCStatisticData.DefaultInstance; }
      }
      
      /// <summary>
      /// Further setters after this call copy result first, so the message just returned does not
      /// change.
      /// </summary>
      public override CCStatisticData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCStatisticData) {
          return MergeFrom((CCStatisticData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields in other overwrite the builder's values, and absent ones leave them alone.
      /// For example, merging {AverageRounds = 2.5} into {ShootTimesExceptBingo = 4} yields both
      /// fields set.
      /// </summary>
      public override Builder MergeFrom(CCStatisticData other) {
        if (other == global::com.simple.proto.CCStatisticData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShootTimesExceptBingo) {
          ShootTimesExceptBingo = other.ShootTimesExceptBingo;
        }
        if (other.HasAverageRounds) {
          AverageRounds = other.AverageRounds;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag reports the end. A field seen twice keeps the last value, because each
      /// read overwrites the stored one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name is resolved through the sorted name array to its numeric tag;
          // an unknown name is skipped with ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCStatisticDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCStatisticDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that could not be resolved by name aborts parsing.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside an
              // outer one; other unknown tags are skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores the value by reference and returns whether it read one, which
              // becomes the presence flag.
              result.hasShootTimesExceptBingo = input.ReadInt32(ref result.shootTimesExceptBingo_);
              break;
            }
            case 21: {
              // Reads a fixed four-byte float, matching wire type 5 in tag 21.
              result.hasAverageRounds = input.ReadFloat(ref result.averageRounds_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasShootTimesExceptBingo {
        get { return result.hasShootTimesExceptBingo; }
      }
      public int ShootTimesExceptBingo {
        get { return result.ShootTimesExceptBingo; }
        set { SetShootTimesExceptBingo(value); }
      }
      /// <summary>
      /// Any int is accepted, negatives included; there is no range check.
      /// </summary>
      public Builder SetShootTimesExceptBingo(int value) {
        PrepareBuilder();
        result.hasShootTimesExceptBingo = true;
        result.shootTimesExceptBingo_ = value;
        return this;
      }
      public Builder ClearShootTimesExceptBingo() {
        PrepareBuilder();
        result.hasShootTimesExceptBingo = false;
        // Resets the value as well, so the getter reads 0 after clearing.
        result.shootTimesExceptBingo_ = 0;
        return this;
      }
      
      public bool HasAverageRounds {
        get { return result.hasAverageRounds; }
      }
      public float AverageRounds {
        get { return result.AverageRounds; }
        set { SetAverageRounds(value); }
      }
      public Builder SetAverageRounds(float value) {
        PrepareBuilder();
        result.hasAverageRounds = true;
        result.averageRounds_ = value;
        return this;
      }
      public Builder ClearAverageRounds() {
        PrepareBuilder();
        result.hasAverageRounds = false;
        // The value goes back to 0F, matching what an unset field reads as.
        result.averageRounds_ = 0F;
        return this;
      }
      
    }
  }
  
}
