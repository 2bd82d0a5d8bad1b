/*
 * Plays the reward card for a coin or gem chest reward and counts the player's balance label up to
 * its new value. Show takes a ChestOpenCoinGemParam, UpdateState fills the sprites and labels and
 * sets the starting balance in myGoldGem, and StartAnim arms two FlexibleTimeRegulators and starts
 * the card animation. Once the main regulator ends, Update calls PlayerValueUpgrade each frame,
 * advancing t and writing the label until the target is reached and isStartAnim is cleared.
 * SetAnimEnd skips to the final label and tween poses, and Hide resets the shared flags.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using com.simple.proto;
    

/// <summary>
/// Carries one coin or gem reward: its type, the amount shown on the card, and an optional reward
/// list whose sums are subtracted from both the start and the target of the balance count-up.
/// </summary>
public class ChestOpenCoinGemParam
{
    public ChestRewardType rewardType;
    public int rewardCount;
    public List<CCChestReward> ListChestReward;

    public ChestOpenCoinGemParam(ChestRewardType _rewardType, int _rewardCount,List<CCChestReward> _listChestReward = null)
    {
        rewardType = _rewardType;
        rewardCount = _rewardCount;
        ListChestReward = _listChestReward;
    }
    /// <summary>
    /// Returns 0 for a null or empty list. Gold and Gem add each entry's field, e.g. entries with
    /// Gold 50 and 30 give 80. Equip and Arrow need a _rewardKind of 0 or more, else they return 0
    /// on the first entry; each entry then adds the count paired with the first position of that
    /// kind. Any other type gives 0.
    /// </summary>
    public int GetRewardCount(ChestRewardType _rewardType, int _rewardKind = -1)
    {
        if (ListChestReward == null) 
        {
            return 0;
        }
        int count = 0;
        for (int i = 0 ; i < ListChestReward.Count ; i++) 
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
                    // The kind and count lists are read as parallel, so CardEquipCountList must
                    // have an entry at each index of CardEquipKindList; the same holds for
                    // ArrowIdList and ArrowNumList.
                    if (ListChestReward[i].CardEquipKindList.Contains(_rewardKind)) 
                    {
                        int index = ListChestReward[i].CardEquipKindList.IndexOf(_rewardKind);
                        count += ListChestReward[i].CardEquipCountList[index];
                    }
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

public class UI_ChestOpen_CoinGem : MonoBehaviour {

    public UISprite sMoneyNameBack;
    public UILabel lMoneyName;

    public UISprite sMoneyBack;
    public UISprite sMoneyFront;
    public UILabel lMoneyNameBig;
    public UILabel lMoneyAdd;
    public UISprite sMoneyHave;
    public UILabel lMoneyCurHave;

    public UISprite sEquipName;

    public UI_AnimationCtrl CoinAnimationCtrl;
    public TweenPosition cardPositionAnim;
    public List<GameObject> HasUITween;
    public Transform tCoin;
    public UI_ChestOpen_MoveCard uiChestOpenMoveCard;

    public UI_AnimationCtrl NumAddAnimCtrl;

    bool hasSetScale = false;
    /// <summary>
    /// Set by Show. UpdateState returns early while it is null, but SetAnimEnd and the Update
    /// branch read it without a check, so Show must come first.
    /// </summary>
    private ChestOpenCoinGemParam uiParam;
    private Vector3 Positon;
    bool isStartAnim = false;
    private List<UITweener> UITweenList = new List<UITweener>();


    /// <summary>
    /// The first regulator delays the count-up until the flying coins arrive; the second spaces out
    /// label changes, with a 0.1 second period set in StartAnim.
    /// </summary>
    public FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();
    public FlexibleTimeRegulator m_tTimeAddRegulator = new FlexibleTimeRegulator();

    bool buttonEnable = true;
    /// <summary>
    /// Balance the count-up starts from, set by UpdateState and SetAnimEnd.
    /// </summary>
    long myGoldGem;
    /// <summary>
    /// Count-up progress from 0 to 1 over roughly the time argument of PlayerValueUpgrade; every
    /// end path resets it to 0.
    /// </summary>
    float t = 0;
    /// <summary>
    /// Set when the card animation reaches EquipCardAdd; UpdateState checks it to keep the full
    /// balance and then clears it.
    /// </summary>
    bool isCardProGressAdd = false;


    void Awake()
    {
        GetAllUITween();
    }
    
    /// <summary>
    /// Clears the list first, so repeated calls don't duplicate entries; objects added to
    /// HasUITween after Awake need another call.
    /// </summary>
    public void GetAllUITween()
    {
        UITweenList.Clear();
        for (int i = 0; i < HasUITween.Count; i++) 
        {
            UITweener[] temp = HasUITween[i].GetComponents<UITweener>();
            for (int k = 0 ; k < temp.Length ; k++) 
            {
                UITweenList.Add(temp[k]);
            }
        }
    }

    /// <summary>
    /// Passed to CoinAnimationCtrl in StartAnim as its finish listener; it also hides the moving
    /// card effect.
    /// </summary>
    public void EquipCardAdd()
    {
        isCardProGressAdd = true;
        uiChestOpenMoveCard.Hide();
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
    /// Skip path: clears progress, stops the label timer, and writes the final balance without
    /// animation. That balance is computed like the count-up target: the current gold or gem minus
    /// the list sum for that type. Other reward types leave myGoldGem unchanged. It then jumps the
    /// tweens to their end and sends the creator-hide message.
    /// </summary>
    public void SetAnimEnd()
    {
        t = 0;
        isStartAnim = false;
        isCardProGressAdd = false;
        m_tTimeAddRegulator.DisableRegulator();
        uiChestOpenMoveCard.Hide();

        if (uiParam.rewardType == ChestRewardType.Gold)
        {
            myGoldGem = PlayerDataLoader.GetPlayerData().gold - uiParam.GetRewardCount(uiParam.rewardType);
        }
        else if (uiParam.rewardType == ChestRewardType.Gem)
        {
            myGoldGem = PlayerDataLoader.GetPlayerData().gem - uiParam.GetRewardCount(uiParam.rewardType);
        }
        lMoneyCurHave.text = StringCtrl.NumberFormatToStringComma(myGoldGem);

        SetAllAnimEnd();
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_CoinGemAnim_Creator_Hide, null);
    }
    public void SetAllAnimEnd()
    {
        if (null != NumAddAnimCtrl)
        {
            // The controller is switched on only around the setAniSample call and is left disabled
            // afterwards.
            NumAddAnimCtrl.enabled = true;
            NumAddAnimCtrl.setAniSample(0, true);
            NumAddAnimCtrl.enabled = false;
        }
        if (UITweenList == null)
        {
            return;
        }
        for (int i = 0; i < UITweenList.Count; i++)
        {
            // Each tween is enabled only for Sample(1, true), which puts it at its final value,
            // and is then disabled so it does not keep running.
            UITweenList[i].enabled = true;
            UITweenList[i].Sample(1, true);
            UITweenList[i].enabled = false;
        }
    }

    public void Show(System.Object param)
    {
        // On this view the card tween always ends at y 346, keeping the target's x and z.
        Positon = cardPositionAnim.to;
        Positon.y = 346;
        cardPositionAnim.to = Positon;
        isCardProGressAdd = false;
        t = 0;
        // Stops any pending count-up from an earlier show before the new parameter is read.
        m_tTimeRegulator.DisableRegulator();

        NGUITools.SetActive(sMoneyBack.gameObject, false);

        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(sEquipName.gameObject, false);
        m_tTimeAddRegulator.DisableRegulator();

        EnableButtons();
        // param must be a ChestOpenCoinGemParam, or the cast throws.
        uiParam = (ChestOpenCoinGemParam)param;
        // Because isCardProGressAdd was just cleared, UpdateState here takes the branch that
        // subtracts the reward from the balance.
        UpdateState();

        NGUITools.SetActive(sMoneyBack.gameObject, true);
        StartAnim();

        MonoInstance<UI_ChestOpen>.instance.OpenCoinGemAnim(uiParam.rewardType, uiParam.rewardCount, tCoin);
    }

    public void StartAnim()
    {
        isStartAnim = true;
        ShowEffect();
        float firstTime = MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveFirstTime(0);
        float toTime = MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveToTime(0);
        // Waits until 0.2 seconds before the coins' two move phases end; for example, 0.5 plus 0.7
        // gives a 1.0 second delay.
        float timeFloat=  firstTime + toTime - 0.2f;
        m_tTimeRegulator.ResetPeriodTime(timeFloat);
        m_tTimeAddRegulator.ResetPeriodTime(0.1f);

        CoinAnimationCtrl.Show(UIAnimationType.All, new UI_AnimationCtrl.AnimationInFinishListener(EquipCardAdd));
    }

    /// <summary>
    /// Gold shows the orange card effect and gem the purple one; other types show none.
    /// </summary>
    public void ShowEffect()
    {
        switch (uiParam.rewardType)
        {
            case ChestRewardType.Gold:
            {
                uiChestOpenMoveCard.Show(CardQuality.Orange);
                break;
            }
            case ChestRewardType.Gem:
            {
                uiChestOpenMoveCard.Show(CardQuality.Purple);
                break;
            }
        }
    }

    /// <summary>
    /// Each frame after the delay, recomputes the target as the current gold or gem minus the list
    /// sum, and advances from myGoldGem over about one second.
    /// </summary>
    void Update()
    {
        if (m_tTimeRegulator.IsTimeEnd())
        {
            if (uiParam.rewardType == ChestRewardType.Gold)
            {
                PlayerValueUpgrade(myGoldGem, PlayerDataLoader.GetPlayerData().gold - uiParam.GetRewardCount(uiParam.rewardType), 1f);
            }
            else if (uiParam.rewardType == ChestRewardType.Gem)
            {
                PlayerValueUpgrade(myGoldGem, PlayerDataLoader.GetPlayerData().gem - uiParam.GetRewardCount(uiParam.rewardType), 1f);
            }
        }
    }

    /// <summary>
    /// Moves the balance label from MyHadGold toward goldCount by advancing t on each call; time is
    /// the nominal duration in seconds.
    /// </summary>
    public void PlayerValueUpgrade(long MyHadGold, long goldCount, float time)
    {
        
        if (goldCount - MyHadGold != 0)
        {
            int temp = (int)(goldCount - MyHadGold);
            // Small gains finish faster because the rate is multiplied by the integer 10/temp. A
            // gain of 3 uses factor 3 and ends in about a third of time. A gain of 10 or more, or
            // a loss, uses factor 1.
            if (temp > 0 && temp < 10)
            {
                t += Time.deltaTime * (10 / temp) / time;
            }
            else
            {
                t += Time.deltaTime / time;
            }

            // Lerp clamps t to 0..1, so for a gain temp2 never passes goldCount; e.g. start 900,
            // goal 1000 and t 0.25 give 925.
            float t2 = Mathf.Lerp(0, 1f, t);
            long temp2 = (long)(t2 * (goldCount - MyHadGold)) + MyHadGold;
            // The current label value is parsed back with its commas removed, so the label only
            // moves upward.
            long oldValue = StringCtrl.StringFormatTolong(lMoneyCurHave.text, ",");

            // Writes at most once per add-regulator period, re-arming the regulator and playing
            // the number bump each time.
            if (temp2 > oldValue && m_tTimeAddRegulator.IsTimeEnd())
            {
                m_tTimeAddRegulator.ReEnableRegulator();
                NumAddAnimCtrl.Show(UIAnimationType.All, null);
                lMoneyCurHave.text = StringCtrl.NumberFormatToStringComma(temp2);
            }


            // For a loss, temp2 is already at or above goldCount on the first call, so the
            // count-up finishes at once. Clearing isStartAnim is what makes isAnimEnd return true.
            if (t >= 1 || temp2 >= goldCount)
            {
                m_tTimeAddRegulator.DisableRegulator();
                m_tTimeRegulator.DisableRegulator();
                //增加到最终值
                NumAddAnimCtrl.Show(UIAnimationType.All, null);
                lMoneyCurHave.text = StringCtrl.NumberFormatToStringComma(goldCount);
                isStartAnim = false;

                isCardProGressAdd = false;
                t = 0;
            }
        }
        else
        {
            // No difference: stop both timers and show the target directly.
            m_tTimeAddRegulator.DisableRegulator();
            m_tTimeRegulator.DisableRegulator();
            lMoneyCurHave.text = StringCtrl.NumberFormatToStringComma(goldCount);
            isStartAnim = false;

            isCardProGressAdd = false;
            t = 0;
        }
    }

    /// <summary>
    /// Gold and Gem fill the card art and labels; other types only change sMoneyFront's atlas and
    /// size. The starting balance is the balance minus rewardCount minus the list sum. For example,
    /// gold 1000 with reward 100 and no list starts at 900, so the count-up adds the card's 100.
    /// </summary>
    public void UpdateState()
    {
        if (uiParam == null)
        {
            return;
        }
        sMoneyFront.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;

        switch (uiParam.rewardType)
        {
            case ChestRewardType.Gold:
                {
                    sMoneyNameBack.spriteName = "Equipt_Card_Orange_Select";
                    lMoneyName.text = "Coins";
                    sMoneyBack.spriteName = "Equipt_Card_Orange";
                    sMoneyFront.spriteName = UISpriteName.UIGold;
                    lMoneyNameBig.text = "COINS";
                    lMoneyAdd.text = "+ " + StringCtrl.NumberFormatToStringComma(uiParam.rewardCount);
                    sMoneyHave.spriteName = UISpriteName.UIGold;
                    myGoldGem = PlayerDataLoader.GetPlayerData().gold;

                    // When the card animation has already reached EquipCardAdd, the full balance
                    // is kept and the flag is cleared.
                    if (!isCardProGressAdd)
                    {
                        myGoldGem = PlayerDataLoader.GetPlayerData().gold - uiParam.rewardCount - uiParam.GetRewardCount(uiParam.rewardType);
                    }
                    else
                    {
                        isCardProGressAdd = false;
                    }
                    lMoneyCurHave.text = StringCtrl.NumberFormatToStringComma(myGoldGem);
                    break;
                }
            case ChestRewardType.Gem:
                {
                    sMoneyNameBack.spriteName = "Equipt_Card_Purple_Select";
                    lMoneyName.text = "Gems";
                    sMoneyBack.spriteName = "Equipt_Card_Purple";
                    sMoneyFront.spriteName = UISpriteName.UIDiamond;
                    lMoneyNameBig.text = "GEMS";
                    lMoneyAdd.text = "+ " + StringCtrl.NumberFormatToStringComma(uiParam.rewardCount);
                    sMoneyHave.spriteName = UISpriteName.UIDiamond;
                    myGoldGem = PlayerDataLoader.GetPlayerData().gem;

                    if (!isCardProGressAdd)
                    {
                        myGoldGem = PlayerDataLoader.GetPlayerData().gem - uiParam.rewardCount - uiParam.GetRewardCount(uiParam.rewardType);
                    }
                    else 
                    {
                        isCardProGressAdd = false;
                    }
                    lMoneyCurHave.text = StringCtrl.NumberFormatToStringComma(myGoldGem);
                    break;
                }
        }

        UISpriteName.SetIconBestPixel(sMoneyFront, 85, UIWidget.AspectRatioSource.BasedOnWidth);
    }

    /// <summary>
    /// Deactivating the object also stops Update; the regulators stay as they are until the next
    /// Show disables and re-arms them.
    /// </summary>
    public void Hide(System.Object param = null)
    {
        isStartAnim = false;
        isCardProGressAdd = false;
        NGUITools.SetActive(sMoneyBack.gameObject, false);
        t = 0;
        DisableButtons();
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
