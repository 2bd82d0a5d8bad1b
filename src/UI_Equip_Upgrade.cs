/*
 * Plays the result screen for an equipment upgrade as a state machine that Update polls each
 * frame. Show shows the 3D model, hides every bonus and property widget, and lets UpdateState fill
 * the labels and four parallel value lists with before and after numbers. It then starts in
 * PlayCostCard. After a timer the card counter counts down through PlayerValueUpgrade, then the
 * level number animates. PlayPropertiesAdd then reveals the entries of MaxValueType one at a time,
 * each animation callback passing the next index back in. Tap-to-continue animates last and the
 * state ends at Finished. The steps share curState, equipValueUpgrade, t and three reveal
 * counters, which Show resets before each run.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine;
using DG.Tweening;

public class UI_Equip_Upgrade : MonoBehaviour
{
    public UI_Equip_Upgrade_Model uiModel;
    public UIButton btClose;
    public UIButton btShouEquip;

    public GameObject oTapToContinue;

    public UISprite oWinnerBonus;
    public GameObject oWinUpgradeArrow;
    public UISprite oCheerupBonus;
    public GameObject oCheerupUpgradeArrow;

    public GameObject[] oEquipProperties;
    public GameObject[] oEquipPropertiesAddNum;

    public UILabel lEquipName;
    public UILabel lCurLevel;
    public UILabel lCardProgressNum;
    public UISprite sCardProgress;
    public UISprite sUpProgressArrows;
    //每一条属性名字  第一条固定为气势
    public UILabel[] lPropName;

    //每一条属性的当前值
    public UILabel[] lPropCurNum;

    //每一条属性的可升级值
    public UILabel[] lPropAddNum;

    //每一条属性的当前进度
    public UISprite[] sPropCurProgress;

    //每一条属性升级后的进度
    public UISprite[] sPropNextProgress;

    //每一条属性最大的进度
    public UISprite[] sPropFullProgress;

    //放鄙视、喘气显示当前级别
    public UILabel lWinnerLevel;
    public UILabel lCheerupLevel;

    public UILabel lWinnerUpgrade;
    public UILabel lCheerupUpgrade;

    public UIChangeWidgeColor colorWinner;
    public UIChangeWidgeColor colorCheerup;

    /// <summary>
    /// Card counts before and after the spend, and the cost at the current and next entry.
    /// UpdateState sets them, the card count-up reads them, and the final card label uses
    /// CardNeedAfter.
    /// </summary>
    int CardLeftBefore;
    int CardLeftAfter;
    int CardNeedBefore;
    int CardNeedAfter;
    public UI_Equip_Info_Color uiEquipInfoColor;

    //记录升级前、后等级
    private int LevelBefore = 1;
    private int LevelAfter = 1;

    public UI_AnimationCtrl levelNumAnimationCtrl;

    /// <summary>
    /// ValueType, ValueIsPercent, ValueBefore and ValueAfter are filled together and share one
    /// index, valueTypeindex. Bonus entries store bonus levels here, not raw values.
    /// </summary>
    public List<EquipPropertiesType> ValueType = new List<EquipPropertiesType>();
    public List<bool> ValueIsPercent = new List<bool>();
    public List<int> ValueBefore = new List<int>();
    public List<int> ValueAfter = new List<int>();
    /// <summary>
    /// The visit order for PlayPropertiesAdd. A winner or cheer-up bonus can appear here without
    /// matching entries in the value lists, which is why the reveal keeps a separate counter for
    /// those lists.
    /// </summary>
    public List<EquipPropertiesType> MaxValueType = new List<EquipPropertiesType>();

    /// <summary>
    /// The single count-up being animated. Each step replaces it, and PlayerValueUpgrade reads it
    /// every frame while curState is EquipValueAdd.
    /// </summary>
    EquipValueUpgrade equipValueUpgrade;
    public List<UI_AnimationCtrl> CommonValueAnimationCtrl;

    public UI_AnimationCtrl winnerBonusAnimationCtrl;
    public UI_AnimationCtrl cheerUpBonusAnimationCtrl;
    public UI_AnimationCtrl tapToContinusAnimationCtrl;

    /// <summary>
    /// Kept so Hide restores the camera for the same model kind ShowModels chose.
    /// </summary>
    private UIModelKind uiModelKind;
    public UIPanel uiPanel;
    /// <summary>
    /// Update switches on this each frame, and animation and count-up callbacks advance it.
    /// </summary>
    UpgradeState curState = UpgradeState.Null;

    //进入装备详细界面的参数
    public UIEquipUpgradeParam uiParam;

    [HideInInspector]
    public UI_Equip uiEquip;




    /// <summary>
    /// The PlayX states start a step once and then switch to a Playing state or to EquipValueAdd.
    /// The Playing states only wait for a callback to change curState.
    /// </summary>
    public enum UpgradeState
    {
        Null,

        //齿轮转动文字增加过程
        PlayCostCard,
        EquipValueAdd,
        EquipValueChange,
        
        //等级提升动画
        PlayLevelUp,
        PlayingLevelUp,

        //属性提升
        PlayPropertiesAdd,
        PlayingPropertiesAdd,

        //界面显示文字升级信息
        PlayTapToContinue,
        PlayingToContinue,
 
        Finished
               
    }

    /// <summary>
    /// Acts as a delay gate. Show resets it to a 0.5 second period, and the PlayCostCard,
    /// PlayLevelUp and PlayTapToContinue steps each wait for IsTimeEnd before starting.
    /// </summary>
    FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    bool buttonEnable = true;
    void Start()
    {
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btShouEquip.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// Steps that run once change curState in the same frame. EquipValueAdd runs every frame until
    /// the count-up's callback changes the state.
    /// </summary>
    void Update()
    {
        switch (curState)
        {
            case UpgradeState.Null:
                break;
            case UpgradeState.PlayCostCard:
                if (m_tTimeRegulator.IsTimeEnd())
                {
                    // The card count runs from CardLeftBefore to CardLeftAfter over one second
                    // while the fill drains from 1 to 0. Passing PlayCostCard makes
                    // PlayerValueUpgrade write the label as a count over the cost. Example: with
                    // 12 owned cards and a cost of 10, the label counts 12/10 down to 2/10.
                    equipValueUpgrade = new EquipValueUpgrade(lCardProgressNum, sCardProgress, 1, 0, CardLeftBefore, CardLeftAfter, CardNeedBefore, false, true, 1.0f, curState, new Action<int>(PlayerCardUpgradeFinish));
                    curState = UpgradeState.EquipValueAdd;
                    MusicCtrl.Instance.PlayEffectSound(soundEffect.equip_upgrade, 1, 1);
                }
                break;
            case UpgradeState.PlayLevelUp:
                if (m_tTimeRegulator.IsTimeEnd())
                {
                    PlayerLevelUp();
                    curState = UpgradeState.PlayingLevelUp;
                }
                break;
            case UpgradeState.PlayingLevelUp:
                break;
            case UpgradeState.PlayPropertiesAdd:
                // Always asks for entry 0. PlayPropertiesAdd switches the state away on this call,
                // and later entries arrive through the finish callbacks, which pass the next
                // index.
                PlayPropertiesAdd(0);
                break;
            case UpgradeState.PlayingPropertiesAdd:
                break;
            case UpgradeState.PlayTapToContinue:
                if (m_tTimeRegulator.IsTimeEnd())
                {
                    NGUITools.SetActive(oTapToContinue, true);
                    PlayTapToContinue();
                    curState = UpgradeState.PlayingToContinue;
                }
                break;
            case UpgradeState.EquipValueAdd:
                PlayerValueUpgrade();
                break;
            case UpgradeState.PlayingToContinue:
                
                break;
            case UpgradeState.Finished:
                break;
        }
    }

    /// <summary>
    /// param must be a UIEquipUpgradeParam, or the cast throws. A null param passes the cast but
    /// fails when ShowModels reads its fields.
    /// </summary>
    public void Show(UI_Equip _uiEquip, object param)
    {
        this.uiEquip = _uiEquip;
        this.uiParam = (UIEquipUpgradeParam)param;

        ShowModels(uiParam);

        NGUITools.SetActive(gameObject, true);

        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel);

        // Every bonus, arrow and property row starts hidden, and PlayPropertiesAdd reveals them
        // one by one.
        NGUITools.SetActive(oTapToContinue, false);
        NGUITools.SetActive(oWinnerBonus.gameObject, false);
        NGUITools.SetActive(oWinUpgradeArrow, false);
        NGUITools.SetActive(oCheerupBonus.gameObject, false);
        NGUITools.SetActive(oCheerupUpgradeArrow, false);
        NGUITools.SetActive(sUpProgressArrows.gameObject, false);
        for (int i = 0; i < oEquipProperties.Length; i++)
        {
            NGUITools.SetActive(oEquipProperties[i], false);
        }
        for (int i = 0; i < oEquipPropertiesAddNum.Length; i++)
        {
            NGUITools.SetActive(oEquipPropertiesAddNum[i], false);
        }

        // The reveal counters must be reset for each run. normalItemIndex starts at -1 because
        // PlayPropertiesAdd increments it before using it as a row index.
        valueTypeindex = 0;
        index = 0;
        normalItemIndex = -1;
        // Fills labels, bars and the value lists with pre-upgrade numbers before any animation
        // runs.
        UpdateState();

        curState = UpgradeState.PlayCostCard;

		m_tTimeRegulator.ResetPeriodTime (0.5f);

        EnableButtons();

        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    /// <summary>
    /// Reads the model index of the series' first entry (start_id) from the loader matching the
    /// equipment type. It passes that index with the texture size and the player's effect flag to
    /// uiModel. A type outside the switch keeps model index 0.
    /// </summary>
    void ShowModels(UIEquipUpgradeParam uiParam)
    {
        UIModelParam uiModelParam = new UIModelParam();
        uiModelParam.uiModelKind = UIModelKind.EquipA;
        uiModelKind = uiModelParam.uiModelKind;
        // Sets the camera value for this model kind to 125 while the screen is open; Hide sets it
        // back to 100.
        uiEquip.uiModelCtrl.SetCameraAlph(uiModelKind,125);
        int modelIndex = 0;     
        switch (uiParam.equipType)
        {
            case EquipType.arrow:
                modelIndex = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(uiParam.typeID).start_id).model_index;
                break;
            case EquipType.arm:
                modelIndex = EquipArmsLoader.GetEquipArmsOriData(EquipLoader.GetEquipStatistics(uiParam.typeID).start_id).model_index;
                break;
            case EquipType.bow:
                modelIndex = EquipBowsLoader.GetEquipBowsOriData(EquipLoader.GetEquipStatistics(uiParam.typeID).start_id).model_index;
                break;
            case EquipType.sight:
                modelIndex = EquipSightsLoader.GetEquipSightsOriData(EquipLoader.GetEquipStatistics(uiParam.typeID).start_id).model_index;
                break;
            case EquipType.stabilizer:
                modelIndex = EquipStabilizersLoader.GetEquipStabilizersOriData(EquipLoader.GetEquipStatistics(uiParam.typeID).start_id).model_index;
                break;
        }

        uiModelParam.width = uiModel.modelTexture.width;
        uiModelParam.height = uiModel.modelTexture.height;
        uiModelParam.equipIndexs.Add(uiParam.equipType, modelIndex);
        uiModelParam.isSpecialEquip.Clear();
        uiModelParam.bowTypeId = uiParam.typeID;
        uiModelParam.isSpecialEquip.Add(uiParam.equipType, PlayerDataLoader.GetPlayerData().IsEquipEffect(uiParam.typeID));

        uiModel.Show(this, uiModelParam);
    }

    /// <summary>
    /// Three property lists are read. MaxTypeList and its companions hold the values at IDBefore
    /// and feed the current numbers. typeListCur holds IDAfter values and feeds the after numbers.
    /// typeListNext holds IDMax values and feeds the full bar. Row widgets are indexed by position
    /// in the IDAfter list. Passing false leaves the card fill untouched.
    /// </summary>
    void UpdateState(bool isShowFillAccount = true)
    {

        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        if (playerData == null)
        { return; }

        EquipOthers equipOther = playerData.equip_data.GetEquipOthersItem(uiParam.equipType, uiParam.typeID);
        EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(uiParam.typeID);
        int IDBefore = uiParam.IDBefore;//从配表获取该装备的上一等级装备的id
        int IDAfter = uiParam.IDAfter;//从配表获取该装备的下一等级装备的id
        int IDMax = equipStatistics.GetMaxId();
        EquipOthersBase equipOthersBaseBefore = EquipLoader.GetEquipOthersBase(uiParam.equipType, IDBefore);
        EquipOthersBase equipOthersBaseAfter = EquipLoader.GetEquipOthersBase(uiParam.equipType, IDAfter);

        // With no saved record for this equipment, the code uses level 1 with no cards.
        if (equipOther == null)
        {
            equipOther = new EquipOthers();
            equipOther.type = uiParam.typeID;
            equipOther.owned_card = 0;
            equipOther.level = 1;
        }

        MaxValueType.Clear();
        ValueIsPercent.Clear();
        ValueType.Clear();
        ValueBefore.Clear();
        ValueAfter.Clear();

        LevelBefore = equipOthersBaseBefore.level;
        LevelAfter = equipOthersBaseAfter.level;
        CardNeedBefore = equipOthersBaseBefore.unlock_cost_card;
        CardNeedAfter = equipOthersBaseAfter.unlock_cost_card;
        // When the saved level still equals the pre-upgrade level, the saved count is the count
        // before the spend and the cost is subtracted. Otherwise the saved count is the remainder
        // and the cost is added back. Example: 3 cards saved at a higher level with a cost of 10
        // gives 13 before and 3 after.
        if (equipOther.level == LevelBefore)
        {
            CardLeftBefore = equipOther.owned_card;
            CardLeftAfter = equipOther.owned_card - CardNeedBefore;
        }
        else
        {
            CardLeftBefore = equipOther.owned_card + CardNeedBefore;
            CardLeftAfter = equipOther.owned_card;
        }
        lEquipName.text = equipOthersBaseBefore.name;
        uiEquipInfoColor.UpdateColor(equipOthersBaseBefore.quality);

        // Shows the position within the series, not the level field. Example: IDBefore 105 with
        // start_id 101 shows 5.
        lCurLevel.text = (IDBefore - equipStatistics.start_id + 1).ToString();
        float progress = 1.0f;
        // A progress below 1 means the cards do not cover the cost, which hides every added-value
        // marker below. Example: 7 of 10 gives 0.7.
        progress = (float)CardLeftBefore / (float)CardNeedBefore;
        if (isShowFillAccount)
        {
            sCardProgress.fillAmount = Mathf.Clamp(progress, 0, 1);
        }
        lCardProgressNum.text = CardLeftBefore.ToString() + "/" + CardNeedBefore.ToString();

        List<EquipPropertiesType> MaxTypeList = new List<EquipPropertiesType>();
        List<int> MaxNumberList = new List<int>();
        List<bool> MaxIsPercents = new List<bool>();
        EquipPropertiesCtrl.GetEquipPropertiesForUI(uiParam.equipType, IDBefore, ref MaxTypeList, ref MaxNumberList,ref MaxIsPercents);

        List<EquipPropertiesType> typeListCur = new List<EquipPropertiesType>();
        List<int> numberListCur = new List<int>();
        List<bool> isPercentsCur = new List<bool>();
        // With no next entry, the after and full lists reuse the IDBefore lists, so every gain is
        // zero.
        if (IDBefore != IDAfter)
        {
            EquipPropertiesCtrl.GetEquipPropertiesForUI(uiParam.equipType, IDAfter, ref typeListCur, ref numberListCur, ref isPercentsCur);
        }
        else
        {
            typeListCur = MaxTypeList;
            numberListCur = MaxNumberList;
            isPercentsCur = MaxIsPercents;
        }

       

        List<EquipPropertiesType> typeListNext = new List<EquipPropertiesType>();
        List<int> numberListNext = new List<int>();
        List<bool> isPercentsNext = new List<bool>();
        if (IDBefore != IDAfter)
        {
            EquipPropertiesCtrl.GetEquipPropertiesForUI(uiParam.equipType, IDMax, ref typeListNext, ref numberListNext, ref isPercentsNext);
        }
        else
        {
            typeListNext = MaxTypeList;
            numberListNext = MaxNumberList;
            isPercentsNext = MaxIsPercents;
        }

        for (int i = 0; i < typeListCur.Count; i++)
        {

            EquipPropertiesType type = typeListCur[i];
            if (type == EquipPropertiesType.winner_bonus
                || type == EquipPropertiesType.cheer_up_bonus
                || type == EquipPropertiesType.resist_wind)
            {
                //鄙视、喘气需要特殊显示
                continue;
            }
            int curNum = 0;
            int nextNum = 0;
            int MaxNum = 0;

          
            // curNum comes from IDBefore, nextNum from IDAfter and MaxNum from IDMax. A type
            // missing from a list keeps 0.
            int find = MaxTypeList.IndexOf(type);
            if (find >= 0)
            {
                curNum = MaxNumberList[find];
            }
            find = typeListCur.IndexOf(type);
            if (find >= 0)
            {
                nextNum = numberListCur[find];
            }
            find = typeListNext.IndexOf(type);
            if (find >= 0)
            {
                MaxNum = numberListNext[find];
            }

            // The +N marker appears only when there is a next entry, the cards cover the cost and
            // the value rises. The next-level bar starts hidden in both branches.
            if (IDAfter == IDBefore ||
                progress < 1 ||
                nextNum - curNum <= 0)
            {
                NGUITools.SetActive(oEquipPropertiesAddNum[i], false);
                NGUITools.SetActive(sPropNextProgress[i].gameObject, false);
            }
            else
            {
                NGUITools.SetActive(oEquipPropertiesAddNum[i], true);
                NGUITools.SetActive(sPropNextProgress[i].gameObject, false);
            }
            // The percent flag comes from the IDAfter list at position i, while the current value
            // came from IDBefore.
            MaxValueType.Add(type); ValueIsPercent.Add(isPercentsCur[i]); 
            ValueType.Add(type);
            ValueBefore.Add(curNum);
            ValueAfter.Add(nextNum);
            lPropName[i].text = MyString.GetEquipPropertiesName(type);

            // Three overlaid bars show the current value, the after-upgrade value and the series
            // maximum, each scaled by EquipProperties.GetProgress.
            sPropCurProgress[i].fillAmount = EquipProperties.GetProgress(type, curNum, isPercentsCur[i]);
            sPropNextProgress[i].fillAmount = EquipProperties.GetProgress(type, nextNum, isPercentsCur[i]);
            sPropFullProgress[i].fillAmount = EquipProperties.GetProgress(type, MaxNum, isPercentsCur[i]);
            // Example: a percent property with curNum 10 and nextNum 15 shows "+10%" and "+5%"; as
            // a plain value it shows "10" and "+5".
            if (isPercentsCur[i])
            {
                sPropCurProgress[i].spriteName = UISpriteName.UICurLevelPercent;
                sPropNextProgress[i].spriteName = UISpriteName.UINextLevelPercent;
                lPropCurNum[i].text = "+" + curNum.ToString() + "%";
                lPropAddNum[i].text = "+" + (nextNum - curNum).ToString() + "%";
            }
            else
            {
                sPropCurProgress[i].spriteName = UISpriteName.UICurLevelNonPercent;
                sPropNextProgress[i].spriteName = UISpriteName.UINextLevelNonPercent;
                lPropCurNum[i].text = curNum.ToString();
                lPropAddNum[i].text = "+" + (nextNum - curNum).ToString();
            }

            // This bonus block runs inside the loop, but each bonus type is added to MaxValueType
            // only once.
            int winMaxIndex = typeListNext.IndexOf(EquipPropertiesType.winner_bonus);
            // winMaxIndex comes from the IDMax list, so the bonus row is set up only if the
            // series' last entry has it. winNextIndex comes from the IDAfter list.
            int winNextIndex = typeListCur.IndexOf(EquipPropertiesType.winner_bonus);
            if (winMaxIndex > 0 && !MaxValueType.Contains(EquipPropertiesType.winner_bonus))
            {
                int win = 0;
                int winLevel = 0;
                MaxValueType.Add(EquipPropertiesType.winner_bonus);
                // When the IDBefore entry has the bonus, the label names the series position where
                // its level next rises. Otherwise the row is grayed and the label names the
                // position where the level first becomes 1.
                int cur = MaxTypeList.IndexOf(EquipPropertiesType.winner_bonus);
                if (cur > 0)
                {
                    colorWinner.ChangeColor(Color.white);
                    win = MaxNumberList[cur];
                    winLevel = EquipProperties.GetWinBonusLevel(win);
                    if (IDBefore == IDMax)
                    {
                        lWinnerUpgrade.text = "Level Max";
                    }
                    else
                    {
                        int NextId = IDBefore;
                        int NextLevel = winLevel;
                        // Scans the arms table from IDBefore to IDMax and stops at the first
                        // win_add_percent above the current level. If none is higher, the label
                        // says Level Max. Example: level 1, first level 2 at id 106, start_id 101
                        // gives "Upgradable at lv.6".
                        for (int j = IDBefore; j <= IDMax; j++)
                        {
                            NextLevel = EquipArmsLoader.GetEquipArmsOriData(j).win_add_percent;
                            if (NextLevel > winLevel)
                            {
                                NextId = j;
                                break;
                            }
                        }
                        if (winLevel >= NextLevel)
                        {
                            lWinnerUpgrade.text = "Level Max";
                        }
                        else
                        {
                            lWinnerUpgrade.text = "Upgradable at lv." + (NextId - equipStatistics.start_id + 1).ToString();
                        }
                    }
                }
                else
                {
                    colorWinner.ChangeColor(Color.gray);
                    // NextId starts at winLevel, which is 0 here, and stays 0 when the scan finds
                    // no level 1. That includes every non-arm type, since the scan only runs for
                    // arms, and the check below then reports Level Max.
                    int NextId = winLevel;
                    for (int j = IDBefore; j <= IDMax; j++)
                    {
                        if (uiParam.equipType == EquipType.arm)
                        {
                            int nextLevel = EquipArmsLoader.GetEquipArmsOriData(j).win_add_percent;
                            if (nextLevel == 1)
                            {
                                NextId = j;
                                break;
                            }
                        }
                    }
                    if (winLevel == NextId)
                    {
                        lWinnerUpgrade.text = "Level Max";
                    }
                    else
                    {
                        lWinnerUpgrade.text = "Unlockable  at lv." + (NextId - equipStatistics.start_id + 1).ToString();
                    }
                }

                oWinnerBonus.spriteName = UISpriteName.GetWinnerBonusLevelSprite(winLevel);
                lWinnerLevel.text = MyString.GetEquipPropertiesLevel(winLevel);
                // Adds the bonus to the value lists as a level before and after, so
                // PlayPropertiesAdd can show the after level. The arrow shows only when the raw
                // value rises.
                if (winNextIndex >= 0)
                {
                    int nextWin = numberListCur[winNextIndex];
                    int nextWinLevel = EquipProperties.GetWinBonusLevel(nextWin);
                    if (nextWin > win)
                    {
                        NGUITools.SetActive(oWinUpgradeArrow, true);
                    }
                    else
                    {
                        NGUITools.SetActive(oWinUpgradeArrow, false);
                    }
                    ValueIsPercent.Add(false);
                    ValueType.Add(EquipPropertiesType.winner_bonus);
                    ValueBefore.Add(winLevel);
                    ValueAfter.Add(nextWinLevel);
                }
            }

            int cheerMaxIndex = typeListNext.IndexOf(EquipPropertiesType.cheer_up_bonus);
            int cheerNextIndex = typeListCur.IndexOf(EquipPropertiesType.cheer_up_bonus);
            // Follows the winner block using lose_add_percent and GetLoseBonusLevel. Here the
            // upgrade scan runs only for arms, while the unlock scan reads the arms table for any
            // type.
            if (cheerMaxIndex > 0 && !MaxValueType.Contains(EquipPropertiesType.cheer_up_bonus))
            {
                MaxValueType.Add(EquipPropertiesType.cheer_up_bonus);

                int cheer = 0;
                int cheerLevel = 0;
                int cur = MaxTypeList.IndexOf(EquipPropertiesType.cheer_up_bonus);
                if (cur >= 0)
                {
                    colorCheerup.ChangeColor(Color.white);
                    cheer = MaxNumberList[cur];
                    cheerLevel = EquipProperties.GetLoseBonusLevel(cheer);
                    if (IDBefore == IDMax)
                    {
                        lCheerupUpgrade.text = "Level Max";
                    }
                    else
                    {
                        int NextId = IDBefore;
                        int NextLevel = cheerLevel;
                        for (int j = IDBefore; j <= IDMax; j++)
                        {
                            if (uiParam.equipType == EquipType.arm)
                            {
                                NextLevel = EquipArmsLoader.GetEquipArmsOriData(j).lose_add_percent;
                                if (NextLevel > cheerLevel)
                                {
                                    NextId = j;
                                    break;
                                }
                            }
                        }
                        if (cheerLevel >= NextLevel)
                        {
                            lCheerupUpgrade.text = "Level Max";
                        }
                        else
                        {
                            lCheerupUpgrade.text = "Upgradable at lv." + (NextId - equipStatistics.start_id + 1).ToString();
                        }
                    }
                }
                else
                {
                    colorCheerup.ChangeColor(Color.gray);
                    int NextId = cheerLevel;
                    for (int j = IDBefore; j <= IDMax; j++)
                    {
                        int nextLevel = EquipArmsLoader.GetEquipArmsOriData(j).lose_add_percent;
                        if (nextLevel == 1)
                        {
                            NextId = j;
                            break;
                        }
                    }

                    if (cheerLevel == NextId)
                    {
                        lCheerupUpgrade.text = "Level Max";
                    }
                    else
                    {
                        lCheerupUpgrade.text = "Unlockable  at lv." + (NextId - equipStatistics.start_id + 1).ToString();
                    }
                }

                lCheerupLevel.text = MyString.GetEquipPropertiesLevel(cheerLevel);
                // The cheer-up sprite is set only when the IDAfter list has the bonus, and the
                // level label is always set.
                if (cheerNextIndex >= 0)
                {
                    oCheerupBonus.spriteName = UISpriteName.GetCheerUpLevelSprite(cheerLevel);
                    int nextCheer = numberListCur[cheerNextIndex];
                    int nextCheerLevel = EquipProperties.GetLoseBonusLevel(nextCheer);
                    if (nextCheer > cheer)
                    {
                        NGUITools.SetActive(oCheerupUpgradeArrow, true);
                    }
                    else
                    {
                        NGUITools.SetActive(oCheerupUpgradeArrow, false);
                    }
                    ValueIsPercent.Add(false);
                    ValueType.Add(EquipPropertiesType.cheer_up_bonus);
                    ValueBefore.Add(cheerLevel);
                    ValueAfter.Add(nextCheerLevel);
                }
            }
        }
    }



    /// <summary>
    /// Returns CurNum / MaxNum clamped to 0..1, and treats a non-positive MaxNum as full. Example:
    /// 3 of 4 gives 0.75, and 5 of 0 gives 1.
    /// </summary>
    float GetProgress(int CurNum, int MaxNum)
    {
        if (MaxNum <= 0)
        {
            return 1;
        }
        return Mathf.Clamp01((float)CurNum / (float)(MaxNum));
    }

    /// <summary>
    /// Disables the close button, restores the camera value, pops the escape listener, deactivates
    /// the screen and refreshes the equipment count. For a bow whose series data type is 1002 with
    /// LevelAfter 2, it also logs a guide event and replaces the tutorial panel with the home
    /// tutorial.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();

        uiEquip.uiModelCtrl.SetCameraAlph(uiModelKind,100);

        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);

        UI_Manage.Instance.uiCommon.ShowEquipNewCount();

        if (uiParam.equipType == EquipType.bow)
        {
            EquipBowsOriData bowsOriData = EquipBowsLoader.GetEquipBowsOriData(EquipLoader.GetEquipStatistics(uiParam.typeID).start_id);
            if ((bowsOriData.type == 1002 && LevelAfter == 2))
            {
                Flurry.FlurryLog_Guide(string.Empty);
                UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel);
                UI_Manage.Instance.uiCommon.ShowHomeTutorial();
            }
        }
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btClose.isEnabled = true;
    }
    public void DisableButtons()
    {
        buttonEnable = false;
        btClose.isEnabled = false;
    }

    /// <summary>
    /// Show pushes this listener onto the escape stack, but the method has no body, so Escape has
    /// no effect on this screen.
    /// </summary>
    public void KeyEscapeClicked()
    {

    }

    /// <summary>
    /// Close plays the close sound and hides the screen. The other registered button plays a click
    /// and opens the Handle window for the same equipment over this screen.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        if (button == btClose.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);

            Hide(null);
        }
        else if (button = btShouEquip.gameObject)
        {

            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);

            uiEquip.ShowWindow(EquipWindows.Handle, new EquipHandleParam(UIModelKind.EquipA, WhichCallEquip.Normal, uiParam.equipType, uiParam.typeID), false);

        }
    }
    /// <summary>
    /// Runs every frame while curState is EquipValueAdd. It advances t by frame time over
    /// UpgradeTime, then lerps the fill and the number. The label is written as count/cost for the
    /// card step, "+N%" for percentages, and N otherwise. Example: UpgradeTime 1 at 60 frames per
    /// second adds about 0.0167 per frame, so a step ends after about 60 frames.
    /// </summary>
    public void PlayerValueUpgrade()
    {
        if (equipValueUpgrade != null)
        {
            // A step with no change finishes on its first frame without touching the label or
            // fill.
            if (!equipValueUpgrade.isUpGrade)
            {
                equipValueUpgrade.PlayerValueUpgradeFinish(equipValueUpgrade.UpgradeNeedCard);
                t = 0;
                return;
            }
            t += Time.deltaTime / equipValueUpgrade.UpgradeTime;
            equipValueUpgrade.sCardProgress.fillAmount = Mathf.Lerp(equipValueUpgrade.startfillAmount, equipValueUpgrade.endfillAmount, t);
            float tmp = Mathf.Lerp(equipValueUpgrade.UpgradeBefore, equipValueUpgrade.UpgradeAfter, t);
            // Truncating toward zero means a rising value reaches its final number only on the
            // last frame.
            long value = (long)tmp;
            if (equipValueUpgrade.upgradeState == UpgradeState.PlayCostCard)
            {
                equipValueUpgrade.lUpgradeText.text = value + "/" + equipValueUpgrade.UpgradeNeedCard;
            }
            else if (equipValueUpgrade.isPrcent)
            {
                equipValueUpgrade.lUpgradeText.text = "+" + value.ToString() + "%";
            }
            else
            {
                equipValueUpgrade.lUpgradeText.text = value.ToString();
            }
            if (t >= 1.0f)
            {
                if (equipValueUpgrade.upgradeState == UpgradeState.PlayCostCard)
                {
                    // Mathf.Lerp clamps t, so value equals UpgradeAfter here. The denominator
                    // switches to the next entry's cost, for example "2/20".
                    equipValueUpgrade.lUpgradeText.text = value + "/" + CardNeedAfter;
                }
                // The card step's callback ignores the argument. For property steps it is the next
                // MaxValueType index.
                equipValueUpgrade.PlayerValueUpgradeFinish(equipValueUpgrade.UpgradeNeedCard);
                // t must return to 0 because the same field times the next step.
                t = 0;
            }
        }
    }

    /// <summary>
    /// Ends the card step. Update then waits on the timer before starting the level animation.
    /// </summary>
    public void PlayerCardUpgradeFinish(int value = 0)
    {
        curState = UpgradeState.PlayLevelUp;
    }

    public void PlayerLevelUp()
    {
        // Shows the LevelAfter field directly, while UpdateState showed the position in the
        // series.
        lCurLevel.text = LevelAfter.ToString();
        levelNumAnimationCtrl.Show(UIAnimationType.All, PlayerLevelUpFinish);
    }
    public void PlayerLevelUpFinish()
    {
        curState = UpgradeState.PlayPropertiesAdd;
    }

    private float t;
    private int valueTypeindex = 0;
    private int index = 0;
    private int normalItemIndex = -1;
    /// <summary>
    /// Reveals entry i of MaxValueType, or, once i is past the end, logs the upgrade event and
    /// moves to tap-to-continue. index is the next MaxValueType position and comes back through the
    /// callbacks. valueTypeindex walks the parallel value lists and advances only for entries that
    /// have values. normalItemIndex picks the next plain property row.
    /// </summary>
    public void PlayPropertiesAdd(int i)
    {

        if (i < MaxValueType.Count)
        {
            curState = UpgradeState.PlayingPropertiesAdd;
            List<EquipPropertiesType> typeListCur = new List<EquipPropertiesType>();
            List<int> numberListCur = new List<int>();
            List<bool> isPercentsCur = new List<bool>();
            // Reads the IDAfter list again only to color each bonus white when the entry has it
            // and gray otherwise.
            EquipPropertiesCtrl.GetEquipPropertiesForUI(uiParam.equipType, uiParam.IDAfter, ref typeListCur, ref numberListCur, ref isPercentsCur);
            switch (MaxValueType[i])
            {
                case EquipPropertiesType.cheer_up_bonus:
                    MusicCtrl.Instance.PlayEffectSound(soundEffect.equip_number1);
                    NGUITools.SetActive(oCheerupBonus.gameObject, true);
                    if (ValueType.Contains(MaxValueType[i]))
                    {
                        lCheerupLevel.text = MyString.GetEquipPropertiesLevel(ValueAfter[valueTypeindex]);
                        oCheerupBonus.spriteName = UISpriteName.GetCheerUpLevelSprite(ValueAfter[valueTypeindex]);
                        int cheerIndex = typeListCur.IndexOf(EquipPropertiesType.cheer_up_bonus);
                        if (cheerIndex >= 0)
                        {
                            colorCheerup.ChangeColor(Color.white);

                        }
                        else
                        {
                            colorCheerup.ChangeColor(Color.gray);
                        }
                        valueTypeindex++;

                    }
                    // index advances for every bonus, with or without stored values, so its
                    // animation callback asks for the next entry.
                    index++;
                    cheerUpBonusAnimationCtrl.Show(UIAnimationType.All, PlayWinOrLosePropertiesAddFinish);
                    break;
                case EquipPropertiesType.winner_bonus:
                    MusicCtrl.Instance.PlayEffectSound(soundEffect.equip_number1);
                    NGUITools.SetActive(oWinnerBonus.gameObject, true);
                    if (ValueType.Contains(MaxValueType[i]))
                    {
                        lWinnerLevel.text = MyString.GetEquipPropertiesLevel(ValueAfter[valueTypeindex]);
                        oWinnerBonus.spriteName = UISpriteName.GetWinnerBonusLevelSprite(ValueAfter[valueTypeindex]);
                        int winnerIndex = typeListCur.IndexOf(EquipPropertiesType.winner_bonus);
                        if (winnerIndex > 0)
                        {
                            colorWinner.ChangeColor(Color.white);

                        }
                        else
                        {
                            colorWinner.ChangeColor(Color.gray);
                        }
                        valueTypeindex++;

                    }
                    index++;
                    winnerBonusAnimationCtrl.Show(UIAnimationType.All, PlayWinOrLosePropertiesAddFinish);
                    break;
                // UpdateState never adds resist_wind to MaxValueType, so this case is not reached
                // in a normal run.
                case EquipPropertiesType.resist_wind:
                    break;
                default:
                    // Each plain property gets the next row. Its count-up carries index as the
                    // callback argument, so PlayerValueUpgrade's finish calls
                    // PlayPropertiesAdd(index) for the next entry.
                    normalItemIndex++;
                    NGUITools.SetActive(oEquipProperties[normalItemIndex], true);
                    bool isPercent = false;
                    if (ValueIsPercent.Count > valueTypeindex)
                    {
                        isPercent = ValueIsPercent[valueTypeindex];
                    }
                    float fillAccount = EquipProperties.GetProgress(ValueType[valueTypeindex], ValueBefore[valueTypeindex], isPercent);
                    float upgradeFillAccount = EquipProperties.GetProgress(ValueType[valueTypeindex], ValueAfter[valueTypeindex], isPercent);
                    index++;

                    // An unchanged value still gets a step, and it finishes at once.
                    bool isChange = ValueBefore[valueTypeindex] != ValueAfter[valueTypeindex] ? true : false;
                    equipValueUpgrade = new EquipValueUpgrade(lPropCurNum[normalItemIndex], sPropCurProgress[normalItemIndex], fillAccount, upgradeFillAccount, ValueBefore[valueTypeindex], ValueAfter[valueTypeindex], index, isPercent, isChange,1.0f,curState,PlayPropertiesAdd);

                    valueTypeindex++;
                    if (isChange)
                    {
                        MusicCtrl.Instance.PlayEffectSound(soundEffect.equip_number);
                    }
                    // The row animation's callback switches to EquipValueAdd, so the count-up
                    // starts only after the row has appeared.
                    CommonValueAnimationCtrl[normalItemIndex].Show(UIAnimationType.All, PlayPropertiesAddFinish);
                    break;

            }
        }
        else
        {
            Flurry.FlurryLog_Equipment(Flurry.EquipmentEvent_Upgrade, uiParam.equipType, uiParam.typeID.ToString(),LevelAfter);
            curState = UpgradeState.PlayTapToContinue;
        }
    }
    /// <summary>
    /// Starts the count-up built for the row that just appeared.
    /// </summary>
    public void PlayPropertiesAddFinish()
    {
        curState = UpgradeState.EquipValueAdd;
    }

    /// <summary>
    /// Bonus entries have no count-up, so the end of their animation leads straight to the next
    /// entry.
    /// </summary>
    public void PlayWinOrLosePropertiesAddFinish()
    {
        PlayPropertiesAdd(index);

    }
    public void PlayTapToContinue()
    {
        tapToContinusAnimationCtrl.Show(UIAnimationType.All, PlayTapToContinueFinish);
    }
    /// <summary>
    /// Finished is terminal: Update does nothing in it, and the screen stays open until closed.
    /// </summary>
    public void PlayTapToContinueFinish()
    {
        curState = UpgradeState.Finished;
    }
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    public void UpdatePlayerInfo()
    {
        if (!IsShowing())
        { return; }


    }

    public void EquipOperateResponse()
    {
        if (!IsShowing())
        { return; }

    }
}
