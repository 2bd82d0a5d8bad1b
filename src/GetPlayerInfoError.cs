/// <summary>
/// Maps the two player-info lookup failures to text: code 0 reads as a database error, code 1 as an
/// unknown UID, and anything else as unknown.
/// </summary>
public class GetPlayerInfoError
{
	public enum ResponseType
	{
		GET_PLAYER_INFO_ERR_DB = 0,
		GET_PLAYER_INFO_ERR_NOT_EXIST = 1,
	}

	public GetPlayerInfoError()
	{
	}

	public static string GetTips(ResponseType type)
	{
		switch ((ResponseType)type)
		{
			case ResponseType.GET_PLAYER_INFO_ERR_DB:
			{
				return CommonHints.ReadDBError;
			}
			break;
			case ResponseType.GET_PLAYER_INFO_ERR_NOT_EXIST:
			{ 
				return "Player UID is not exist.";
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
