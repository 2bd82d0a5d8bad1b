/// <summary>
/// Maps the video daily-gift result to text. Code 0 gives the shared reward-success message, and
/// code 1 gives the same "TIME NOT REACH" text as the watch-video mapping.
/// </summary>
public class HandleViedoNewError
{
	public enum ResponseType
	{
		VIDEO_DAILY_GIFTS_OK = 0,
		VIDEO_DAILY_GIFTS_NOT_SUCCESS = 1,
	}

	public HandleViedoNewError()
	{
	}

	public static string GetTips(ResponseType type)
	{
		switch(type)
		{
			case ResponseType.VIDEO_DAILY_GIFTS_OK:
			{
				return CommonHints.GetRewardSuccess;
			}
			break;
			case ResponseType.VIDEO_DAILY_GIFTS_NOT_SUCCESS:
			{ 
				return "TIME NOT REACH";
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
