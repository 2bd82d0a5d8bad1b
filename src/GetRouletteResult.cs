/// <summary>
/// Maps a roulette draw failure code to player text; every enum value is a failure, including code
/// 0, which means a wrong roulette type.
/// </summary>
public class GetRouletteResult
{
	public enum ResponseType
	{
		ROULETTE_RESULT_ERR_TYPE = 0,
		ROULETTE_RESULT_ERR_TIME_NOT_REACH = 1,
		ROULETTE_RESULT_ERR_TIMES_NOT_ENOUGH = 2,
		ROULETTE_RESULT_ERR_NO_REASON = 3,
		ROULETTE_RESULT_ERR_GEN_NOT_ENOUGH = 4,
	}

	public GetRouletteResult()
	{
	}

	public static string GetTips(ResponseType type)
	{
		switch (type)
		{
			case ResponseType.ROULETTE_RESULT_ERR_TYPE:
			{
				return "Roulette type error";
			}
			break;
			case ResponseType.ROULETTE_RESULT_ERR_TIME_NOT_REACH:
			{
				return "Time is not yet available.";
			}
			break;
			case ResponseType.ROULETTE_RESULT_ERR_TIMES_NOT_ENOUGH:
			{
				return "There is no chance to draw!";
			}
			break;
			case ResponseType.ROULETTE_RESULT_ERR_NO_REASON:
			{
				return CommonHints.UnknowError;
			}
			break;
			case ResponseType.ROULETTE_RESULT_ERR_GEN_NOT_ENOUGH:
			{
				// This gem shortage uses its own inline text rather than
				// CommonHints.DiamondNotEnough, which the arena-join and offline-buy mappings
				// return.
				return "Gems not enough!";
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
