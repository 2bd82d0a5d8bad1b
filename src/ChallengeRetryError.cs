/// <summary>
/// Turns a stage-retry failure code into player text; RETRY_FAIL_OTHERS has no case of its own and
/// reaches the unknown-error default.
/// </summary>
public class ChallengeRetryError
{
	public enum ResponseType
	{
		RETRY_FAIL_ROOM_NOT_EXIST = 0,
		RETRY_FAIL_GOLD_NOT_ENOUGH = 1,
		RETRY_FAIL_OTHERS = 2,
	}

	public ChallengeRetryError()
	{
	}

	public static string GetTips(ResponseType type)
	{
		switch(type)
		{
			case ResponseType.RETRY_FAIL_GOLD_NOT_ENOUGH:
			{
				return CommonHints.GoldNotEnough;
			}
			break;
			case ResponseType.RETRY_FAIL_ROOM_NOT_EXIST:
			{ 
				return "Stage is not exist.";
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
