using UnityEngine;

/// <summary>
/// Game tuning values. The table values are filled by ParamFloatLoader from the ParamFloat table
/// (value1 / value2); the rest are fixed timings used by the play states and screens.
/// </summary>
public class GameParam
{
    public static float Game2RealDis;
    public static float WindSpeed2RealDis;
    public static int CHEST_OPEN_TIME_1;
    public static int CHEST_OPEN_TIME_2;
    public static int CHEST_OPEN_TIME_3;
    public static int CHEST_OPEN_TIME_4;
    public static int CHEST_OPEN_TIME_5;
    public static float CHEST_UNLOCK_PER_MINUTE_COST;
    public static int CHALLENGE_JOIN_Amateur;
    public static int CHALLENGE_JOIN_Professional;
    public static int CHALLENGE_JOIN_Expert;
    public static int CHALLENGE_JOIN_Master;
    public static int CHALLENGE_LEVEL_REPEAT_Amateur;
    public static int CHALLENGE_LEVEL_REPEAT_Professional;
    public static int CHALLENGE_LEVEL_REPEAT_Expert;
    public static int CHALLENGE_LEVEL_REPEAT_Master;
    public static int ARENA_CLASSIC_NEED_CARD;
    public static int ARENA_GRAND_NEED_CARD;
    public static int ARENA_CLASSIC_NEED_GEM;
    public static int ARENA_GRAND_NEED_GEM;
    public static int SHOP_BLUE_CARD_MAX_BUY_TIMES;
    public static int SHOP_PURPLE_CARD_MAX_BUY_TIMES;
    public static int SHOP_ORANGE_CARD_MAX_BUY_TIMES;
    public static int SHOP_CARD_NOT_OWNED_MULTIPLE;
    public static int UNLOCKED_MAX_SEGMENT;
    public static int UNLOCKED_MAX_CHALLENGE_GROUP;
    public static int RUSH_MODE_UNLOCK_NEED_TROPHY;
    public static int BINGO_MODE_UNLOCK_NEED_TROPHY;
    public static int ARENA_MODE_UNLOCK_NEED_TROPHY;
    public static int CHALLENGE_MODE_UNLOCK_NEED_TROPHY;
    public static float FOV_P_A;
    public static float FOV_P_B;
    public static float FOV_P_C;
    public static float FOV_S_A;
    public static float FOV_S_B;
    public static float FOV_S_C;
    public static float ACCURACY_A_1;
    public static float ACCURACY_A_2;
    public static float ACCURACY_B;
    public static float STAMINA_2_START_A;
    public static float STAMINA_2_START_B;
    public static float STAMINA_3_START_A;
    public static float STAMINA_3_START_B;
    public static float STABILITY_1_SPEED_A;
    public static float STABILITY_1_SPEED_B;
    public static float STABILITY_2_SPEED_A;
    public static float STABILITY_2_SPEED_B;
    public static float STABILITY_2_SPEED_C;
    public static float STABILITY_3_SPEED_A;
    public static float STABILITY_3_SPEED_B;
    public static float STABILITY_3_SPEED_C;
    public static float AIMING_TIME_A;
    public static float AIMING_TIME_B;
    public static float ARROW_SPEED_1;
    public static float ARROW_SPEED_2;
    public static int CONTINUE_WIN_COUNT_CHEST;
    public static int WATCH_VIDEO_REWARD;
    public static int FACEBOOK_BIND_CHALLENGE_CHEST_ID;
    public static int FACEBOOK_BIND_REWARD_ENBALE;
    public static int SHOP_1_ULOCK_GRADE;
    public static int SHOP_2_ULOCK_GRADE;
    public static int SHOP_3_ULOCK_GRADE;
    public static int SHOP_4_ULOCK_GRADE;
    public static int SHOP_5_ULOCK_GRADE;
    public static int SHOP_6_ULOCK_GRADE;
    public static int PLAYER_MAX_GRADE;
    public static long MAIN_BACKGROUND_START_TIME_SECONDS;
    public static long MAIN_BACKGROUND_DUR_TIME_SECONDS;
    public static int LOOP_VIDEO_DUR_TIME_MINU;
    public static int COUNT_VIDEO_TIMES;
    public static long SCENE_REPLACE_START_TIME_SECONDS;
    public static long SCENE_REPLACE_END_TIME_SECONDS;
    public static int DEFAULT_LIMITBUY_CHEST_ICON;
    public static int GAMBLING_COST_GEM;
    public static int WATCH_VIDEO_SUB_TIME_MINUTE;
    public static int WATCH_VIDEO_SUB_MAX_TIMES_EACH;
    public static int GAMBLING_AB_TEST_TYPE;
    public static int WATCH_VIDEO_SUB_TIMES;
    public static long CHALLENGE_UNLOCK_NEED_TROPHY_1;
    public static long CHALLENGE_UNLOCK_NEED_TROPHY_2;
    public static long CHALLENGE_UNLOCK_NEED_TROPHY_3;
    public static long CHALLENGE_UNLOCK_NEED_TROPHY_4;

    // Time units in milliseconds.
    public const long TIME_ONE_SECOND_MIL = 1000L;
    public const long TIME_ONE_DAY_MIL = 24L * 60L * 60L * TIME_ONE_SECOND_MIL;
    public static long oneDayTimeMil = TIME_ONE_DAY_MIL;

    // Turn timings of a match, in seconds.
    // Longest time an online player may take for one shot before the turn times out.
    public static float PvpTimeOut = 20f;
    // Longest wait for the local player's bow in a turn.
    public static float MyBowMaxWaitingTime = 20f;
    // Score display after a shot, and the pause before the next turn starts.
    public static float SCORE_ANIM_TIME = 1f;
    public static float SCORE_NEXT_TURN_TIME = 2f;
    // How long the result is shown before the game-over screen.
    public static float RESULT_SHOW_TIME = 3f;

    /// <summary>
    /// Resolves an A/B setting to the variant shown: UseA and UseB stand; UseAorB shows A in the
    /// global Google and Apple versions and B elsewhere.
    /// </summary>
    public static SpinABShow ABShow(SpinABShow abType)
    {
        bool isInRuleArea = Platform.GetCurrentVersionType() == (int)VersionType.Global_Google || Platform.GetCurrentVersionType() == (int)VersionType.Global_Apple;
        if (abType == SpinABShow.UseB || (abType == SpinABShow.UseAorB && !isInRuleArea))
        {
            return SpinABShow.UseB;
        }
        return SpinABShow.UseA;
    }
}
