/*
 * Notification IDs are explicit and gapped (0, 2 to 5, and 11 to 13), while NotificationType
 * counts up from Null at 0.
 */
using UnityEngine;

public enum Notification
{
    ChestOpen = 0,
    DailyReward1 = 2,
    DailyReward2 = 3,
    DailyReward3 = 4,
    DailyReward4 = 5,
    Challenge1 = 11,
    Challenge2 = 12,
    Challenge3 = 13,
}

public enum NotificationType
{
    Null,
    Challenge,
    DailyLogin,
}
