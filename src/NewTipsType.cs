/*
 * Ten tip categories numbered 0 to 9, with Null at 0 as the default.
 */
using UnityEngine;

public enum NewTipsType
{
    Null,
    All,
    Daily,
    Mail,
    Achievement,
    Quest,
    Equip,
    Shop,
    MiniGames,
    TenGame
}
