/*
 * Panel for a chest whose unlock time has passed. Show places the chest at its final animation
 * pose, hides tips and fills labels from the guide or classic chest tables. For the tutorial chest
 * it also shows an "Open it!" tip and a finger pointer. A click logs the tutorial step when it
 * applies and sends the open-chest message with the chest's kind, id and slot.
 */
using UnityEngine;

public class UI_MainMenu_ChestItem_Ready : MonoBehaviour {
	public UIButton btBackground;
    public UISprite sOpen;
	public UISprite sChestIconBack;
	public UILabel lChestName1;
	public UILabel lChestName2;
	public UILabel lChestGradeNum;
	public GameObject oChest;
    public UI_AnimationCtrl unMoveAnimationCtrl;

    public UI_LittleTips uiLittleTips;

	private ChestClassicSingle chestSingleData;
	private UI_MainMenu_ChestItem uiParent;

	private int index = 1;
	private bool buttonEnable = true;

    private void Start()
    {
		UIEventListener.Get(btBackground.gameObject).onClick = ButtonOnClicked;
    }
	
	public void Show(UI_MainMenu_ChestItem _uiParent,int _index, object param)
	{
		uiParent = _uiParent;
		index = _index;
		chestSingleData = (ChestClassicSingle) param;

		NGUITools.SetActive(this.gameObject, true);
		NGUITools.SetActive(sChestIconBack.gameObject, true);
		NGUITools.SetActive(oChest, true);
        // Sample 1 places the chest at the end of the arrival animation, so no movement plays
        // here.
        unMoveAnimationCtrl.setAniSample(1f, true);
        if (null != uiLittleTips)
        {
            uiLittleTips.Hide(null);
        }
		UpdateState();

        EnableButtons();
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

        if (IsTutorial(chestSingleData) && (null != uiLittleTips))
        {
            string content = "Open it!";

            // The finger pointer is raised three levels above the tutorial panel's base level and
            // aimed at the open sprite's world position.
            uiLittleTips.Show(new LittleTipsData(content, btBackground.transform, false, false, default(Vector3), 40, 382, 110));

            UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(sOpen.transform.position, UI_TutorialPanel.TutorialPanelLevel + 3);
        }
	}

    private bool IsTutorial(ChestClassicSingle _chestSingleData)
    {
        if (_chestSingleData != null)
        {
            return _chestSingleData.chest_kind == (int) ChestKind.chest_guide 
                && _chestSingleData.chest_id == 1;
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
            if (IsTutorial(chestSingleData))
            {
                // Records this tutorial step for analytics before the chest opens.
                Flurry.FlurryLog_Guide("7");
            }

            if (null != uiLittleTips && uiLittleTips.isShowing())
            {
                uiLittleTips.Hide(null);
            }

			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
			// Unlike the locked and timing panels, this sends the open-chest message rather than
			// the info message.
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, 
			                                 new UIChestOpenParam(ChestOpenType.mainmenu_1_VS_1, 
			                                                      chestSingleData.chest_kind,
			                                                      chestSingleData.chest_id,
			                                                      index)
			                                                      );
		}
	}
	
	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}
	
}
