/// <summary>
/// Maps the outcome of requesting a third-party account token to player text, covering success,
/// link conflicts, a wrong account type and database failure.
/// </summary>
public class GetThirdTokenResult
{
	public enum ResponseType
	{
		GEN_THIRD_TOKEN_ok = 0,
		GEN_THIRD_TOKEN_err_third_account_linked_to_another = 1,
		GEN_THIRD_TOKEN_err_third_account_invalid_type = 2,
		
		GEN_THIRD_TOKEN_err_db = 3,
		
		/// <summary>
		/// Value 4 is not defined in this enum, so a cast 4 reaching GetTips takes the default
		/// branch and returns the unknown-error text.
		/// </summary>
		GEN_THIRD_TOKEN_err_invalid = 5,
		GEN_THIRD_TOKEN_err_third_account_has_not_linked = 6,
		GEN_THIRD_TOKEN_err_third_account_linked_cur_account = 7
	};
	
	public GetThirdTokenResult()
	{
	}
	
	public static string GetTips(ResponseType type)
	{
		switch (type)
		{
			case ResponseType.GEN_THIRD_TOKEN_ok:
			{
				return "Link account success!";
			}
			break;
			case ResponseType.GEN_THIRD_TOKEN_err_third_account_linked_to_another:
			{
				return "Input account has been linked with an account.";
			}
			break;
			case ResponseType.GEN_THIRD_TOKEN_err_third_account_invalid_type:
			{
				return "Input account type is not correct. Please try again.";
			}
			break;
			// Both this case and default report an unknown error, but this one is an inline string
			// while default uses CommonHints.UnknowError, so their wording can differ.
			case ResponseType.GEN_THIRD_TOKEN_err_invalid:
			{ 
				return "Unknown error occurred.";
			}
			break;
			case ResponseType.GEN_THIRD_TOKEN_err_db:
			{ 
				return "Database connection error.";
			}
			break;
			case ResponseType.GEN_THIRD_TOKEN_err_third_account_has_not_linked:
			{ 
				return "We can't find an account linked with this account.";
			}
			break;
			case ResponseType.GEN_THIRD_TOKEN_err_third_account_linked_cur_account:
			{ 
				return "Input account has been linked with current account.";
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
