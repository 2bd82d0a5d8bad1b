/// <summary>
/// Maps a mail request result code to player text, including the success message for code 0; codes
/// outside 0 to 3 return the shared unknown-error text.
/// </summary>
public class MailsResult
{
	public enum ResponseType
	{
		MAILS_RESULT_OK = 0,
		MAILS_UID_PID_NOT_EXIST = 1,
		MAILS_DB_ERR = 2,
		MAILS_HANDLE_INVALID = 3
	};

	public MailsResult()
	{
	}

	public static string GetTips(int type)
	{
		switch ((ResponseType)type)
		{
			case ResponseType.MAILS_RESULT_OK:
			{
				return "Get mails success!";
			}
			break;
			case ResponseType.MAILS_UID_PID_NOT_EXIST:
			{ 
				return "Mail's ID is not exist.";
			}
			break;
			case ResponseType.MAILS_DB_ERR:
			{
				// The database failure uses an inline string rather than a CommonHints entry.
				return "Database connection error.";
			}
			break;
			case ResponseType.MAILS_HANDLE_INVALID:
			{
				return "Mails handle invalid.";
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
