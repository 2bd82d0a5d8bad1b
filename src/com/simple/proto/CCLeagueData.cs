/*
 * Holds twelve optional league fields (seven ints, two strings, one bool and two longs) as a
 * message that reads and writes the protobuf binary format through the Google.ProtocolBuffers lite
 * runtime. Instances come from the nested Builder, which starts from a shared empty instance and
 * copies it on its first write. ParseFrom feeds a new Builder from bytes, a stream or a coded
 * input. Each field keeps a presence flag beside its value. Serialization, size, hashing,
 * equality, printing and merging all consult those flags, so a field set to its default differs
 * from one never set.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLeagueData : GeneratedMessageLite<CCLeagueData, CCLeagueData.Builder> {
    /// <summary>
    /// Private so that instances come only from the static default or from Builder.PrepareBuilder.
    /// </summary>
    private CCLeagueData() { }
    /// <summary>
    /// Shared empty instance with every presence flag false. Builders point at it until their first
    /// write, and Builder.MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly CCLeagueData defaultInstance = new CCLeagueData().MakeReadOnly();
    /// <summary>
    /// Field names sorted in ordinal order, which Array.BinarySearch in the parser depends on; a
    /// name inserted out of order breaks lookup of named fields. WriteTo indexes into this array by
    /// sorted position, so field 1 uses index 4.
    /// </summary>
    private static readonly string[] _cCLeagueDataFieldNames = new string[] { "cur_rank", "duration_time", "last_rank", "last_season_has_reward", "last_season_league_id", "last_season_rank", "last_season_segment", "last_season_segment_room_id", "league_id", "segment", "segment_room_id", "start_time" };
    /// <summary>
    /// Wire tags parallel to the sorted names, each being the field number shifted left three bits,
    /// ORed with the wire type. cur_rank is field 9 as a varint, so 9 &lt;&lt; 3 | 0 = 72;
    /// last_season_segment_room_id is field 3, length-delimited, so 3 &lt;&lt; 3 | 2 = 26.
    /// Reordering either array alone mismatches names and tags.
    /// </summary>
    private static readonly uint[] _cCLeagueDataFieldTags = new uint[] { 72, 96, 80, 32, 8, 40, 16, 26, 48, 56, 66, 88 };

    /// <summary>
    /// Each field below follows one pattern: a field-number constant, a presence flag, a backing
    /// value initialised to the type default, and read-only getters. The value getter returns the
    /// default (0 here) when the flag is false, so callers must check HasX to tell an unset field
    /// from an explicit 0.
    /// </summary>
    public const int LastSeasonLeagueIdFieldNumber = 1;
    private bool hasLastSeasonLeagueId;
    private int lastSeasonLeagueId_ = 0;
    public bool HasLastSeasonLeagueId {
      get { return hasLastSeasonLeagueId; }
    }
    public int LastSeasonLeagueId {
      get { return lastSeasonLeagueId_; }
    }

    public const int LastSeasonSegmentFieldNumber = 2;
    private bool hasLastSeasonSegment;
    private int lastSeasonSegment_ = 0;
    public bool HasLastSeasonSegment {
      get { return hasLastSeasonSegment; }
    }
    public int LastSeasonSegment {
      get { return lastSeasonSegment_; }
    }

    public const int LastSeasonSegmentRoomIdFieldNumber = 3;
    private bool hasLastSeasonSegmentRoomId;
    /// <summary>
    /// Starts as an empty string rather than null, so an unset string field reads as empty.
    /// </summary>
    private string lastSeasonSegmentRoomId_ = "";
    public bool HasLastSeasonSegmentRoomId {
      get { return hasLastSeasonSegmentRoomId; }
    }
    public string LastSeasonSegmentRoomId {
      get { return lastSeasonSegmentRoomId_; }
    }

    public const int LastSeasonHasRewardFieldNumber = 4;
    private bool hasLastSeasonHasReward;
    private bool lastSeasonHasReward_ = false;
    public bool HasLastSeasonHasReward {
      get { return hasLastSeasonHasReward; }
    }
    public bool LastSeasonHasReward {
      get { return lastSeasonHasReward_; }
    }

    public const int LastSeasonRankFieldNumber = 5;
    private bool hasLastSeasonRank;
    private int lastSeasonRank_ = 0;
    public bool HasLastSeasonRank {
      get { return hasLastSeasonRank; }
    }
    public int LastSeasonRank {
      get { return lastSeasonRank_; }
    }

    public const int LeagueIdFieldNumber = 6;
    private bool hasLeagueId;
    private int leagueId_ = 0;
    public bool HasLeagueId {
      get { return hasLeagueId; }
    }
    public int LeagueId {
      get { return leagueId_; }
    }

    public const int SegmentFieldNumber = 7;
    private bool hasSegment;
    private int segment_ = 0;
    public bool HasSegment {
      get { return hasSegment; }
    }
    public int Segment {
      get { return segment_; }
    }

    public const int SegmentRoomIdFieldNumber = 8;
    private bool hasSegmentRoomId;
    private string segmentRoomId_ = "";
    public bool HasSegmentRoomId {
      get { return hasSegmentRoomId; }
    }
    public string SegmentRoomId {
      get { return segmentRoomId_; }
    }

    public const int CurRankFieldNumber = 9;
    private bool hasCurRank;
    private int curRank_ = 0;
    public bool HasCurRank {
      get { return hasCurRank; }
    }
    public int CurRank {
      get { return curRank_; }
    }

    public const int LastRankFieldNumber = 10;
    private bool hasLastRank;
    private int lastRank_ = 0;
    public bool HasLastRank {
      get { return hasLastRank; }
    }
    public int LastRank {
      get { return lastRank_; }
    }

    public const int StartTimeFieldNumber = 11;
    private bool hasStartTime;
    /// <summary>
    /// The two 64-bit fields are written and read as Int64 varints; the other fields use the Int32,
    /// String or Bool encoders.
    /// </summary>
    private long startTime_ = 0L;
    public bool HasStartTime {
      get { return hasStartTime; }
    }
    public long StartTime {
      get { return startTime_; }
    }

    public const int DurationTimeFieldNumber = 12;
    private bool hasDurationTime;
    private long durationTime_ = 0L;
    public bool HasDurationTime {
      get { return hasDurationTime; }
    }
    public long DurationTime {
      get { return durationTime_; }
    }

    /// <summary>
    /// Returns the same shared instance every time; a new or cleared Builder also holds it until
    /// written.
    /// </summary>
    public static CCLeagueData DefaultInstance {
      get { return defaultInstance; }
    }

    /// <summary>
    /// Returns the shared default, so code holding any instance can reach it through the base type.
    /// </summary>
    public override CCLeagueData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCLeagueData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Returns true in every case because no field is required, so a message never fails this check
    /// for missing fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field in ascending field-number order and skips absent ones, so an empty
    /// message writes nothing. The name passed with each field comes from the sorted name array,
    /// hence the scattered indexes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCLeagueDataFieldNames;
      if (hasLastSeasonLeagueId) {
        output.WriteInt32(1, field_names[4], LastSeasonLeagueId);
      }
      if (hasLastSeasonSegment) {
        output.WriteInt32(2, field_names[6], LastSeasonSegment);
      }
      if (hasLastSeasonSegmentRoomId) {
        output.WriteString(3, field_names[7], LastSeasonSegmentRoomId);
      }
      if (hasLastSeasonHasReward) {
        output.WriteBool(4, field_names[3], LastSeasonHasReward);
      }
      if (hasLastSeasonRank) {
        output.WriteInt32(5, field_names[5], LastSeasonRank);
      }
      if (hasLeagueId) {
        output.WriteInt32(6, field_names[8], LeagueId);
      }
      if (hasSegment) {
        output.WriteInt32(7, field_names[9], Segment);
      }
      if (hasSegmentRoomId) {
        output.WriteString(8, field_names[10], SegmentRoomId);
      }
      if (hasCurRank) {
        output.WriteInt32(9, field_names[0], CurRank);
      }
      if (hasLastRank) {
        output.WriteInt32(10, field_names[2], LastRank);
      }
      if (hasStartTime) {
        output.WriteInt64(11, field_names[11], StartTime);
      }
      if (hasDurationTime) {
        output.WriteInt64(12, field_names[1], DurationTime);
      }
    }
    
    /// <summary>
    /// Cache for the encoded size. -1 means not yet computed, since a real size is at least 0 (0
    /// when no field is present).
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when there is one; otherwise CalcSerializedSize computes and caches
    /// it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the tag-plus-value byte counts of each present field, then caches the total. With only
    /// CurRank = 5 present, tag 72 takes one byte and the varint 5 one byte, giving 2. A negative
    /// Int32 such as -1 costs ten value bytes, because protobuf sign-extends it to 64 bits before
    /// varint encoding. The cache is never reset, so the message must not change once its size has
    /// been asked for.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLastSeasonLeagueId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, LastSeasonLeagueId);
      }
      if (hasLastSeasonSegment) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, LastSeasonSegment);
      }
      if (hasLastSeasonSegmentRoomId) {
        size += pb::CodedOutputStream.ComputeStringSize(3, LastSeasonSegmentRoomId);
      }
      if (hasLastSeasonHasReward) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, LastSeasonHasReward);
      }
      if (hasLastSeasonRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, LastSeasonRank);
      }
      if (hasLeagueId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, LeagueId);
      }
      if (hasSegment) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Segment);
      }
      if (hasSegmentRoomId) {
        size += pb::CodedOutputStream.ComputeStringSize(8, SegmentRoomId);
      }
      if (hasCurRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, CurRank);
      }
      if (hasLastRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, LastRank);
      }
      if (hasStartTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(11, StartTime);
      }
      if (hasDurationTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(12, DurationTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field. Absent fields
    /// contribute nothing, which matches Equals ignoring the values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLastSeasonLeagueId) hash ^= lastSeasonLeagueId_.GetHashCode();
      if (hasLastSeasonSegment) hash ^= lastSeasonSegment_.GetHashCode();
      if (hasLastSeasonSegmentRoomId) hash ^= lastSeasonSegmentRoomId_.GetHashCode();
      if (hasLastSeasonHasReward) hash ^= lastSeasonHasReward_.GetHashCode();
      if (hasLastSeasonRank) hash ^= lastSeasonRank_.GetHashCode();
      if (hasLeagueId) hash ^= leagueId_.GetHashCode();
      if (hasSegment) hash ^= segment_.GetHashCode();
      if (hasSegmentRoomId) hash ^= segmentRoomId_.GetHashCode();
      if (hasCurRank) hash ^= curRank_.GetHashCode();
      if (hasLastRank) hash ^= lastRank_.GetHashCode();
      if (hasStartTime) hash ^= startTime_.GetHashCode();
      if (hasDurationTime) hash ^= durationTime_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and, where present,
    /// the same value. A message with CurRank explicitly set to 0 is therefore not equal to one
    /// where CurRank was never set, even though both getters return 0. A null or an object of
    /// another type yields false.
    /// </summary>
    public override bool Equals(object obj) {
      CCLeagueData other = obj as CCLeagueData;
      if (other == null) return false;
      if (hasLastSeasonLeagueId != other.hasLastSeasonLeagueId || (hasLastSeasonLeagueId && !lastSeasonLeagueId_.Equals(other.lastSeasonLeagueId_))) return false;
      if (hasLastSeasonSegment != other.hasLastSeasonSegment || (hasLastSeasonSegment && !lastSeasonSegment_.Equals(other.lastSeasonSegment_))) return false;
      if (hasLastSeasonSegmentRoomId != other.hasLastSeasonSegmentRoomId || (hasLastSeasonSegmentRoomId && !lastSeasonSegmentRoomId_.Equals(other.lastSeasonSegmentRoomId_))) return false;
      if (hasLastSeasonHasReward != other.hasLastSeasonHasReward || (hasLastSeasonHasReward && !lastSeasonHasReward_.Equals(other.lastSeasonHasReward_))) return false;
      if (hasLastSeasonRank != other.hasLastSeasonRank || (hasLastSeasonRank && !lastSeasonRank_.Equals(other.lastSeasonRank_))) return false;
      if (hasLeagueId != other.hasLeagueId || (hasLeagueId && !leagueId_.Equals(other.leagueId_))) return false;
      if (hasSegment != other.hasSegment || (hasSegment && !segment_.Equals(other.segment_))) return false;
      if (hasSegmentRoomId != other.hasSegmentRoomId || (hasSegmentRoomId && !segmentRoomId_.Equals(other.segmentRoomId_))) return false;
      if (hasCurRank != other.hasCurRank || (hasCurRank && !curRank_.Equals(other.curRank_))) return false;
      if (hasLastRank != other.hasLastRank || (hasLastRank && !lastRank_.Equals(other.lastRank_))) return false;
      if (hasStartTime != other.hasStartTime || (hasStartTime && !startTime_.Equals(other.startTime_))) return false;
      if (hasDurationTime != other.hasDurationTime || (hasDurationTime && !durationTime_.Equals(other.durationTime_))) return false;
      return true;
    }
    
    /// <summary>
    /// Hands each field's text name, presence flag and value to PrintField, in field-number order
    /// rather than the sorted order of the name array.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("last_season_league_id", hasLastSeasonLeagueId, lastSeasonLeagueId_, writer);
      PrintField("last_season_segment", hasLastSeasonSegment, lastSeasonSegment_, writer);
      PrintField("last_season_segment_room_id", hasLastSeasonSegmentRoomId, lastSeasonSegmentRoomId_, writer);
      PrintField("last_season_has_reward", hasLastSeasonHasReward, lastSeasonHasReward_, writer);
      PrintField("last_season_rank", hasLastSeasonRank, lastSeasonRank_, writer);
      PrintField("league_id", hasLeagueId, leagueId_, writer);
      PrintField("segment", hasSegment, segment_, writer);
      PrintField("segment_room_id", hasSegmentRoomId, segmentRoomId_, writer);
      PrintField("cur_rank", hasCurRank, curRank_, writer);
      PrintField("last_rank", hasLastRank, lastRank_, writer);
      PrintField("start_time", hasStartTime, startTime_, writer);
      PrintField("duration_time", hasDurationTime, durationTime_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload takes the same route: a fresh Builder merges
    /// the input, then BuildParsed produces the message. The overloads that take an
    /// ExtensionRegistry pass it on to the merge.
    /// </summary>
    public static CCLeagueData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }    
    public static CCLeagueData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }    
    public static CCLeagueData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }    
    public static CCLeagueData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }    
    public static CCLeagueData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLeagueData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read one length-prefixed message, so several messages can be read back
    /// to back from one stream.
    /// </summary>
    public static CCLeagueData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCLeagueData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLeagueData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLeagueData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying. The owning Builder then treats it as shared and
    /// copies it before any further write.
    /// </summary>
    private CCLeagueData MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the shared default. CreateBuilder(prototype) and ToBuilder start
    /// from an existing message without copying it, and the copy waits until the first write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLeagueData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result either points at a message it must not modify
    /// (resultIsReadOnly true) or at a private message it owns and writes directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<CCLeagueData, Builder> {
      /// <summary>
      /// True while result may be held elsewhere too: the default instance, a prototype, or a
      /// message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private CCLeagueData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCLeagueData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Makes result private before a write by allocating a blank message and merging the old one
      /// in. The flag is cleared before MergeFrom runs because MergeFrom calls PrepareBuilder
      /// itself; clearing it afterwards would recurse without end. When the old message is the
      /// default, MergeFrom returns at once and the blank message stays empty.
      /// </summary>
      private CCLeagueData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLeagueData original = result;
          result = new CCLeagueData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Asking for the message being built forces a private copy, so what is returned belongs to
      /// this builder and is never the shared instance.
      /// </summary>
      protected override CCLeagueData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default instead of clearing each one.
      /// Nothing is allocated until the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Both builders can share a read-only result because either one copies before writing. A
      /// private result is instead merged into a new builder, so the two never write to the same
      /// message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCLeagueData DefaultInstanceForType {
        get { return global::com.simple.proto.CCLeagueData.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so later writes on this builder copy first and
      /// leave the returned message unchanged. Calling it twice with no writes in between returns
      /// the same instance.
      /// </summary>
      public override CCLeagueData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Uses the typed merge when other is a CCLeagueData; any other message type goes to the
      /// base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLeagueData) {
          return MergeFrom((CCLeagueData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, through the setters, so fields absent from other
      /// keep their current values. With LeagueId 3 and Segment 2 here and only Segment 5 in other,
      /// the result has LeagueId 3 and Segment 5. Merging the shared default returns before
      /// PrepareBuilder, so no copy is made.
      /// </summary>
      public override Builder MergeFrom(CCLeagueData other) {
        if (other == global::com.simple.proto.CCLeagueData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLastSeasonLeagueId) {
          LastSeasonLeagueId = other.LastSeasonLeagueId;
        }
        if (other.HasLastSeasonSegment) {
          LastSeasonSegment = other.LastSeasonSegment;
        }
        if (other.HasLastSeasonSegmentRoomId) {
          LastSeasonSegmentRoomId = other.LastSeasonSegmentRoomId;
        }
        if (other.HasLastSeasonHasReward) {
          LastSeasonHasReward = other.LastSeasonHasReward;
        }
        if (other.HasLastSeasonRank) {
          LastSeasonRank = other.LastSeasonRank;
        }
        if (other.HasLeagueId) {
          LeagueId = other.LeagueId;
        }
        if (other.HasSegment) {
          Segment = other.Segment;
        }
        if (other.HasSegmentRoomId) {
          SegmentRoomId = other.SegmentRoomId;
        }
        if (other.HasCurRank) {
          CurRank = other.CurRank;
        }
        if (other.HasLastRank) {
          LastRank = other.LastRank;
        }
        if (other.HasStartTime) {
          StartTime = other.StartTime;
        }
        if (other.HasDurationTime) {
          DurationTime = other.DurationTime;
        }
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input and stores each known field straight
      /// into result. PrepareBuilder runs first so those direct writes land in a private copy. A
      /// field that appears twice keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input named the field rather than numbering it. The
          // name is mapped through the sorted name array to the tag at the same index. An unknown
          // name goes to ParseUnknownField and is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLeagueDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLeagueDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that could not be mapped from a name is not a valid protobuf tag, so
            // parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, and the rest of
              // the input is left unread. Other unrecognised tags go to ParseUnknownField. That
              // includes a known field number with an unexpected wire type, such as tag 10, which
              // is field 1 as length-delimited.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each case reads the value by ref into result's backing field, bypassing the setters,
            // and stores the read call's bool result as the presence flag. Tag 8 is field 1 as a
            // varint.
            case 8: {
              result.hasLastSeasonLeagueId = input.ReadInt32(ref result.lastSeasonLeagueId_);
              break;
            }
            case 16: {
              result.hasLastSeasonSegment = input.ReadInt32(ref result.lastSeasonSegment_);
              break;
            }
            // 26 is field 3 with wire type 2, the length-delimited form used for strings.
            case 26: {
              result.hasLastSeasonSegmentRoomId = input.ReadString(ref result.lastSeasonSegmentRoomId_);
              break;
            }
            case 32: {
              result.hasLastSeasonHasReward = input.ReadBool(ref result.lastSeasonHasReward_);
              break;
            }
            case 40: {
              result.hasLastSeasonRank = input.ReadInt32(ref result.lastSeasonRank_);
              break;
            }
            case 48: {
              result.hasLeagueId = input.ReadInt32(ref result.leagueId_);
              break;
            }
            case 56: {
              result.hasSegment = input.ReadInt32(ref result.segment_);
              break;
            }
            case 66: {
              result.hasSegmentRoomId = input.ReadString(ref result.segmentRoomId_);
              break;
            }
            case 72: {
              result.hasCurRank = input.ReadInt32(ref result.curRank_);
              break;
            }
            case 80: {
              result.hasLastRank = input.ReadInt32(ref result.lastRank_);
              break;
            }
            // 88 and 96 carry the 64-bit fields 11 and 12, read as Int64 varints.
            case 88: {
              result.hasStartTime = input.ReadInt64(ref result.startTime_);
              break;
            }
            case 96: {
              result.hasDurationTime = input.ReadInt64(ref result.durationTime_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result without PrepareBuilder, so reading never triggers a copy. The
      /// property setters forward to the SetX methods.
      /// </summary>
      public bool HasLastSeasonLeagueId {
        get { return result.hasLastSeasonLeagueId; }
      }
      public int LastSeasonLeagueId {
        get { return result.LastSeasonLeagueId; }
        set { SetLastSeasonLeagueId(value); }
      }
      /// <summary>
      /// Each setter makes result private first, then sets the presence flag and the value, and
      /// returns this for chaining.
      /// </summary>
      public Builder SetLastSeasonLeagueId(int value) {
        PrepareBuilder();
        result.hasLastSeasonLeagueId = true;
        result.lastSeasonLeagueId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to the default. The cleared field reads as 0
      /// and is left out of serialization, equality and hashing.
      /// </summary>
      public Builder ClearLastSeasonLeagueId() {
        PrepareBuilder();
        result.hasLastSeasonLeagueId = false;
        result.lastSeasonLeagueId_ = 0;
        return this;
      }
      
      public bool HasLastSeasonSegment {
        get { return result.hasLastSeasonSegment; }
      }
      public int LastSeasonSegment {
        get { return result.LastSeasonSegment; }
        set { SetLastSeasonSegment(value); }
      }
      public Builder SetLastSeasonSegment(int value) {
        PrepareBuilder();
        result.hasLastSeasonSegment = true;
        result.lastSeasonSegment_ = value;
        return this;
      }
      public Builder ClearLastSeasonSegment() {
        PrepareBuilder();
        result.hasLastSeasonSegment = false;
        result.lastSeasonSegment_ = 0;
        return this;
      }
      
      public bool HasLastSeasonSegmentRoomId {
        get { return result.hasLastSeasonSegmentRoomId; }
      }
      public string LastSeasonSegmentRoomId {
        get { return result.LastSeasonSegmentRoomId; }
        set { SetLastSeasonSegmentRoomId(value); }
      }
      public Builder SetLastSeasonSegmentRoomId(string value) {
        // The value check comes before PrepareBuilder, so it runs before any copy of a shared
        // result is made.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastSeasonSegmentRoomId = true;
        result.lastSeasonSegmentRoomId_ = value;
        return this;
      }
      /// <summary>
      /// Clears back to an empty string rather than null, matching the field's initial value.
      /// </summary>
      public Builder ClearLastSeasonSegmentRoomId() {
        PrepareBuilder();
        result.hasLastSeasonSegmentRoomId = false;
        result.lastSeasonSegmentRoomId_ = "";
        return this;
      }
      
      public bool HasLastSeasonHasReward {
        get { return result.hasLastSeasonHasReward; }
      }
      public bool LastSeasonHasReward {
        get { return result.LastSeasonHasReward; }
        set { SetLastSeasonHasReward(value); }
      }
      public Builder SetLastSeasonHasReward(bool value) {
        PrepareBuilder();
        result.hasLastSeasonHasReward = true;
        result.lastSeasonHasReward_ = value;
        return this;
      }
      /// <summary>
      /// Resets to false, which is also what the getter reports for an unset bool, so only
      /// HasLastSeasonHasReward tells the two apart.
      /// </summary>
      public Builder ClearLastSeasonHasReward() {
        PrepareBuilder();
        result.hasLastSeasonHasReward = false;
        result.lastSeasonHasReward_ = false;
        return this;
      }
      
      public bool HasLastSeasonRank {
        get { return result.hasLastSeasonRank; }
      }
      public int LastSeasonRank {
        get { return result.LastSeasonRank; }
        set { SetLastSeasonRank(value); }
      }
      public Builder SetLastSeasonRank(int value) {
        PrepareBuilder();
        result.hasLastSeasonRank = true;
        result.lastSeasonRank_ = value;
        return this;
      }
      public Builder ClearLastSeasonRank() {
        PrepareBuilder();
        result.hasLastSeasonRank = false;
        result.lastSeasonRank_ = 0;
        return this;
      }
      
      public bool HasLeagueId {
        get { return result.hasLeagueId; }
      }
      public int LeagueId {
        get { return result.LeagueId; }
        set { SetLeagueId(value); }
      }
      public Builder SetLeagueId(int value) {
        PrepareBuilder();
        result.hasLeagueId = true;
        result.leagueId_ = value;
        return this;
      }
      public Builder ClearLeagueId() {
        PrepareBuilder();
        result.hasLeagueId = false;
        result.leagueId_ = 0;
        return this;
      }
      
      public bool HasSegment {
        get { return result.hasSegment; }
      }
      public int Segment {
        get { return result.Segment; }
        set { SetSegment(value); }
      }
      public Builder SetSegment(int value) {
        PrepareBuilder();
        result.hasSegment = true;
        result.segment_ = value;
        return this;
      }
      public Builder ClearSegment() {
        PrepareBuilder();
        result.hasSegment = false;
        result.segment_ = 0;
        return this;
      }
      
      public bool HasSegmentRoomId {
        get { return result.hasSegmentRoomId; }
      }
      public string SegmentRoomId {
        get { return result.SegmentRoomId; }
        set { SetSegmentRoomId(value); }
      }
      /// <summary>
      /// Same order as the other string setter: check the value, then copy, then store.
      /// </summary>
      public Builder SetSegmentRoomId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSegmentRoomId = true;
        result.segmentRoomId_ = value;
        return this;
      }
      public Builder ClearSegmentRoomId() {
        PrepareBuilder();
        result.hasSegmentRoomId = false;
        result.segmentRoomId_ = "";
        return this;
      }
      
      public bool HasCurRank {
        get { return result.hasCurRank; }
      }
      public int CurRank {
        get { return result.CurRank; }
        set { SetCurRank(value); }
      }
      public Builder SetCurRank(int value) {
        PrepareBuilder();
        result.hasCurRank = true;
        result.curRank_ = value;
        return this;
      }
      public Builder ClearCurRank() {
        PrepareBuilder();
        result.hasCurRank = false;
        result.curRank_ = 0;
        return this;
      }
      
      public bool HasLastRank {
        get { return result.hasLastRank; }
      }
      public int LastRank {
        get { return result.LastRank; }
        set { SetLastRank(value); }
      }
      public Builder SetLastRank(int value) {
        PrepareBuilder();
        result.hasLastRank = true;
        result.lastRank_ = value;
        return this;
      }
      public Builder ClearLastRank() {
        PrepareBuilder();
        result.hasLastRank = false;
        result.lastRank_ = 0;
        return this;
      }
      
      public bool HasStartTime {
        get { return result.hasStartTime; }
      }
      public long StartTime {
        get { return result.StartTime; }
        set { SetStartTime(value); }
      }
      public Builder SetStartTime(long value) {
        PrepareBuilder();
        result.hasStartTime = true;
        result.startTime_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0L, the same value the field starts with.
      /// </summary>
      public Builder ClearStartTime() {
        PrepareBuilder();
        result.hasStartTime = false;
        result.startTime_ = 0L;
        return this;
      }
      
      public bool HasDurationTime {
        get { return result.hasDurationTime; }
      }
      public long DurationTime {
        get { return result.DurationTime; }
        set { SetDurationTime(value); }
      }
      public Builder SetDurationTime(long value) {
        PrepareBuilder();
        result.hasDurationTime = true;
        result.durationTime_ = value;
        return this;
      }
      public Builder ClearDurationTime() {
        PrepareBuilder();
        result.hasDurationTime = false;
        result.durationTime_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor runs that class's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static CCLeagueData() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
