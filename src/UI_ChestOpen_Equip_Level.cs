/*
 * Shows how much of a reward the player holds and animates that count rising from its value before
 * the reward to its value after it, together with an equipment card's progress bar. Show or
 * ShowVideoValue sets up the starting state. AddCardNumber gets the starting count and DelNumber a
 * count to hold back, while equipStatistics, equipOthers, equipArrow and chestRewardType record
 * which branch applies. Update waits for m_tTimeRegulator, which SetTime arms, and then drives
 * PlayerValueUpgrade every frame; that method advances the shared t, throttles label changes with
 * m_tTimeAddRegulator and resets the state when done. setEndAnim jumps straight to the final
 * values.
 */
using System;
using UnityEngine;

public class UI_ChestOpen_Equip_Level : MonoBehaviour
{
    public UISprite sCardProgress;
    public UILabel lCardProgressNum;
    public UILabel lLevel;

    public GameObject oCanUpgrade;

    public UISprite sIcon;

    public GameObject oEquipOther;

    public UISprite sLevelBg;

    /// <summary>
    /// EquipCardAdd sets this flag. When it is true, the next Show or ShowVideoValue skips
    /// subtracting the reward from the starting count and clears the flag. PlayerValueUpgrade also
    /// clears it when a count-up finishes.
    /// </summary>
    public bool isCardProGressAdd;
    /// <summary>
    /// This is the target fill for the bar: owned cards minus DelNumber, measured against
    /// unlock_cost_card. The bar reaches it when t hits 1.
    /// </summary>
    public float sCardProgressValue;
    public float oldsCardProgressValue;
    Int32 unlock_cost_card;
    /// <summary>
    /// The count the animation starts from. On a fresh Show it is the current holding minus Number
    /// and DelNumber, floored at 0.
    /// </summary>
    Int64 AddCardNumber;
    private EquipOthers equipOthers;

    EquipOthersBase equipOriDataCur;

    private UI_ChestOpen_Equip uiChestOpenEquip;

    private EquipArrow equipArrow;
    private EquipStatistics equipStatistics;

    private ChestRewardType chestRewardType;

    public UI_AnimationCtrl NumAddAnimCtrl;

    /// <summary>
    /// AddNumber is the amount of the reward given to the last call. DelNumber comes from
    /// chestOpenEquipParam.GetRewardCount and is subtracted from both the start and the target;
    /// ShowVideoValue leaves it at 0.
    /// </summary>
    private Int32 AddNumber;
    private Int32 DelNumber;

    /// <summary>
    /// Shared animation progress from 0 to 1. PlayerValueUpgrade advances it, and both setEndAnim
    /// and a finished count-up reset it.
    /// </summary>
    private float t = 0f;

    /// <summary>
    /// m_tTimeRegulator delays the start of the count-up in Update, and m_tTimeAddRegulator spaces
    /// out the label steps.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    public FlexibleRealTimeRegulator m_tTimeAddRegulator = new FlexibleRealTimeRegulator();

    public void Show(UI_ChestOpen_Equip _uiChestOpenEquip, ChestRewardType _chestRewardType, Int32 EquipKindId, Int32 Number, ChestOpenEquipParam chestOpenEquipParam = null)
    {
        NGUITools.SetActive(gameObject, true);

        NGUITools.SetActive(oCanUpgrade, false);
        NGUITools.SetActive(sIcon.gameObject, false);

        // Both regulators are stopped and equipStatistics is cleared before any lookup, so an
        // animation left over from an earlier reward cannot run against the new data.
        equipStatistics = null;

        m_tTimeRegulator.DisableRegulator();
        m_tTimeAddRegulator.DisableRegulator();

        uiChestOpenEquip = _uiChestOpenEquip;

        AddNumber = Number;

        DelNumber = 0;

        PlayerData tempPlayerData = PlayerDataLoader.GetPlayerData();

        // Without synced player data there is no holding to count from. The card then stays in the
        // reset state above, with its labels unchanged.
        if (tempPlayerData == null || false == tempPlayerData.data_sync)
        {
            return;
        }

        if (_chestRewardType == ChestRewardType.ClassicTicket || _chestRewardType == ChestRewardType.GrandTicket)
        {
            this.chestRewardType = _chestRewardType;

            // The ticket start is the holding minus Number minus DelNumber, floored at 0. For
            // example, 50 arena_low_card with Number 10 and DelNumber 5 starts at 35, and Update
            // later counts up to 45. When the flag is set, AddCardNumber keeps its value from the
            // earlier call.
            DelNumber = chestOpenEquipParam.GetRewardCount(this.chestRewardType, EquipKindId);

            if (false == isCardProGressAdd)
            {
                if (this.chestRewardType == ChestRewardType.ClassicTicket)
                {
                    AddCardNumber = Mathf.Max(0, tempPlayerData.arena_low_card - AddNumber - DelNumber);
                }
                else if (this.chestRewardType == ChestRewardType.GrandTicket)
                {
                    AddCardNumber = Mathf.Max(0, tempPlayerData.arena_high_card - AddNumber - DelNumber);
                }
            }
            else
            {
                isCardProGressAdd = false;
            }
            NGUITools.SetActive(oEquipOther.gameObject, false);

            lCardProgressNum.text = StringCtrl.NumberFormatToStringComma(AddCardNumber);
            return;
        }

        equipStatistics = EquipLoader.GetEquipStatistics(EquipKindId);

        if (equipStatistics.equipType == EquipType.arrow)
        {
            this.chestRewardType = ChestRewardType.Arrow;

            equipArrow = tempPlayerData.equip_data.GetEquipArrowItemByType(EquipKindId);

            DelNumber = chestOpenEquipParam.GetRewardCount(this.chestRewardType, EquipKindId);

            // AddCardNumber first takes the full arrow count, which remains the start when
            // isCardProGressAdd was set.
            AddCardNumber = equipArrow.number;

            if (false == isCardProGressAdd)
            {
                AddCardNumber = Mathf.Max(0, equipArrow.number - AddNumber - DelNumber);
            }
            else
            {
                isCardProGressAdd = false;
            }
        
            NGUITools.SetActive(oEquipOther.gameObject, false);
            lCardProgressNum.text = StringCtrl.NumberFormatToStringComma(AddCardNumber);
            return;
        }

        NGUITools.SetActive(oEquipOther.gameObject, true);

        equipOthers = tempPlayerData.equip_data.GetEquipOthersItem(equipStatistics.equipType, EquipKindId);

        // When the player has no entry for this equipment, equipStatistics is cleared, so Update
        // and setEndAnim fall to the branch chosen by chestRewardType.
        if (null == equipOthers)
        {
            equipStatistics = null;
            return;
        }
        Int32 tempCurId = equipOthers.ID();
        Int32 tempMaxId = equipStatistics.GetMaxId();
        Int32 tempNextID = equipStatistics.GetNextId(tempCurId);

        // The card cost and quality come from the base record for the player's current id, not
        // from EquipKindId itself.
        equipOriDataCur = EquipLoader.GetEquipOthersBase(equipStatistics.equipType, tempCurId);

        unlock_cost_card = equipOriDataCur.unlock_cost_card;

        SetColor(equipOriDataCur.quality);

        lLevel.text = equipOthers.level.ToString();

        this.chestRewardType = ChestRewardType.Equip;

        DelNumber = chestOpenEquipParam.GetRewardCount(this.chestRewardType, EquipKindId);

        AddCardNumber = equipOthers.owned_card;

        // The target subtracts only DelNumber, while the start also subtracts Number. Worked case:
        // owned_card 30, Number 5, DelNumber 10 and unlock_cost_card 20 give a start of 15 (bar
        // 0.75) and a target of 20 (bar 1.0).
        sCardProgressValue = GetProgress(Mathf.Max(0, equipOthers.owned_card - DelNumber), unlock_cost_card);

        if (false == isCardProGressAdd)
        {
            AddCardNumber = Mathf.Max(0, equipOthers.owned_card - Number - DelNumber);
        }
        else
        {
            isCardProGressAdd = false;
        }

        // At the max id the bar is full from the start, while the label still shows the count over
        // unlock_cost_card.
        if (tempCurId >= tempMaxId)
        {
            sCardProgress.fillAmount = 1;
            oldsCardProgressValue = sCardProgress.fillAmount;
            lCardProgressNum.text = AddCardNumber + "/" + unlock_cost_card.ToString();
        }
        else
        {
            sCardProgress.fillAmount = GetProgress(AddCardNumber, unlock_cost_card);
            oldsCardProgressValue = sCardProgress.fillAmount;
            lCardProgressNum.text = AddCardNumber + "/" + unlock_cost_card.ToString();
            // The upgrade marker appears at once if the starting count already covers the cost.
            // Otherwise PlayerValueUpgrade can turn it on later as the count rises.
            if (AddCardNumber >= equipOriDataCur.unlock_cost_card)
            {
                NGUITools.SetActive(oCanUpgrade, true);
            }
        }
    }

    /// <summary>
    /// This runs the same reset and branches as Show, plus gold and gem, but it takes no
    /// chestOpenEquipParam and keeps DelNumber at 0. The start is therefore the holding minus
    /// Number, and the target is the full holding. uiChestOpenEquip is not set here, so it keeps
    /// the reference from the last Show.
    /// </summary>
    public void ShowVideoValue(ChestRewardType _chestRewardType, Int32 EquipKindId, Int32 Number)
    {
        NGUITools.SetActive(gameObject, true);

        NGUITools.SetActive(oCanUpgrade, false);
        NGUITools.SetActive(sIcon.gameObject, false);

        equipStatistics = null;

        m_tTimeRegulator.DisableRegulator();
        m_tTimeAddRegulator.DisableRegulator();

        AddNumber = Number;

        DelNumber = 0;

        PlayerData tempPlayerData = PlayerDataLoader.GetPlayerData();

        if (tempPlayerData == null || false == tempPlayerData.data_sync)
        {
            return;
        }

        if (_chestRewardType == ChestRewardType.Gold)
        {
            // Only gold and gem show sIcon, each with its own sprite; every other branch leaves it
            // hidden by the reset above.
            NGUITools.SetActive(sIcon.gameObject, true);

            this.chestRewardType = _chestRewardType;

            if (false == isCardProGressAdd)
            {
                // For example, 1,000 gold with Number 200 starts the count at 800, and any result
                // of 0 or below starts at 0.
                long tempCoin = tempPlayerData.gold - AddNumber - DelNumber;
                AddCardNumber = tempCoin > 0 ? tempCoin : 0;
            }
            else
            {
                isCardProGressAdd = false;
            }


            sIcon.spriteName = UISpriteName.UIGold;
            UISpriteName.SetIconPixelPerFect(sIcon);

            NGUITools.SetActive(oEquipOther.gameObject, false);
            lCardProgressNum.text = StringCtrl.NumberFormatToStringComma(AddCardNumber);
        }
        else if (_chestRewardType == ChestRewardType.Gem)
        {
            NGUITools.SetActive(sIcon.gameObject, true);

            this.chestRewardType = _chestRewardType;

            if (false == isCardProGressAdd)
            {
                long tempGem = tempPlayerData.gem - AddNumber - DelNumber;
                AddCardNumber = tempGem > 0 ? tempGem : 0;
            }
            else
            {
                isCardProGressAdd = false;
            }


            sIcon.spriteName = UISpriteName.UIDiamond;
            UISpriteName.SetIconPixelPerFect(sIcon);

            NGUITools.SetActive(oEquipOther.gameObject, false);
            lCardProgressNum.text = StringCtrl.NumberFormatToStringComma(AddCardNumber);
        }
        else if (_chestRewardType == ChestRewardType.GrandTicket || _chestRewardType == ChestRewardType.ClassicTicket)
        {
            this.chestRewardType = _chestRewardType;

            if (false == isCardProGressAdd)
            {
                if (this.chestRewardType == ChestRewardType.ClassicTicket)
                {
                    AddCardNumber = Mathf.Max(0, tempPlayerData.arena_low_card - AddNumber - DelNumber);
                }
                else if (this.chestRewardType == ChestRewardType.GrandTicket)
                {
                    AddCardNumber = Mathf.Max(0, tempPlayerData.arena_high_card - AddNumber - DelNumber);
                }
            }
            else
            {
                isCardProGressAdd = false;
            }


            NGUITools.SetActive(oEquipOther.gameObject, false);
            lCardProgressNum.text = StringCtrl.NumberFormatToStringComma(AddCardNumber);
            return;
        }
        else
        {
            // The arrow and equipment branches repeat Show's logic, but with DelNumber at 0.
            equipStatistics = EquipLoader.GetEquipStatistics(EquipKindId);

            if (equipStatistics.equipType == EquipType.arrow)
            {
                this.chestRewardType = ChestRewardType.Arrow;

                equipArrow = tempPlayerData.equip_data.GetEquipArrowItemByType(EquipKindId);
                AddCardNumber = equipArrow.number;

                if (false == isCardProGressAdd)
                {
                    AddCardNumber = Mathf.Max(0, equipArrow.number - AddNumber - DelNumber);
                }
                else
                {
                    isCardProGressAdd = false;
                }

                NGUITools.SetActive(oEquipOther.gameObject, false);
                lCardProgressNum.text = StringCtrl.NumberFormatToStringComma(AddCardNumber);
                return;
            }
            NGUITools.SetActive(oEquipOther.gameObject, true);
            equipOthers = tempPlayerData.equip_data.GetEquipOthersItem(equipStatistics.equipType, EquipKindId);

            if (null == equipOthers)
            {
                equipStatistics = null;
                return;
            }
            Int32 tempCurId = equipOthers.ID();
            Int32 tempMaxId = equipStatistics.GetMaxId();
            Int32 tempNextID = equipStatistics.GetNextId(tempCurId);

            equipOriDataCur = EquipLoader.GetEquipOthersBase(equipStatistics.equipType, tempCurId);

            unlock_cost_card = equipOriDataCur.unlock_cost_card;

            SetColor(equipOriDataCur.quality);

            lLevel.text = equipOthers.level.ToString();

            this.chestRewardType = ChestRewardType.Equip;

            AddCardNumber = equipOthers.owned_card;

            sCardProgressValue = GetProgress(Mathf.Max(0, equipOthers.owned_card - DelNumber), unlock_cost_card);

            if (false == isCardProGressAdd)
            {
                AddCardNumber = Mathf.Max(0, equipOthers.owned_card - Number - DelNumber);
            }
            else
            {
                isCardProGressAdd = false;
            }

            if (tempCurId >= tempMaxId)
            {
                sCardProgress.fillAmount = 1;
                oldsCardProgressValue = sCardProgress.fillAmount;
                lCardProgressNum.text = AddCardNumber + "/" + unlock_cost_card.ToString();

            }
            else
            {
                sCardProgress.fillAmount = GetProgress(AddCardNumber, unlock_cost_card);
                oldsCardProgressValue = sCardProgress.fillAmount;
                lCardProgressNum.text = AddCardNumber + "/" + unlock_cost_card.ToString();
                if (AddCardNumber >= equipOriDataCur.unlock_cost_card)
                {
                    NGUITools.SetActive(oCanUpgrade, true);
                }
            }
        }
    }

    /// <summary>
    /// Returns the fraction of the cost that is covered, clamped to 0..1, and treats a cost of 0 or
    /// less as full. For example, 15 of 20 gives 0.75 and 25 of 20 gives 1.
    /// </summary>
    private float GetProgress(Int64 CurNum, Int64 MaxNum)
    {
        if (MaxNum <= 0)
            return 1f;
        else
            return Mathf.Clamp01((float)CurNum / (float)MaxNum);
    }

    //直接设置消除动画最后的状态
    public void setEndAnim()
    {
        // Both regulators stop first so Update cannot resume the count-up. NumAddAnimCtrl is
        // enabled only long enough to call setAniSample(0f) and is then disabled again.
        m_tTimeAddRegulator.DisableRegulator();
        m_tTimeRegulator.DisableRegulator();


        if (null != NumAddAnimCtrl)
        {
            NumAddAnimCtrl.enabled = true;
            NumAddAnimCtrl.setAniSample(0f);
            NumAddAnimCtrl.enabled = false;
        }

        // Labels are written only while the object is active in the hierarchy. The values use the
        // same DelNumber as Update's targets, so they match what the count-up would have ended on.
        if (transform.gameObject.activeInHierarchy)
        {
            if (equipStatistics != null)
            {
                if (equipStatistics.equipType == EquipType.arrow)
                {
                    if (equipArrow != null)
                    {
                        lCardProgressNum.text = Mathf.Max(0, equipArrow.number - DelNumber).ToString();
                    }
                }
                else
                {
                    AddCardNumber = Mathf.Max(0, equipOthers.owned_card - DelNumber);
                    lCardProgressNum.text = AddCardNumber + "/" + unlock_cost_card.ToString();
                    if (AddCardNumber >= unlock_cost_card)
                    {
                        NGUITools.SetActive(oCanUpgrade, true);
                    }
                    // The bar jumps straight to the stored target fill.
                    sCardProgress.fillAmount = sCardProgressValue;
                }
            }
            else
            {
                if (ChestRewardType.ClassicTicket == chestRewardType)
                {
                    lCardProgressNum.text = Mathf.Max(0, PlayerDataLoader.GetPlayerData().arena_low_card - DelNumber).ToString();
                }
                else if (ChestRewardType.GrandTicket == chestRewardType)
                {
                    lCardProgressNum.text = Mathf.Max(0, PlayerDataLoader.GetPlayerData().arena_high_card - DelNumber).ToString();
                }
                else if (ChestRewardType.Gem == chestRewardType)
                {
                    lCardProgressNum.text = Mathf.Max(0f, (float)(PlayerDataLoader.GetPlayerData().gem - DelNumber)).ToString();
                }
                else if (ChestRewardType.Gold == chestRewardType)
                {
                    lCardProgressNum.text = Mathf.Max(0f, (float)(PlayerDataLoader.GetPlayerData().gold - DelNumber)).ToString();
                }
            }
        }

        // Resetting t makes a later count-up start from 0.
        t = 0f;
    }


    public void SetTime()
    {
        // The start delay is the coin-move first time plus the move-to time for index 0, shortened
        // by 0.2 seconds.
        float time = MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveFirstTime(0) +
                     MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveToTime(0) - 0.2f;
        m_tTimeRegulator.ResetPeriodTime(time);
    }
    //timer
    public void SetTime(float time)
    {
        m_tTimeRegulator.ResetPeriodTime(time);
    }

    //装备碎片增加  划分的具体点
    public void EquipCardAdd()
    {

        // Hides the parent's moving-card effect, but only when a parent was given to Show.
        if (null != uiChestOpenEquip)
        {
            uiChestOpenEquip.uiChestOpenMoveCard.Hide();
        }


        //如果进度条需要增长
        isCardProGressAdd = true;

        // The 0.1 second period limits how often PlayerValueUpgrade may step the label.
        m_tTimeAddRegulator.ResetPeriodTime(0.1f);
    }

    void Update()
    {
        // Nothing runs until the start delay ends. After that, PlayerValueUpgrade runs every frame
        // until it disables this regulator.
        if (m_tTimeRegulator.IsTimeEnd())
        {
            // A non-null equipStatistics means the arrow or equipment branch ran. Otherwise
            // chestRewardType picks the ticket, gem or gold count.
            if (equipStatistics != null)
            {
                if (equipStatistics.equipType == EquipType.arrow)
                {
                    if (equipArrow != null)
                    {
                        Int64 tempNumber = Mathf.Max(0, equipArrow.number - DelNumber);
                        PlayerValueUpgrade(AddCardNumber, tempNumber, 0f, 0f, 0, 1f);
                    }
                }
                else
                {
                    Int64 owned_card = Mathf.Max(0, equipOthers.owned_card - DelNumber);
                    // Only equipment passes bar values: the start fill is taken from AddCardNumber
                    // and the end fill is sCardProgressValue.
                    PlayerValueUpgrade(AddCardNumber, owned_card, GetProgress(AddCardNumber, unlock_cost_card), sCardProgressValue, unlock_cost_card, 1.0f);
                }
            }
            else
            {
                if (ChestRewardType.ClassicTicket == chestRewardType)
                {
                    Int64 tempNumber = Mathf.Max(0, PlayerDataLoader.GetPlayerData().arena_low_card - DelNumber);
                    PlayerValueUpgrade(AddCardNumber, tempNumber, 0f, 0f, 0, 1f);
                }
                else if (ChestRewardType.GrandTicket == chestRewardType)
                {
                    Int64 tempNumber = Mathf.Max(0, PlayerDataLoader.GetPlayerData().arena_high_card - DelNumber);
                    PlayerValueUpgrade(AddCardNumber, tempNumber, 0f, 0f, 0, 1f);
                }
                else if (ChestRewardType.Gem == chestRewardType)
                {
                    Int64 tempNumber = (Int64)Mathf.Max(0, PlayerDataLoader.GetPlayerData().gem - DelNumber);
                    PlayerValueUpgrade(AddCardNumber, tempNumber, 0f, 0f, 0, 1f);
                }
                else if (ChestRewardType.Gold == chestRewardType)
                {
                    Int64 tempNumber = (Int64)Mathf.Max(0, PlayerDataLoader.GetPlayerData().gold - DelNumber);
                    PlayerValueUpgrade(AddCardNumber, tempNumber, 0f, 0f, 0, 1f);
                }
            }
        }
    }

    //数值增长
    public void PlayerValueUpgrade(Int64 AddCard, Int64 ownedCard, float oldcardProgressValue, float cardProgressValue, Int32 unlockCostCard, float time)
    {
        //篇白显示，实则为已有道具
        Int32 distance = (Int32)(ownedCard - AddCard);

        // Short gaps of 1 to 9 speed the count by the integer 10 / distance. A gap of 3 multiplies
        // the step by 3 and ends in about a third of time, and a gap of 4 gives a factor of 2.
        // Gaps of 10 or more, or of zero or below, take the full time.
        if (distance > 0 && distance < 10)
        {
            t += Time.deltaTime * (10 / distance) / time;
        }
        else
        {
            t += Time.deltaTime / time;
        }
        float temp = Mathf.Lerp(0, 1, t);

        // This is the value shown so far. For example, AddCard 15, ownedCard 20 and t 0.5 give 15
        // + 2 (2.5 truncated), which is 17.
        Int64 timetostring = (Int64)(temp * (ownedCard - AddCard)) + AddCard;

        if (null != equipStatistics && equipStatistics.equipType != EquipType.arrow)
        {
            // The last shown number is read back from the label, using the text before '/' with
            // commas stripped. The label is therefore the record of progress, and its format must
            // stay parseable.
            Int64 lastCardString = StringCtrl.StringFormatTolong(lCardProgressNum.text.ToString().Split(new char[] { '/' })[0], ",");

            if (timetostring > lastCardString)
            {
                // A rise is written only when the add regulator's period has ended, and the
                // regulator is then re-armed. The label therefore steps at most once per period,
                // and NumAddAnimCtrl plays on each step.
                if (m_tTimeAddRegulator.IsTimeEnd())
                {
                    m_tTimeAddRegulator.ReEnableRegulator();
                    NumAddAnimCtrl.Show(UIAnimationType.All, null);
                    lCardProgressNum.text = timetostring + "/" + unlock_cost_card.ToString();
                }
            }

            // The bar follows the same t, moving between the given start and end fills.
            float progressTemp = Mathf.Lerp(oldcardProgressValue, cardProgressValue, t);
            sCardProgress.fillAmount = progressTemp;

            if (timetostring >= unlockCostCard)
            {
                NGUITools.SetActive(oCanUpgrade, true);
            }
        }
        else
        {
            Int64 lastCardString = StringCtrl.StringFormatTolong(lCardProgressNum.text.ToString().Split(new char[] { '/' })[0], ",");

            if (timetostring > lastCardString)
            {
                if (m_tTimeAddRegulator.IsTimeEnd())
                {
                    m_tTimeAddRegulator.ReEnableRegulator();
                    NumAddAnimCtrl.Show(UIAnimationType.All, null);
                    lCardProgressNum.text = StringCtrl.NumberFormatToStringComma(timetostring);
                }
            }
        }

        // The count-up finishes once t reaches 1 or the value reaches the target. The last value
        // is written and the parent's isStartAnim is cleared. The flag, the start regulator and t
        // are then reset, so Update stays idle until the next SetTime.
        if (t >= 1 || timetostring >= ownedCard)
        {
            m_tTimeAddRegulator.DisableRegulator();
            NumAddAnimCtrl.Show(UIAnimationType.All, null);
            if (null != equipStatistics && equipStatistics.equipType != EquipType.arrow)
            {
                lCardProgressNum.text = timetostring + "/" + unlock_cost_card.ToString();
            }
            else
            {
                lCardProgressNum.text = StringCtrl.NumberFormatToStringComma(timetostring);
            }

            if (null != uiChestOpenEquip)
            {
                uiChestOpenEquip.isStartAnim = false;
            }


            isCardProGressAdd = false;
            m_tTimeRegulator.DisableRegulator();
            t = 0f;
        }
    }


    /// <summary>
    /// Qualities 1, 2 and 3 select the blue, purple and orange level and progress sprites. Any
    /// other value leaves both sprites as they were, and a null sprite is skipped.
    /// </summary>
    public void SetColor(Int32 quality)
    {
        switch (quality)
        {
            case 1:
                if (sLevelBg != null)
                {
                    sLevelBg.spriteName = "Equipt_Level_blue_small";
                }
                if (sCardProgress != null)
                {
                    sCardProgress.spriteName = "Equipt_LevelProgress_Blue";
                }
                break;
            case 2:
                if (sLevelBg != null)
                {
                    sLevelBg.spriteName = "Equipt_Level_Purple";
                }
                if (sCardProgress != null)
                {
                    sCardProgress.spriteName = "Equipt_LevelProgress_Purple1";
                }
                break;
            case 3:
                if (sLevelBg != null)
                {
                    sLevelBg.spriteName = "Equipt_Level_Orange";
                }
                if (sCardProgress != null)
                {
                    sCardProgress.spriteName = "Equipt_LevelProgress_Orange1";
                }
                break;
        }
    }
}
