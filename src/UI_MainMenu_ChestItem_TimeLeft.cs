/*
 * Panel for a chest that is unlocking. Two real-time timers polled in Update drive it. One
 * refreshes the remaining time and the buy-now cost every 0.2 seconds. The other animates a "Wait"
 * tip for the tutorial chest every 0.5 seconds. When the remaining time drops below zero, the
 * panel asks its parent slot to rebuild, which switches the slot to the ready panel.
 */
using UnityEngine;

public class UI_MainMenu_ChestItem_TimeLeft : MonoBehaviour {
	public UIButton btBackground;
	public UISprite sChestIconBack;
	public UILabel lChestName1;
	public UILabel lChestName2;
	public UILabel lChestGradeNum;
	public UILabel lTimeLeft;
	public UILabel lBuyTimeCost;
	public GameObject oChest;

    public UI_AnimationCtrl unMoveAnimationCtrl;
    /// <summary>
    /// Cycles through 0, 1 and 2 to choose how many dots the wait tip shows.
    /// </summary>
    private int ShowCount;
    public UILabel lWaitOpen;
    public UI_LittleTips oChestTips;
	private ChestClassicSingle chestSingleData;
	private UI_MainMenu_ChestItem uiParent;
	public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    public FlexibleRealTimeRegulator m_tTimeRegulatorWait = new FlexibleRealTimeRegulator();

	private int index = 1;
	private bool buttonEnable = true;

    private void Start()
    {
		UIEventListener.Get(btBackground.gameObject).onClick = ButtonOnClicked;
    }

	void Update()
	{		
		if( m_tTimeRegulator.IsTimeEnd() )
		{
			// Re-arms the timer so the refresh repeats while the panel is active.
			m_tTimeRegulator.ReEnableRegulator();
			UpdateTimeLeft();
			UpdateBuyTimeCost();			

		}
        if (m_tTimeRegulatorWait.IsTimeEnd())
        {
            m_tTimeRegulatorWait.ReEnableRegulator();

            // Wraps the counter after three steps, so the tip cycles through one, two and three
            // dots.
            if (ShowCount >= 3)
            {
                ShowCount = 0;

            }
            if (ShowCount == 0)
            {
                lWaitOpen.text = "Wait .";
            }
            else if (ShowCount == 1)
            {
                lWaitOpen.text = "Wait . .";
            }
            else if (ShowCount == 2)
            {
                lWaitOpen.text = "Wait . . . ";
            }
            ShowCount++;
        }
    }
	
	private void UpdateBuyTimeCost()
	{
		if (chestSingleData == null)
		{
			return;
		}
        // Remaining time in milliseconds: duration in seconds times 1000, minus the time elapsed
        // since unlocking.
        long timeLeft = chestSingleData.duration_time * 1000 - (TimeManager.GetServeTimeMil() - chestSingleData.unlocked_time);
        if (timeLeft < 0)
        {
            lBuyTimeCost.text = "0";
        }
        else
        {
            long timeLeftSecond = timeLeft / 1000;
            int cost = GetChestBuyTimeCost(timeLeftSecond);
            lBuyTimeCost.text = cost.ToString();
        }
	}
    
    /// <summary>
    /// Charges per started minute. For example, 179 seconds is 2 minutes with a remainder of 59,
    /// which rounds up to 3 minutes; the cost is 3 times GameParam.CHEST_UNLOCK_PER_MINUTE_COST,
    /// rounded up. An exact 120 seconds counts as 2 minutes, and 0 seconds costs 0.
    /// </summary>
    public static int GetChestBuyTimeCost(long timeLeftSecond)
    {
        // 按分钟计费 不足一分钟算一分钟
        long timeLeftMinute = timeLeftSecond / 60;
        long timeLeftSec = timeLeftSecond % 60;
        if (timeLeftSec > 0)
        {
                timeLeftMinute++;
        }
        int cost = Mathf.CeilToInt(timeLeftMinute * GameParam.CHEST_UNLOCK_PER_MINUTE_COST);
        return cost;
    }

    private void UpdateTimeLeft()
    {
        if (chestSingleData == null)
        {
            return;
        }
        // Example: a duration of 300 seconds with 120500 ms elapsed leaves 179500 ms, which shows
        // as 179 seconds.
        long timeLeft = chestSingleData.duration_time*1000 - (TimeManager.GetServeTimeMil() - chestSingleData.unlocked_time);

        // time is up
        if (timeLeft < 0)
        {
            lTimeLeft.text = "0min 0s";
            // The parent hides this panel and shows the ready one, so the countdown stops without
            // stopping the timer here.
            uiParent.UpdateState();
        }
        else
        {
            long time = timeLeft / 1000;
            string newTimeLeft = TimeUtil.GetTimeLeftMainMenu(time);

            lTimeLeft.text = newTimeLeft;
        }
	}
	
	public void Show(UI_MainMenu_ChestItem _uiParent,int _index, object param)
	{
		uiParent = _uiParent;
		index = _index;
		chestSingleData = (ChestClassicSingle) param;

		NGUITools.SetActive(this.gameObject, true);
		NGUITools.SetActive(sChestIconBack.gameObject, true);
		NGUITools.SetActive(oChest, true);
        if (null != oChestTips)
        {
            NGUITools.SetActive(oChestTips.gameObject, false);
        }
        // The wait-dot timer is stopped first; UpdateState restarts it only for the tutorial
        // chest.
        m_tTimeRegulatorWait.DisableRegulator();
        unMoveAnimationCtrl.setAniSample(1f, true);
		UpdateState();

        EnableButtons();

        m_tTimeRegulator.ResetPeriodTime(0.2f);
        // Refreshes once right away so the label isn't stale until the first 0.2-second tick.
        UpdateTimeLeft();
	}

	private void UpdateState()
	{
		if (chestSingleData == null)
		{
			return;
		}

		switch ((ChestKind)chestSingleData.chest_kind)
		{
		    case ChestKind.chest_guide:
                UpdateState_Guide(chestSingleData.chest_id);
                break;
		    case ChestKind.chest_classic:
                UpdateState_Classic(chestSingleData.chest_id);
                break;
		}
	}
	
	private void UpdateState_Guide(int chestID)
	{
		GuideChestOriData oriData = GuideChestLoader.GetGuideChestOriData(chestID);
		sChestIconBack.spriteName = UISpriteName.GetChestBackBigIcon(oriData.chest_kind);
		lChestGradeNum.text = oriData.grade.ToString();
        lChestName1.text = oriData.name;
        lChestName2.text = oriData.name;
        if (null != oChestTips && IsTutorial(chestSingleData))
        {
            string content = "Wait .";

            oChestTips.Show(new LittleTipsData(content, gameObject.transform, false, false, default(Vector3), 40, 382, 110));
            // Starts the dot animation that Update advances every 0.5 seconds.
            m_tTimeRegulatorWait.ResetPeriodTime(0.5f);
        }
	}
    private bool IsTutorial(ChestClassicSingle chestSingle)
    {
        if (null != chestSingle)
        {
            return chestSingle.chest_kind == (int)ChestKind.chest_guide
                && chestSingle.chest_id == 1;
        }

        return false;
    }
	private void UpdateState_Classic(int chestID)
	{
		ClassicChestOriData oriData = ClassicChestLoader.GetClassicChestOriData(chestID);
		
		sChestIconBack.spriteName = UISpriteName.GetChestBackBigIcon(oriData.chest_kind);
		lChestGradeNum.text = oriData.MaxGrade().ToString();
        lChestName1.text = oriData.name;
        lChestName2.text = oriData.name;
	}
	
	public void Hide(object param)
	{
        DisableButtons();
        // Stops the dot animation, which would otherwise keep writing to the tip while the panel
        // is hidden.
        m_tTimeRegulatorWait.DisableRegulator();
        NGUITools.SetActive(this.gameObject, false);
    }
	
    public void EnableButtons()
    {
        buttonEnable = true;
		btBackground.isEnabled = true;
    }
    public void DisableButtons()
    {
		buttonEnable = false;
		btBackground.isEnabled=false;
    }

    public void KeyEscapeClicked()
    {

    }

	private void ButtonOnClicked(GameObject button)
	{
		if( button == btBackground.gameObject )
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
			// Opens the chest info view with this chest and its one-based slot, the same message
			// the locked panel sends.
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show, 
			                                 new UIChestInfoParam(ChestOpenType.mainmenu_1_VS_1, 
			                                                      (ChestKind)chestSingleData.chest_kind,
			                                                      chestSingleData.chest_id,
			                                                      PriceType.Null, 0, index));
			
		}
	}
	
	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}
}
