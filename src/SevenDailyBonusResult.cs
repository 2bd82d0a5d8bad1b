/// <summary>
/// Maps the seven-day daily bonus result to text; the success code 0 has no case and, like code 3
/// and undefined codes, yields CommonHints.UnknowError.
/// </summary>
public class SevenDailyBonusResult
{
	public enum ResponseType
	{
		SEVEN_DAILY_BONUS_RESULT_OK = 0,
		SEVEN_DAILY_BONUS_RESULT_ERR_DB = 1,
		SEVEN_DAILY_BONUS_RESULT_ERR_TIME_NOT_REACH = 2,
		SEVEN_DAILY_BONUS_RESULT_ERR_UNKNOWN = 3,
	}

	public SevenDailyBonusResult()
	{
	}

	public static string GetTips(ResponseType type)
	{
		switch(type)
		{
			case ResponseType.SEVEN_DAILY_BONUS_RESULT_ERR_DB:
			{
				return CommonHints.ReadDBError;
			}
			break;

			// A time-not-reached code is shown as the bonus having already been collected today.
			case ResponseType.SEVEN_DAILY_BONUS_RESULT_ERR_TIME_NOT_REACH:
			{ 
				return  "DailyBonus has been received today.";
			}
			break;

			case ResponseType.SEVEN_DAILY_BONUS_RESULT_ERR_UNKNOWN:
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
