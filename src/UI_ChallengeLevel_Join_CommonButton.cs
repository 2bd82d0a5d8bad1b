/*
 * Draws the group tab bar above the challenge list. UpdateState shows a highlighted object for the
 * current group and a clickable button for each of the other unlocked groups. It then resizes and
 * centres the tabs according to how many groups are unlocked. A click on an unselected tab calls
 * back into UI_ChallengeLevel_Join.ChallengeGroupClicked, which redraws the whole screen and calls
 * UpdateState again.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_ChallengeLevel_Join_CommonButton : MonoBehaviour
{
	public UI_ChallengeLevel_Join uiJoin;
	
	/// <summary>
	/// Each group has a selected-state object and a not-selected button, and UpdateState shows at
	/// most one of the pair.
	/// </summary>
	public GameObject oRookieSelect;
	public UIButton btRookieNotSelect;
	
	public GameObject oProSelect;
	public UIButton btProNotSelect;
	
	public GameObject oExpertSelect;
	public UIButton btExpertNotSelect;
	
	public GameObject oMasterSelect;
	public UIButton btMasterNotSelect;
	

	/// <summary>
	/// Tab roots repositioned left to right by UpdateState; element 0 also supplies the y and z
	/// that every tab keeps.
	/// </summary>
	public List<GameObject> BtnGroup;
	/// <summary>
	/// Widgets resized to the computed tab width. Any BoxCollider on them is resized too, so the
	/// tap area matches.
	/// </summary>
	public List<UIWidget> ShowBtnSprite;

    public UISprite sBoard;

	bool buttonEnable = true;
	/// <summary>
	/// Base tab width. UpdateState scales it according to how many groups are unlocked.
	/// </summary>
	int OneBtnWidth = 158;
    bool hasSetScale = false;

	ChallengeGroup curGroup;

	void Start()
	{
		// Listeners are also set on the selected-state objects. ButtonOnClicked has no branch for
		// them, so a click there only plays the sound.
		UIEventListener.Get(oRookieSelect).onClick = ButtonOnClicked;
		UIEventListener.Get(btRookieNotSelect.gameObject).onClick = ButtonOnClicked;
		
		UIEventListener.Get(oProSelect).onClick = ButtonOnClicked;
		UIEventListener.Get(btProNotSelect.gameObject).onClick = ButtonOnClicked;
		
		UIEventListener.Get(oExpertSelect).onClick = ButtonOnClicked;
		UIEventListener.Get(btExpertNotSelect.gameObject).onClick = ButtonOnClicked;
		
		UIEventListener.Get(oMasterSelect).onClick = ButtonOnClicked;
		UIEventListener.Get(btMasterNotSelect.gameObject).onClick = ButtonOnClicked;
    }

	public void Hide(object param)
	{
		DisableButtons();
		
		NGUITools.SetActive(gameObject, false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
		
		btRookieNotSelect.isEnabled = true;
		btProNotSelect.isEnabled = true;
		btExpertNotSelect.isEnabled = true;
		btMasterNotSelect.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		
		btRookieNotSelect.isEnabled = false;
		btProNotSelect.isEnabled = false;
		btExpertNotSelect.isEnabled = false;
		btMasterNotSelect.isEnabled = false;
	}

	void ButtonOnClicked(GameObject button)
	{
		MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1, false);
		
		if(button == btRookieNotSelect.gameObject)
		{
			uiJoin.ChallengeGroupClicked(ChallengeGroup.Amateur);
		}
		else if(button == btProNotSelect.gameObject)
		{
			uiJoin.ChallengeGroupClicked(ChallengeGroup.Professional);
		}
		else if(button == btExpertNotSelect.gameObject)
		{
			uiJoin.ChallengeGroupClicked(ChallengeGroup.Expert);
		}
		else if(button == btMasterNotSelect.gameObject)
		{
			uiJoin.ChallengeGroupClicked(ChallengeGroup.Master);
		}
	}

	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
	
	/// <summary>
	/// Hides every tab, then turns tabs on according to the number of unlocked groups
	/// (GameParam.UNLOCKED_MAX_CHALLENGE_GROUP, handled for 1 to 4). The current group gets its
	/// selected object, and each other unlocked group gets its button. Tab widths come out as 316
	/// for one or two groups, 205 for three, and 158 for four. Finally it sets the widget widths
	/// and collider sizes, and spaces the tabs symmetrically around x = 0.
	/// </summary>
	public void UpdateState(ChallengeGroup group)
	{
        curGroup = group;
        
		NGUITools.SetActive(oRookieSelect, false);
		NGUITools.SetActive(btRookieNotSelect.gameObject, false);
		
		NGUITools.SetActive(oProSelect, false);
		NGUITools.SetActive(btProNotSelect.gameObject, false);
		
		NGUITools.SetActive(oExpertSelect, false);
		NGUITools.SetActive(btExpertNotSelect.gameObject, false);
		
		NGUITools.SetActive(oMasterSelect, false);
		NGUITools.SetActive(btMasterNotSelect.gameObject, false);
		
		Vector3 tempVector = BtnGroup[0].transform.localPosition;
        int tempValue = sBoard.width;
        int tempCount = GameParam.UNLOCKED_MAX_CHALLENGE_GROUP;

        // Keeps curGroup inside the range the switches below cover. A value above the unlocked
        // maximum is treated as the maximum.
        curGroup = (ChallengeGroup)Mathf.Clamp((int)curGroup, (int)ChallengeGroup.Amateur, GameParam.UNLOCKED_MAX_CHALLENGE_GROUP);

        float oneBtn = tempValue / tempCount;
        
		int nowBtnWidth = OneBtnWidth;
		if(tempCount == 1)
		{
			nowBtnWidth = OneBtnWidth * 2;
			switch(curGroup)
			{
			case ChallengeGroup.Amateur:
			{
				NGUITools.SetActive(oRookieSelect, true);
			}
				
				break;
			}
		}
		else if(tempCount == 2)
		{
			nowBtnWidth = OneBtnWidth * 2;
			switch(curGroup)
			{
			case ChallengeGroup.Amateur:
			{
				NGUITools.SetActive(oRookieSelect, true);
				NGUITools.SetActive(btProNotSelect.gameObject, true);
			}
				break;
			case ChallengeGroup.Professional:
			{
				NGUITools.SetActive(btRookieNotSelect.gameObject, true);
				NGUITools.SetActive(oProSelect, true);
			}
				break;
			}
		}
		else if(tempCount == 3)
		{
			// For three tabs the width is 158 × 1.3 = 205.4, floored to 205.
			nowBtnWidth = Mathf.FloorToInt(OneBtnWidth * 1.3f);
			switch(curGroup)
			{
			case ChallengeGroup.Amateur:
			{
				NGUITools.SetActive(oRookieSelect, true);
				NGUITools.SetActive(btProNotSelect.gameObject, true);
				NGUITools.SetActive(btExpertNotSelect.gameObject, true);
			}
				break;
			case ChallengeGroup.Professional:
			{
				NGUITools.SetActive(btRookieNotSelect.gameObject, true);
				NGUITools.SetActive(oProSelect, true);
				NGUITools.SetActive(btExpertNotSelect.gameObject, true);
			}
				break;
			case ChallengeGroup.Expert:
			{
				NGUITools.SetActive(btRookieNotSelect.gameObject, true);
				NGUITools.SetActive(btProNotSelect.gameObject, true);
				NGUITools.SetActive(oExpertSelect, true);
			}
				break;
			}
		}
		else if(tempCount == 4)
		{
			nowBtnWidth = OneBtnWidth * 1;
			switch(curGroup)
			{
			case ChallengeGroup.Amateur:
			{
				NGUITools.SetActive(oRookieSelect, true);
				NGUITools.SetActive(btProNotSelect.gameObject, true);
				NGUITools.SetActive(btExpertNotSelect.gameObject, true);
				NGUITools.SetActive(btMasterNotSelect.gameObject, true);
			}
				break;
			case ChallengeGroup.Professional:
			{
				NGUITools.SetActive(btRookieNotSelect.gameObject, true);
				NGUITools.SetActive(oProSelect, true);
				NGUITools.SetActive(btExpertNotSelect.gameObject, true);
				NGUITools.SetActive(btMasterNotSelect.gameObject, true);
			}
				break;
			case ChallengeGroup.Expert:
			{
				NGUITools.SetActive(btRookieNotSelect.gameObject, true);
				NGUITools.SetActive(btProNotSelect.gameObject, true);
				NGUITools.SetActive(oExpertSelect, true);
				NGUITools.SetActive(btMasterNotSelect.gameObject, true);
			}
				break;
			case ChallengeGroup.Master:
			{
				NGUITools.SetActive(btRookieNotSelect.gameObject, true);
				NGUITools.SetActive(btProNotSelect.gameObject, true);
				NGUITools.SetActive(btExpertNotSelect.gameObject, true);
				NGUITools.SetActive(oMasterSelect, true);
			}
				break;
			}
		}

		for(int i = 0; i < ShowBtnSprite.Count; i++)
		{
			ShowBtnSprite[i].width = nowBtnWidth;
            if (null != ShowBtnSprite[i].GetComponent<BoxCollider>())
            {
                Vector3 tempBox = ShowBtnSprite[i].GetComponent<BoxCollider>().size;
                // The collider depth is set to 0, while its height is kept.
                ShowBtnSprite[i].GetComponent<BoxCollider>().size = new Vector3(nowBtnWidth, tempBox.y, 0);
            }
		}

		for(int i = 0; i < BtnGroup.Count; i++)
		{
			// Centres tab i at (2i + 1 − count) × (width / 2), using integer halving. With four
			// tabs of 158 the half is 79, giving x = −237, −79, 79, 237. With three tabs of 205
			// the half is 102, giving −204, 0, 204.
			BtnGroup[i].transform.localPosition = new Vector3((2 * i + 1 - tempCount) *  (nowBtnWidth / 2), tempVector.y, tempVector.z);
		}
	}
}
