/// <summary>
/// Maps a quest response code, success included, to player text. Handle-invalid, other-reason and
/// undefined codes such as 7 to 9 all return CommonHints.UnknowError, while database errors reuse
/// CommonHints.ReadDBError.
/// </summary>
public class QuestResult
{
	public enum ResponseType
	{
		QUEST_RESULT_OK = 0,
		QUEST_DB_ERR = 1,
		QUEST_HANDLE_INVALID = 2,
		QUEST_INDEX_INVALID = 3,
		QUEST_HAS_REWARDED = 4,
		/// <summary>
		/// 条件未达成
		/// </summary>
		QUEST_CONDITION_UNSATISFIED = 5,
		QUEST_ERR_HAS_CHANGED = 6,
		QUEST_ERROR_OTHER_REASON = 10,
	};

	public QuestResult()
	{
	}

	public static string GetTips(int type)
	{
		switch ((ResponseType)type)
		{
			case ResponseType.QUEST_RESULT_OK:
			{
				return "Get quest success!";
			}
			break;
			case ResponseType.QUEST_DB_ERR:
			{ 
				return CommonHints.ReadDBError;
			}
			break;
			case ResponseType.QUEST_HANDLE_INVALID:
			{
				return CommonHints.UnknowError;
			}
			break;
			case ResponseType.QUEST_INDEX_INVALID:
			{
				return "Quest index invalid.";
			}
			break;
			case ResponseType.QUEST_HAS_REWARDED:
			{ 
				return "The award has been received.";
			}
			break;
			case ResponseType.QUEST_CONDITION_UNSATISFIED:
			{ 
				return "The award condition is not satisfied.";
			}
			break;
			// Code 6 tells the player the quest was already refreshed today, which is distinct
			// from code 4, where its reward was already taken.
			case ResponseType.QUEST_ERR_HAS_CHANGED:
			{ 
				return "The quest has been refreshed today!";
			}
			break;
			case ResponseType.QUEST_ERROR_OTHER_REASON:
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
