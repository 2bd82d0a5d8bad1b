/*
 * Four rank views: League at 0 is the default, Friend is 1, Global is 2 and Challenge is 3.
 */
using UnityEngine;

public enum RankWindows
{
    League, 
    Friend ,
    Global, 
    Challenge
}
