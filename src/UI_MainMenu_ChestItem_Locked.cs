/*
 * Panel for a chest that is owned but not yet unlocked. Show fills the labels from the guide or
 * classic chest tables and decides whether to loop the "tap to unlock" animation. It loops only
 * when no slot has a chest currently unlocking. PlayMoveAnim plays the arrival animation,
 * particles and a delayed sound for a newly gained chest. Two timers polled in Update drive the
 * unlock-animation loop and the delayed sound. A click opens the chest info view for this slot.
 */
using UnityEngine;

public class UI_MainMenu_ChestItem_Locked : MonoBehaviour {
	public UIButton btBackground;
    public UISprite sChestIconBack;
    public UILabel lChestName1;
    public UILabel lChestName2;
    public UILabel lChestGradeNum;
    public UILabel lTapToUnLock;
	public UI_LittleTips uiLittleTips;
	public GameObject oChest;
    public UI_AnimationCtrl unMoveAnimationCtrl;
    public ParticleSystem pChestSystem1;
    public ParticleSystem pChestSystem2;
    public UI_AnimationCtrl unlockAnimationCtrl;

	private ChestClassicSingle chestSingleData;
	private UI_MainMenu_ChestItem uiParent;

    /// <summary>
    /// Delay before each replay of the unlock animation; ShowAnimFinish arms it and the animation's
    /// finish callback is also ShowAnimFinish, which forms a loop with a 1-second gap.
    /// </summary>
    public FlexibleTimeRegulator mWaitingTimeRegulator = new FlexibleTimeRegulator();
    /// <summary>
    /// Delays the chest sound by 0.5 seconds after the arrival animation starts.
    /// </summary>
    public FlexibleTimeRegulator mChestSoundTimeRegulator = new FlexibleTimeRegulator();
	
	private int index = 1;
	private bool buttonEnable = true;

    private void Start()
    {
		UIEventListener.Get(btBackground.gameObject).onClick = ButtonOnClicked;
    }

    // Update is called once per frame
    void Update()
    {
        if (mWaitingTimeRegulator.IsTimeEnd())
        {
            mWaitingTimeRegulator.DisableRegulator();
			unlockAnimationCtrl.Show(UIAnimationType.All, ShowAnimFinish,null);
        }

        if (mChestSoundTimeRegulator.IsTimeEnd())
        {
            mChestSoundTimeRegulator.DisableRegulator();
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_Chest, 1f, 1f, false);
        }  
    }

	public void Show(UI_MainMenu_ChestItem _uiParent,int _index, object param,bool ShowMoveAnim,ChestListType chestListType)
	{
		uiParent = _uiParent;
		index = _index;
		// The param must be a ChestClassicSingle; the field keeps it for UpdateState, the tutorial
		// check and the click handler.
		chestSingleData = (ChestClassicSingle) param;

        mWaitingTimeRegulator.DisableRegulator();

		// Tips stay visible only for the tutorial chest, which is the guide kind with id 1.
		if (null != uiLittleTips && !IsTutorial(chestSingleData))
		{
			uiLittleTips.Hide(null);
		}
        
		
		PlayerData playerData = PlayerDataLoader.GetPlayerData();

		if (playerData != null && (playerData.data_sync))
		{
			ChestClassicData chestClassicData = playerData.chest_classic_data;
			
			bool doesHaveChest = false;
			// This local hides the field of the same name, so the scan below leaves the panel's
			// own chest untouched.
			ChestClassicSingle chestSingleData = null;

            // Scans slots 1 to 4 and stops at the first chest that is unlocked and whose time
            // hasn't run out, using the same milliseconds-versus-seconds scale as the parent.
            for (int i = 1; i < 5;i++ )
            {
                if (i == 1)
                {
                    doesHaveChest = chestClassicData.has_chest_1;
                    chestSingleData = chestClassicData.data_chest_1;
                }
                else if (i == 2)
                {
                    doesHaveChest = chestClassicData.has_chest_2;
                    chestSingleData = chestClassicData.data_chest_2;
                }
                else if (i == 3)
                {
                    doesHaveChest = chestClassicData.has_chest_3;
                    chestSingleData = chestClassicData.data_chest_3;
                }
                else if (i == 4)
                {
                    doesHaveChest = chestClassicData.has_chest_4;
                    chestSingleData = chestClassicData.data_chest_4;
                }

                if (doesHaveChest && chestSingleData.has_unlocked && TimeManager.GetServeTimeMil() - chestSingleData.unlocked_time <= chestSingleData.duration_time * 1000)
                {
                    doesHaveChest = true;
                    break;
                }
                else
                {
                    doesHaveChest = false;
                }
            }

			// With no chest unlocking anywhere, this chest can be unlocked now, so the prompt
			// shows and the animation loop starts. Otherwise both timers stop and the prompt
			// hides.
			if (!doesHaveChest)
			{
                NGUITools.SetActive(lTapToUnLock.gameObject, true);
                ShowAnimFinish();
			}
			else
			{
                mWaitingTimeRegulator.DisableRegulator();
                mChestSoundTimeRegulator.DisableRegulator();
                NGUITools.SetActive(lTapToUnLock.gameObject, false);
			}
		}

        // Resets the arrival animation to its start pose before PlayMoveAnim decides whether to
        // play it or jump to its end.
        unMoveAnimationCtrl.setAniSample(0f, true);
        PlayMoveAnim(ShowMoveAnim, chestListType);
       
        NGUITools.SetActive(this.gameObject, true);
		NGUITools.SetActive(sChestIconBack.gameObject, true);
		NGUITools.SetActive(oChest, true);

        UpdateState();
		
        EnableButtons();
    }
    /// <summary>
    /// Plays the arrival effect only when the chest is new and the refresh is a CheckChest one. A
    /// new chest in any other refresh stays at the start pose from Show until the chest list's
    /// sequence calls this again. A chest that isn't new snaps to the end pose.
    /// </summary>
    public void PlayMoveAnim(bool ShowMoveAnim, ChestListType chestListType)
    {
        if (ShowMoveAnim )
        {
            if( chestListType == ChestListType.CheckChest)
            {
                pChestSystem1.Play();
                pChestSystem2.Play();
                unMoveAnimationCtrl.Show(UIAnimationType.All, ShowMoveAnimFinish, null);
                mChestSoundTimeRegulator.ResetPeriodTime(0.5f);
            }
          
        }
        else
        {
            unMoveAnimationCtrl.setAniSample(1f, true);
        }

    }

	public void ShowItemTutorial()
	{
		if (IsTutorial(chestSingleData) && (null != uiLittleTips))
		{
            string content = "you've got a New Chest.\nLet's open it!";
            uiLittleTips.Show(new LittleTipsData(content, btBackground.transform, false, false, default(Vector3), 40, 382, 110));
		}
	}
	
	private bool IsTutorial(ChestClassicSingle chestSingle)
	{
		if (null != chestSingle)
		{
			return chestSingle.chest_kind == (int) ChestKind.chest_guide 
				&& chestSingle.chest_id == 1;
		}
		
		return false;
	}
    public void ShowMoveAnimFinish()
    {
    }
    /// <summary>
    /// Serves as the finish callback of the unlock animation, re-arming the 1-second wait so that
    /// Update replays it.
    /// </summary>
    public void ShowAnimFinish()
    {
        mWaitingTimeRegulator.ReEnableRegulator();
        mWaitingTimeRegulator.ResetPeriodTime(1f);
    }
	private void UpdateState()
	{
		if (chestSingleData == null)
		{
			return;
		}
		
		// Chest kinds other than guide and classic leave the labels as they were.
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
	}
	
	private void UpdateState_Classic(int chestID)
	{
		ClassicChestOriData oriData = ClassicChestLoader.GetClassicChestOriData(chestID);
		
		sChestIconBack.spriteName = UISpriteName.GetChestBackBigIcon(oriData.chest_kind);
		// Classic chests show their highest grade; guide chests show their fixed grade.
		lChestGradeNum.text = oriData.MaxGrade().ToString();
		lChestName1.text = oriData.name;
		lChestName2.text = oriData.name;
	}
    
	public void Hide(object param)
	{
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
        // Stops the chest sound loop so it doesn't keep playing after the panel hides.
        MusicCtrl.Instance.StopLoopEffectSound(soundEffect.main_Chest);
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
	private void ButtonOnClicked(GameObject button)
	{
		if( button == btBackground.gameObject)
		{
            if (null != uiLittleTips && uiLittleTips.isShowing())
            {
                uiLittleTips.Hide(null);
            }
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
			// Opens the chest info view with this chest's kind, id and one-based slot index, so
			// that view can act on the right slot.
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
