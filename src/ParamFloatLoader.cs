/*
 * Loads named numeric parameters from the ParamFloat table and copies them into static fields on
 * GameParam. Each row carries a name and two longs, and every parameter is the ratio value1 /
 * value2, computed in float, int or long arithmetic depending on the target field. LoadData clears
 * the dictionary, reads the table from Resources or from the updated config directory with a
 * Resources fallback, and keys the rows by name. It then calls InitParam, which looks up each
 * known name and assigns the result. A name absent from the table logs an error and leaves that
 * GameParam field as it was.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

// 多类型 种类常量
public class ParamFloatOriData
{
    /// <summary>
    /// The key InitParam looks up; a repeated name makes Dictionary.Add in LoadData throw.
    /// </summary>
    public string name;
    /// <summary>
    /// Numerator of the stored ratio. Keeping values as a pair lets a fraction such as 0.25 be
    /// stored in integer columns as 1 and 4.
    /// </summary>
    public long value1;
    /// <summary>
    /// Denominator of the stored ratio. A zero here throws in the int and long assignments and
    /// gives infinity or NaN in the float ones.
    /// </summary>
    public long value2;
};

public class ParamFloatLoader
{
    /// <summary>
    /// Keyed by parameter name and filled only by LoadData; InitParam reads it, and nothing outside
    /// this class sees it.
    /// </summary>
    private static Dictionary<string, ParamFloatOriData> oriDatas = new Dictionary<string, ParamFloatOriData>();

    // 初始化 和 清空 加载数据
    public static void LoadData(bool IsFromResourceDir)
    {
        oriDatas.Clear();
        // 读取配置表
        string[] vFile;

        if (IsFromResourceDir)
        {
            // With the flag set, the config directory is skipped entirely and the copy in
            // Resources is used.
            vFile = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ParamFloatCfg);
        }
        else
        {
            string config_url = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ParamFloatCfg;
            // When no updated file exists in the config directory, the load falls back to the copy
            // in Resources rather than failing.
            if (File.Exists(config_url))
            {
                vFile = TxtReadUtil.ReadExternalFileBySplitTxt(config_url);
            }
            else
            {
                vFile = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ParamFloatCfg);
            }
        }


        // The first comma field of the header row gives the row count handed to ParseObjects,
        // which starts at row 1.
        string[] AllData = vFile[0].Split(',');
        int lineTotalCount = int.Parse(AllData[0]);
        ParamFloatOriData parseClass = new ParamFloatOriData();
        object[] objs = ParseData.ParseObjects(parseClass.GetType(), vFile, 1, lineTotalCount);
        oriDatas.Clear();

        for (int i = 0; i < objs.Length; i++)
        {
            parseClass = (ParamFloatOriData)objs[i];
            oriDatas.Add(parseClass.name, parseClass);
        }

        // 初始化参数
        InitParam();
    }


    private static void InitParam()
    {
        // One variable is reused for every lookup. isOriDatasHasKey overwrites it only on a hit,
        // and each assignment runs only when the lookup returns true, so a value left over from an
        // earlier key is never read.
        ParamFloatOriData _item = null;

        // Float division keeps fractions: value1 = 3 and value2 = 2 give 1.5. A value2 of 0 gives
        // infinity or NaN instead of throwing.
        if (isOriDatasHasKey("Game2RealDis", ref _item)) { GameParam.Game2RealDis = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("WindSpeed2RealDis", ref _item)) { GameParam.WindSpeed2RealDis = (float)_item.value1 / (float)_item.value2; }

        // Each long is cast to int before dividing, so the result truncates toward zero (7 / 2
        // gives 3), and values outside the int range wrap in an unchecked context. value2 = 0
        // throws DivideByZeroException, which ends InitParam and leaves every later parameter
        // unassigned.
        if (isOriDatasHasKey("CHEST_OPEN_TIME_1", ref _item)) { GameParam.CHEST_OPEN_TIME_1 = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("CHEST_OPEN_TIME_2", ref _item)) { GameParam.CHEST_OPEN_TIME_2 = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("CHEST_OPEN_TIME_3", ref _item)) { GameParam.CHEST_OPEN_TIME_3 = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("CHEST_OPEN_TIME_4", ref _item)) { GameParam.CHEST_OPEN_TIME_4 = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("CHEST_OPEN_TIME_5", ref _item)) { GameParam.CHEST_OPEN_TIME_5 = (int)_item.value1 / (int)_item.value2; }

        // A float ratio, so a fractional cost per minute survives: 1 / 2 gives 0.5.
        if (isOriDatasHasKey("CHEST_UNLOCK_PER_MINUTE_COST", ref _item)) { GameParam.CHEST_UNLOCK_PER_MINUTE_COST = (float)_item.value1 / (float)_item.value2; }

        // Integer ratios. With value2 = 1 the stored value1 passes through unchanged, for example
        // 20 / 1 gives 20.
        if (isOriDatasHasKey("CHALLENGE_JOIN_Amateur", ref _item)) { GameParam.CHALLENGE_JOIN_Amateur = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("CHALLENGE_JOIN_Professional", ref _item)) { GameParam.CHALLENGE_JOIN_Professional = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("CHALLENGE_JOIN_Expert", ref _item)) { GameParam.CHALLENGE_JOIN_Expert = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("CHALLENGE_JOIN_Master", ref _item)) { GameParam.CHALLENGE_JOIN_Master = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("CHALLENGE_LEVEL_REPEAT_Amateur", ref _item)) { GameParam.CHALLENGE_LEVEL_REPEAT_Amateur = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("CHALLENGE_LEVEL_REPEAT_Professional", ref _item)) { GameParam.CHALLENGE_LEVEL_REPEAT_Professional = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("CHALLENGE_LEVEL_REPEAT_Expert", ref _item)) { GameParam.CHALLENGE_LEVEL_REPEAT_Expert = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("CHALLENGE_LEVEL_REPEAT_Master", ref _item)) { GameParam.CHALLENGE_LEVEL_REPEAT_Master = (int)_item.value1 / (int)_item.value2; }

        // Each assignment is independent, so a key missing from the table only logs an error here
        // and does not stop the ones that follow.
        if (isOriDatasHasKey("ARENA_CLASSIC_NEED_CARD", ref _item)) { GameParam.ARENA_CLASSIC_NEED_CARD = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("ARENA_GRAND_NEED_CARD", ref _item)) { GameParam.ARENA_GRAND_NEED_CARD = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("ARENA_CLASSIC_NEED_GEM", ref _item)) { GameParam.ARENA_CLASSIC_NEED_GEM = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("ARENA_GRAND_NEED_GEM", ref _item)) { GameParam.ARENA_GRAND_NEED_GEM = (int)_item.value1 / (int)_item.value2; }

        // Integer ratios again; a negative value1 or value2 yields a negative limit, since no
        // range check is made.
        if (isOriDatasHasKey("SHOP_BLUE_CARD_MAX_BUY_TIMES", ref _item)) { GameParam.SHOP_BLUE_CARD_MAX_BUY_TIMES = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("SHOP_PURPLE_CARD_MAX_BUY_TIMES", ref _item)) { GameParam.SHOP_PURPLE_CARD_MAX_BUY_TIMES = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("SHOP_ORANGE_CARD_MAX_BUY_TIMES", ref _item)) { GameParam.SHOP_ORANGE_CARD_MAX_BUY_TIMES = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("SHOP_CARD_NOT_OWNED_MULTIPLE", ref _item)) { GameParam.SHOP_CARD_NOT_OWNED_MULTIPLE = (int)_item.value1 / (int)_item.value2; }

        // Integer ratio assigned directly, with no clamping against any other GameParam value.
        if (isOriDatasHasKey("UNLOCKED_MAX_SEGMENT", ref _item)) { GameParam.UNLOCKED_MAX_SEGMENT = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("UNLOCKED_MAX_CHALLENGE_GROUP", ref _item)) { GameParam.UNLOCKED_MAX_CHALLENGE_GROUP = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("RUSH_MODE_UNLOCK_NEED_TROPHY", ref _item)) { GameParam.RUSH_MODE_UNLOCK_NEED_TROPHY = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("BINGO_MODE_UNLOCK_NEED_TROPHY", ref _item)) { GameParam.BINGO_MODE_UNLOCK_NEED_TROPHY = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("ARENA_MODE_UNLOCK_NEED_TROPHY", ref _item)) { GameParam.ARENA_MODE_UNLOCK_NEED_TROPHY = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("CHALLENGE_MODE_UNLOCK_NEED_TROPHY", ref _item)) { GameParam.CHALLENGE_MODE_UNLOCK_NEED_TROPHY = (int)_item.value1 / (int)_item.value2; }

        // A run of float ratios: 60 / 1 gives 60.0 and 1 / 3 gives about 0.3333.
        if (isOriDatasHasKey("FOV_P_A", ref _item)) { GameParam.FOV_P_A = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("FOV_P_B", ref _item)) { GameParam.FOV_P_B = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("FOV_P_C", ref _item)) { GameParam.FOV_P_C = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("FOV_S_A", ref _item)) { GameParam.FOV_S_A = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("FOV_S_B", ref _item)) { GameParam.FOV_S_B = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("FOV_S_C", ref _item)) { GameParam.FOV_S_C = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("ACCURACY_A_1", ref _item)) { GameParam.ACCURACY_A_1 = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("ACCURACY_A_2", ref _item)) { GameParam.ACCURACY_A_2 = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("ACCURACY_B", ref _item)) { GameParam.ACCURACY_B = (float)_item.value1 / (float)_item.value2; }

        // Float ratio, so a start threshold such as 3 / 4 is kept as 0.75 rather than truncated to
        // 0.
        if (isOriDatasHasKey("STAMINA_2_START_A", ref _item)) { GameParam.STAMINA_2_START_A = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("STAMINA_2_START_B", ref _item)) { GameParam.STAMINA_2_START_B = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("STAMINA_3_START_A", ref _item)) { GameParam.STAMINA_3_START_A = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("STAMINA_3_START_B", ref _item)) { GameParam.STAMINA_3_START_B = (float)_item.value1 / (float)_item.value2; }

        // Float ratios for the speed parameters; the A, B and C variants are separate rows, and
        // each is looked up and assigned on its own.
        if (isOriDatasHasKey("STABILITY_1_SPEED_A", ref _item)) { GameParam.STABILITY_1_SPEED_A = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("STABILITY_1_SPEED_B", ref _item)) { GameParam.STABILITY_1_SPEED_B = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("STABILITY_2_SPEED_A", ref _item)) { GameParam.STABILITY_2_SPEED_A = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("STABILITY_2_SPEED_B", ref _item)) { GameParam.STABILITY_2_SPEED_B = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("STABILITY_2_SPEED_C", ref _item)) { GameParam.STABILITY_2_SPEED_C = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("STABILITY_3_SPEED_A", ref _item)) { GameParam.STABILITY_3_SPEED_A = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("STABILITY_3_SPEED_B", ref _item)) { GameParam.STABILITY_3_SPEED_B = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("STABILITY_3_SPEED_C", ref _item)) { GameParam.STABILITY_3_SPEED_C = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("AIMING_TIME_A", ref _item)) { GameParam.AIMING_TIME_A = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("AIMING_TIME_B", ref _item)) { GameParam.AIMING_TIME_B = (float)_item.value1 / (float)_item.value2; }

        // Float ratio; since value1 and value2 are longs converted to float, very large values
        // lose precision beyond about seven significant digits.
        if (isOriDatasHasKey("ARROW_SPEED_1", ref _item)) { GameParam.ARROW_SPEED_1 = (float)_item.value1 / (float)_item.value2; }

        if (isOriDatasHasKey("ARROW_SPEED_2", ref _item)) { GameParam.ARROW_SPEED_2 = (float)_item.value1 / (float)_item.value2; }

        // Back to integer division: 5 / 2 stores 2.
        if (isOriDatasHasKey("CONTINUE_WIN_COUNT_CHEST", ref _item)) { GameParam.CONTINUE_WIN_COUNT_CHEST = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("WATCH_VIDEO_REWARD", ref _item)) { GameParam.WATCH_VIDEO_REWARD = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("FACEBOOK_BIND_CHALLENGE_CHEST_ID", ref _item)) { GameParam.FACEBOOK_BIND_CHALLENGE_CHEST_ID = (int)_item.value1 / (int)_item.value2; }

        // An integer switch read as a ratio: 1 / 1 gives 1 and 0 / 1 gives 0.
        if (isOriDatasHasKey("FACEBOOK_BIND_REWARD_ENBALE", ref _item)) { GameParam.FACEBOOK_BIND_REWARD_ENBALE = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("SHOP_1_ULOCK_GRADE", ref _item)) { GameParam.SHOP_1_ULOCK_GRADE = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("SHOP_2_ULOCK_GRADE", ref _item)) { GameParam.SHOP_2_ULOCK_GRADE = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("SHOP_3_ULOCK_GRADE", ref _item)) { GameParam.SHOP_3_ULOCK_GRADE = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("SHOP_4_ULOCK_GRADE", ref _item)) { GameParam.SHOP_4_ULOCK_GRADE = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("SHOP_5_ULOCK_GRADE", ref _item)) { GameParam.SHOP_5_ULOCK_GRADE = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("SHOP_6_ULOCK_GRADE", ref _item)) { GameParam.SHOP_6_ULOCK_GRADE = (int)_item.value1 / (int)_item.value2; }

        // Integer ratio; as with the other int casts, both longs are narrowed to int before the
        // division.
        if (isOriDatasHasKey("PLAYER_MAX_GRADE", ref _item)) { GameParam.PLAYER_MAX_GRADE = (int)_item.value1 / (int)_item.value2; }

        // No cast here: the longs are divided directly and keep the full 64-bit range, so a large
        // value1 with value2 = 1 is stored unchanged; value2 = 0 still throws.
        if (isOriDatasHasKey("MAIN_BACKGROUND_START_TIME_SECONDS", ref _item)) { GameParam.MAIN_BACKGROUND_START_TIME_SECONDS = _item.value1 / _item.value2; }

        if (isOriDatasHasKey("MAIN_BACKGROUND_DUR_TIME_SECONDS", ref _item)) { GameParam.MAIN_BACKGROUND_DUR_TIME_SECONDS = _item.value1 / _item.value2; }

        // Int division again, unlike the long division just above.
        if (isOriDatasHasKey("LOOP_VIDEO_DUR_TIME_MINU", ref _item)) { GameParam.LOOP_VIDEO_DUR_TIME_MINU = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("COUNT_VIDEO_TIMES", ref _item)) { GameParam.COUNT_VIDEO_TIMES = (int)_item.value1 / (int)_item.value2; }

        // Long division, the same as the background times, so the result truncates toward zero.
        if (isOriDatasHasKey("SCENE_REPLACE_START_TIME_SECONDS", ref _item)) { GameParam.SCENE_REPLACE_START_TIME_SECONDS = _item.value1 / _item.value2; }

        if (isOriDatasHasKey("SCENE_REPLACE_END_TIME_SECONDS", ref _item)) { GameParam.SCENE_REPLACE_END_TIME_SECONDS = _item.value1 / _item.value2; }

        // Integer ratio; with value2 = 1 the stored value1 passes through unchanged.
        if (isOriDatasHasKey("DEFAULT_LIMITBUY_CHEST_ICON", ref _item)) { GameParam.DEFAULT_LIMITBUY_CHEST_ICON = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("GAMBLING_COST_GEM", ref _item)) { GameParam.GAMBLING_COST_GEM = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("WATCH_VIDEO_SUB_TIME_MINUTE", ref _item)) { GameParam.WATCH_VIDEO_SUB_TIME_MINUTE = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("WATCH_VIDEO_SUB_MAX_TIMES_EACH", ref _item)) { GameParam.WATCH_VIDEO_SUB_MAX_TIMES_EACH = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("GAMBLING_AB_TEST_TYPE", ref _item)) { GameParam.GAMBLING_AB_TEST_TYPE = (int)_item.value1 / (int)_item.value2; }

        if (isOriDatasHasKey("WATCH_VIDEO_SUB_TIMES", ref _item)) { GameParam.WATCH_VIDEO_SUB_TIMES = (int)_item.value1 / (int)_item.value2; }

        // Long division that truncates, so 1500 / 1000 gives 1. This is the final group, so a
        // throw here only loses the entries after it.
        if (isOriDatasHasKey("CHALLENGE_UNLOCK_NEED_TROPHY_1", ref _item)) { GameParam.CHALLENGE_UNLOCK_NEED_TROPHY_1 = _item.value1 / _item.value2; }

        if (isOriDatasHasKey("CHALLENGE_UNLOCK_NEED_TROPHY_2", ref _item)) { GameParam.CHALLENGE_UNLOCK_NEED_TROPHY_2 = _item.value1 / _item.value2; }

        if (isOriDatasHasKey("CHALLENGE_UNLOCK_NEED_TROPHY_3", ref _item)) { GameParam.CHALLENGE_UNLOCK_NEED_TROPHY_3 = _item.value1 / _item.value2; }

        if (isOriDatasHasKey("CHALLENGE_UNLOCK_NEED_TROPHY_4", ref _item)) { GameParam.CHALLENGE_UNLOCK_NEED_TROPHY_4 = _item.value1 / _item.value2; }
    }

    /// <summary>
    /// Returns true and sets _oriData when the name is present; otherwise it logs an error and
    /// returns false, leaving _oriData unchanged. The null branch guards oriDatas, which is
    /// initialised at its declaration and is only cleared, never set to null, by LoadData.
    /// </summary>
    private static bool isOriDatasHasKey(string Key_name, ref ParamFloatOriData _oriData)
    {
        if (oriDatas == null) { Debug.LogError("oriDatas is Null"); return false; }
        if (oriDatas.ContainsKey(Key_name)) { _oriData = oriDatas[Key_name]; return true; }
        Debug.LogError("oriDatas not has  Key:" + Key_name); return false;
    }
};
