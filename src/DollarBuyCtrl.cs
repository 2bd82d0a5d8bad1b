/*
 * Holds the messages for purchase results and the reason codes for buying gems. BUY_GEM_REASON is
 * one static slot shared by all callers. Callers set it to one of the BUY_GEM_REASON_ constants.
 */
using UnityEngine;

public class DollarBuyCtrl : MonoBehaviour
{
    //购买美元商品成功时的提示
    public const string BuyResponsIsOK = "Purchase success!";
    //购买美元商品失败时的提示
    public const string BuyResponsIsFailed = "Purchase failed!";

    //购买钻石的原因，取值见下列常量
    public static int BUY_GEM_REASON = 0;
    /// <summary>
    /// The static slot starts at this value, so until someone sets it the reason reads as unknown.
    /// </summary>
    public const int BUY_GEM_REASON_unknown = 0;
    public const int BUY_GEM_REASON_buy_card = 1;
    public const int BUY_GEM_REASON_buy_gold = 2;
    public const int BUY_GEM_REASON_open_chest = 3;
    public const int BUY_GEM_REASON_join_arena = 4;
    public const int BUY_GEM_REASON_buy_arrow = 5;
    public const int BUY_GEM_REASON_buy_LTB = 6;
    public const int BUY_GEM_REASON_buy_chest = 7;
    public const int BUY_GEM_REASON_buy_offline_power = 8;
    public const int BUY_GEM_REASON_buy_gem_roulette = 9;
}
