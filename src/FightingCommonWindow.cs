/// <summary>
/// Fifteen fighting UI elements numbered 0 to 14 in declared order, with UiChat at 0 as the
/// default.
/// </summary>
public enum FightingCommonWindow
{
    UiChat, 
    UiScoreHints ,
    UiTargetPoint, 
    UiWindCtrl,
    UiAimCircleCtrl,
    BtCancel,
    BtEquip ,
    BtExit ,
    uiHintTip ,
    uiTurn ,
    uiPlayeInfo ,
    uiStar ,
    uiForbidTouch,
    uiPullBowFullAnim,
    uiFightingLastTimeTips,


}
