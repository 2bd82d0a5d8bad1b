/*
 * Holds user-facing English messages as public static string fields grouped by feature, and maps
 * login, version and match result enums to those messages. The fields are not readonly, so any
 * code can reassign them, for instance to swap in other text at runtime. Each GetTips or
 * GetErrorTips method is a plain switch with a default branch, so an enum value without its own
 * case still gets a message rather than null.
 */
using UnityEngine;

#region Global
public class CommonHints {

    public static string ReadDBError = "Database read error.";
    public static string ConnectDBError = "Database connection error.";
    public static string UnknowError = "Unknown error occurred.";
    public static string GoldNotEnough = "Low on coins.";
    public static string DiamondNotEnough = "Low on gems.";
    public static string PuchaseSuccess = "Purchase success.";
    public static string PuchaseFailed = "Purchase failed.";
    public static string GetRewardSuccess = "Received reward Successfully.";
    public static string GetRewardFailed = "Received reward failed.";
    public static string ConnectNet = "Please connect to the network.";
    public static string ConnectFailed = "Network request failed.";
    public static string FailureOfServerUpgrading = "Unable to purchase, please wait for server update.";
}
#endregion

#region ChangeNewName
public class ChangeNewNameTips {

    /// <summary>
    /// Only a prefix: the sentence is incomplete until the caller appends the wait time.
    /// </summary>
    public static string ChangeNameDayTips = "You can change your name after ";
}
#endregion

#region SingleLevel
public class SingleLevelTips {

    /// <summary>
    /// Ends with a newline then two spaces, so the caller's appended target score lands on its own
    /// line.
    /// </summary>
    public static string SingleLevelEnter = "Get the target score\nin  ";
    /// <summary>
    /// Meant to frame a number with SingleLevelUnLock2, e.g. SingleLevelUnLock1 + 12 +
    /// SingleLevelUnLock2 + 5 reads "You need to collect 12 stars to unlock stage 5".
    /// </summary>
    public static string SingleLevelUnLock1 = "You need to collect ";
    public static string SingleLevelUnLock2 = " stars to unlock stage ";
}
#endregion

#region result
public class LoginResult {

    public enum ResponseType
    {
        RESULT_OK,
        RESULT_ERROR,
    }

    /// <summary>
    /// RESULT_OK has no case and falls to the default, so it yields the unknown-error text.
    /// </summary>
    public static string GetTips(ResponseType type)
    {
        switch (type)
        {
            case ResponseType.RESULT_ERROR:
                return "Connection Error";
            default:
                return CommonHints.UnknowError;
        }
    }
}

public class VersionResult
{

    public enum ResponseType
    {
        CLIENT_UPGRADE_NONE,
        CLIENT_UPGRADE_OPT,
        CLIENT_UPGRADE_FORCE,
    }

	/// <summary>
	/// CLIENT_UPGRADE_NONE falls to the default and yields the unknown-error text; only the two
	/// upgrade states get a version message.
	/// </summary>
	public static string GetTips(ResponseType type)
	{
        switch (type)
        {
            case ResponseType.CLIENT_UPGRADE_FORCE:
				return "A new version of Archery Battle is available.Please update.";
            case ResponseType.CLIENT_UPGRADE_OPT:
				return "A new version of Archery Battle is available.";
			default:
				return CommonHints.UnknowError;
		}
	}
}

public class MatchResult
{

    /// <summary>
    /// Members take implicit values from 0 in declaration order, so inserting or reordering members
    /// changes every later number any int conversion relies on.
    /// </summary>
    public enum ErrorType
    {
        MATCH_ERR_NO_REASON,
        MATCH_ERR_COIN_NOT_ENOUGH,
        MATCH_ERR_MATCH_TOO_LONG,
        MATCH_ERR_LEVEL_NOT_UNLOCK,
        MATCH_ERR_TROPY_TOO_MUCH,
        MATCH_ERR_TROPY_NOT_ENOUGH,
        MATCH_ERR_LEVEL_ID_ERROR,
        MATCH_ERR_NOT_JOIN,
        MATCH_ERR_FRIEND_HAS_LEFT,
        MATCH_ERR_FRIEND_MONEY_NOT_ENOUGH,
        MATCH_ERR_FRIEND_IN_MATCHING,
        MATCH_ERR_FRIEND_STATE_OFFLINE,
        MATCH_ERR_FRIEND_DECLINED,
        MATCH_ERR_CHALLENGE_SEASON_LOCKED,
        MATCH_ERR_GUIDE_FINISHED,
        MATCH_ERR_SERVER_LOCKED_GAME_MODE,
        MATCH_ERR_PLAYER_NOT_UNLOCKED_GAME_MODE,
        MATCH_ERR_SERVER_IS_UPGRADING,
        MATCH_ERR_FRIEND_BUSY,
        MATCH_FRIEND_NOT_ONLINE,
        MATCH_FRIEND_REQUEST_TIMEOUT,
        MATCH_ERR_BY_CHEAT,
    }

    /// <summary>
    /// FRIEND_MONEY_NOT_ENOUGH and FRIEND_DECLINED both give "Challenge declined.", and
    /// MATCH_ERR_FRIEND_BUSY, MATCH_FRIEND_NOT_ONLINE, MATCH_FRIEND_REQUEST_TIMEOUT and
    /// MATCH_ERR_BY_CHEAT have no case, so they reach the default and share the text of
    /// GUIDE_FINISHED.
    /// </summary>
    public static string GetErrorTips(ErrorType errorType)
    {
        switch (errorType)
        {
            case ErrorType.MATCH_ERR_NO_REASON:
                return CommonHints.UnknowError;
            case ErrorType.MATCH_ERR_COIN_NOT_ENOUGH:
                return CommonHints.GoldNotEnough;
            case ErrorType.MATCH_ERR_MATCH_TOO_LONG:
                return "Matching timeout";
            case ErrorType.MATCH_ERR_LEVEL_NOT_UNLOCK:
                return "Level is locked";
            case ErrorType.MATCH_ERR_TROPY_TOO_MUCH:
                return "Trophy exceeds the upper limit!";
            case ErrorType.MATCH_ERR_TROPY_NOT_ENOUGH:
                return "Insufficient number of trophies!";
            case ErrorType.MATCH_ERR_LEVEL_ID_ERROR:
                return "Level id error!";
            case ErrorType.MATCH_ERR_NOT_JOIN:
                return "Not yet registered!";
            case ErrorType.MATCH_ERR_FRIEND_HAS_LEFT:
                return "Matching failed.\n your friend has left.";
            case ErrorType.MATCH_ERR_FRIEND_MONEY_NOT_ENOUGH:
                return "Challenge declined.";
            case ErrorType.MATCH_ERR_FRIEND_IN_MATCHING:
                return "Matching failed.\n your friend is in playing.";
            case ErrorType.MATCH_ERR_FRIEND_STATE_OFFLINE:
                return "Matching failed.\n your friend is offline.";
            case ErrorType.MATCH_ERR_FRIEND_DECLINED:
                return "Challenge declined.";
            case ErrorType.MATCH_ERR_CHALLENGE_SEASON_LOCKED:
                return "Match failed, The Challenge hasn't started yet.";
            case ErrorType.MATCH_ERR_GUIDE_FINISHED:
                return "Matching error!";
            case ErrorType.MATCH_ERR_SERVER_LOCKED_GAME_MODE:
                return "Match failed, This mode is closed.";
            case ErrorType.MATCH_ERR_PLAYER_NOT_UNLOCKED_GAME_MODE:
                return "Match failed, you should unlock this mode first.";
            case ErrorType.MATCH_ERR_SERVER_IS_UPGRADING:
                return "Matching failed.\n The server is upgrading. Please try again later.";
            default:
                return "Matching error!";
        }
    }
}

#endregion
