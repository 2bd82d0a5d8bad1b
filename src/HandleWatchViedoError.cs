/// <summary>
/// Maps the watch-video result to text: success gives the shared reward-success message, an early
/// request gives "TIME NOT REACH", and any other value gives unknown error.
/// </summary>
public class HandleWatchViedoError
{
	public enum ResponseType
	{
		WATCH_VIDEO_RESULT_OK = 0,
		WATCH_VIDEO_RESULT_TIME_NOT_REACH = 1,
	}

	public HandleWatchViedoError()
	{
	}

	public static string GetTips(ResponseType type)
	{
		switch (type)
		{
			case ResponseType.WATCH_VIDEO_RESULT_OK:
			{ 
				return CommonHints.GetRewardSuccess;
			}
			break;
			case ResponseType.WATCH_VIDEO_RESULT_TIME_NOT_REACH:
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
