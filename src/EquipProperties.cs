/********************************************************************
** 已屏蔽命中，因为是定死的
** 支持叠加的属性：
** 可命中影响因素 × 
** 有效射程 √
** 擅长 前4个需要乘以4，后四个乘以2
** 箭速 √
** 体力 √
** 稳定 √
** 变焦 √
** 瞄速 √
** 胜者 √
** 败者 √
*********************************************************************/

using UnityEngine;
using DG.Tweening;

/// <summary>
/// Each attribute is stored as a base value plus a percentage bonus. The instance getters combine
/// the two into an effective config value. The static getters map a config value either to a 0..1
/// progress-bar fraction or, through GameParam constants, to gameplay quantities such as range,
/// arrow speed, camera FOV and aiming time.
/// </summary>
public class EquipProperties
{
	public int range;
	public int range_add_percent;
	public int accuracy;
	public int accuracy_add_percent;
	public int arrow_speed;
	public int arrow_speed_add_percent;
	public int stamina;
	public int stamina_add_percent;
	public int stability;
	public int stability_add_percent;
	public int zoom_in;
	public int zoom_in_add_percent;
	public int aiming_speed;
	public int aiming_speed_add_percent;
	public int win_bonus;
	public int win_bonus_add_percent;
	public int lose_bonus;
	public int lose_bonus_add_percent;
	public int resist_wind;
	public int resist_wind_add_percent;


	/// <summary>
	/// 设备属性数值上限
	/// 属性值在0-max之间，
	/// 配置表参数时应以0-10为最大值倍数，
	/// 策划调数值时，通过经典值的计算方式保持各属性在策划制定的理想区间内。
	/// 令属性配置表的最大值所对应的进度刚好为1；
	/// </summary>
	public static int RANGE_MAX = 200;
	public static int ACCURACY_MAX = 100;
    public static int ARROW_SPEED_MAX = 100;
    public static int STAMINA_MAX = 100;
    public static int STABILITY_MAX = 100;
    public static int ZOOM_IN_MAX = 100;
    public static int AIMING_SPEED_MAX = 100;
   




	public EquipProperties()
    { }

	/// <summary>
	/// 重制数据；
	/// </summary>
	public void ClearAllData()
    {
		// Zeroes the base and the percentage of all ten attributes. Afterwards every instance
		// getter returns 0, and GetWinBonusFloat and GetLoseBonusFloat return 0f.
		range = 0; range_add_percent = 0;
		accuracy = 0; accuracy_add_percent = 0;
		arrow_speed = 0; arrow_speed_add_percent = 0;
		stamina = 0; stamina_add_percent = 0;
		stability = 0; stability_add_percent = 0;
		zoom_in = 0; zoom_in_add_percent = 0;
		aiming_speed = 0; aiming_speed_add_percent = 0;

		win_bonus = 0; win_bonus_add_percent = 0;
		lose_bonus = 0; lose_bonus_add_percent = 0;

		resist_wind = 0; resist_wind_add_percent = 0;
	}


    #region 界面进度条相关，此处代码要与界面调为一致

    public static float GetProgress(EquipPropertiesType type, int value, bool isPrecent = false, bool isArrows = false)
	{
		// Percentage values are scaled before they are divided by the maximum: times 4 when
		// isArrows is set, otherwise times 2.
		if (isPrecent)
        { 
			if (isArrows)
				value *= 4;
			else
				value *= 2;
		}
		// Example: range with value 50, isPrecent true and isArrows false gives 100 / RANGE_MAX
		// 200 = 0.5. The win, cheer-up and wind types, and any type without a case, yield 0.
		switch(type)
        {
			case EquipPropertiesType.range:
				return GetProgress( value, RANGE_MAX);
			case EquipPropertiesType.accuracy:
				return GetProgress( value, ACCURACY_MAX);
			case EquipPropertiesType.arrow_speed:
				return GetProgress( value, ARROW_SPEED_MAX);
			case EquipPropertiesType.stamia:
				return GetProgress( value, STAMINA_MAX);
			case EquipPropertiesType.stablity:
				return GetProgress( value, STABILITY_MAX);
			case EquipPropertiesType.zoom_in:
				return GetProgress( value, ZOOM_IN_MAX);
			case EquipPropertiesType.aiming_speed:
				return GetProgress( value, AIMING_SPEED_MAX);
			case EquipPropertiesType.winner_bonus:
				return 0;
			case EquipPropertiesType.cheer_up_bonus:
				return 0;
			case EquipPropertiesType.resist_wind:
				return 0;
		}
		return 0;
	}

	/// <summary>
	/// 属性比例缩放
	/// </summary>
	/// <param name="CurNum">原始值</param>
	/// <param name="MaxNum">属性配置表的最大值</param>
	static float  GetProgress(int CurNum,int MaxNum)
    {
		// A non-positive maximum shows a full bar instead of dividing by zero or by a negative
		// number.
		if (MaxNum <= 0)
			return 1;

		// The result is clamped, so a value above the maximum, e.g. 250 of 200, still gives 1, and
		// negative values give 0.
		return Mathf.Clamp01( (float)CurNum/(float)MaxNum);
    }

	/// <summary>
	/// 有效射程，实际值=属性值转化为真实数值；
	/// </summary>
	/// <returns>原公式效果：20米到1800米</returns>
	public static float GetRangeReal(int RangeConfig)
    {	
		return GameParam.Game2RealDis * RangeConfig;//真实射程
	}
	/// <summary>
	/// 必杀命中参数
	/// </summary>
	/// <returns>原公式效果：A：2到0.75，B：0.00675</returns>
	public static float GetAccuracyA(int AccuracyConfig)
    {
		return GameParam.ACCURACY_A_1 * AccuracyConfig + GameParam.ACCURACY_A_2;
    }
	public static float GetAccuracyB(int AccuracyConfig)
    {
		return GameParam.ACCURACY_B;
    }
	/// <summary>
	/// 体力时间计算2；
	/// </summary>
	/// <returns>78.125</returns>
	public static float GetStaminaStage2Start(int staminaConfig)
    {
		return GameParam.STAMINA_2_START_A + GameParam.STAMINA_2_START_B * staminaConfig;
    }
	/// <summary>
	/// 体力时间计算3；
	/// </summary>
	/// <returns>147.5</returns>
	public static float GetStaminaStage3Start(int staminaConfig)
    {
		return GameParam.STAMINA_3_START_A + GameParam.STAMINA_3_START_B * staminaConfig;
    }

	/// <summary>
	/// 【第一段粗调】982 到 1407
	/// </summary>
	/// <returns>1306</returns>
	public static float GetStabilityScreenInState1Speed(int stabilityConfig)
    {
		return (GameParam.STABILITY_1_SPEED_A - GameParam.STABILITY_1_SPEED_B * stabilityConfig);
    }
	/// <summary>
	/// 【瞄准进入后的偏移速度】每帧 7 到 122，负面影响
	/// </summary>
	/// <returns>7-122</returns>
	public static float GetStabilityScreenInState2Speed(int stabilityConfig)
    {
		// STABILITY_2_SPEED_C scales the linear result; stage 1 and stage 3 use the same A minus B
		// times config shape.
		return ( GameParam.STABILITY_2_SPEED_A - GameParam.STABILITY_2_SPEED_B * stabilityConfig) * GameParam.STABILITY_2_SPEED_C;
    }
	/// <summary>
	/// *【瞄准中的偏移速度已经单位换算完毕】 1 到 10.75
	/// </summary>
	public static float GetStabilityScreenInState3Speed(int stabilityConfig)
    {
		return (GameParam.STABILITY_3_SPEED_A -  GameParam.STABILITY_3_SPEED_B*stabilityConfig) * GameParam.STABILITY_3_SPEED_C;
	}
	/// <summary>
	/// 角色摄像机瞄准缩放；
	/// </summary>
	/// <returns>41 ~ 12</returns>
	public static float GetPlayerCamZoomInFOV(int zoomInConfig)
    {
		// Turns the ratio f into a full angle in degrees. Atan gives the half angle in radians,
		// and *360/PI doubles it and converts to degrees, so f = 1 gives 2 * 45 = 90.
		float f = GameParam.FOV_P_A / (zoomInConfig * GameParam.FOV_P_B + GameParam.FOV_P_C);
		return Mathf.Atan(f) * 360 / Mathf.PI;
	}

	/// <summary>
	/// 场景摄像机瞄准缩放；
	/// </summary>
	public static float GetSceneCameZoomInFov(int zoomInConfig)
    {
		// Same conversion as GetPlayerCamZoomInFOV, using the scene-camera constants.
		float f = GameParam.FOV_S_A / (zoomInConfig * GameParam.FOV_S_B + GameParam.FOV_S_C);
		return Mathf.Atan(f) * 360 / Mathf.PI;
	}
	/// <summary>
	/// 角色摄像机瞄位置偏移；
	/// </summary>
	public static Vector3 GetZoomInPos(int zoomInConfig, Vector3 CamAfterPos)
    {
		return new Vector3(CamAfterPos.x, CamAfterPos.y, CamAfterPos.z);
	}
	public static Quaternion GetZoomInRot(int zoomInConfig)
	{
		return Quaternion.identity;
	}
	/// <summary>
	/// 瞄准时间；
	/// </summary>
	public static float GetAimingTime(int aimingSpeed)
    {
		// Aiming time is linear in the aiming speed config; PlayerBase.GetEquipAimingTime feeds it
		// GetAimingSpeed_Config.
		return (GameParam.AIMING_TIME_A - GameParam.AIMING_TIME_B * aimingSpeed) ;
	}
	#endregion
	#region 加成前实际值
	/// <summary>
	/// Applies the percentage bonus and rounds up. Range 45 with range_add_percent 10 gives 4950,
	/// which is 49 remainder 50, so 50. A negative product has a negative remainder in C#, so it
	/// truncates toward zero instead, e.g. -150 gives -1. Every *_Config and *Int getter below uses
	/// this same formula.
	/// </summary>
	public int GetRange_Config()
    {
		int config = range * (100 + range_add_percent);
		int na = config / 100;
		if (config % 100 > 0)
			na++;
		return na; 
	}

	public int GetAccuracy_Config()
    {
		int config = accuracy * (100 + accuracy_add_percent);
		int na = config / 100;
		if (config % 100 > 0)
			na++;
		return na;
	}

	public int GetArrowSpeed_Config()
    {
		int config = arrow_speed * (100 + arrow_speed_add_percent);
		int na = config / 100;
		if (config % 100 > 0)
			na++;
		return na;
	}
	/// <summary>
	/// 箭速 60m/s -- 80m/s
	/// </summary>
	public static float GetArrowSpeed(int arrowConfig)
    {
		return (GameParam.ARROW_SPEED_1  * arrowConfig + GameParam.ARROW_SPEED_2);
	}
	
	public int GetStamina_Config()
    {
		int config = stamina * (100 + stamina_add_percent);
		int na = config / 100;
		if (config % 100 > 0)
			na++;
		return na;
	}

	public int GetStability_Config()
    {
		int config = stability * (100 + stability_add_percent);
		int na = config / 100;
		if (config % 100 > 0)
			na++;
		return na;
	}

	public int GetZoomIn_Config()
    {
		int config = zoom_in * (100 + zoom_in_add_percent);
		int na = config / 100;
		if (config % 100 > 0)
			na++;
		return na;
	}

	public int GetAimingSpeed_Config()
    {
		int config = aiming_speed * (100 + aiming_speed_add_percent);
		int na = config / 100;
		if (config % 100 > 0)
			na++;
		return na;
	}

	/// <summary>
	/// 胜者级数
	/// </summary>
	public static int GetWinBonusLevel(int value)
	{
		return value;
	}
	public int GetWinBonusInt()
    {
		int config = win_bonus * (100 + win_bonus_add_percent);
		int na = config / 100;
		if (config % 100 > 0)
			na++;
		return na;
	}
	public float GetWinBonusFloat()
    {
		int na = GetWinBonusInt();
		// Turns the rounded-up integer into a fraction, e.g. 25 becomes 0.25.
		return na / 100f;
	}

	/// <summary>
	/// 败者级数
	/// </summary>
	public static int GetLoseBonusLevel(int value)
	{
		return value;
	}
	public int GetLoseBonusInt()
    {
		int config = lose_bonus * (100 + lose_bonus_add_percent);
		int na = config / 100;
		if (config % 100 > 0)
			na++;
		return na;
	}
	public float GetLoseBonusFloat()
    {
		int na = GetLoseBonusInt();
		return na / 100f;
	}

	/// <summary>
	/// 抗风符合区间
	/// </summary>
	public static int GetWindResistLevel(int value)
    {
		// Bands are inclusive at the top: 20 is level 1, 21 to 35 is level 2, and so on. 36 gives
		// 3, 0 or less gives 0, and anything above 65 gives 5.
		if (value <= 0)
			return 0;
		else if (value <= 20)
			return 1;
		else if (value <= 35)
			return 2;
		else if (value <= 50)
			return 3;
		else if (value <= 65)
			return 4;
		else
			return 5;
	}

	public int GetResistWindInt()
    {
		int config = resist_wind * (100 + resist_wind_add_percent);
		int na = config / 100;
		if (config % 100 > 0)
			na++;
		// Capped at 100 so that GetResistWindFloat01 on this value yields at most 1.0.
		return Mathf.Min(100, na);
    }
	
	public static float GetResistWindFloat01(int ResistConfig)
    {
		return ResistConfig/100f;
	}
	public static float GetLastWind(float windSpeed, float windResist01)
    {
		// Clamping keeps the result between 0 and windSpeed. Speed 10 with resistance 0.3 leaves
		// 7, and resistance 1.5 is treated as 1, leaving 0.
		windResist01 = Mathf.Clamp01(windResist01);
		return(windSpeed * (1f - windResist01));
	}
	#endregion
}
