/*
 * Seven mode states numbered 0 to 6, with Null at 0 as the default.
 */
using UnityEngine;

public enum UIGameModeState
{
    Null,
    PlayClassicAnim,

    PlayRushAnim,
    PlayBingoAnim,
    PlayArenaAnim,
    PlayChallengeAnim,
    Offline,


}
