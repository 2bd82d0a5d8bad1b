/// <summary>
/// Maps the result of linking the current account to a third-party account into player text. It
/// covers success and failures of account type, token, existing links, generic cases and the
/// database.
/// </summary>
public class LinkThirdAccountResult
{
	public enum ResponseType
	{
		LINK_THIRD_RES_ok = 0,
		LINK_THIRD_RES_err_third_account_type = 1,
		LINK_THIRD_RES_err_third_account_linked_to_another = 2,
		LINK_THIRD_RES_err_third_account_token_invalid = 3,

		LINK_THIRD_RES_err_cur_account_has_linked = 4,

		/// <summary>
		/// Code 5 returns the shared unknown-error text, the same as any undefined code above 6.
		/// </summary>
		LINK_THIRD_RES_err_invalid = 5,
		LINK_THIRD_RES_err_db = 6
	};

	public LinkThirdAccountResult()
	{
	}

	public static string GetTips(ResponseType type)
	{
		switch (type)
		{
			case ResponseType.LINK_THIRD_RES_ok:
			{
				return "Link account success.";
			}
			break;
			case ResponseType.LINK_THIRD_RES_err_third_account_type:
			{ 
				return "Account type is not correct. Please try again.";
			}
			break;
			case ResponseType.LINK_THIRD_RES_err_third_account_linked_to_another:
			{ 
				return "This account has been linked with an Archery battle account.";
			}
			break;
			case ResponseType.LINK_THIRD_RES_err_third_account_token_invalid:
			{ 
				return "We don't recognise this code. Please try again.";
			}
			break;
			case ResponseType.LINK_THIRD_RES_err_cur_account_has_linked:
			{ 
				return "This account has been linked with an other third-party account.";
			}
			break;
			case ResponseType.LINK_THIRD_RES_err_invalid:
			{ 
				return CommonHints.UnknowError;
			}
			break;
			case ResponseType.LINK_THIRD_RES_err_db:
			{ 
				// The database failure uses CommonHints.ConnectDBError here, while the token and
				// restore mappings return their own inline database text.
				return CommonHints.ConnectDBError;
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
