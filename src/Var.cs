/// <summary>
/// Holds the shared codes, limits and timings as one class of literals, grouped by area: request
/// results, PvP and room states, timers, challenge schedule, equipment actions and refusal reasons,
/// screen size, tutorial rewards and connection settings. Most members are const and get copied
/// into each place that uses them. The few static int fields can be reassigned while running, and
/// each starts from the value shown. Codes are unique only within their own group, so callers must
/// compare a value against the group it came from.
/// </summary>
public class Var {

	#region const

	//result status
	public const int RESULT_OK = 0;
	public const int RESULT_ERR_COIN_NOT_EH = 1;
	public const int RESULT_ERR_GEM_NOT_EH = 2;
	public const int RESULT_ERR_METRAIL_NOT_EH = 3;
	public const int RESULT_ERR_OWNED = 4;
	public const int RESULT_ERR_BAD_DATA = 5;
	public const int RESULT_ERR_USER_NOT_FOUND = 6;
	public const int RESULT_ERR_INVALID = 7;
	public const int RESULT_ERR_OTHER = 8;
	public const int RESULT_ERR_NOT_OWNED = 9;
	//#FACEBOOK
	public const int RESULT_ERR_FACEBOOK_AUTH_FAILED = 10;
	public const int RESULT_ERR_FACEBOOK_LINK_FAILED = 11;
	public const int RESULT_ERR_FACEBOOK_NOT_LINKED = 12;
	public const int RESULT_ERR_FACEBOOK_UNLINK_FAILED = 13;
	public const int RESULT_ERR_FACEBOOK_UNLINK_NOTMATCH = 14;

	/// <summary>
	/// Success variants start at 100, above the error codes 1 to 14. A caller can therefore tell a
	/// qualified success from a failure by range, while plain success stays at 0.
	/// </summary>
	public const int RESULT_OK_INSTEAD 						= 100;
	public const int RESULT_OK_FACEBOOK_ALREADY_LINKED		= 101;
	public const int RESULT_OK_FACEBOOK_ALREADY_TAKEN		= 102;
	//facebook
	public const string INVALID_STRING = "undefined";
	/// <summary>
	/// Has the same text as INVALID_STRING, so a check against either constant matches the same
	/// value.
	/// </summary>
	public const string INVALID_FACEBOOK_ID = "undefined";

	/// <summary>
	/// Reverses the RESULT_ convention: here 1 means success and 0 means error, while RESULT_OK is
	/// 0.
	/// </summary>
	public const int STATUS_OK = 1;
	public const int STATUS_ERROR = 0;
	//pvp type(shoot_type)
	public const int PVP_TYPE_ERROR = -1;
	/// <summary>
	/// PVP_TYPE_ERROR sits at -1, below the valid types 0 to 2.
	/// </summary>
	public const int PVP_TYPE_NONE = 0;
	public const int PVP_TYPE_AIMING = 1;
	public const int PVP_TYPE_SHOOT = 2;
	//score
	public const int MAX_SCORE = 1000000;
	//game result
	public const int GAME_RESULT_WIN = 1;
	public const int GAME_RESULT_DRAW = 2;
	public const int GAME_RESULT_LOSE = 3;
	//room game state
	public const int ROOM_GAME_LOADING_ASSET = 0;
	public const int ROOM_GAME_WAITING = 1;
	public const int ROOM_GAME_PLAYING = 2;
	public const int ROOM_GAME_END = 3;
	//turn time
	public const int PVP_EXCHANGE_TIME = 30;
	//chongci time
	public const int CHONG_CI_GAME_NORMAL_TIME = 45;
	public const int CHONG_CI_GAME_FINALS_TIME = 15;
	public const int CHONG_CI_GAME_BEGIN_WAITING_TIME = 6;
	public const int CHONG_CI_GAME_FINALS_WAITING_TIME = 3;
	
	//challenge game
	public const int CHALLENGE_GAME_TIME = 120;		//second
	public const int CHALLENGE_LEVEL_COUNT = 30;
	public const long CHALLENGE_TIME_BITS		= 10000000;
	
	//bingo rule
	public const int BINGO_MAX_ROUND = 30;
	
	//friends vs
	public const int FRIENDS_VS_MAX_BET = 10000;
	//err code(add_friend)
	public const int ERR_FRIEND_ID_NOT_EXIST = 0;
	//err code(pvp_shoot)
	public const int PVP_SHOOT_OK = 0;
	/// <summary>
	/// Starts again at 0 and shares that value with ERR_FRIEND_ID_NOT_EXIST and
	/// RETRY_FAIL_ROOM_NOT_EXIST, so these groups must never be compared with each other.
	/// </summary>
	public const int ERR_PVP_EQUIP_ID = 1;
	public const int ERR_PVP_TARGET_NOT_EXIST = 2;
	public const int ERR_PVP_SHOOT_POS = 3;
	public const int ERR_PVP_TARGET_POS = 4;
	public const int ERR_PVP_GAME_NOT_PLAYING = 5;
	public const int ERR_PVP_ROUND_ERROR = 6;
	public const int ERR_PVP_ROOM_PID_NOT_EXIST = 7;
	public const int ERR_PVP_WIND_ERROR = 8;
	public const int ERR_PVP_TARGET_TIME_ERROR = 9;
	//err code (retry_join_room)
	public const int RETRY_FAIL_ROOM_NOT_EXIST = 0;
	public const int RETRY_FAIL_HEART_NOT_ENOUGH = 1;
	public const int RETRY_FAIL_OTHERS = 2;
	//lowarenaLevelType
	public const int ARENA_LOW_LEVEL = 0;
	public const int ARENA_HIGH_LEVEL = 1;
	
	//player state at game_rematch
	public const int PLAYER_STATE_NULL = -1;
	/// <summary>
	/// PLAYER_STATE_NULL is -1, outside the in-room and left states 0 to 2.
	/// </summary>
	public const int PLAYER_STATE_IN_ROOM_NOT_REMATCH = 0;
	public const int PLAYER_STATE_IN_ROOM_REMATCHED = 1;
	public const int PLAYER_STATE_LEAVE_ROOM = 2;
	
	//EQUIP_OPERATE
	public const int EQUIP_OPERATE_UPGRADE   = 0;
	public const int EQUIP_OPERATE_SELECT    = 1;
	public const int EQUIP_OPERATE_BUY_ARROW = 2;
	
	//EQUIP_REASON
	public const int EQUIP_REASON_GOLD_NOT_ENOUGH    = 0;
	public const int EQUIP_REASON_DIAMOND_NOT_ENOUGH = 1;
	public const int EQUIP_REASON_CARD_NOT_ENOUGH    = 2;
	public const int EQUIP_REASON_EQUIP_NOT_OWNED    = 3;
	public const int EQUIP_REASON_GAME_PLAYING_NOT_ALLOWING = 4;
	public const int EQUIP_REASON_IS_MAX_LEVEL       = 5;
	public const int EQUIP_REASON_ARROW_NOT_ALLOW_BUY = 6;
	
	//shop 
	public const long SHOP_UPDATE_BETWEEN_TIME_MIL = 24*3600*1000;
	
	//week id of real_time that challenge open (7 : sunday)
	public const int CHALLENGE_START_WEEK_ID	= 5;
	/// <summary>
	/// With 7 as Sunday, ids 5 through 7 cover three days, which matches CHALLENGE_OPEN_DAYS.
	/// </summary>
	public const int CHALLENGE_END_WEEK_ID		= 7;
	//static period
	public const int CHALLENGE_OPEN_DAYS		= 3;
	/// <summary>
	/// The open days and closed days add up to 7, one full week.
	/// </summary>
	public const int CHALLENGE_CLOSE_DAYS		= 4;
	//challenge segment
	public const int SEGMENT_MIN				= 1;
	public const int SEGMENT_MAX				= 13;
	
	/// <summary>
	/// 720 by 1280 gives a 9:16 portrait reference size.
	/// </summary>
	public const float ScreenWidth	= 720.0f;
	public const float screenHeight	= 1280.0f;
	
	/// <summary>
	/// An enum value may be const because enum members are compile-time constants.
	/// </summary>
	public const ChestKind TUTORIAL_CHEST_KIND 	= ChestKind.chest_guide;
	public const int TUTORIAL_CHEST_ID 			= 1;   
	public const int TUTORIAL_EQUIP_BOW_TYPE 	= 1002; 
	public const int TUTORIAL_EQUIP_BOW_LEVEL 	= 2;
	
	/// <summary>
	/// These are static rather than const, so they can be changed while running and are read at
	/// each use instead of being copied in.
	/// </summary>
	public static int VERSION = 1;
	public static int TIME_HEAR_BEAT_SOCKET = 7;
	public static int TIMEOUT_LOGIN = 10;
	public static int MAX_TRYTIMES_LOGIN = 3;
	public static int MAX_TRYTIMES_RECONNECT = 3;
	/// <summary>
	/// Starts as VERSION_STATE_INVALID (1) until something reassigns it. Using a const declared
	/// further down is legal because consts are resolved at compile time.
	/// </summary>
	public static int version_state = VERSION_STATE_INVALID;
	
	public const int VERSION_STATE_VALID = 0;
	public const int VERSION_STATE_INVALID = 1;
	public const int VERSION_STATE_COMPATITABLE = 2;
	
	/// <summary>
	/// Starts at RESUME_STATE_OTHER (-1), the value that matches neither billing nor video.
	/// </summary>
	public static int last_resumeState = RESUME_STATE_OTHER;
	public const int RESUME_STATE_BILLING = 0;
	public const int RESUME_STATE_WATCH_VIDEO = 1;
	public const int RESUME_STATE_OTHER = -1;
	
	/// <summary>
	/// The login source kinds are numbered 0 to 3.
	/// </summary>
	public const int third_type_social_facebook =0;
	public const int third_type_social_google = 1;
	public const int third_type_mail = 2;
	public const int third_type_phone = 3;
	
	//name 14자 맥스
	public const int MAX_NAME_LENGTH = 14;
	//승리 몇판후에 보여주기
	public const int RATE_GAME_WIN_NUMBER =2;
	//일간 퀘스트 4시간후 리셋
	public const int QUEST_DAILY_HOURS =4;
	//닉네임 시간
	public const int CHANGE_NAME_DAYS =60;

	//첫 등급손 게임 갯수
	public const int Show_Main_Hand_GAME_Count = 2;
	// 손모양 게임 갯수
	public const int Show_Class_Hand_GAME_Count = 3;
	//본등급
	public const int Show_Grade_Hand_GAME_Count = 1;
	//펴스트 본등급 등수
	public const int Show_Grade_Hand_Grade_Number = 1;
	//축하화면 6장시작 청툑 게임수
	public const int FINISH_GAME_NUMBER =1;
	
	#endregion
}
