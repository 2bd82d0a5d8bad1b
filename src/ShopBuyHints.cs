/// <summary>
/// Maps a raw int shop purchase code to player text by matching literal numbers equal to the
/// HintsType values. Codes 4, 8, 9 and 11 and any undefined value have no case and return
/// CommonHints.UnknowError, as do 0, 1, 5 and 10.
/// </summary>
public class ShopBuyHints
{
	public enum HintsType
	{
		SHOP_BUY_ERROR_TYPE_ERROR = 0,
		SHOP_BUY_ERROR_ID_ERROR = 1,
		SHOP_BUY_ERROR_GEM_NOT_ENOUGH = 2,
		SHOP_BUY_ERROR_CARD_MAX_TIMES = 3,
		SHOP_BUY_ERROR_MAX_TIMES_TABLE = 4,
		SHOP_BUY_ERROR_INDEX_ERROR= 5,
		SHOP_BUY_ERROR_google_verification_failed = 6,
		SHOP_BUY_ERROR_google_consumed=7,
		SHOP_BUY_ERROR_FREE_CARD_LOCKED = 8,
		SHOP_BUY_ERROR_FREE_CARD_TIME_NOT_ARRIVE = 9,
		SHOP_BUY_ERROR_GOLD_NOT_ENOUGH = 11,
	    SHOP_BUY_ERROR_OTHER_REASON = 10,

		SHOP_BUY_ERROR_SERVER_IS_UPGRADING = 20,
	};

	public ShopBuyHints()
	{
	}

	public static string GetTips(int type)
	{
				switch (type)
		{    		
			case 0:{ 
					return CommonHints.UnknowError;}
			break;
			    		
			case 1:{ 
					return CommonHints.UnknowError;}
			break;
			
			case 2:{ 
					// The gem shortage uses inline text, not CommonHints.DiamondNotEnough.
					return "Puchase failed,gem not enough.";}
			break;
			
			case 3:{ 
					return "The number of purchases has reached the upper limit.";}
			break;
			
			case 5:{ 
					return CommonHints.UnknowError;}
			break;
			
			case 6:{ 
					return "Google verification failed.";}
			break;
			case 7:{ 
					return "Purchase has consumed!";}
			break;
			case 10:{ 
					return CommonHints.UnknowError;}
			break;

			// Code 20 is the only one that reports a server upgrade, through
			// CommonHints.FailureOfServerUpgrading.
			case 20:{ 
					return CommonHints.FailureOfServerUpgrading;}
			break;
			default:
			{ 
				return CommonHints.UnknowError;
			}
			break;
		}
	}    
}
