/// <summary>
/// Maps connection and PvP status kinds to player text; not every kind is a failure, since rematch
/// success, code 3, reports progress.
/// </summary>
public class WordsHints
{
	public enum HintsType
	{
		connected_disable = 0,
		pvp_shoot_error = 1,
		pvp_time_out = 2,

		player_again_error_rematch_success = 3,
		pvp_time_out_reasking = 4
	};

	public WordsHints()
	{
	}

	public static string GetTips(HintsType type)
	{
		switch (type)
		{
			case HintsType.connected_disable:
			{
				return "Network disconnected.";
			}
			break;
			case HintsType.pvp_shoot_error:
			{ 
				return "Server validation failed.";
			}
			break;
			case HintsType.pvp_time_out:
			{
				return "Request server timeout.";
			}
			break;
			case HintsType.player_again_error_rematch_success:
			{
				return "Rematch success, please wait...";
			}
			break;
			case HintsType.pvp_time_out_reasking:
			{
				// Code 2 and code 4 are separate timeout kinds, the plain one and the one followed
				// by a new request, so each has its own message.
				return "Request timed out, requesting again.";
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
