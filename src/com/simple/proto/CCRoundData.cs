/*
 * Holds an optional wind flag, wind speed and wind angle as a protocol buffer lite message whose
 * fields can only be set through the nested Builder. ParseFrom creates a Builder, merges the
 * encoded input into it field by field and returns the built result. WriteTo and SerializedSize go
 * the other way and emit only the fields whose presence flag is set. The Builder shares an
 * existing instance until its first change and then copies it in PrepareBuilder. Because of that,
 * a message already returned by BuildPartial is not changed by later edits through the same
 * builder.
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
  /// Each field pairs a value with a has-flag. The flag, not the value, decides whether the field
  /// is written, hashed, compared or merged, so a field set to false or 0 stays distinct from one
  /// never set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRoundData : pb::GeneratedMessageLite<CCRoundData, CCRoundData.Builder> {
    private CCRoundData() {}
    /// <summary>
    /// Shared empty instance with every flag false. Builders start from it, and Builder.MergeFrom
    /// returns at once when it is passed in, since it has nothing to copy.
    /// </summary>
    private static readonly CCRoundData defaultInstance = new CCRoundData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order, not field-number order, because the stream MergeFrom looks
    /// names up with Array.BinarySearch. Any added name must keep the array sorted and keep its
    /// index aligned with the tag array below.
    /// </summary>
    private static readonly string[] _cCRoundDataFieldNames = new string[] { "has_wind", "wind_angle", "wind_speed" };
    /// <summary>
    /// Wire tags aligned by index with the names above, each computed as field number shifted left
    /// three bits OR wire type. has_wind is field 1 varint, 1&lt;&lt;3|0 = 8. wind_angle is field 3
    /// fixed32, 3&lt;&lt;3|5 = 29. wind_speed is field 2 fixed32, 2&lt;&lt;3|5 = 21.
    /// </summary>
    private static readonly uint[] _cCRoundDataFieldTags = new uint[] { 8, 29, 21 };

    public static CCRoundData DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCRoundData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCRoundData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reads SimpleProto.Descriptor only to force that class's static initialisation before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static CCRoundData() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }

    /// <summary>
    /// Field 1 is a bool encoded as a varint. Its presence is kept in hasHasWind, separately from
    /// the value in hasWind_.
    /// </summary>
    public const int HasWindFieldNumber = 1;
    private bool hasHasWind;
    private bool hasWind_;
    public bool HasHasWind {
      get { return hasHasWind; }
    }
    public bool HasWind {
      get { return hasWind_; }
    }

    /// <summary>
    /// Field 2 and field 3 below are floats, encoded as four fixed bytes each.
    /// </summary>
    public const int WindSpeedFieldNumber = 2;
    private bool hasWindSpeed;
    private float windSpeed_;
    public bool HasWindSpeed {
      get { return hasWindSpeed; }
    }
    public float WindSpeed {
      get { return windSpeed_; }
    }

    public const int WindAngleFieldNumber = 3;
    private bool hasWindAngle;
    private float windAngle_;
    public bool HasWindAngle {
      get { return hasWindAngle; }
    }
    public float WindAngle {
      get { return windAngle_; }
    }

    /// <summary>
    /// No field is required, so every instance counts as initialised.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. Because the name array is sorted by name,
    /// wind_speed uses name index 2 and wind_angle index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before anything is written; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _cCRoundDataFieldNames;
      if (hasHasWind) {
        output.WriteBool(1, field_names[0], HasWind);
      }
      if (hasWindSpeed) {
        output.WriteFloat(2, field_names[2], WindSpeed);
      }
      if (hasWindAngle) {
        output.WriteFloat(3, field_names[1], WindAngle);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Real sizes are never negative, so the sentinel cannot clash with
    /// one.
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
    /// Sums the encoded size of each present field and caches the total. With only wind_speed set,
    /// one tag byte plus four float bytes gives 5. With all three set, the total is 2 + 5 + 5 = 12.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasHasWind) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, HasWind);
      }
      if (hasWindSpeed) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, WindSpeed);
      }
      if (hasWindAngle) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, WindAngle);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with the hash of each present field, so an unset field adds nothing
    /// whatever its stored value.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHasWind) hash ^= hasWind_.GetHashCode();
      if (hasWindSpeed) hash ^= windSpeed_.GetHashCode();
      if (hasWindAngle) hash ^= windAngle_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and, where present,
    /// the same value. float.Equals treats NaN as equal to NaN, unlike the == operator.
    /// </summary>
    public override bool Equals(object obj) {
      CCRoundData other = obj as CCRoundData;
      if (other == null) return false;
      if (hasHasWind != other.hasHasWind || (hasHasWind && !hasWind_.Equals(other.hasWind_))) return false;
      if (hasWindSpeed != other.hasWindSpeed || (hasWindSpeed && !windSpeed_.Equals(other.windSpeed_))) return false;
      if (hasWindAngle != other.hasWindAngle || (hasWindAngle && !windAngle_.Equals(other.windAngle_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints by proto field name, passing the presence flag along with each value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("has_wind", hasHasWind, hasWind_, writer);
      PrintField("wind_speed", hasWindSpeed, windSpeed_, writer);
      PrintField("wind_angle", hasWindAngle, windAngle_, writer);
    }
    #region MessageLite Methods
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path. A fresh Builder
    /// merges the input, and BuildParsed returns the message.
    /// </summary>
    public static CCRoundData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCRoundData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCRoundData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCRoundData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCRoundData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCRoundData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCRoundData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCRoundData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCRoundData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCRoundData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status lives only in the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCRoundData MakeReadOnly() {
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRoundData prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result points at a shared message;
    /// before the first change it is replaced by a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRoundData, Builder> {
      private bool resultIsReadOnly;
      private CCRoundData result;

      /// <summary>
      /// Starts from the shared default instance, which stays untouched because PrepareBuilder
      /// copies it before any write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype instead of copying it. The copy is deferred until a setter or merge
      /// calls PrepareBuilder.
      /// </summary>
      internal Builder(CCRoundData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      #region Private helpers
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom(original), so the setters MergeFrom calls see
      /// a writable result and do not re-enter this branch. If original is the default instance,
      /// MergeFrom returns at once and the new empty message is kept.
      /// </summary>
      private CCRoundData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRoundData original = result;
          result = new CCRoundData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Requests for the message under construction go through PrepareBuilder, so the caller
      /// receives the writable copy.
      /// </summary>
      protected override CCRoundData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops any in-progress copy and points back at the shared default; no message is modified.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is merged into a new
      /// builder, so the two never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCRoundData DefaultInstanceForType {
        get { return global::com.simple.proto.CCRoundData.DefaultInstance; }
      }

      /// <summary>
      /// Marks the result read-only before returning it. Any later change through this builder
      /// therefore makes a new copy first, and the returned message stays as it is.
      /// </summary>
      public override CCRoundData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of any other type are handed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRoundData) {
          return MergeFrom((CCRoundData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting this builder's values for them and
      /// keeping the rest. A builder holding wind_speed 3, merged with an other holding only
      /// wind_angle 90, ends with both.
      /// </summary>
      public override Builder MergeFrom(CCRoundData other) {
        if (other == global::com.simple.proto.CCRoundData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHasWind) {
          HasWind = other.HasWind;
        }
        if (other.HasWindSpeed) {
          WindSpeed = other.WindSpeed;
        }
        if (other.HasWindAngle) {
          WindAngle = other.WindAngle;
        }
        return this;
      }
      
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. A tag of 0 arriving with a
      /// field name comes from name-keyed input and is mapped to its wire tag by binary search over
      /// the sorted names. Names not in the list go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRoundDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRoundDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a usable name is not a valid field and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's fields and returns. Any other unrecognised
              // tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The Read call fills the value by reference, and its return value becomes the
              // presence flag. It writes straight into result, which PrepareBuilder made writable
              // at the top of this method.
              result.hasHasWind = input.ReadBool(ref result.hasWind_);
              break;
            }
            case 21: {
              result.hasWindSpeed = input.ReadFloat(ref result.windSpeed_);
              break;
            }
            case 29: {
              result.hasWindAngle = input.ReadFloat(ref result.windAngle_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasHasWind {
        get { return result.hasHasWind; }
      }
      public bool HasWind {
        get { return result.HasWind; }
        set { SetHasWind(value); }
      }
      /// <summary>
      /// Every setter and clearer calls PrepareBuilder first, so a shared message is never changed
      /// in place.
      /// </summary>
      public Builder SetHasWind(bool value) {
        PrepareBuilder();
        result.hasHasWind = true;
        result.hasWind_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to its default, so the stored state matches a field
      /// that was never set.
      /// </summary>
      public Builder ClearHasWind() {
        PrepareBuilder();
        result.hasHasWind = false;
        result.hasWind_ = false;
        return this;
      }
      
      public bool HasWindSpeed {
        get { return result.hasWindSpeed; }
      }
      public float WindSpeed {
        get { return result.WindSpeed; }
        set { SetWindSpeed(value); }
      }
      public Builder SetWindSpeed(float value) {
        PrepareBuilder();
        result.hasWindSpeed = true;
        result.windSpeed_ = value;
        return this;
      }
      public Builder ClearWindSpeed() {
        PrepareBuilder();
        result.hasWindSpeed = false;
        result.windSpeed_ = 0F;
        return this;
      }
      
      public bool HasWindAngle {
        get { return result.hasWindAngle; }
      }
      public float WindAngle {
        get { return result.WindAngle; }
        set { SetWindAngle(value); }
      }
      public Builder SetWindAngle(float value) {
        PrepareBuilder();
        result.hasWindAngle = true;
        result.windAngle_ = value;
        return this;
      }
      public Builder ClearWindAngle() {
        PrepareBuilder();
        result.hasWindAngle = false;
        result.windAngle_ = 0F;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
