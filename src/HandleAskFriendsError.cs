/// <summary>
/// Maps an ask-friends result to text; the success code 0 has no case of its own, so it returns the
/// unknown-error string through default, the same as code 2.
/// </summary>
public class HandleAskFriendsError
{
	public enum ResponseType
	{
		ASK_FRIENDS_RESULT_OK = 0,
		ASK_FRIENDS_RESULT_FRIENDS_NOT_EXIST = 1,
		ASK_FRIENDS_RESULT_OTHERS = 2,
	}
	
	public HandleAskFriendsError()
	{
	}
	
	public static string GetTips(ResponseType type)
	{
		switch(type)
		{
			case ResponseType.ASK_FRIENDS_RESULT_FRIENDS_NOT_EXIST:
			{
				return "Friend does not exist.";
			}
			break;
			case ResponseType.ASK_FRIENDS_RESULT_OTHERS:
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
