/*
 * Plain data holders passed as the object parameter to UI show calls: UITipParam configures a tip
 * popup, MoveToPosition carries two end positions and an animation flag, and TipsGetBuyRewardData
 * bundles the outcome of a shop buy or chest reward. They have no behaviour beyond their
 * constructors, so the constructor used decides which fields keep their defaults.
 */
using System;
using UnityEngine;
using com.simple.proto;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds one end position per currency field plus a flag; isShowMoveToAnim defaults to true both as
/// a field initializer and as the constructor's optional argument.
/// </summary>
public class MoveToPosition
{
    /// <summary>
    /// 飞往位置
    /// </summary>
    public Vector3 endGemPosition;
    public Vector3 endGoldPosition;

    public bool isShowMoveToAnim = true;

    public MoveToPosition(Vector3 _endGemPosition, Vector3 _endGoldPosition, bool _isShowMoveToAnim = true)
    {
        endGemPosition = _endGemPosition;
        endGoldPosition = _endGoldPosition;
        isShowMoveToAnim = _isShowMoveToAnim;
    }
};

/// <summary>
/// The constructor chosen decides the tip. The first two leave tipsType at its enum default and
/// moveToPosition null. The second forces titleType to Custom so that titleName is the title. The
/// third takes no text, so titleName, tipsTxt and codeTxt stay as empty strings.
/// </summary>
public class UITipParam
{
    public TipsType tipsType;
    public TipTitleType titleType;
    public string titleName = string.Empty;//标题
    public string tipsTxt = string.Empty;
    public string codeTxt = string.Empty;
    public TipButtonType buttonType;
    public MoveToPosition moveToPosition;
    public UITipParam(TipTitleType _titleType, TipButtonType _buttonType,
                  string _tipsTxt, string _codeTxt = "")
    {
        this.titleType = _titleType;
        this.buttonType = _buttonType;
        this.tipsTxt = _tipsTxt;
        this.codeTxt = _codeTxt;
    }
    public UITipParam(string _titleName, TipButtonType _buttonType,
                 string contentTxt)
    {
        this.titleType = TipTitleType.Custom;
        this.titleName = _titleName;
        this.buttonType = _buttonType;
        this.tipsTxt = contentTxt;
    }
    public UITipParam(TipTitleType _titleType, TipButtonType _buttonType,
                 TipsType _tipsType, MoveToPosition _moveToPosition = null)
    {
        this.buttonType = _buttonType;
        this.titleType = _titleType;
        this.tipsType = _tipsType;
        this.moveToPosition = _moveToPosition;
    }

};


/// <summary>
/// Every field is public and mutable. Optional constructor arguments leave ChestReward,
/// ListChestReward and HidePlayAction null and chestKind at chest_challenge unless they are given.
/// </summary>
public class TipsGetBuyRewardData
{
    public int ShopBuyType;
    public int ShopBuyIndex;
    public int ShopBuyId;
    public CCChestReward ChestReward;
    public ChestKind chestKind;
    public System.Action HidePlayAction;
    public List<CCChestReward> ListChestReward;
    public bool IsSuccess = true;
    public bool IsShopBuy = true;
    public TipsGetBuyRewardData(bool _IsSuccess, int _shopBuyType, int _ShopBuyIndex,
                                int _ShopBuyId, bool _IsShopBuy = true, CCChestReward _ChestReward = null,
                                ChestKind _chestKind = ChestKind.chest_challenge, List<CCChestReward> _listChestReward = null,
                                System.Action hidePlayAction = null)
    {
        IsSuccess = _IsSuccess;
        ShopBuyType = _shopBuyType;
        ShopBuyIndex = _ShopBuyIndex;
        ShopBuyId = _ShopBuyId;
        ChestReward = _ChestReward;
        IsShopBuy = _IsShopBuy;
        chestKind = _chestKind;
        ListChestReward = _listChestReward;
        HidePlayAction = hidePlayAction;
    }
};
