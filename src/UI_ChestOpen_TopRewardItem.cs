/*
 * Drives the top card of the chest-open reward list, which can offer a rewarded video for a
 * doubled or a surprise reward. ShowTopItem decides whether the video button appears. A click
 * plays the platform video, and a finished video adds a reward request and calls NetMgr.
 * GetSuccess then receives the reward data. A Mystery reward waits 0.75 s and is redrawn in
 * Update. A Double reward counts the number label up from the base amount to twice that amount,
 * frame by frame, through PlayerValueUpgrade. The shared counter t and three regulators carry that
 * timing between Update calls.
 */
using System;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Kind of video offer on the card; with Null, a finished video only logs and sends no request.
/// </summary>
public enum ChestVideoType
{
	Null,
	Mystery,
	Double
}

public class UI_ChestOpen_TopRewardItem : UI_ChestOpen_RewardItem
{
    public UIButton btnVideo;
	public UILabel lName;//卡片名
    public UILabel lNameBg;
	public UISprite sEquipKindBack;   //卡片种类背景 
	public UISprite sMystery;
	public UILabel lMystery;
	public UISprite slight;
	public UI_AnimationCtrl CardAnim;
	public GameObject GetRewardParticl;
    public UI_AnimationCtrl AddNumAnim;
    public UI_AnimationCtrl BtnAnimationCtrl;
    public Transform tCoin;
    public UI_ChestOpen_Equip_Level uiChestOpenEquipLevel;
    /// <summary>
    /// Progress of the Double count-up from 0 to 1; advanced in PlayerValueUpgrade and reset to 0
    /// in GetSuccess, on completion and in Hide.
    /// </summary>
    float t = 0f;
	/// <summary>
	/// Mystery reveal delay: armed for 0.75 s in GetSuccess and polled in Update.
	/// </summary>
	FlexibleRealTimeRegulator m_TimeRegulator = new FlexibleRealTimeRegulator();
    /// <summary>
    /// Minimum gap of 0.1 s between pulse animations on the number label during the count-up.
    /// </summary>
    FlexibleRealTimeRegulator m_tTimeAddRegulator = new FlexibleRealTimeRegulator();
    /// <summary>
    /// Gate for the Double count-up: Update calls PlayerValueUpgrade while this reports ended and
    /// chestVideoType is Double; GetSuccess arms it with 0 s so counting starts on the next frame.
    /// </summary>
    FlexibleRealTimeRegulator m_tTimeStartRegulator = new FlexibleRealTimeRegulator();
    bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btnVideo.gameObject).onClick = ButtonOnClicked;
    }
    public override void Show(object _param)
    {
        // Every extra control starts hidden and the reveal and pulse timers stop, so a reused item
        // shows no leftover state from its last reward; the light is turned back on after the base
        // class has run.
        NGUITools.SetActive(btnVideo.gameObject, false);
        NGUITools.SetActive(sMystery.gameObject, false);
        NGUITools.SetActive(lMystery.gameObject, false);
        NGUITools.SetActive(lEquipNum.gameObject, false);
        NGUITools.SetActive(uiChestOpenEquipLevel.gameObject, false);
        m_tTimeAddRegulator.DisableRegulator();
        m_TimeRegulator.DisableRegulator();
        base.Show(_param);
        NGUITools.SetActive(slight.gameObject, true);
    }
    public override void UpdateNormalInfo()
    {
        base.UpdateNormalInfo();
        NGUITools.SetActive(lEquipNum.gameObject, true);
        // Only the three listed qualities get a kind background sprite; any other quality keeps
        // the previous sprite name on the new atlas.
        sEquipKindBack.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
        switch (cardQuality)
        {
            case CardQuality.Blue:
                sEquipKindBack.spriteName = "Equipt_Card_Blue_Select";
                break;
            case CardQuality.Purple:
                sEquipKindBack.spriteName = "Equipt_Card_Purple_Select";
                break;
            case CardQuality.Orange:
                sEquipKindBack.spriteName = "Equipt_Card_Orange_Select";
                break;
        }
    }

    public override void UpdateMysteryInfo(bool isGet = false)//show神秘奖励
    {
        base.UpdateMysteryInfo(isGet);
        // Until the reward is received the card shows a gift icon with an unknown count and
        // mystery backgrounds; once received, only the mystery markers are hidden here.
        if (!isGet)
        {
            NGUITools.SetActive(sMystery.gameObject, true);
            NGUITools.SetActive(lMystery.gameObject, true);

            lEquipNum.text = "x ?";
            lEquipSmallName.text = string.Empty;
            lEquipKindName.text = "Surprise";

            lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
            lEquipSprite.spriteName = "gift";
            UISpriteName.SetIconBestPixel(lEquipSprite, 110, UIWidget.AspectRatioSource.BasedOnWidth);

            sEquipKindBack.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
            sEquipKindBack.spriteName = "button_Mystery";

            sEquipBack.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
            sEquipBack.spriteName = "Equipt_Card_Mystery";
        }
        else
        {
            NGUITools.SetActive(sMystery.gameObject, false);
            NGUITools.SetActive(lMystery.gameObject, false);
        }
    }
	
	/// <summary>
	/// 播放视频后显示的按钮
	/// </summary>
	/// <param name="_chestVideoType"></param>
    public void ShowTopItem(ChestVideoType _chestVideoType, bool isShowMystery)
	{
		 // Mystery shows the button only when asked to and a video is ready; when not asked, the
		 // light is dimmed but the title still reads as a surprise; asked but with no video ready,
		 // nothing changes.
		 if (_chestVideoType == ChestVideoType.Mystery)
		 {
            if(isShowMystery && Platform.isVideoAvailable())
            {
                NGUITools.SetActive(btnVideo.gameObject, true);
                NGUITools.SetActive(slight.gameObject, true);
                lName.text = "Surprise Reward";
                lNameBg.text = lName.text;
            }
            else if (!isShowMystery)
            {
                NGUITools.SetActive(slight.gameObject, false);
                lName.text = "Surprise Reward";
                lNameBg.text = lName.text;
            }
		 }
		 else if (_chestVideoType == ChestVideoType.Double)
		 {
            // Double shows its button only when a video can play; otherwise the card stays as Show
            // left it.
            if (Platform.isVideoAvailable())
            {
                NGUITools.SetActive(slight.gameObject, true);
                NGUITools.SetActive(btnVideo.gameObject, true);
                lName.text = "Double Reward";
                lNameBg.text = lName.text;
            }

		 }
	}
	
    public void EnableButtons()
    {
        buttonEnable = true;
        btnVideo.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btnVideo.isEnabled = false;
    }
	
	/// <summary>
	/// 点击按钮
	/// </summary>
	/// <param name="button"></param>
    void ButtonOnClicked(GameObject button)
    {
        // Availability is checked again at click time, so a button shown earlier does nothing if
        // no video is ready now.
        if (button == btnVideo.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			// 平台是否有视频
	      	if(Platform.isVideoAvailable())
				Platform.Instance().playVideo(PlayerVideoFinish);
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
			// Switches on the item's current chestVideoType, not on param; both reward kinds add
			// the same value 52 to the pending list and then call NetMgr.Instance.LoginRequest.
			switch(chestVideoType)
			{
				case ChestVideoType.Null:Debug.Log("chestVideoType:::" + chestVideoType);break;
				case ChestVideoType.Double:
                    // 播放视频时候，统一把次数加1.
                    OnlineData.ChestVideoRewardApiList.Add(52);
                    NetMgr.Instance.LoginRequest();
                    break;
				case ChestVideoType.Mystery:
                    OnlineData.ChestVideoRewardApiList.Add(52);
                    NetMgr.Instance.LoginRequest();
                    break;
			}
        }
    }
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

     public void GetSuccess(ChestOpenRewardItemData chestOpenRewardItemData)
     {
        NGUITools.SetActive(slight.gameObject , false);
        NGUITools.SetActive(btnVideo.gameObject, false);
		param = chestOpenRewardItemData;
		param.isGet = true;
		t = 0f;
        // Mystery plays the card animation and leaves the redraw to Update after 0.75 s; any other
        // type arms the count-up gate with 0 s and the pulse gap with 0.1 s and starts the level
        // panel at once.
        if (param.chestVideoType == ChestVideoType.Mystery)
        {
            m_TimeRegulator.ResetPeriodTime(0.75f);
            CardAnim.Show(UIAnimationType.All, PlayerAllAniFinish);
            MusicCtrl.Instance.PlayEffectSound(soundEffect.equip_upgrade);
        }
        else
        {
            m_tTimeStartRegulator.ResetPeriodTime(0f);
            m_tTimeAddRegulator.ResetPeriodTime(0.1f);
             PlayerAllAniFinish();
        }
     }

    void RecoverAllAni()
    {
        CardAnim.ResetAniToBegin();
        NGUITools.SetActive(GetRewardParticl.gameObject, false);
    }

    void PlayerAllAniFinish()
    {
        // Fills the level panel with the reward type, equip id and amount, passes 0.2 to SetTime,
        // then starts its card-add step.
        uiChestOpenEquipLevel.ShowVideoValue(param.chestRewardType,param.EquipKindId,param.Number);
        uiChestOpenEquipLevel.SetTime(0.2f);
        uiChestOpenEquipLevel.EquipCardAdd();
    }
    void Update()
    {
		if(m_tTimeStartRegulator.IsTimeEnd() && chestVideoType == ChestVideoType.Double)
		{
			// The label counts from the base amount to double it: with Number 50 it runs from 50
			// to 100 over about one second.
			long ownedCardNum = param.Number * 2;
			PlayerValueUpgrade(param.Number, ownedCardNum, 0f, 0f, 0, 1.0f);
        }
        if (m_TimeRegulator.IsTimeEnd())
        {
            m_TimeRegulator.DisableRegulator();
			// The reward's video type is copied into the item before it is redrawn.
			chestVideoType = param.chestVideoType;
			UpdateInfo();
            NGUITools.SetActive(GetRewardParticl.gameObject, true);

        }
    }
    public void PlayerValueUpgrade(long AddCard, long ownedCard, float oldcardProgressValue, float cardProgressValue, int unlockCostCard, float time)
    {
        long curCardNum;
        // temp is the number of extra units to count through; for gaps of 1 to 9, t advances by
        // the integer factor 10 / temp, so a gap of 3 (factor 3) ends in about a third of the
        // time, while 0 or 10 and above use the plain rate.
        int temp = (int)(ownedCard - AddCard);
		if (temp > 0 && temp < 10)
		{
			t += Time.deltaTime * (10 / temp) / time;
		}
		else
		{
			t += Time.deltaTime / time;
		}
        // Lerp clamps t to 0..1, so curCardNum never passes ownedCard; with AddCard 50, ownedCard
        // 100 and t 0.5 it is 75.
        float L = Mathf.Lerp(0, 1, t);
        curCardNum = (long)(L* (ownedCard - AddCard )) + AddCard;
        // Reads the number currently shown from the text after 'x' with commas removed, so the
        // label is expected in the "x n" form this class writes.
        long PreCardNum = StringCtrl.StringFormatTolong(lEquipNum.text.ToString().Split('x')[1], ",");
        // The pulse plays at most once per 0.1 s and only when the shown number grows; the text
        // itself is rewritten every frame regardless.
        if (curCardNum > PreCardNum && m_tTimeAddRegulator.IsTimeEnd())
        {
            m_tTimeAddRegulator.ResetPeriodTime(0.1f);
            AddNumAnim.Show(UIAnimationType.All);
            lEquipNum.text = "x " + StringCtrl.NumberFormatToStringComma(curCardNum);
        }
        lEquipNum.text = "x " + StringCtrl.NumberFormatToStringComma(curCardNum);
		// Finishing stops both regulators and resets t; Update calls this method only while the
		// start regulator reports ended.
		if (t >= 1 || curCardNum >= ownedCard)
		{
			m_tTimeAddRegulator.DisableRegulator();
            m_tTimeStartRegulator.DisableRegulator();
			lEquipNum.text = "x " + StringCtrl.NumberFormatToStringComma(curCardNum);
			t = 0f;
		}
    }
	public override void Hide()
	{
		base.Hide();
		// Resetting t keeps a half-done count-up from resuming on the next use.
		t = 0f;
		DisableButtons();
	}
}
