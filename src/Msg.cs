/*
 * Integer codes that name each request and response message, grouped into three numeric blocks.
 * Requests use 1 through 54, plus 180. Responses in 201 through 254 pair with those requests by
 * adding 200. Codes 401 through 407 have no request in this table that pairs with them. Nothing
 * computes one code from another, so the plus-200 pairing holds only because each value was
 * written to match.
 */
using UnityEngine;

/// <summary>
/// Holds only public const ints and no instance state. C# copies const values into any code
/// compiled against them, so changing a value means rebuilding everything that uses it.
/// </summary>
public class Msg{
       /// <summary>
       /// Request codes run without gaps from 1 to 54, except that no constant here uses 15.
       /// </summary>
       public const int API_LOGIN_REQUEST = 1;
       public const int API_MATCH_REQUEST = 2;
       public const int API_PVP_REQUEST = 3;
       public const int API_LEAVE_ROOM_REQUEST=4;
       public const int API_REMATCH_REQUEST=5;
       public const int API_RETRY_REQUEST = 6;
       public const int API_TARGET_MOVE_TIME_REQUEST = 7;
       public const int API_MATCH_QUIT_REQUEST = 8;
       public const int API_EQUIP_OPERATE_REQUEST = 9;
       public const int API_LEAGUE_RANK_REQUEST = 10;
       public const int API_GLOBAL_RANK_REQUEST = 11;
       public const int API_CHALLENGE_RANK_REQUEST = 12;
       public const int API_CHALLENGE_BOARD_REQUEST = 13;
       public const int API_CHAT_REQUEST = 14;
       /// <summary>
       /// The jump from 14 to 16 leaves 15 out, and the response block likewise has no 215.
       /// </summary>
       public const int API_GAME_PLAYING_STATE_REQUEST = 16;
       public const int API_HEART_BEAT_REQUEST = 17;
       public const int API_UNLOCK_CHEST_REQUEST = 18;
       public const int API_OPEN_CHEST_REQUEST = 19;
       public const int API_BUY_TIME_CHEST_REQUEST = 20;
       public const int API_ARENA_JOIN_REQUEST = 21;
       public const int API_UPDATE_SHOP_REQUEST = 22;
       public const int API_BUY_SHOP_REQUEST = 23;
       public const int API_SINGLE_BUY_OBJECTS_REQUEST = 24;
       public const int API_SINGLE_LEVEL_UPDATE_REQUEST = 25;
       public const int API_SINGLE_LEVEL_REWARD_REQUEST = 26;
       public const int API_CHALLENGE_JOIN_REQUEST = 27;
       public const int API_LINK_THIRD_ACCOUNT_REQUEST = 28;
       public const int API_RESTORE_ACCOUNT_REQUEST = 29;
       public const int API_GET_THIRD_TOKEN_REQUEST = 30;
       public const int API_GET_PLAYER_INFO_REQUEST = 31;
       public const int API_GET_ACHIEVEMENT_REWARD_REQUEST = 32;
       public const int API_GET_MAILS_REQUEST = 33;
       public const int API_MAILS_HANDLE_REQUEST = 34;
       public const int API_HANDLE_QUEST_REQUEST = 35;
       public const int API_WATCH_VIDEO_FREE_REQUEST = 36;
       public const int API_FRIENDS_HANDLE_REQUEST = 37;
       public const int API_SEVEN_DAILY_BONUS_REQUEST = 38;
       public const int API_GAMBLING_ROULETTE_REQUEST = 39;
       public const int API_LIMITED_TIME_BUY_REQUEST = 40;
       /// <summary>
       /// Has no response constant here, so 241 does not appear in the response block.
       /// </summary>
       public const int API_HAS_SHOWN_RATE_REQUEST = 41;
       public const int API_LOAD_ASSETS_SUCCESS_REQUEST = 42;
       public const int API_UPDATE_PLAYER_NAME_REQUEST = 43;
       public const int API_PVP_AIM_OPERATE_REQUEST = 44;
       /// <summary>
       /// Even though the names say C2S and S2C, this request and API_MATCH_CONFIRM_S2C_RESPONSE
       /// still follow the rule: 45 plus 200 gives 245.
       /// </summary>
       public const int API_MATCH_CONFIRM_C2S_REQUEST = 45;
       public const int API_IS_IN_MATCHING_REQUEST = 46;
       public const int API_VS_PLAYER_PLAY_AGAIN_REQUEST=47;
       public const int API_REASK_REQUEST = 48;
       public const int API_VIDEO_REWARD_NEW_REQUEST=49;
       public const int API_TRADE_LIST_REQUEST = 50;
       public const int API_CON_WIN_REFRESH_REQUEST=51;
       public const int API_VIDEO_EXTRA_CHEST_REQUEST=52;
       public const int API_VIDEO_SUB_CHEST_TIME_REQUEST=53;
       /// <summary>
       /// Highest request in the consecutive run; its response is 254.
       /// </summary>
       public const int API_ARENA_GIVE_UP_REQUEST=54;

       /// <summary>
       /// Lies outside the 1–54 run, and no constant here uses 380, its plus-200 partner.
       /// </summary>
       public const int API_EMAIL_SUPPORT_REQUEST = 180;

       /// <summary>
       /// Each response here equals its request code plus 200; for example, API_LOGIN_REQUEST 1
       /// gives 201 and API_ARENA_GIVE_UP_REQUEST 54 gives 254. A new request/response pair should
       /// keep this offset so the two blocks stay aligned.
       /// </summary>
       public const int API_LOGIN_RESPONSE = 201;
       public const int API_MATCH_RESPONSE = 202;
       public const int API_PVP_RESPONSE = 203;
       public const int API_LEAVE_ROOM_RESPONSE = 204;
       public const int API_REMATCH_RESPONSE = 205;
       public const int API_RETRY_RESPONSE = 206;
       public const int API_TARGET_MOVE_TIME_RESPONSE = 207;
       public const int API_MATCH_QUIT_RESPONSE = 208;
       public const int API_EQUIP_OPERATE_RESPONSE = 209;
       public const int API_LEAGUE_RANK_RESPONSE = 210;
       public const int API_GLOBAL_RANK_RESPONSE = 211;
       public const int API_CHALLENGE_RANK_RESPONSE = 212;
       public const int API_CHALLENGE_BOARD_RESPONSE = 213;
       public const int API_CHAT_RESPONSE = 214;
       public const int API_GAME_PLAYING_STATE_RESPONSE = 216;
       public const int API_HEART_BEAT_RESPONSE = 217;
       public const int API_UNLOCK_CHEST_RESPONSE = 218;
       public const int API_OPEN_CHEST_RESPONSE = 219;
       public const int API_BUY_TIME_CHEST_RESPONSE = 220;
       public const int API_ARENA_JOIN_RESPONSE = 221;
       public const int API_UPDATE_SHOP_RESPONSE = 222;
       public const int API_BUY_SHOP_RESPONSE = 223;
       public const int API_SINGLE_BUY_OBJECTS_RESPONSE = 224;
       public const int API_SINGLE_LEVEL_UPDATE_RESPONSE = 225;
       public const int API_SINGLE_LEVEL_REWARD_RESPONSE = 226;
       public const int API_CHALLENGE_JOIN_RESPONSE = 227;
       public const int API_LINK_THIRD_ACCOUNT_RESPONSE = 228;
       public const int API_RESTORE_ACCOUNT_RESPONSE = 229;
       public const int API_GET_THIRD_TOKEN_RESPONSE = 230;
       public const int API_GET_PLAYER_INFO_RESPONSE = 231;
       public const int API_GET_ACHIEVEMENT_REWARD_RESPONSE = 232;
       public const int API_GET_MAILS_RESPONSE = 233;
       public const int API_MAILS_HANDLE_RESPONSE = 234;
       public const int API_HANDLE_QUEST_RESPONSE = 235;
       public const int API_WATCH_VIDEO_FREE_RESPONSE = 236;
       public const int API_FRIENDS_HANDLE_RESPONSE = 237;
       public const int API_SEVEN_DAILY_BONUS_RESPONSE = 238;
       public const int API_GAMBLING_ROULETTE_RESPONSE = 239;
       public const int API_LIMITED_TIME_BUY_RESPONSE = 240;
       /// <summary>
       /// Goes straight from 240 to 242 because request 41 has no response constant.
       /// </summary>
       public const int API_LOAD_ASSETS_SUCCESS_RESPONSE = 242;
       public const int API_UPDATE_PLAYER_NAME_RESPONSE = 243;
       public const int API_PVP_AIM_OPERATE_RESPONSE = 244;
       public const int API_MATCH_CONFIRM_S2C_RESPONSE = 245;
       public const int API_IS_IN_MATCHING_RESPONSE = 246;
       public const int API_VS_PLAYER_PLAY_AGAIN_RESPONSE=247;
       public const int API_REASK_RESPONSE=248;
       public const int API_VIDEO_REWARD_NEW_RESPONSE=249;
       public const int API_TRADE_LIST_RESPONSE = 250;
       public const int API_CON_WIN_REFRESH_RESPONSE=251;
       public const int API_VIDEO_EXTRA_CHEST_RESPONSE=252;
       public const int API_VIDEO_SUB_CHEST_TIME_RESPONSE=253;
       public const int API_ARENA_GIVE_UP_RESPONSE=254;

       /// <summary>
       /// Starts a block in the 400s. Subtracting 200 gives 201 through 207, which are response
       /// codes and not requests, so these have no request partner here.
       /// </summary>
       public const int API_GAME_OVER_RESPONSE = 401;
       public const int API_EXCHANGE_TURN_RESPONSE = 402;
       /// <summary>
       /// The 400s block skips 403, going from 402 straight to 404.
       /// </summary>
       public const int API_ROUND_DATA_CHANGE_RESPONSE = 404;
       public const int API_GAME_TIME_BEGIN_RESPONSE= 405;
       public const int API_GAME_TIME_END_RESPONSE= 406;
       public const int API_SERVER_BROADCAST_RESPONSE = 407;
}
