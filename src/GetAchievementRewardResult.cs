/// <summary>
/// Converts a numeric achievement-reward response code into player text, covering success as well
/// as failures. Codes 4 and 6 reuse shared CommonHints strings, and the rest are inline.
/// </summary>
public class GetAchievementRewardResult
{
	public enum ResponseType
	{
		ACHIEVEMENT_RESULT_OK = 0,
		ACHIEVEMENT_PID_NOT_EXIST = 1,
		ACHIEVEMENT_UID_ERR = 2,
		ACHIEVEMENT_NOT_HAVE_REWARD = 3,
		ACHIEVEMENT_DB_ERR = 4,
		ACHIEVEMENT_POINT_NOT_ENOUGH = 5,
		ACHIEVEMENT_HANDLE_INVALID = 6,
	};

	public GetAchievementRewardResult()
	{
	}

	public static string GetTips(int type)
	{
		switch ((ResponseType)type)
		{
			case ResponseType.ACHIEVEMENT_RESULT_OK:
			{
				return "Get achievement reward success!";
			}
			break;
			case ResponseType.ACHIEVEMENT_PID_NOT_EXIST:
			{ 
				return "Player process does not exist.";
			}
			break;
			case ResponseType.ACHIEVEMENT_UID_ERR:
			{ 
				return "Can not find this Player.";
			}
			break;
			case ResponseType.ACHIEVEMENT_NOT_HAVE_REWARD:
			{ 
				return "No reward is available.";
			}
			break;
			case ResponseType.ACHIEVEMENT_DB_ERR:
			{
				return CommonHints.ReadDBError;
			}
			break;
			case ResponseType.ACHIEVEMENT_POINT_NOT_ENOUGH:
			{
				return "Not enough achievements.";
			}
			break;
			// A handle-invalid code returns the same unknown-error text as the default branch, so
			// only the code itself shows the difference.
			case ResponseType.ACHIEVEMENT_HANDLE_INVALID:
			{ 
				return CommonHints.UnknowError;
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
