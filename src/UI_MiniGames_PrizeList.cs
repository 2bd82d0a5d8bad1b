/*
 * Popup listing the prizes of one roulette type. Show activates the popup, hides both prize lists
 * and calls UpdateInfo. UpdateInfo activates the list for the given type, resets its scroll panel
 * and lays out the rows. It then loads one gift record per row, keeps the first record for each
 * reward_array and fills rows in sorted key order. Escape handling and button enabling follow the
 * same push/pop pattern as the other popups. The close button, or escape while enabled, hides the
 * popup.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UI_MiniGames_PrizeList : MonoBehaviour {

	public UIButton btClose;
	public UI_AnimationCtrl ui_AnimationCtrl;
	public GameObject PayPrizeParent;
	public GameObject FreePrizeParent;
	public UIPanel PayPrizePanel;
	public UIPanel FreePrizePanel;

	public List<UI_MiniGames_PrizeList_Item> PayPrizeItemList = new List<UI_MiniGames_PrizeList_Item>();
	public List<UI_MiniGames_PrizeList_Item> FreePrizeItemList = new List<UI_MiniGames_PrizeList_Item>();

	private bool hasSetScale = false;
	private bool buttonEnable = true;

	/// <summary>
	/// Row j sits at startY - ItemHeight * j. For example, row 0 is at y 415 and row 3 at 415 - 270
	/// = 145.
	/// </summary>
	private float startY = 415;
	private float ItemHeight = 90;

	void Start () {
		UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
	}

	public void Show(GamblingRouletteCtrl.RouletteType Param){
		if (!hasSetScale)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive(ui_AnimationCtrl.gameObject, true);
		NGUITools.SetActive(gameObject, true);

		// Both lists are hidden first, so only the one UpdateInfo re-enables remains visible when
		// switching types.
		NGUITools.SetActive(PayPrizeParent.gameObject,false);
		NGUITools.SetActive(FreePrizeParent.gameObject,false);

		UpdateInfo(Param);

		EnableButtons();
		UI_Manage.Instance.PushInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
		ui_AnimationCtrl.Show(UIAnimationType.All);
	}

	public void UpdateInfo(GamblingRouletteCtrl.RouletteType Param)
	{
		// Records for a type start at (int)Param * 12, and one record is read per row. For
		// example, with 12 rows and a type value of 1, IDs 12 to 23 are read.
		int dateNumber = 12;

		Dictionary<int,RouletteGiftsOriData> DicTempRouletteGiftsOriData = new Dictionary<int, RouletteGiftsOriData>();

		List<UI_MiniGames_PrizeList_Item> pChooseList = null;


		switch (Param) {
			case GamblingRouletteCtrl.RouletteType.PayRoulette:
				NGUITools.SetActive(PayPrizeParent.gameObject,true);
				ResetPosition(PayPrizePanel);
				pChooseList = PayPrizeItemList;
				break;
			case GamblingRouletteCtrl.RouletteType.FreeRoulette:
			case GamblingRouletteCtrl.RouletteType.FreeGemRoulette:
				NGUITools.SetActive(FreePrizeParent.gameObject,true);
				ResetPosition(FreePrizePanel);
				pChooseList = FreePrizeItemList;
				break;
		}

		for (int j = 0; j < pChooseList.Count; j++) {
			pChooseList[j].transform.localPosition = new Vector3(0,startY - ItemHeight * j,0);
			RouletteGiftsOriData tempInfo = RouletteGiftsLoader.GetRouletteGiftsOriData((int)Param * dateNumber + j);
			// The first record seen for a reward_array wins, and later ones with the same key are
			// dropped. For example, keys 3, 1, 3, 2 give keys 1, 2, 3, so three rows are filled
			// and the fourth is hidden.
			if(!DicTempRouletteGiftsOriData.ContainsKey(tempInfo.reward_array))
			{
				DicTempRouletteGiftsOriData.Add(tempInfo.reward_array,tempInfo);
			}

		}

		List<int> KeyList = new List<int>(DicTempRouletteGiftsOriData.Keys);
		// Rows are filled in ascending reward_array order; rows beyond the distinct count are
		// hidden.
		KeyList.Sort();

		for (int j = 0; j < pChooseList.Count; j++) {
			// Each row's visibility is set on every call, so rows hidden for one type come back
			// when another type has more distinct keys.
			NGUITools.SetActive(pChooseList[j].gameObject, j < KeyList.Count);
			if (j < KeyList.Count)
				pChooseList[j].ShowReward(DicTempRouletteGiftsOriData[KeyList[j]], Param);
		}
	}
	
	public void Hide(object param)
	{
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
		NGUITools.SetActive (gameObject, false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
		btClose.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		btClose.isEnabled = false;
	}
	
	public void KeyEscapeClicked()
	{
		if( gameObject.activeInHierarchy && buttonEnable )
		{
			ButtonOnClicked(btClose.gameObject);
		}
	}
	
	#region ButtonOnClicked
	
	private void ButtonOnClicked(GameObject button)
	{
		if (button == btClose.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1,1,false);
			Hide(null);
		}
	}
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
	#endregion
	
	public void ResetPosition(UIPanel uiScrollView)
	{
		// The spring is started toward the target, and the panel is then placed there at once with
		// its clip offset cleared. The list therefore opens at the reset position without waiting
		// for the spring.
		Vector3 targetPoint = new Vector3(0, -53, 0);
		SpringPanel.Begin(uiScrollView.gameObject, targetPoint, 13f);
		uiScrollView.transform.localPosition = targetPoint;
		uiScrollView.clipOffset = new Vector2(0, 0);
	}
}
