/*
 * Two data carriers for the equipment upgrade screen. UIEquipUpgradeParam names the equipment
 * type, its series id and the entries before and after the upgrade, and UI_Equip_Upgrade.Show
 * casts its argument to this type. EquipValueUpgrade describes one animated count-up of a label
 * and a fill sprite. UI_Equip_Upgrade builds a new EquipValueUpgrade for each step. Each frame it
 * lerps between the stored start and end values over UpgradeTime seconds, then invokes
 * PlayerValueUpgradeFinish.
 */
using UnityEngine;
using System;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Core.Easing;
using DG.Tweening.Core.Enums;
using DG.Tweening.Plugins.Core;
using DG.Tweening.Plugins;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;

public class UIEquipUpgradeParam {
    
    public EquipType equipType;
    public int typeID;
    /// <summary>
    /// When IDBefore equals IDAfter, the upgrade screen reuses the current property values as the
    /// next ones, so no row shows a gain.
    /// </summary>
    public int IDBefore;
    public int IDAfter;
    
    public UIEquipUpgradeParam(EquipType _equipType, int _typeID, int _IDefore, int _IDAfter){
	equipType = _equipType;
	typeID = _typeID;
	IDBefore = _IDefore;
	IDAfter = _IDAfter;
    }
}

public class EquipValueUpgrade{
    
    public UISprite sCardProgress;
    /// <summary>
    /// startfillAmount and endfillAmount are the sprite fill at the start and end of the step,
    /// normally in 0..1.
    /// </summary>
    public float startfillAmount;
    public float endfillAmount;
    
    public UILabel lUpgradeText;
    public int UpgradeBefore;
    public int UpgradeAfter;
    /// <summary>
    /// For the card step this holds the card cost shown as the denominator. For property steps it
    /// holds the next entry index, which is passed back through PlayerValueUpgradeFinish.
    /// </summary>
    public int UpgradeNeedCard;
    
    public bool isPrcent;
    public bool isUpGrade;
    
    public UI_Equip_Upgrade.UpgradeState upgradeState;
    public float UpgradeTime;
    
    public Action<int> PlayerValueUpgradeFinish;
    
    /// <summary>
    /// The defaults give a one-second step in the Null state with no callback; UI_Equip_Upgrade
    /// passes every argument explicitly.
    /// </summary>
    public EquipValueUpgrade(UILabel _lUpgradeText, UISprite _sCardProgress, float _startfillAmount, float _endfillAmount, int _UpgradeBefore, int _UpgradeAfter, int _UpgradeNeedCard, bool _isPrecent, bool _isUpGrade, float _UpgradeTime = 1f, UI_Equip_Upgrade.UpgradeState _upgradeState = default(UI_Equip_Upgrade.UpgradeState), Action<int> _PlayerValueUpgradeFinish = null){
	lUpgradeText = _lUpgradeText;
	sCardProgress = _sCardProgress;
	startfillAmount = _startfillAmount;
	endfillAmount = _endfillAmount;
	UpgradeBefore = _UpgradeBefore;
	UpgradeNeedCard = _UpgradeNeedCard;
	isPrcent = _isPrecent;
	isUpGrade = _isUpGrade;
	UpgradeAfter = _UpgradeAfter;
	UpgradeTime = _UpgradeTime;
	upgradeState = _upgradeState;
	PlayerValueUpgradeFinish = _PlayerValueUpgradeFinish;
    }
}
