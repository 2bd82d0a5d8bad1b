/// <summary>
/// Gives the text for a failed name change. The time-limit case computes the remaining wait from
/// the server clock and the player's last change time, and codes 3 to 5 fall to default.
/// </summary>
public class ChangeNameError
{
	public enum ResponseType
	{
		CHANGE_NAME_ERR_UNKNOWN = 0,
		CHANGE_NAME_ERR_TIME_NOT_REACH = 1,
		CHANGE_NAME_ERR_INVALID_NAME = 2,
		NameNotEmpty = 3,
		NameUsing = 4,
		IllegalChar = 5,
	}

	public ChangeNameError()
	{
	}

	public static string GetTips(ResponseType type)
	{
		switch(type)
		{
			case ResponseType.CHANGE_NAME_ERR_UNKNOWN:
			{
				return CommonHints.UnknowError;
			}
			break;
			case ResponseType.CHANGE_NAME_ERR_TIME_NOT_REACH:
			{
				// This is the milliseconds elapsed since the last change; if TimeUtil.GetDays
				// turns that into 10, the message shows 60 - 10 = 50.
				long dis = TimeManager.GetServeTimeMil() - PlayerDataLoader.GetPlayerData().last_change_name_mil;  
				return "Changed name failed.You've changed your name in"+  (60 - TimeUtil.GetDays(dis)) + "days.";
			}
			break;
			case ResponseType.CHANGE_NAME_ERR_INVALID_NAME:
			{
				return "Sorry,Invalid name";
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
