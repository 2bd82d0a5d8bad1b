/*
 * Response codes have explicit values listed out of numeric order, with 219 after 220 and 236 set
 * apart. Null is -1, so the default 0 names no member.
 */
using UnityEngine;

public enum ReSendRequestType
{
    Null = -1,
    BUY_TIME_CHEST_RESPONSE = 220,
    OPEN_CHEST_RESPONSE = 219,
    BUY_SHOP_RESPONSE = 223,
    SINGLE_BUY_OBJECTS_RESPONSE = 224,
    SINGLE_LEVEL_REWARD_RESPONSE = 226,

    GET_ACHIEVEMENT_REWARD_RESPONSE = 232,
    HANDLE_QUEST_RESPONSE = 235,
    SEVEN_DAILY_BONUS_RESPONSE = 238,
    GAMBLING_ROULETTE_RESPONSE = 239,
    LIMITED_TIME_BUY_RESPONSE = 240,

    WATCH_VIDEO_FREE_RESPONSE = 236,

    MAILS_HANDLE_RESPONSE = 234,
    VIDEO_REWARD_NEW_RESPONSE = 249,
}
