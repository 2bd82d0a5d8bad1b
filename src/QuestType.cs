/*
 * Quest categories are numbered 1 to 6, and each value equals the hundreds digit of its subtype
 * enum.
 */
using UnityEngine;

public enum QuestType
{
    LetsPlay = 1,
    EverVictorious = 2,
    Sharpshooter = 3,
    PerfectVictory = 4,
    HaveFun = 5,
    RichMan = 6,

}
