public class LTBBuyHints
{
	public enum HintsType
	{
		/// <summary>
		/// 未知错误
		/// </summary>
		LTB_ERR_UNKNOWN = 0,
		/// <summary>
		/// 处理类型未知
		/// </summary>
		LTB_ERR_HANDLE_TYPE = 1,
		/// <summary>
		/// 礼包类型错误
		/// </summary>
		LTB_ERR_PACKAGE_TYPE = 2,
		/// <summary>
		/// 处于冷却中
		/// </summary>
		LTB_ERR_IS_INCOOLDOWN = 3,
		/// <summary>
		/// 未处于解锁状态
		/// </summary>
		LTB_ERR_IS_INUNLOCKED = 4,
		/// <summary>
		/// 参加过所有竞技场
		/// </summary>
		LTB_ERR_HAS_JOIN_ARENA = 5,
		/// <summary>
		/// 拥有高级竞技场门票
		/// </summary>
		LTB_ERR_HAS_ARENA_HIGH_TICKETS = 6,
		/// <summary>
		/// 状态错误
		/// </summary>
		LTB_ERR_STATE_TYPE = 7,
		/// <summary>
		/// 价格方式错误
		/// </summary>
		LTB_ERR_PRICE_TYPE = 8,
		/// <summary>
		/// 钻石不足
		/// </summary>
		LTB_ERR_GEM_NOT_ENOUGH = 9,
		/// <summary>
		/// 传入的PackID不存在
		/// </summary>
		LTB_ERR_PACK_ID_NOT_EXIST = 10,
	};

	public LTBBuyHints()
	{
	}

	/// <summary>
	/// Switches on raw numbers. Codes 0, 4, 5 and 6 have no case of their own and show the unknown
	/// error through the default branch.
	/// </summary>
	public static string GetTips(int type)
	{
				switch (type)
		{    		
			case 9:
			{ 
				return CommonHints.DiamondNotEnough;
			}
			break;

			case 1:
			{ 
				return "Handle type error.";
			}
			break;

			case 2:
			{ 
				return "Package type error.";
			}
			break;

			case 3:
			{ 
				return "Sale is incooldown.";
			}
			break;

			case 7:
			{ 
				return "State type error.";
			}
			break;

			case 8:
			{ 
				return "Price type error.";
			}
			break;

			case 10:
			{ 
				return "Pack id is not exist.";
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
