/// <summary>
/// Maps a numeric arena-join response code to the message shown to the player. Unknown, gem and
/// database failures reuse shared CommonHints texts, and the others are inline strings.
/// </summary>
public class ArenaJoinResult
{
	public enum ResponseType
	{
		ARENA_JOIN_ERROR_NO_REASON = 0,
		ARENA_JOIN_ERROR_NOT_ENOUGH_GEM = 1,
		ARENA_JOIN_ERROR_HAS_JOINED = 2,
		ARENA_JOIN_ERROR_DB = 3,
		ARENA_JOIN_ERROR_GROUP = 4
	};

	public ArenaJoinResult()
	{
	}

	public static string GetTips(int type)
	{
		// The int is cast without a range check, so a code outside 0 to 4, such as 7, lands in
		// default and gets the unknown-error text.
		switch((ResponseType)type)
		{
			case ResponseType.ARENA_JOIN_ERROR_NO_REASON:
			{
				return CommonHints.UnknowError;
			}
			break;
			case ResponseType.ARENA_JOIN_ERROR_GROUP:
			{ 
				return "Arena group invalid!";
			}
			break;
			case ResponseType.ARENA_JOIN_ERROR_HAS_JOINED:
			{
				return "You have already joined!";
			}
			break;
			case ResponseType.ARENA_JOIN_ERROR_NOT_ENOUGH_GEM:
			{
				return CommonHints.DiamondNotEnough;
			}
			break;
			case ResponseType.ARENA_JOIN_ERROR_DB:
			{
				return CommonHints.ReadDBError;
			}
			break;

			default:
			{ 
				return CommonHints.UnknowError;
			}
			break;
		}
	}
}
