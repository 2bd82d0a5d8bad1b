/*
 * Shows a stand-alone surprise-reward card whose real content is revealed only after a rewarded
 * video. Show resets the flags and draws the gift face with ShowInfo(false) while an intro
 * animation plays. Clicking the button plays a video, and a finished video adds a reward request
 * and calls NetMgr. GetSuccess then takes the reward data and plays the card animation; after 0.75
 * s, Update redraws the card with ShowInfo(true), and the animation's callback starts the level
 * panel and coin or gem effect once. isAnimEnd, NeedSkip and SetAnimEnd let a caller poll the
 * sequence and jump it to its final state, and Hide resets everything for reuse.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_ChestOpen_Video : MonoBehaviour
{
    public GameObject oEquip;
    public UIButton btnMysteryReward;
    public UILabel lName;
    public UILabel lAddCardNum;     // 获取的卡片数量

    public UISprite lEquipSprite;   // 卡片图片
    public UILabel lEquipSmallName;   //卡片名
    public UILabel lEquipKindName;     //卡片种类名
    public UISprite sEquipKindBack;   //卡片种类背景 

    public UISprite sEquipBack;
    public UISprite sEquipName;
    public UISprite slight;
    public Transform tCoin;
    public UI_ChestOpen_Equip_Level uiChestOpenEquipLevel;
    public TweenPosition cardPositionAnim;      // 卡片位置动画
    public UI_AnimationCtrl InfoAnimationCtrl;

    /// <summary>
    /// Objects whose UITweener components are collected in Awake, so SetAnimEnd can jump them all
    /// to their end.
    /// </summary>
    public List<GameObject> HasUITween;
    List<UITweener> UITweenList = new List<UITweener>();
    /// <summary>
    /// True from a finished video until GetSuccess or SetAnimEnd; NeedSkip returns false while it
    /// is set.
    /// </summary>
    public bool isPlayVideo = false;
    /// <summary>
    /// Stays true after a finished video until Hide or an unfinished video; SetAnimEnd uses it to
    /// reveal the reward as well.
    /// </summary>
    public bool HasPlayVideo = false;
    /// <summary>
    /// Set once the level panel's add step has started or been skipped to; it guards
    /// PlayerAllAniFinish so the step runs once per Show.
    /// </summary>
    bool HasPlayAddAnim = false;
    public UILabel lMystery;
    public UI_AnimationCtrl CardAnim;
    public GameObject GetRewardParticl;
    public CardQuality cardQuality;
    /// <summary>
    /// Scratch copy of cardPositionAnim.to, used to shift the card tween's target.
    /// </summary>
    private Vector3 Positon;
    bool hasSetScale =false;
    FlexibleRealTimeRegulator m_TimeRegulator = new FlexibleRealTimeRegulator();
    private ChestOpenRewardItemData chestReward;

    bool buttonEnable = true;
    /// <summary>
    /// True while the intro animation from StartAnim runs; AnimEnd and a video click clear it.
    /// </summary>
    public bool isStartAnim =false;
    void Awake()
    {
        GetAllUITween();
    }
    void Start()
    {
        UIEventListener.Get(btnMysteryReward.gameObject).onClick = ButtonOnClicked;
    }
    /// <summary>
    /// 默认开启玩法
    /// </summary>
    /// <param name="param"></param>
    public void Show(object param, ChestOpenShowType _openShowType = ChestOpenShowType.OpenChest)
    {
        // For GetCard the tween target moves to y -200 with x and z kept, and the card is placed
        // at (0, -200, 0); e.g. a target of (10, 80, 0) becomes (10, -200, 0). Hide puts the
        // target's y back to 0.
        if (_openShowType == ChestOpenShowType.GetCard)
        {
            Positon = cardPositionAnim.to;
            Positon.y = 0;
            cardPositionAnim.to = new Vector3(Positon.x, Positon.y - 200, Positon.z);
            oEquip.transform.localPosition = new Vector3(0, -200, 0);
        }
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(uiChestOpenEquipLevel.gameObject, false);
        NGUITools.SetActive(btnMysteryReward.gameObject, true);
        NGUITools.SetActive(lMystery.gameObject, false);
        NGUITools.SetActive(slight.gameObject, true);
        HasPlayAddAnim = false;
        // Stops any pending reveal from an earlier use and returns the card animation to its first
        // frame, so a stale reward cannot replace the gift face.
        m_TimeRegulator.DisableRegulator();
        RecoverAllAni();
        EnableButtons();
        // The cast throws an InvalidCastException if param is another type; the data is read later
        // by ShowInfo(true) and the level panel.
        chestReward = (ChestOpenRewardItemData)param;
        ShowInfo(false);
        StartAnim();
    }

    /// <summary>
    /// 获得段位卡牌额外掉率提示
    /// </summary>
    /// <returns></returns>
    static string GetCardExtraAdd()
    {
        // Looks up the player's league segment; a missing segment entry gives "+0%", otherwise
        // card_add_percent is printed as is, e.g. 5 gives "+5%".
        int _segment = PlayerDataLoader.GetPlayerData().league_data.segment;
        SegmentInfoOriData segInfo = SegmentInfoLoader.GetSegmentInfoOriData(_segment);
        if (segInfo == null)
        {
            return "+0%";
        }
        float extra = segInfo.card_add_percent;
        return "+" + extra + "%";
    }

    //-------------------需要执行动作-------------------

    public void StartAnim()
    {
        isStartAnim = true;
        // AnimEnd is the completion callback and clears isStartAnim.
        InfoAnimationCtrl.Show(UIAnimationType.All, AnimEnd);
    }

    public bool isAnimEnd()
    {
        // True only once the intro is over and either nothing was played (no video and no add
        // step), or the add step ran and the level panel reports its progress finished.
        if (isStartAnim == false)
        {
            if (!HasPlayVideo && !HasPlayAddAnim)
            {
                return true;
            }
            if (HasPlayAddAnim && uiChestOpenEquipLevel.isCardProGressAdd == false)
                return true;
        }
        return false;
    }
    public void SetAnimEnd()
    {
        // Skipping jumps all collected tweens to their final state and marks the add step done, so
        // PlayerAllAniFinish will not start it again.
        isPlayVideo = false;
        HasPlayAddAnim = true;
        SetAllAnimEnd();
        uiChestOpenEquipLevel.isCardProGressAdd = false;
        // Once a video was watched, lets Update run ShowInfo(true) shortly after, so the card shows
        // the real reward at once.
        if (HasPlayVideo)
        {
            // Sampling at 1 puts the card animation in its final pose, matching the revealed face.
            CardAnim.setAniSample(1);
            m_TimeRegulator.ResetPeriodTime(0.05f);
        }
        // Only a visible level panel is refilled and jumped to its end; the coin and gem effect is
        // hidden either way.
        if (uiChestOpenEquipLevel.gameObject.activeInHierarchy)
        {
            uiChestOpenEquipLevel.ShowVideoValue(chestReward.chestRewardType, chestReward.EquipKindId, chestReward.Number);
            uiChestOpenEquipLevel.setEndAnim();
        }
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_CoinGemAnim_Creator_Hide,null);
    }
    public void AnimEnd()
    {
        isStartAnim = false;
    }
    public bool NeedSkip()
    {
        // Skipping is offered unless the intro, a video wait or a finished add step is in
        // progress; e.g. while the level panel's progress still runs after the add step has
        // started, it returns true.
        if (isStartAnim == true)
            return false;
        if (isPlayVideo == true)
            return false;
        if (HasPlayAddAnim && uiChestOpenEquipLevel.isCardProGressAdd == false)
            return false;
        return true;
    }


    //------------------------------------------------------------

    public void GetAllUITween()
    {
        // Rebuilds the flat list from scratch, so a second call adds no duplicates; objects
        // without tweeners add nothing.
        UITweenList.Clear();
        for (int i = 0; i < HasUITween.Count; i++)
        {
            UITweener[] uiTweens = HasUITween[i].GetComponents<UITweener>();
            for (int j = 0; j < uiTweens.Length; j++)
            {
                UITweenList.Add(uiTweens[j]);
            }
        }
    }
    public void SetAllAnimEnd()
    {
        if (UITweenList == null)
            return;
        for (int i = 0; i < UITweenList.Count; i++)
        {
            // Each tweener is enabled just long enough to sample factor 1 as finished, then
            // disabled so it does not play on from there.
            UITweenList[i].enabled = true;
            UITweenList[i].Sample(1, true);
            UITweenList[i].enabled = false;
        }
    }
    public void Hide(object param = null)
    {
        isStartAnim = false;
        // Undoes the GetCard shift from Show: the card returns to the origin and the tween
        // target's y goes back to 0.
        oEquip.transform.localPosition = Vector3.zero;
        DisableButtons();
        Positon = cardPositionAnim.to;
        Positon.y = 0;
        cardPositionAnim.to = Positon;
        // All play flags and the level panel's progress flag are cleared, so isAnimEnd and
        // NeedSkip start fresh on the next Show.
        isPlayVideo = false;
        HasPlayVideo = false;
        HasPlayAddAnim = false;
        uiChestOpenEquipLevel.isCardProGressAdd = false;
        NGUITools.SetActive(gameObject, false);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_CoinGemAnim_Creator_Hide,null);
        NGUITools.SetActive(uiChestOpenEquipLevel.gameObject, false);
        NGUITools.SetActive(sEquipBack.gameObject, false);
        NGUITools.SetActive(sEquipName.gameObject, false);
    }

    /// <summary>
    /// 启用按钮事件
    /// </summary>
    public void EnableButtons()
    {
        buttonEnable = true;
        // Turns on both the component and its isEnabled state; the click handler turns only the
        // component off, and this undoes it.
        btnMysteryReward.enabled = true;
        btnMysteryReward.isEnabled = true;
    }

    /// <summary>
    /// 禁用按钮事件
    /// </summary>
    public void DisableButtons()
    {
        buttonEnable = false;
        // Only isEnabled is cleared; the component's enabled flag is left as it is.
        btnMysteryReward.isEnabled = false;
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == btnMysteryReward.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            // 平台是否有视频
            if (Platform.isVideoAvailable())
            {
                // The intro flag is dropped and the button component is turned off while the video
                // plays; PlayerVideoFinish turns the component back on only if the video was not
                // finished.
                isStartAnim = false;
                btnMysteryReward.enabled = false;
                Platform.Instance().playVideo(PlayerVideoFinish);
            }


        }

    }
    /// <summary>
    /// 播放视频后，后台发送请求。
    /// </summary>
    /// <param name="isFinished"></param>
    public void PlayerVideoFinish(bool isFinished)
    {
        Debug.Log("UI_DailyBonus_GetRewardTips   PlayerVideoFinish:::" + isFinished);
        if (isFinished)
        {
            // A finished video sets both play flags and adds the value 52 to the pending list
            // before calling NetMgr.Instance.LoginRequest; the card stays a mystery until
            // GetSuccess supplies the reward.
            isPlayVideo = true;
            HasPlayVideo = true;

            // 播放视频时候，统一把次数加1.
            OnlineData.ChestVideoRewardApiList.Add(52);
            NetMgr.Instance.LoginRequest();
        }
        else
        {
            // An unfinished video clears the play flags and turns the button component back on, so
            // the offer can be tried again.
            isStartAnim = false;
            isPlayVideo = false;
            HasPlayVideo = false;
            btnMysteryReward.enabled = true;
        }
    }

    public void ShowInfo(bool isGet = false)
    {
        NGUITools.SetActive(sEquipBack.gameObject, true);
        NGUITools.SetActive(sEquipName.gameObject, true);
        // Blue is the fallback quality; each reward branch below overrides it, while an equip type
        // not listed keeps Blue and the previous labels.
        cardQuality = CardQuality.Blue;
        if (!isGet)
        {
            lAddCardNum.text = "x ?";
            lEquipSmallName.text = string.Empty;
            lEquipKindName.text = "Surprise";
            
            lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
            lEquipSprite.spriteName = "gift";
            lName.text = "SURPRISE REWARD";
            lName.color = UISpriteName.WhiteColor;
            UISpriteName.SetIconBestPixel(lEquipSprite, 110,UIWidget.AspectRatioSource.BasedOnWidth);

            NGUITools.SetActive(lMystery.gameObject, true);
            sEquipKindBack.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
            sEquipKindBack.spriteName = "button_Mystery";

            sEquipBack.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
            sEquipBack.spriteName = "Equipt_Card_Mystery";
        }
        else
        {
            NGUITools.SetActive(lMystery.gameObject, false);
            ChestRewardType _chestRewardType = chestReward.chestRewardType;
            // Revealed face: the amount is shown with comma grouping, and the icon, names and
            // quality come from the reward type.
            lAddCardNum.text = "x " + StringCtrl.NumberFormatToStringComma(chestReward.Number);
            switch (_chestRewardType)
            {
                case ChestRewardType.Gold:
                    lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    
                    lEquipSmallName.text = "Coins";
                    lEquipKindName.text = "Coins";
                    lName.text = "Coins";
                    cardQuality = CardQuality.Orange;
                    lEquipSprite.spriteName = UISpriteName.UIGold;
                    UISpriteName.SetIconBestPixel(lEquipSprite, 80, UIWidget.AspectRatioSource.BasedOnWidth);
                    break;
                case ChestRewardType.Gem:
                    lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;

                    lEquipSmallName.text = "Gems";
                    lEquipKindName.text = "Gems";
                    lName.text = "Gems";
                    cardQuality = CardQuality.Purple;
                    lEquipSprite.spriteName = UISpriteName.UIDiamond;
                    UISpriteName.SetIconBestPixel(lEquipSprite, 80, UIWidget.AspectRatioSource.BasedOnWidth);
                    break;
                // Both ticket types share the normal icon position and a free aspect ratio;
                // Classic uses Tickets[0] with purple, Grand uses Tickets[1] with orange.
                case ChestRewardType.ClassicTicket:
                case ChestRewardType.GrandTicket:
                    lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    lEquipKindName.text = "Arena Tickets";
                    if (_chestRewardType == ChestRewardType.ClassicTicket)
                    {
                        lEquipSprite.spriteName = UISpriteName.Tickets[0];
                        cardQuality = CardQuality.Purple;
                        lEquipSmallName.text = "Classic Tickets";
                        lName.text = "Classic Tickets";
                    }
                    else if (_chestRewardType == ChestRewardType.GrandTicket)
                    {
                        lEquipSprite.spriteName = UISpriteName.Tickets[1];
                        cardQuality = CardQuality.Orange;
                        lEquipSmallName.text = "Grand Tickets";
                        lName.text = "Grand Tickets";    
                    }
                    lEquipSprite.transform.localPosition = UISpriteName.EquipNormalLocalPos;
                    lEquipSprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
                    UISpriteName.SetIconPixelPerFect(lEquipSprite);
                    break;
                default:
                    // Any other reward type is treated as equipment: its statistics give the equip
                    // type and start_id, and the matching table row supplies the name, quality and
                    // icon.
                    EquipStatistics _equipStatistics = EquipLoader.GetEquipStatistics(chestReward.EquipKindId);
                    lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;

                    lEquipSprite.transform.localPosition = UISpriteName.EquipNormalLocalPos;
                    lEquipSprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
                    switch (_equipStatistics.equipType)
                    {
                        case EquipType.arm:
                             EquipArmsOriData armsLoader = EquipArmsLoader.GetEquipArmsOriData(_equipStatistics.start_id);
                            lEquipSmallName.text = armsLoader.name;
                            lName.text = armsLoader.name;
                            lEquipKindName.text = MyString.GetEquipKindName(EquipType.arm);
                            // The table's quality number is cast straight to CardQuality, which
                            // picks the backgrounds below.
                            cardQuality = (CardQuality)armsLoader.quality;
                            // Only arms use the arm icon position; the other equip types keep the
                            // normal position set above.
                            lEquipSprite.transform.localPosition = UISpriteName.EquipArmLocalPos;
                            lEquipSprite.atlas = UISpriteName.GetEquipArmUIAtlas(armsLoader.model_index);
                            lEquipSprite.spriteName = UISpriteName.GetEquipArmUISpriteName(armsLoader.model_index);
                            break;
                        case EquipType.arrow:
                            EquipArrowsOriData arrowsLoader = EquipArrowsLoader.GetEquipArrowsOriData(_equipStatistics.start_id);
                            lEquipSmallName.text = arrowsLoader.name;
                            lName.text = arrowsLoader.name;
                            lEquipKindName.text = MyString.GetEquipKindName(EquipType.arrow);
                            cardQuality = (CardQuality)arrowsLoader.quality;
                            lEquipSprite.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowsLoader.model_index);
                            lEquipSprite.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowsLoader.model_index);
                            break;
                        case EquipType.bow:
                            EquipBowsOriData bowsLoader = EquipBowsLoader.GetEquipBowsOriData(_equipStatistics.start_id);
                            lEquipSmallName.text = bowsLoader.name;
                            lName.text = bowsLoader.name;
                            lEquipKindName.text = MyString.GetEquipKindName(EquipType.bow);
                            cardQuality = (CardQuality)bowsLoader.quality;
                            lEquipSprite.atlas = UISpriteName.GetEquipBowUIAtlas(bowsLoader.model_index);
                            lEquipSprite.spriteName = UISpriteName.GetEquipBowUISpriteName(bowsLoader.model_index);
                            break;
                        case EquipType.sight:
                            EquipSightsOriData sightsLoader = EquipSightsLoader.GetEquipSightsOriData(_equipStatistics.start_id);
                            lEquipSmallName.text = sightsLoader.name;
                            lName.text = sightsLoader.name;
                            lEquipKindName.text = MyString.GetEquipKindName(EquipType.sight);
                            cardQuality = (CardQuality)sightsLoader.quality;
                            lEquipSprite.atlas = UISpriteName.GetEquipSightUIAtlas(sightsLoader.model_index);
                            lEquipSprite.spriteName = UISpriteName.GetEquipSightUISpriteName(sightsLoader.model_index);
                            break;
                        case EquipType.stabilizer:
                            EquipStabilizersOriData stabilizersLoader = EquipStabilizersLoader.GetEquipStabilizersOriData(_equipStatistics.start_id);
                            lEquipSmallName.text = stabilizersLoader.name;
                            lName.text = stabilizersLoader.name;
                            lEquipKindName.text = MyString.GetEquipKindName(EquipType.stabilizer);
                            cardQuality = (CardQuality)stabilizersLoader.quality;
                            lEquipSprite.atlas = UISpriteName.GetEquipStabilizerUIAtlas(stabilizersLoader.model_index);
                            lEquipSprite.spriteName = UISpriteName.GetEquipStabilizerUISpriteName(stabilizersLoader.model_index);
                            break;
                    }
                    UISpriteName.SetEquipIconBestPixel(lEquipSprite, _equipStatistics.equipType);
                    break;
            }

            // Both backgrounds switch to UIAtlas1; a quality other than Blue, Purple or Orange
            // gets no new sprite names.
            sEquipBack.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
            sEquipKindBack.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;

            switch (cardQuality)
            {
                case CardQuality.Blue:
                    lEquipSmallName.color = UISpriteName.WhiteColor;
                    lName.color = UISpriteName.BlueColor;
                    sEquipKindBack.spriteName = "Equipt_Card_Blue_Select";
                    sEquipBack.spriteName = "Equipt_Card_Blue";
                    break;
                case CardQuality.Purple:
                    lEquipSmallName.color = UISpriteName.WhiteColor;
                    lName.color = UISpriteName.PurpleColor;
                    sEquipKindBack.spriteName = "Equipt_Card_Purple_Select";
                    sEquipBack.spriteName = "Equipt_Card_Purple";
                    break;
                case CardQuality.Orange:
                    lEquipSmallName.color = UISpriteName.WhiteColor;
                    lName.color = UISpriteName.OrangeColor;
                    sEquipKindBack.spriteName = "Equipt_Card_Orange_Select";
                    sEquipBack.spriteName = "Equipt_Card_Orange";
                    break;
            }
        }
    }

    /// <summary>
    /// ChestOpen界面是否显示
    /// </summary>
    /// <returns></returns>
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

 //------------------------------------按下去的动画-------------------------------------------
    public void GetSuccess(ChestOpenRewardItemData chestOpenRewardItemData)
    {
        // Clearing isStartAnim and isPlayVideo lets isAnimEnd and NeedSkip move on to the add
        // step; the new reward data replaces what Show received.
        isStartAnim = false;
        isPlayVideo = false;
        chestReward = chestOpenRewardItemData;
        NGUITools.SetActive(slight.gameObject, false);
            NGUITools.SetActive(btnMysteryReward.gameObject, false);
            // The reveal is timed apart from the card animation: Update shows the real face after
            // 0.75 s, while PlayerAllAniFinish runs when CardAnim completes.
            m_TimeRegulator.ResetPeriodTime(0.75f);
            CardAnim.Show(UIAnimationType.All, PlayerAllAniFinish);
            MusicCtrl.Instance.PlayEffectSound(soundEffect.equip_upgrade);
    }

    void RecoverAllAni()
    {
        CardAnim.ResetAniToBegin();
        NGUITools.SetActive(GetRewardParticl.gameObject, false);
     
    }

    void PlayerAllAniFinish()
    {
        // Runs once per Show: both this method and SetAnimEnd set HasPlayAddAnim, and only Show
        // and Hide clear it.
        if (HasPlayAddAnim == false)
        {
            uiChestOpenEquipLevel.ShowVideoValue(chestReward.chestRewardType, chestReward.EquipKindId, chestReward.Number);
            uiChestOpenEquipLevel.SetTime();
            uiChestOpenEquipLevel.EquipCardAdd();
            HasPlayAddAnim = true;
            // Gold, Gem and Equip rewards also launch the coin or gem effect from tCoin, passing
            // the quality as an int; ticket rewards do not.
            switch (chestReward.chestRewardType)
            {
                case ChestRewardType.Gold:
                case ChestRewardType.Gem:
                case ChestRewardType.Equip:
                    MonoInstance<UI_ChestOpen>.instance.OpenCoinGemAnim(chestReward.chestRewardType, chestReward.Number, tCoin, (int)cardQuality);
                    break;
            }
           
        }
    }
    void Update()
    {
        // The regulator is disabled as soon as it fires, so the revealed face and the particle are
        // set up once per arming.
        if (m_TimeRegulator.IsTimeEnd())
        {
            m_TimeRegulator.DisableRegulator();
            ShowInfo(true);
            NGUITools.SetActive(GetRewardParticl.gameObject, true);
        }
    }
}
