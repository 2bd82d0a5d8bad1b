/*
 * Holds the constants for the roulette wheel and the messages shown when a spin is not available.
 */
using UnityEngine;

public class GamblingRouletteCtrl
{
    public const int RoulettePerCount = 12;     //每圈奖励个数
    /// <summary>
    /// 12 slots of 30 degrees each cover exactly one full turn of 360 degrees.
    /// </summary>
    public const float OneRewardAngle = 30.0f;      //单个奖励对应的度数

    public enum RouletteType
    {
        FreeRoulette,//免费金币转盘
        PayRoulette,//消耗金币转盘
        FreeGemRoulette,//免费钻石转盘
    }
    //免费转盘时间未到
    public const string FreeRouletteTime = "FreeRoulette time not end!Please wait next chance.";
    //金币转盘次数不足
    public const string BuyRouletteNot = "Roulette spin not enough!Please buy some spin.";
}
