/// <summary>
/// Holds match setup for the UI. Constructing an instance writes the match type, friend identity
/// and head-hiding flag into static fields that every instance shares, while the rematch, inviter
/// and game-type fields belong to each instance.
/// </summary>
public class UIMatchParam
{

	/// <summary>
	/// Resets the shared fields to defaults but leaves friend_fid as it was last set.
	/// </summary>
	public UIMatchParam()
	{
		matchType = MatchType.match_normal;
		friend_uid = "undefined";
		isRematch = false;
		friend_name = "Inviting";
		hide_facebook_head = false;
	}

	public UIMatchParam(MatchType _matchType, string _friend_uid, string _friend_fid, string _friend_name, bool _isRematch, bool _isInviter, bool _hide_facebook_head = false)
	{
		matchType = _matchType;
		friend_uid = _friend_uid;
		friend_fid = _friend_fid;
		friend_name = _friend_name;
		isRematch = _isRematch;
		isInviter = _isInviter;
		hide_facebook_head = _hide_facebook_head;
	}
	public static MatchType matchType;
	
	public static string friend_uid = "undefined";

	public static string friend_fid = "";

	public static string friend_name = "player1234";
	
	public static bool hide_facebook_head;

	public bool isRematch;

	public bool isInviter;

	public GameType gameType;
}
