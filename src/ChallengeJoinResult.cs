/// <summary>
/// Maps a numeric challenge-join response code to player-facing text in the same way as the
/// arena-join mapping, except that code 1 means gold, not gems, is short.
/// </summary>
public class ChallengeJoinResult
{
	public enum ResponseType
	{
		CHALLENGE_JOIN_ERROR_NO_REASON = 0,
		CHALLENGE_JOIN_ERROR_NOT_ENOUGH_GOLD = 1,
		CHALLENGE_JOIN_ERROR_HAS_JOINED = 2,
		CHALLENGE_JOIN_ERROR_DB = 3,
		CHALLENGE_JOIN_ERROR_GROUP = 4
	};

	public ChallengeJoinResult()
	{
	}

	public static string GetTips(int type)
	{
		// Code 0 and any value outside 0 to 4 both yield CommonHints.UnknowError, so the returned
		// string cannot tell them apart.
		switch((ResponseType)type)
		{
			case ResponseType.CHALLENGE_JOIN_ERROR_NO_REASON:
			{
				return CommonHints.UnknowError;
			}
			break;
			case ResponseType.CHALLENGE_JOIN_ERROR_GROUP:
			{ 
				return "Challenge group invalid!";
			}
			break;
			case ResponseType.CHALLENGE_JOIN_ERROR_HAS_JOINED:
			{
				return "You have already joined!";
			}
			break;
			case ResponseType.CHALLENGE_JOIN_ERROR_NOT_ENOUGH_GOLD:
			{
				return CommonHints.GoldNotEnough;
			}
			break;
			case ResponseType.CHALLENGE_JOIN_ERROR_DB:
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
