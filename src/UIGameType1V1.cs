/*
 * Four 1V1 kinds: Classic at 0 is the default, Rush is 1, Bingo is 2 and Friends is 3.
 */
using UnityEngine;

public enum UIGameType1V1
{
    Classic,
    Rush,
    Bingo,
    Friends,

}
