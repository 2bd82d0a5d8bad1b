/*
 * Maps the arena give-up result to text; success reuses the shared reward-success message, and a
 * type error gets its own inline text.
 */
using System;

//放弃竞技场
public class HandleArenaGiveUpError
{
	public enum ResponseType
	{
		ARENA_GIVE_UP_RESULT_OK = 0,
		ARENA_GIVE_UP_ERR_UNKNOWN = 1,
		ARENA_GIVE_UP_ERR_TYPE_ERR = 2,
	}
	
	public HandleArenaGiveUpError()
	{
	}
	
	public static string GetTips(ResponseType type)
	{
		// Codes outside 0 to 2 fall to default and, like code 1, return CommonHints.UnknowError.
		switch(type)
		{
			case ResponseType.ARENA_GIVE_UP_RESULT_OK:
			{
				return CommonHints.GetRewardSuccess;
			}
			break;
			case ResponseType.ARENA_GIVE_UP_ERR_UNKNOWN:
			{
				return CommonHints.UnknowError;
			}
			break;
			case ResponseType.ARENA_GIVE_UP_ERR_TYPE_ERR:
			{
				return "Arena Type Error";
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
