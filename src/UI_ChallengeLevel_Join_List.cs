/*
 * Fills a wrapping scroll list with one prize row per chest kind ID from
 * ChallengeGroupChestLoader, all for the group given to UpdateState. OnInitializeItem maps the
 * wrap content's negative real indices back onto positions in uiChallengeLevelParams.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UI_ChallengeLevel_Join_List : MonoBehaviour
{
	public UIScrollView uiScrollView;
	public UIWrapContentEx uiWrapContentEx;

	private ChallengeGroup showGroup;

	bool buttonEnable = true;

	public List<UIChallengeLevelParam> uiChallengeLevelParams = new List<UIChallengeLevelParam>();

	void Awake()
	{
		// Assigned in Awake so the callback is already in place when UpdateState calls Init.
		uiWrapContentEx.onInitializeItem = OnInitializeItem;
	}

	void Start()
	{

	}

	public void UpdateState(ChallengeGroup group)
	{
		showGroup = group;

		List<int> levelIDs = ChallengeGroupChestLoader.GetChallengeGroupChestKindIDs();
		
		uiChallengeLevelParams.Clear();
		
		for(int i = 0; i < levelIDs.Count; i++)
		{
			uiChallengeLevelParams.Add(new UIChallengeLevelParam(levelIDs[i], group, 0));
		}
		
		NGUITools.SetActive(uiScrollView.gameObject, true);
		
		// Passes a range from −(n − 1) to 0. With five rows this is −4 to 0, and
		// OnInitializeItem's absolute value turns those indices into list positions 4 to 0.
		uiWrapContentEx.Init(-(uiChallengeLevelParams.Count - 1), 0);
		
		uiScrollView.panel.SetDirty();
	}

	void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
	{
		int index = Mathf.Abs(realIndex);
		
		go.name = index.ToString();
		
		UI_ChallengeLevel_Rank_Prize_Item item = go.transform.GetComponent<UI_ChallengeLevel_Rank_Prize_Item>();
		// Items whose index falls outside the list are renamed but not filled.
		if(index >= 0 && index < uiChallengeLevelParams.Count)
		{
			item.Show(uiChallengeLevelParams[index]);
		}
	}

	public void Hide(object param)
	{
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
	public void KeyEscapeClicked()
	{
	}

	void ButtonOnClicked(GameObject button)
	{
	}

	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}
