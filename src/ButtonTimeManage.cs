/*
 * Debounces repeated presses, one timer for each button category. isWaitTimeEnd accepts a press
 * only when more than `time` seconds have passed since that category's last accepted press. It
 * then records the current time as the new baseline. Example with the default of 1: a press at
 * 10.0 is accepted, one at 10.6 is rejected and leaves the baseline unchanged, and one at 11.1 is
 * accepted.
 */
using UnityEngine;



public class ButtonTimeManage {

    /// <summary>
    /// Every timer starts at zero, so the first press of a category is accepted only once
    /// TimeManager.realtimeSinceStartup exceeds `time`.
    /// </summary>
    private static float DailyBonus_time = 0;

    private static float FreeGifts_time;

    private static float Quest_time;

    private static float Achieve_time;

    private static float MiniGame_time;

    private static float ShopBuy_time;

    private static float Mail_time;


    /// <summary>
    /// Rejected presses do not move the baseline. ButtonWaitType values without a case always
    /// return false.
    /// </summary>
    public static bool isWaitTimeEnd(ButtonWaitType btnWaitType ,float  time = 1){
        switch(btnWaitType){
            case ButtonWaitType.DailyBonus:
                if (TimeManager.realtimeSinceStartup - DailyBonus_time > time)
                {
                    DailyBonus_time = TimeManager.realtimeSinceStartup;
                    return true;
                }
                break;
            case ButtonWaitType.FreeGifts:
                if (TimeManager.realtimeSinceStartup - FreeGifts_time > time)
                {
                    FreeGifts_time = TimeManager.realtimeSinceStartup;
                    return true;
                }
                break;
            case ButtonWaitType.Quest:
                if (TimeManager.realtimeSinceStartup - Quest_time > time)
                {
                    Quest_time = TimeManager.realtimeSinceStartup;
                    return true;
                }
                break;
            case ButtonWaitType.Achieve:
                if (TimeManager.realtimeSinceStartup - Achieve_time > time)
                {
                    Achieve_time = TimeManager.realtimeSinceStartup;
                    return true;
                }
                break;
            case ButtonWaitType.MiniGame:
                if (TimeManager.realtimeSinceStartup - MiniGame_time > time)
                {
                    MiniGame_time = TimeManager.realtimeSinceStartup;
                    return true;
                }
                break;
            case ButtonWaitType.ShopBuy:
                if (TimeManager.realtimeSinceStartup - ShopBuy_time > time)
                {
                    ShopBuy_time = TimeManager.realtimeSinceStartup;
                    return true;
                }
                break;
            case ButtonWaitType.Mail:
                if (TimeManager.realtimeSinceStartup - Mail_time > time)
                {
                    Mail_time = TimeManager.realtimeSinceStartup;
                    return true;
                }
                break;
        }
        return false;
    }

	
}
