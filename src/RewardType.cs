/*
 * Nine reward kinds numbered 0 to 8, with Null at 0 as the default.
 */
using UnityEngine;

public enum RewardType
{
    Null,
    Gold,
    Diamond,
    ArenaTicketLow,
    ArenaTicketHigh,
    Arrows,
    Card,
    Chest,
    Gambling,
}
