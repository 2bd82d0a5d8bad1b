/*
 * Four settings: BgMusic at 0 is the default, EffectMusic is 1, Vibra is 2 and Notify is 3.
 */
using UnityEngine;

public enum SystemSettingType
{
    BgMusic ,
    EffectMusic,
    Vibra,
    Notify,
   
}
