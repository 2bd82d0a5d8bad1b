/*
 * Shows a single card reward from a chest: equipment cards, arrow cards, or classic and grand
 * tickets. Show reads a ChestOpenEquipParam and hands it to the level and common sub-views.
 * UpdateUnlock chooses between the unlock banner and the league bonus line, and non-arrow
 * equipment also gets the flying coin effect. StartAnim then runs the info animation, whose end
 * calls into uiLevel. SetAnimEnd jumps every collected tween to its final pose, and Hide restores
 * the card positions moved for GetCard shows.
 */
using UnityEngine;
using System.Collections.Generic;
using com.simple.proto;
    

/// <summary>
/// Describes one card reward. The three-argument constructor fixes the type to Equip, while the
/// other accepts any type, each with an optional reward list.
/// </summary>
public class ChestOpenEquipParam
{
    public ChestRewardType chestRewardType;
    public int EquipCardKind;
    public int EquipCardCount;
    public List<CCChestReward> ListChestReward;
    public ChestOpenEquipParam(int _EquipCardKind, int _EquipCardCount, List<CCChestReward> _listChestReward = null)
    {
        chestRewardType = ChestRewardType.Equip;
        EquipCardKind = _EquipCardKind;
        EquipCardCount = _EquipCardCount;
        ListChestReward = _listChestReward;
    }
    public ChestOpenEquipParam(ChestRewardType _chestRewardType,int _EquipCardKind, int _EquipCardCount, List<CCChestReward> _listChestReward = null)
    {
        chestRewardType = _chestRewardType;
        EquipCardKind = _EquipCardKind;
        EquipCardCount = _EquipCardCount;
        ListChestReward = _listChestReward;
    }

    /// <summary>
    /// Returns 0 for a null or empty list and otherwise sums Gold, Gem, or per-kind Equip and Arrow
    /// counts, as in the coin version. For the two ticket types with a kind of 0 or more it returns
    /// EquipCardCount itself rather than a sum. For example, it gives 5 for EquipCardCount 5
    /// whatever the list holds, as long as the list has an entry.
    /// </summary>
    public int GetRewardCount(ChestRewardType _rewardType, int _rewardKind = -1)
    {
        if (ListChestReward == null)
        {
            return 0;
        }
        int count = 0;
        for (int i = 0; i < ListChestReward.Count; i++)
        {
            switch (_rewardType)
            {
                case ChestRewardType.Gem:
                    {
                        count += ListChestReward[i].Gem;
                        break;
                    }
                case ChestRewardType.Gold:
                    {
                        count += ListChestReward[i].Gold;
                        break;
                    }
                case ChestRewardType.Equip:
                    {
                        if (_rewardKind < 0)
                        {
                            return count;
                        }
                        if (ListChestReward[i].CardEquipKindList.Contains(_rewardKind))
                        {
                            int index = ListChestReward[i].CardEquipKindList.IndexOf(_rewardKind);
                            count += ListChestReward[i].CardEquipCountList[index];
                        }
                        break;
                    }
                case ChestRewardType.ClassicTicket:
                    {
                        if (_rewardKind < 0)
                        {
                            return count;
                        }
                        count = EquipCardCount;
                        break;
                    }
                case ChestRewardType.GrandTicket:
                    {
                        if (_rewardKind < 0)
                        {
                            return count;
                        }
                        count = EquipCardCount ;
                        break;
                    }
                case ChestRewardType.Arrow:
                    {
                        if (_rewardKind < 0)
                        {
                            return count;
                        }
                        if (ListChestReward[i].ArrowIdList.Contains(_rewardKind))
                        {
                            int index = ListChestReward[i].ArrowIdList.IndexOf(_rewardKind);
                            count += ListChestReward[i].ArrowNumList[index];
                        }
                        break;
                    }
            }
        }
        return count;
    }
}

public class UI_ChestOpen_Equip : MonoBehaviour {
    public UI_ChestOpen_Equip_Level uiLevel;
    public UI_ChestOpen_Equip_Common uiCommon;
    public GameObject oEquip;       //动画父节点

    public GameObject oUnlock;      //解锁信息
    public UILabel lUnlock1;
    public UILabel lUnlock2;

    public GameObject oBonus;       //完成任务 使用重复卡才有bonus 
    public UILabel lAddCardNum;
    public Transform tCard;

    public TweenPosition cardPositionAnim;
    public UI_AnimationCtrl InfoAnimationCtrl;
    public List<GameObject> HasUITween;

    public UI_ChestOpen_MoveCard uiChestOpenMoveCard;

    /// <summary>
    /// Scratch vector used when moving cardPositionAnim's target.
    /// </summary>
    Vector3 Positon;
    bool hasSetScale = false;
    private ChestOpenEquipParam uiparam;

    /// <summary>
    /// Set by StartAnim and cleared by SetAnimEnd and Hide; isAnimEnd reports its inverse.
    /// </summary>
    public bool isStartAnim = false;

    /// <summary>
    /// Quality for the moving card effect; its zero value shows no effect.
    /// </summary>
    public CardQuality cardQuality;

    private List<UITweener> UITweenList = new List<UITweener>();

    bool buttonEnable = true;


    void Awake()
    {
        GetAllUITween();
    }
    /// <summary>
    /// GetCard shows move the card 200 units lower. The tween target y becomes 146 instead of 346,
    /// and the animation parent sits at y -200; Hide puts both back.
    /// </summary>
    public void Show(System.Object param, ChestOpenShowType _openShowType = ChestOpenShowType.OpenChest)
    {
        if (_openShowType == ChestOpenShowType.GetCard)
        {
            Positon = cardPositionAnim.to;
            Positon.y = 346;
            cardPositionAnim.to = new Vector3(Positon.x, Positon.y - 200, Positon.z);
            oEquip.transform.localPosition = new Vector3(0, -200, 0);
        }
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(oBonus, false);

        EnableButtons();
        // param must be a ChestOpenEquipParam, or the cast throws.
        uiparam = (ChestOpenEquipParam)param;
        uiLevel.isCardProGressAdd = false;
        uiLevel.Show(this, uiparam.chestRewardType, uiparam.EquipCardKind, uiparam.EquipCardCount, uiparam);//确保这几个不为null
        uiCommon.Show(this, uiparam.chestRewardType, uiparam.EquipCardKind, uiparam.EquipCardCount, uiparam);
        UpdateUnlock(uiparam.chestRewardType, uiparam.EquipCardKind, uiparam.EquipCardCount, _openShowType);

        // Tickets have no equipment record, so the lookup and coin effect run only for other
        // types.
        if (uiparam.chestRewardType != ChestRewardType.ClassicTicket && uiparam.chestRewardType != ChestRewardType.GrandTicket)
        {
            EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(uiparam.EquipCardKind);
            // The player's entry for this kind; null when it is not owned.
            EquipOthers equipOthers = PlayerDataLoader.GetPlayerData().equip_data.GetEquipOthersItem(equipStatistics.equipType, uiparam.EquipCardKind);

            EquipStatistics equipStatistics1 = EquipLoader.GetEquipStatistics(uiparam.EquipCardKind);
            EquipOthersBase equipOthersBase = null;
            // For non-arrow kinds the quality comes from the owned item's record, or from the
            // kind's start_id record when none is owned. That quality goes to the coin effect
            // aimed at tCard.
            if (equipStatistics.equipType != EquipType.arrow)
            {
                if (equipOthers == null)
                {
                    equipOthersBase = EquipLoader.GetEquipOthersBase(equipStatistics.equipType, equipStatistics1.start_id);
                }
                else
                {
                    equipOthersBase = EquipLoader.GetEquipOthersBase(equipStatistics.equipType, equipOthers.ID());
                }
                MonoInstance<UI_ChestOpen>.instance.OpenCoinGemAnim(ChestRewardType.Equip, uiparam.EquipCardCount, tCard, equipOthersBase.quality);
            }
        }
        

        StartAnim();


    }

    /// <summary>
    /// Returns early for unsynced player data, tickets, a start_id of 0, arrows, or a kind the
    /// player has no entry for. In those cases oUnlock stays hidden and oBonus stays as Show left
    /// it.
    /// </summary>
    public void UpdateUnlock(ChestRewardType _chestRewardType, int EquipKindId,int Number,ChestOpenShowType _openShowType = ChestOpenShowType.OpenChest) 
    {
        NGUITools.SetActive(oUnlock, false);
       
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        if (playerData == null || !playerData.data_sync)
            return;

        if (_chestRewardType == ChestRewardType.ClassicTicket || _chestRewardType == ChestRewardType.GrandTicket) 
        {
            return;
        }

        EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(EquipKindId);

        if (equipStatistics.start_id == 0)
            return;

        if (equipStatistics.equipType == EquipType.arrow)
            return;

        EquipOthers equipOthers = playerData.equip_data.GetEquipOthersItem(equipStatistics.equipType, EquipKindId);

        if (equipOthers == null)
            return;

        // A level 1 item with owned 3 and Number 3 shows the unlock banner and sound; owned 5 with
        // Number 3 shows the bonus line instead.
        if (equipOthers.level == 1 && equipOthers.owned_card <= Number)
        {
            NGUITools.SetActive(oUnlock, true);
            MusicCtrl.Instance.PlayEffectSound(soundEffect.chest_newcard,1,1,false);

                // Each equipment type puts the same text on both labels and logs an unlock event;
                // any other type leaves the labels as they were.
                switch (equipStatistics.equipType)
                {
                    case EquipType.arm:
                        {
                            lUnlock1.text = "New Arm-Guard Unlocked!";
                            lUnlock2.text = lUnlock1.text;
                            
                            Flurry.FlurryLog_Equipment(Flurry.EquipmentEvent_UnLock, EquipType.arm, equipOthers.type.ToString(), -1);
                            break;
                        }
                    case EquipType.bow:
                        {
                            lUnlock1.text = "New Bow Unlocked!";
                            lUnlock2.text = lUnlock1.text;
                            
                            Flurry.FlurryLog_Equipment(Flurry.EquipmentEvent_UnLock, EquipType.bow, equipOthers.type.ToString(), -1);
                            break;
                        }
                    case EquipType.sight:
                        {
                            lUnlock1.text = "New Sight Unlocked!";
                            lUnlock2.text = lUnlock1.text;
                            
                            Flurry.FlurryLog_Equipment(Flurry.EquipmentEvent_UnLock, EquipType.sight, equipOthers.type.ToString(), -1);
                            break;
                        }
                    case EquipType.stabilizer:
                        {
                            lUnlock1.text = "New Stabilizer Unlocked!";
                            lUnlock2.text = lUnlock1.text;
                            
                            Flurry.FlurryLog_Equipment(Flurry.EquipmentEvent_UnLock, EquipType.stabilizer, equipOthers.type.ToString(), -1);
                            break;
                        }
                }
            
        }
        else
        {
            // The plain card sound plays only for GetCard shows, while the unlock branch plays its
            // own sound for every show type.
            if (_openShowType == ChestOpenShowType.GetCard)
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.chest_card,1,1,false);
            }
            NGUITools.SetActive(oBonus, true);
            lAddCardNum.text = GetCardExtraAdd();
        }
    }

    /// <summary>
    /// Bonus text comes from the player's league segment, e.g. a card_add_percent of 5 gives "+5%";
    /// it is "+0%" when the segment has no data.
    /// </summary>
    static string GetCardExtraAdd()
    {
        int segment = PlayerDataLoader.GetPlayerData().league_data.segment;
        SegmentInfoOriData data = SegmentInfoLoader.GetSegmentInfoOriData(segment);
        if (data == null)
            return "+0%";

        float value = data.card_add_percent;
        return "+" + value + "%";
    }


    /// <summary>
    /// uiLevel.SetTime runs before the info animation starts; when that animation finishes it calls
    /// uiLevel.EquipCardAdd.
    /// </summary>
    public void StartAnim()
    {
        isStartAnim = true;
        ShowEffect();
        uiLevel.SetTime();

        InfoAnimationCtrl.Show(UIAnimationType.All, new UI_AnimationCtrl.AnimationInFinishListener(uiLevel.EquipCardAdd));
        
    }

    public void ShowEffect() 
    {
        // No moving card effect plays while cardQuality holds its zero value.
        if (0 != cardQuality)
        {
            uiChestOpenMoveCard.Show(cardQuality);
        }
    }

    public bool isAnimEnd()
    {
        if (!isStartAnim)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Skip path: clears the progress flags, jumps the tweens to their end, lets uiLevel end its
    /// own animation, hides the moving card and sends the creator-hide message.
    /// </summary>
    public void SetAnimEnd()
    {
        isStartAnim = false;
        uiLevel.isCardProGressAdd = false;
        SetAllAnimEnd();
        uiLevel.setEndAnim();
        uiChestOpenMoveCard.Hide();

        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_CoinGemAnim_Creator_Hide, null);
    }

    /// <summary>
    /// Called once in Awake; it collects every tween on the HasUITween objects, clearing the list
    /// first so repeated calls don't duplicate entries.
    /// </summary>
    public void GetAllUITween()
    {
        UITweenList.Clear();
        for (int i = 0; i < HasUITween.Count; i++)
        {
            UITweener[] temp = HasUITween[i].GetComponents<UITweener>();
            for (int k = 0; k < temp.Length; k++)
            {
                UITweenList.Add(temp[k]);
            }
        }
    }
    public void SetAllAnimEnd()
    {
        if (UITweenList == null)
        {
            return;
        }
        for (int i = 0; i < UITweenList.Count; i++)
        {
            // Each tween is enabled only for Sample(1, true), which sets its final value, and is
            // then disabled again.
            UITweenList[i].enabled = true;
            UITweenList[i].Sample(1, true);
            UITweenList[i].enabled = false;
        }
    }


    /// <summary>
    /// Restores the GetCard offsets: the animation parent goes back to the origin and the card
    /// tween target back to y 346.
    /// </summary>
    public void Hide(System.Object param = null)
    {
        isStartAnim = false;
        uiLevel.isCardProGressAdd = false;
        oEquip.transform.localPosition = Vector3.zero;
        
        uiCommon.Hide();
        DisableButtons();
        Positon = cardPositionAnim.to;
        Positon.y = 346;
        cardPositionAnim.to = Positon;
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }

    private void ButtonOnClicked(GameObject button)
    {
    }

    /// <summary>
    /// True only while this object and all its parents are active.
    /// </summary>
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
