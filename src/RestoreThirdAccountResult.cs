/// <summary>
/// Maps the result of restoring the game account from a linked third-party account to player text.
/// It covers success and the not-linked, bad-code, generic, account-type and database failures.
/// </summary>
public class RestoreThirdAccountResult
{
	public enum ResponseType
	{
		RESTORE_THIRD_RES_ok = 0,
		RESTORE_THIRD_RES_err_third_account_not_linked = 1,
		RESTORE_THIRD_RES_err_third_account_token_invalid = 2,
		RESTORE_THIRD_RES_err_invalid = 3,
		/// <summary>
		/// The numbering differs from the link and token enums: here 3 is the generic failure and 4
		/// the database error, so one enum cannot decode another's codes.
		/// </summary>
		RESTORE_THIRD_RES_err_db = 4
		,
		RESTORE_THIRD_RES_err_third_account_type = 5

	};

	public RestoreThirdAccountResult()
	{
	}

	public static string GetTips(ResponseType type)
	{
		switch (type)
		{
			case ResponseType.RESTORE_THIRD_RES_ok:
			{
				return "Restore account success!";
			}
			break;
			case ResponseType.RESTORE_THIRD_RES_err_third_account_not_linked:
			{
				return "We can't find an account linked with this input account.";
			}
			break;
			case ResponseType.RESTORE_THIRD_RES_err_third_account_token_invalid:
			{
				return "Input verification code error. Please try again.";
			}
			break;
			case ResponseType.RESTORE_THIRD_RES_err_invalid:
			{
				return "Unknown error occurred.";
			}
			break;
			case ResponseType.RESTORE_THIRD_RES_err_db:
			{
				return "Database connection error.";
			}
			break;
			case ResponseType.RESTORE_THIRD_RES_err_third_account_type:
			{
				return "Input account type is not correct. Please try again.";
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
