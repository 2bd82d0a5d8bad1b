/// <summary>
/// Supplies text for failed offline single-level purchases and rewards, taking the raw int reason.
/// </summary>
public class OfflineHints
{
	public enum OfflineBuy
	{
		SINGLE_BUY_ERROR_LEVEL_ID = 0,
		SINGLE_BUY_ERROR_BUY_TIMES = 1,
		SINGLE_BUY_ERROR_NOT_ENGOUGH_GEM = 2,
		
		SINGLE_BUY_ERROR_NO_REASON = 10,
	};

	public enum OfflineReward
	{
		SINGLE_REWARD_ERROR_LEVEL_ID = 0,
		SINGLE_REWARD_ERROR_HAS_REWARDED = 1,
		SINGLE_REWARD_ERROR_NOT_HAS_REWARD = 2,
		SINGLE_REWARD_ERROR_NOT_FINISHED = 3, 
		SINGLE_REWARD_ERROR_NO_REASON = 10,
	};

	public OfflineHints()
	{
	}
	public static string GetBuyTips(int reasonID)
	{
		// Only the gem shortage, reason 2, has its own message; reasons 0, 1, 10 and any other all
		// return the unknown-error text.
		switch (reasonID)
		{    		
			case (int)OfflineBuy.SINGLE_BUY_ERROR_NOT_ENGOUGH_GEM:
			{ 
				return CommonHints.DiamondNotEnough;
			}
			break;
			
			default:
			{ 
				return CommonHints.UnknowError;
			}
			break;
		}
	}

	/// <summary>
	/// The reason is not examined, so every reward failure shows the unknown-error text.
	/// </summary>
	public static string GetRewardTips(int reasonID)
	{
			return CommonHints.UnknowError;
	}
	
}
