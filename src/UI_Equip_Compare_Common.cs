/*
 * Fills a side-by-side comparison panel for two equipment items of one equip type: index 0 and the
 * left widgets show the selected item, index 1 and the right widgets show the compared one. Show
 * stores the UI_Equip_Compare owner and the UICompareParam, resets the four stored bonus values
 * and calls UpdateState. UpdateState reads player and table data, builds current, next and max
 * property lists for each side, and drives the common property rows and the winner and cheer-up
 * icons. ButtonOnClicked later reads the bonus values saved during UpdateState to decide whether a
 * tapped icon opens a tooltip window through the owner.
 */
using System.Collections.Generic;

using UnityEngine;

using System;



using System.Security.Cryptography;
public class UI_Equip_Compare_Common : MonoBehaviour
{
	public GameObject oWinnerItem;

	public GameObject oCheerupItem;

	/// <summary>
	/// Slots for the common property rows. UpdateState fills slot j from the j-th combined property
	/// type, so each per-row array below needs an entry for every slot up to this array's length.
	/// </summary>
	public GameObject[] oPropertyCommonItems = new GameObject[3];

	public UILabel[] lPropNameCommon;

	public UILabel[] lPropCurNumLeft;

	public UILabel[] lPropAddNumLeft;

	/// <summary>
	/// Each row has three overlapping fill layers (current value, next-level value and max-level
	/// value), all set from EquipProperties.GetProgress.
	/// </summary>
	public UISprite[] sPropCurProgressLeft;

	public UISprite[] sPropNextProgressLeft;

	public UISprite[] sPropFullProgressLeft;

	public GameObject[] oEquipPropertiesAddNumLeft = new GameObject[3];

	public UILabel[] lPropCurNumRight;

	public UILabel[] lPropAddNumRight;

	public UISprite[] sPropCurProgressRight;

	public UISprite[] sPropNextProgressRight;

	public UISprite[] sPropFullProgressRight;

	public GameObject[] oEquipPropertiesAddNumRight = new GameObject[3];

	/// <summary>
	/// From here on, the two-entry arrays use index 0 for the selected (left) item and index 1 for
	/// the compared (right) item, matching the _index argument of the bonus update methods.
	/// </summary>
	public UISprite[] oWinnerItemBoth = new UISprite[2];

	public UISprite[] oCheerupItemBoth = new UISprite[2];

	public GameObject[] oWinnerUpgrade = new GameObject[2];

	public GameObject[] oCheerupUpgrade = new GameObject[2];

	public UILabel[] lWinnerLevel = new UILabel[2];

	public UILabel[] lCheerupLevel = new UILabel[2];

	public UILabel[] lWinnerUpgrade = new UILabel[2];

	public UILabel[] lCheerupUpgrade = new UILabel[2];

	public UIButton btnLeftWinner;

	public UIButton btnLeftCheerUp;

	public UIButton btnRightWinner;

	public UIButton btnRightCheerUp;

	/// <summary>
	/// The winner and cheer-up bonus methods tint these white when the bonus is present at the
	/// current level and gray when it exists only later.
	/// </summary>
	public UIChangeWidgeColor[] colorWinner = new UIChangeWidgeColor[2];

	public UIChangeWidgeColor[] colorCheerup = new UIChangeWidgeColor[2];

	/// <summary>
	/// -1 means no bonus was drawn for that side. The bonus methods store the raw current bonus
	/// value here, or 1 when the bonus exists only at a later level. ButtonOnClicked opens a
	/// tooltip only when the value is above 0.
	/// </summary>
	private float LeftWinnerLevel = -1;

	private float LeftCheerUpLevel = -1;

	private float RightWinnerLevel = -1;

	private float RightCheerUpLevel = -1;

	private UICompareParam uiParam;

	private UI_Equip_Compare uiCompare;

	/// <summary>
	/// Mirrors the enabled state last set by EnableButtons or DisableButtons.
	/// </summary>
	private bool buttonEnable = true;

	private float lastClickUpgrade;


	/// <summary>
	/// Routes all four bonus icon buttons to one handler, which tells them apart by comparing the
	/// clicked GameObject.
	/// </summary>
	void Start() {
		UIEventListener.Get(btnLeftWinner.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnLeftCheerUp.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnRightWinner.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnRightCheerUp.gameObject).onClick = ButtonOnClicked;
	}
	public void Show(UI_Equip_Compare _uiCompare, object param)
	{
		uiCompare = _uiCompare;
		// param must be a UICompareParam; any other type makes this cast throw
		// InvalidCastException.
		uiParam = (UICompareParam)param;
		NGUITools.SetActive(gameObject, true);
		// The reset has to come before UpdateState, so a side without a bonus keeps -1 and a value
		// left over from an earlier comparison can't open a tooltip.
		LeftWinnerLevel = -1;
		LeftCheerUpLevel = -1;
		RightWinnerLevel = -1;
		RightCheerUpLevel = -1;

		UpdateState ();
		EnableButtons ();
	}

	/// <summary>
	/// Every call first hides all rows, bars, icons and upgrade markers, so that afterwards only
	/// what the current data calls for is active.
	/// </summary>
	public void UpdateState()
	{
		for (int i = 0; i < oPropertyCommonItems.Length; i ++) 
		{
			NGUITools.SetActive(oPropertyCommonItems[i], false);
		}
		for (int i = 0; i < oEquipPropertiesAddNumLeft.Length; i ++) 
		{
			NGUITools.SetActive(oEquipPropertiesAddNumLeft[i], false);
		}
		for (int i = 0; i < oEquipPropertiesAddNumRight.Length; i ++) 
		{
			NGUITools.SetActive(oEquipPropertiesAddNumRight[i], false);
		}

		NGUITools.SetActive(oWinnerItem, false);
		NGUITools.SetActive(oCheerupItem, false);

		for (int i = 0; i < oWinnerItemBoth.Length; i ++) 
		{
			NGUITools.SetActive(oWinnerItemBoth[i].gameObject, false);
		}
		for (int i = 0; i < oCheerupItemBoth.Length; i ++) 
		{
			NGUITools.SetActive(oCheerupItemBoth[i].gameObject, false);
		}

		for (int i = 0; i < oWinnerUpgrade.Length; i ++) 
		{
			NGUITools.SetActive(oWinnerUpgrade[i], false);
		}
		for (int i = 0; i < oCheerupUpgrade.Length; i ++) 
		{
			NGUITools.SetActive(oCheerupUpgrade[i], false);
		}

		PlayerData _data = PlayerDataLoader.GetPlayerData();
		// With no player data, or data not yet synced, the panel stays in the all-hidden state set
		// above.
		if (_data == null || !_data.data_sync)
		{
			return;
		}
		EquipOthers selectedEquipOthers = _data.equip_data.GetEquipOthersItem (uiParam.equipType, uiParam.selectedTypeId);
		EquipOthers compareEquipOthers = _data.equip_data.GetEquipOthersItem (uiParam.equipType, uiParam.compareTypeId);

		// An item the player doesn't own is modelled as level 1 with no cards. Its current id is
		// then the series start_id, and it passes the upgrade check only when that row's
		// unlock_cost_card is 0 or less.
		if (selectedEquipOthers == null) 
		{
			selectedEquipOthers = new EquipOthers ();
			selectedEquipOthers.type = uiParam.selectedTypeId;
			selectedEquipOthers.owned_card = 0;
			selectedEquipOthers.level = 1;
		}
		if (compareEquipOthers == null) 
		{
			compareEquipOthers = new EquipOthers ();
			compareEquipOthers.type = uiParam.compareTypeId;
			compareEquipOthers.owned_card = 0;
			compareEquipOthers.level = 1;
		}

		EquipStatistics selectedEquipStatistics = EquipLoader.GetEquipStatistics (uiParam.selectedTypeId);
		EquipStatistics compareEquipStatistics = EquipLoader.GetEquipStatistics (uiParam.compareTypeId);

		// Ids within one item's series run one per level, so start_id 100 at level 3 gives current
		// id 102. The code below treats next == current as having no further level.
		int selectedCurId = selectedEquipStatistics.start_id + selectedEquipOthers.level - 1;
		int selectedNextId = selectedEquipStatistics.GetNextId (selectedCurId);
		int selectedMaxId = selectedEquipStatistics.GetMaxId ();
		
		int compareCurId = compareEquipStatistics.start_id + compareEquipOthers.level - 1;
		int compareNextId = compareEquipStatistics.GetNextId (compareCurId);
		int compareMaxId = compareEquipStatistics.GetMaxId ();
		
		// Of these rows, the current ones supply unlock_cost_card for the upgrade check further
		// down.
		EquipOthersBase selectedCurBase = EquipLoader.GetEquipOthersBase (uiParam.equipType, selectedCurId);
		EquipOthersBase selectedNextBase = EquipLoader.GetEquipOthersBase (uiParam.equipType, selectedNextId);
		EquipOthersBase selectedMaxBase = EquipLoader.GetEquipOthersBase (uiParam.equipType, selectedMaxId);
		
		EquipOthersBase compareCurBase = EquipLoader.GetEquipOthersBase (uiParam.equipType, compareCurId);
		EquipOthersBase compareNextBase = EquipLoader.GetEquipOthersBase (uiParam.equipType, compareNextId);
		EquipOthersBase compareMaxBase = EquipLoader.GetEquipOthersBase (uiParam.equipType, compareMaxId);

		// GetEquipPropertiesForUI fills three parallel lists: property type, integer value, and
		// whether that value is a percentage. A type's index in the first list locates its value
		// and flag in the other two.
		List<EquipPropertiesType> lStorePropertiesType = new List<EquipPropertiesType> ();
		List<int> lStorePropertiesValue = new List<int>();
		List<bool> lStorePropertiesIsPercent = new List<bool>();
		EquipPropertiesCtrl.GetEquipPropertiesForUI (uiParam.equipType, selectedCurId, 
		                                           ref lStorePropertiesType, ref lStorePropertiesValue, ref lStorePropertiesIsPercent);

		List<EquipPropertiesType> lStoreLeftNextPropertiesType = new List<EquipPropertiesType> ();
		List<int> lStoreLeftNextPropertiesValue = new List<int>();
		List<bool> lStoreLeftNextPropertiesIsPercent = new List<bool>();
		// At the last level, the next lists alias the current ones. Every next value then equals
		// the current value, which later hides the +N display.
		if (selectedCurId != selectedNextId) 
		{
			EquipPropertiesCtrl.GetEquipPropertiesForUI (uiParam.equipType, selectedNextId, 
			                                           ref lStoreLeftNextPropertiesType, ref lStoreLeftNextPropertiesValue, ref lStoreLeftNextPropertiesIsPercent);
		} 
		else 
		{
			lStoreLeftNextPropertiesType = lStorePropertiesType;
			lStoreLeftNextPropertiesValue = lStorePropertiesValue;
			lStoreLeftNextPropertiesIsPercent = lStorePropertiesIsPercent;
		}
		
		List<EquipPropertiesType> lStoreLeftMaxPropertiesType = new List<EquipPropertiesType> ();
		List<int> lStoreLeftMaxPropertiesValue = new List<int>();
		List<bool> lStoreLeftMaxPropertiesIsPercent = new List<bool>();
		// Same aliasing for the max lists when the current id is already the last one.
		if (selectedCurId != selectedMaxId) 
		{
			EquipPropertiesCtrl.GetEquipPropertiesForUI (uiParam.equipType, selectedMaxId, 
			                                           ref lStoreLeftMaxPropertiesType, ref lStoreLeftMaxPropertiesValue, ref lStoreLeftMaxPropertiesIsPercent);
		}
		else 
		{
			lStoreLeftMaxPropertiesType = lStorePropertiesType;
			lStoreLeftMaxPropertiesValue = lStorePropertiesValue;
			lStoreLeftMaxPropertiesIsPercent = lStorePropertiesIsPercent;
		}

		List<EquipPropertiesType> lStorePropertiesType2 = new List<EquipPropertiesType> ();
		List<int> lStorePropertiesValue2 = new List<int>();
		List<bool> lStorePropertiesIsPercent2 = new List<bool>();
		// The same three lists, built for the compared item on the right side.
		EquipPropertiesCtrl.GetEquipPropertiesForUI (uiParam.equipType, compareCurId, 
		                                           ref lStorePropertiesType2, ref lStorePropertiesValue2, ref lStorePropertiesIsPercent2);
		
		List<EquipPropertiesType> lStoreRightNextPropertiesType = new List<EquipPropertiesType> ();
		List<int> lStoreRightNextPropertiesValue = new List<int>();
		List<bool> lStoreRightNextPropertiesIsPercent = new List<bool>();
		if (compareCurId != compareNextId) {
			EquipPropertiesCtrl.GetEquipPropertiesForUI (uiParam.equipType, compareNextId, 
		                                           ref lStoreRightNextPropertiesType, ref lStoreRightNextPropertiesValue, ref lStoreRightNextPropertiesIsPercent);	
		} else {
			lStoreRightNextPropertiesType = lStorePropertiesType2;
			lStoreRightNextPropertiesValue = lStorePropertiesValue2;
			lStoreRightNextPropertiesIsPercent = lStorePropertiesIsPercent2;
		}
		
		List<EquipPropertiesType> lStoreRightMaxPropertiesType = new List<EquipPropertiesType> ();
		List<int> lStoreRightMaxPropertiesValue = new List<int>();
		List<bool> lStoreRightMaxPropertiesIsPercent = new List<bool>();
		if (compareCurId != compareMaxId) {
			EquipPropertiesCtrl.GetEquipPropertiesForUI (uiParam.equipType, compareMaxId, 
		                                           ref lStoreRightMaxPropertiesType, ref lStoreRightMaxPropertiesValue, ref lStoreRightMaxPropertiesIsPercent);	
		} else {
			lStoreRightMaxPropertiesType = lStorePropertiesType2;
			lStoreRightMaxPropertiesValue = lStorePropertiesValue2;
			lStoreRightMaxPropertiesIsPercent = lStorePropertiesIsPercent2;
		}

		// Combine types
		List<EquipPropertiesType> lStoreMaxPropertiesType = new List<EquipPropertiesType> ();
		// Left types come first, then any right types not yet present, with order kept. For
		// example, left [A, winner_bonus] and right [winner_bonus, B] give [A, winner_bonus, B].
		// Using the max-level lists adds rows for properties that either side gains only at a
		// later level.
		for (int i = 0; i < lStoreLeftMaxPropertiesType.Count; i ++) {
			if (!lStoreMaxPropertiesType.Contains(lStoreLeftMaxPropertiesType[i])) {
				lStoreMaxPropertiesType.Add(lStoreLeftMaxPropertiesType[i]);
			}
		}
		for (int i = 0; i < lStoreRightMaxPropertiesType.Count; i ++) {
			if (!lStoreMaxPropertiesType.Contains(lStoreRightMaxPropertiesType[i])) {
				lStoreMaxPropertiesType.Add(lStoreRightMaxPropertiesType[i]);
			}
		}

		// Can upgrade
		bool leftCanUpgrade = false;
		bool rightCanUpgrade = false;

		// An upgrade needs a higher id and owned cards that cover the current row's
		// unlock_cost_card. For example, 30 cards against a cost of 40 leaves this false.
		if (selectedCurId < selectedNextId && selectedEquipOthers.owned_card >= selectedCurBase.unlock_cost_card) {
			leftCanUpgrade = true;
		}
		if (compareCurId < compareNextId && compareEquipOthers.owned_card >= compareCurBase.unlock_cost_card) {
			rightCanUpgrade = true;
		}

		// Properties display
		bool bCheerUpAndWinner = false;
		// The winner row appears when either side's max list has the bonus. Each side's icon is
		// then filled from its own lists, with the series start_id passed as curID.
		if (lStoreMaxPropertiesType.Contains (EquipPropertiesType.winner_bonus)) 
		{
			bCheerUpAndWinner = true;
			oWinnerItem.SetActive (true);
			UpdateWinnerProperties(0, leftCanUpgrade, lStorePropertiesType, lStorePropertiesValue, 
			                       lStoreLeftMaxPropertiesType, selectedEquipStatistics.start_id, selectedMaxId);
			UpdateWinnerProperties(1, rightCanUpgrade, lStorePropertiesType2, lStorePropertiesValue2,
			                       lStoreRightMaxPropertiesType, compareEquipStatistics.start_id, compareMaxId);
		}


		if (lStoreMaxPropertiesType.Contains (EquipPropertiesType.cheer_up_bonus)) 
		{
			bCheerUpAndWinner = true;
			oCheerupItem.SetActive (true);
			UpdateCheerupProperties(0, leftCanUpgrade, lStorePropertiesType, lStorePropertiesValue, 
			                       lStoreLeftMaxPropertiesType, selectedEquipStatistics.start_id, selectedMaxId);
			UpdateCheerupProperties(1, rightCanUpgrade, lStorePropertiesType2, lStorePropertiesValue2,
			                       lStoreRightMaxPropertiesType, compareEquipStatistics.start_id, compareMaxId);
		}

		// When a winner or cheer-up row is shown, only the first combined type is examined (i =
		// 1); otherwise up to oPropertyCommonItems.Length types are examined. Slot j and list
		// index j are the same, so a skipped type leaves its slot hidden. For example, combined
		// [winner_bonus, atk] with the bonus row shown examines only winner_bonus and shows no
		// common row.
		for (int i = bCheerUpAndWinner ? 1 : oPropertyCommonItems.Length, j = 0; j < i && j < lStoreMaxPropertiesType.Count; j ++) 
		{
			EquipPropertiesType t = lStoreMaxPropertiesType[j];
			// The two bonus types have their own icon rows, and resist_wind is not given a common
			// row.
			if (t == EquipPropertiesType.winner_bonus || t == EquipPropertiesType.cheer_up_bonus || t == EquipPropertiesType.resist_wind) 
			{
				continue ;
			}
			NGUITools.SetActive(oPropertyCommonItems[j], true);
			lPropNameCommon[j].text = MyString.GetEquipPropertiesName(t);

			bool isPercent = false;
			// One percent flag serves both sides. It comes from the left max list when the type is
			// there, otherwise from the right max list, otherwise it stays false.
			int iconProgressCurMaxNum = lStoreLeftMaxPropertiesType.IndexOf(t);
			if (iconProgressCurMaxNum >= 0) 
			{
				isPercent = lStoreLeftMaxPropertiesIsPercent[iconProgressCurMaxNum];
			}
			else
			{
				int iconProgressNextMaxNum = lStoreRightMaxPropertiesType.IndexOf(t);
				if (iconProgressNextMaxNum >= 0) 
				{
					isPercent = lStoreRightMaxPropertiesIsPercent[iconProgressNextMaxNum];
				}
			}

			// A type missing from a list reads as 0, so a property only the other item has shows 0
			// and an empty bar on this side.
			int leftCurNum = 0;
			int leftNextNum = 0;
			int leftMaxNum = 0;
			int t1 = lStorePropertiesType.IndexOf(t);
			if (t1 >= 0) 
			{
				leftCurNum = lStorePropertiesValue[t1];
			}
			t1 = lStoreLeftNextPropertiesType.IndexOf(t);
			if (t1 >= 0) 
			{
				leftNextNum = lStoreLeftNextPropertiesValue[t1];
			}
			t1 = lStoreLeftMaxPropertiesType.IndexOf(t);
			if (t1 >= 0) 
			{
				leftMaxNum = lStoreLeftMaxPropertiesValue[t1];
			}

			// The +N label and the next-level bar are hidden when there is no next level, the
			// upgrade check failed, or the next value isn't higher. For example, cur 12 and next
			// 15 with enough cards shows the +3 display.
			if (selectedCurId == selectedNextId || !leftCanUpgrade || leftNextNum - leftCurNum <= 0) 
			{
				NGUITools.SetActive(oEquipPropertiesAddNumLeft[j], false);
				NGUITools.SetActive(sPropNextProgressLeft[j].gameObject, false);
			}
			else
			{
				NGUITools.SetActive(oEquipPropertiesAddNumLeft[j], true);
				NGUITools.SetActive(sPropNextProgressLeft[j].gameObject, true);
			}

			// All three bars use the same GetProgress scale for the property type, so cur 12 and
			// max 20 are drawn in proportion to each other.
			sPropCurProgressLeft[j].fillAmount = EquipProperties.GetProgress(t, leftCurNum, isPercent, false);
			sPropNextProgressLeft[j].fillAmount = EquipProperties.GetProgress(t, leftNextNum, isPercent, false);
			sPropFullProgressLeft[j].fillAmount = EquipProperties.GetProgress(t, leftMaxNum, isPercent, false);

			// Percent values read "+12%" and "+3%", other values read "12" and "+3", and the bar
			// sprites switch to the matching percent or non-percent art.
			if (isPercent) 
			{
				sPropCurProgressLeft[j].spriteName = UISpriteName.UICurLevelPercent;
				sPropNextProgressLeft[j].spriteName = UISpriteName.UINextLevelPercent;
				lPropCurNumLeft[j].text = "+" + leftCurNum.ToString () + "%";
				lPropAddNumLeft[j].text = "+" + (leftNextNum - leftCurNum).ToString () + "%";
			}
			else
			{
				sPropCurProgressLeft[j].spriteName = UISpriteName.UICurLevelNonPercent;
				sPropNextProgressLeft[j].spriteName = UISpriteName.UINextLevelNonPercent;
				lPropCurNumLeft[j].text = leftCurNum.ToString ();
				lPropAddNumLeft[j].text = "+" + (leftNextNum - leftCurNum).ToString ();
			}
			
			// The right side repeats the left side's steps with the compared item's lists and its
			// own upgrade check, but uses the shared isPercent flag.
			int rightCurNum = 0;
			int rightNextNum = 0;
			int rightMaxNum = 0;
			t1 = lStorePropertiesType2.IndexOf(t);
			if (t1 >= 0) 
			{
				rightCurNum = lStorePropertiesValue2[t1];
			}
			t1 = lStoreRightNextPropertiesType.IndexOf(t);
			if (t1 >= 0) 
			{
				rightNextNum = lStoreRightNextPropertiesValue[t1];
			}
			t1 = lStoreRightMaxPropertiesType.IndexOf(t);
			if (t1 >= 0) 
			{
				rightMaxNum = lStoreRightMaxPropertiesValue[t1];
			}
			
			if (compareCurId == compareNextId || !rightCanUpgrade || rightNextNum - rightCurNum <= 0) 
			{
				NGUITools.SetActive(oEquipPropertiesAddNumRight[j], false);
				NGUITools.SetActive(sPropNextProgressRight[j].gameObject, false);
			}
			else
			{
				NGUITools.SetActive(oEquipPropertiesAddNumRight[j], true);
				NGUITools.SetActive(sPropNextProgressRight[j].gameObject, true);
			}
			sPropCurProgressRight[j].fillAmount = EquipProperties.GetProgress(t, rightCurNum, isPercent, false);
			sPropNextProgressRight[j].fillAmount = EquipProperties.GetProgress(t, rightNextNum, isPercent, false);
			sPropFullProgressRight[j].fillAmount = EquipProperties.GetProgress(t, rightMaxNum, isPercent, false);

			if (isPercent) 
			{
				sPropCurProgressRight[j].spriteName = UISpriteName.UICurLevelPercent;
				sPropNextProgressRight[j].spriteName = UISpriteName.UINextLevelPercent;
				lPropCurNumRight[j].text = "+" + rightCurNum.ToString () + "%";
				lPropAddNumRight[j].text = "+" + (rightNextNum - rightCurNum).ToString () + "%";
			}
			else
			{
				sPropCurProgressRight[j].spriteName = UISpriteName.UICurLevelNonPercent;
				sPropNextProgressRight[j].spriteName = UISpriteName.UINextLevelNonPercent;
				lPropCurNumRight[j].text = rightCurNum.ToString ();
				lPropAddNumRight[j].text = "+" + (rightNextNum - rightCurNum).ToString ();
			}
		}
	}

	// WINNER 
	private void UpdateWinnerProperties(int _index, bool canUpgrade, List<EquipPropertiesType> curPropertiesType, List<int> curPropertiesValue, 
	                                    List<EquipPropertiesType> maxPropertiesType, int curID, int maxID)
	{
		// The icon is drawn only when this side's max list has winner_bonus. UpdateState passes
		// the series start_id as curID and the last id as maxID, so "lv.N" below is an absolute
		// level: id 104 in a series starting at 100 reads "lv.5".
		if (maxPropertiesType.Contains (EquipPropertiesType.winner_bonus)) 
		{
			NGUITools.SetActive(oWinnerItemBoth[_index].gameObject, true);
			int level = 0;
			int realNum = 0;
			int iconProgressCurNum = curPropertiesType.IndexOf(EquipPropertiesType.winner_bonus);
			// A winner bonus at any index of the current list, index 0 included, is drawn as
			// unlocked.
			if (iconProgressCurNum >= 0) 
			{
				colorWinner[_index].ChangeColor(Color.white);
				realNum = curPropertiesValue[iconProgressCurNum];
				// GetWinBonusLevel turns the raw bonus value into the display level, which picks
				// both the sprite and the level label.
				level = EquipProperties.GetWinBonusLevel(realNum);
				oWinnerItemBoth[_index].spriteName = UISpriteName.GetWinnerBonusLevelSprite(level);

				if (_index == 0)
				{
					// The raw value, not the converted level, is stored and later passed to the
					// tooltip text.
					LeftWinnerLevel = curPropertiesValue[iconProgressCurNum];
				}
				else
				{
					RightWinnerLevel = curPropertiesValue[iconProgressCurNum];
				}

				// Since curID is the start id, this is true only for a series with a single row.
				if (curID == maxID) {
					lWinnerUpgrade[_index].text = "Level Max";
				} else {
					int warningLevel = curID;
					int warningPower = level;
					// For arm equipment, scans the win_add_percent column from the current id up to the max id for
					// the first id whose value is above the current level. If none is found,
					// warningPower keeps the last row's value, and the check below shows "Level
					// Max".
					for (int id = curID; uiParam.equipType == EquipType.arm && id <= maxID; id ++) {
						warningPower = EquipArmsLoader.GetEquipArmsOriData(id).win_add_percent;
						if (warningPower > level) {
							warningLevel = id;
							break;
						}
					}
					// For non-arm equipment the scan never runs, so warningPower stays equal to
					// level and the label reads "Level Max". For example, level 2 with rows from
					// id 100 holding 1, 2, 3 finds id 102 and reads "Upgradable at lv.3".
					if (level >= warningPower) {
						lWinnerUpgrade[_index].text = "Level Max";
					} else {
						lWinnerUpgrade[_index].text = "Upgradable at lv." + (warningLevel - curID + 1).ToString();
					}
				}
				lWinnerUpgrade[_index].color = Color.black;
			}
			else 
			{
				// The bonus exists only at a later level. The icon uses the level-0 sprite tinted
				// gray, and the stored value becomes 1 so this side's tooltip still opens.
				Color gray = new Color32(103, 103, 103, 255);
				oWinnerItemBoth[_index].spriteName = UISpriteName.GetWinnerBonusLevelSprite(level);

				if (_index == 0)
				{
					LeftWinnerLevel = 1;
				}
				else
				{
					RightWinnerLevel = 1;
				}

				colorWinner[_index].ChangeColor(gray);
				int warningLevel = level;
				// Looks for the first row whose win_add_percent is exactly 1. Non-arm rows are
				// never read, so warningLevel stays 0, equals level, and the label reads "Level
				// Max". A match at id 103 in a series starting at 100 reads "Unlockable at lv.4".
				for (int id = curID; id <= maxID; id ++) {
					if(uiParam.equipType==EquipType.arm){
						int warningPower = EquipArmsLoader.GetEquipArmsOriData(id).win_add_percent;
						if (warningPower == 1) {
							warningLevel = id;
							break;
						}
					}

				}
				if (level == warningLevel) {
					lWinnerUpgrade[_index].text = "Level Max";
				} else {
					lWinnerUpgrade[_index].text = "Unlockable at lv." + (warningLevel - curID + 1).ToString();
				}
				lWinnerUpgrade[_index].color = gray;
			}
			// On the locked path level is still 0, so this shows level 0's text.
			lWinnerLevel[_index].text = MyString.GetEquipPropertiesLevel(level);
		}
	}

	private void UpdateWinnerProperties(int _index, bool canUpgrade, List<EquipPropertiesType> curPropertiesType, List<int> curPropertiesValue, 
	                                    List<EquipPropertiesType> nextPropertiesType, List<int> nextPropertiesValue)
	{
		// Works from the current and next-level lists instead of the max list. A present bonus is
		// drawn white from its current value; otherwise, when upgrading is possible and the next
		// level has the bonus, it is drawn gray from the next value. nextValue is set only in that
		// second case, so the marker appears only when the bonus is absent now and present next
		// (for example current none, next 5 and canUpgrade true).
		int currentPropIndex = curPropertiesType.IndexOf(EquipPropertiesType.winner_bonus);
		int nextPropIndex = nextPropertiesType.IndexOf(EquipPropertiesType.winner_bonus);
		int currentValue = 0, nextValue = 0;
		if (currentPropIndex >= 0) {
			NGUITools.SetActive(oWinnerItemBoth[_index].gameObject, true);
			colorWinner[_index].ChangeColor(Color.white);
			int realNum = curPropertiesValue[currentPropIndex];
			int level = EquipProperties.GetWinBonusLevel(realNum);
			oWinnerItemBoth[_index].spriteName = UISpriteName.GetWinnerBonusLevelSprite(level);
			lWinnerLevel[_index].text = MyString.GetEquipPropertiesLevel(level);
			currentValue = realNum;
		} else if (canUpgrade && nextPropIndex >= 0) {
			NGUITools.SetActive(oWinnerItemBoth[_index].gameObject, true);
			colorWinner[_index].ChangeColor(Color.gray);
			int realNum = nextPropertiesValue[nextPropIndex];
			int level = EquipProperties.GetWinBonusLevel(realNum);
			oWinnerItemBoth[_index].spriteName = UISpriteName.GetWinnerBonusLevelSprite(level);
			lWinnerLevel[_index].text = MyString.GetEquipPropertiesLevel(level);
			nextValue = realNum;
		}
		
		if (canUpgrade && nextValue > currentValue) {
			NGUITools.SetActive(oWinnerUpgrade[_index], true);
		}
	}
	
	// CHEERUP
	private void UpdateCheerupProperties(int _index, bool canUpgrade, List<EquipPropertiesType> curPropertiesType, List<int> curPropertiesValue, 
	                                     List<EquipPropertiesType> maxPropertiesType, int curID, int maxID)
	{
		// Cheer-up counterpart of the winner method, with the same branches. It reads
		// cheer_up_bonus, GetLoseBonusLevel and lose_add_percent, and writes the cheer-up widgets
		// and stored values.
		if (maxPropertiesType.Contains (EquipPropertiesType.cheer_up_bonus)) 
		{
			NGUITools.SetActive(oCheerupItemBoth[_index].gameObject, true);
			int level = 0;
			int realNum = 0;
			int iconProgressCurNum = curPropertiesType.IndexOf(EquipPropertiesType.cheer_up_bonus);
			// As with the winner bonus, a cheer-up bonus at index 0 is drawn as unlocked.
			if (iconProgressCurNum >= 0) 
			{
				colorCheerup[_index].ChangeColor(Color.white);
				realNum = curPropertiesValue[iconProgressCurNum];
				level = EquipProperties.GetLoseBonusLevel(realNum);
				oCheerupItemBoth[_index].spriteName = UISpriteName.GetCheerUpLevelSprite(level);

				if (_index == 0)
				{
					LeftCheerUpLevel = curPropertiesValue[iconProgressCurNum];
				}
				else
				{
					RightCheerUpLevel = curPropertiesValue[iconProgressCurNum];
				}

				if (curID == maxID) {
					lCheerupUpgrade[_index].text = "Level Max";
				} else {
					int warningLevel = curID;
					int warningPower = level;
					// Here the arm check sits inside the loop, so non-arm equipment walks every id
					// without reading a row. warningPower stays equal to level, and the label
					// reads "Level Max".
					for (int id = curID; id <= maxID; id ++) {
						if(uiParam.equipType==EquipType.arm){
							warningPower = EquipArmsLoader.GetEquipArmsOriData(id).lose_add_percent;
							if (warningPower > level) {
								warningLevel = id;
								break;
							}
						}

					}
					if (level >= warningPower) {
						lCheerupUpgrade[_index].text = "Level Max";
					} else {
						lCheerupUpgrade[_index].text = "Upgradable at lv." + (warningLevel - curID + 1).ToString();
					}
				}
				lCheerupUpgrade[_index].color = Color.black;
			}
			else 
			{
				Color gray = new Color32(103, 103, 103, 255);
				oCheerupItemBoth[_index].spriteName = UISpriteName.GetCheerUpLevelSprite(level);
				colorCheerup[_index].ChangeColor(gray);

				if (_index == 0)
				{
					LeftCheerUpLevel = 1;
				}
				else
				{
					RightCheerUpLevel = 1;
				}

				int warningLevel = level;
				// The arm check is in the loop condition, so for non-arm equipment warningLevel
				// stays 0, matches level, and the label reads "Level Max".
				for (int id = curID; uiParam.equipType == EquipType.arm && id <= maxID; id ++) {
					int warningPower = EquipArmsLoader.GetEquipArmsOriData(id).lose_add_percent;
					if (warningPower == 1) {
						warningLevel = id;
						break;
					}
				}
				if (level == warningLevel) {
					lCheerupUpgrade[_index].text = "Level Max";
				} else {
					lCheerupUpgrade[_index].text = "Unlockable at lv." + (warningLevel - curID + 1).ToString();
				}
				lCheerupUpgrade[_index].color = gray;
			}
			lCheerupLevel[_index].text = MyString.GetEquipPropertiesLevel(level);
		}
	}

	private void UpdateCheerupProperties(int _index, bool canUpgrade, List<EquipPropertiesType> curPropertiesType, List<int> curPropertiesValue, 
	                                    List<EquipPropertiesType> nextPropertiesType, List<int> nextPropertiesValue)
	{
		// Same logic as the winner next-list overload, applied to cheer_up_bonus and the cheer-up
		// widgets.
		int currentPropIndex = curPropertiesType.IndexOf(EquipPropertiesType.cheer_up_bonus);
		int nextPropIndex = nextPropertiesType.IndexOf(EquipPropertiesType.cheer_up_bonus);
		int currentValue = 0, nextValue = 0;
		if (currentPropIndex >= 0) {
			NGUITools.SetActive(oCheerupItemBoth[_index].gameObject, true);
			colorCheerup[_index].ChangeColor(Color.white);
			int realNum = curPropertiesValue[currentPropIndex];
			int level = EquipProperties.GetLoseBonusLevel(realNum);
			oCheerupItemBoth[_index].spriteName = UISpriteName.GetCheerUpLevelSprite(level);
			lCheerupLevel[_index].text = MyString.GetEquipPropertiesLevel(level);
			currentValue = realNum;
		} else if (canUpgrade && nextPropIndex >= 0) {
			NGUITools.SetActive(oCheerupItemBoth[_index].gameObject, true);
			colorCheerup[_index].ChangeColor(Color.gray);
			int realNum = nextPropertiesValue[nextPropIndex];
			int level = EquipProperties.GetLoseBonusLevel(realNum);
			oCheerupItemBoth[_index].spriteName = UISpriteName.GetCheerUpLevelSprite(level);
			lCheerupLevel[_index].text = MyString.GetEquipPropertiesLevel(level);
			nextValue = realNum;
		}
		
		if (canUpgrade && nextValue > currentValue) {
			NGUITools.SetActive(oCheerupUpgrade[_index], true);
		}
	}

	/// <summary>
	/// Divides CurNum by MaxNum and clamps the result to 0..1; a MaxNum of zero or less gives a
	/// full bar. For example, 3 of 4 gives 0.75 and 6 of 4 gives 1.
	/// </summary>
	private float GetProgress(int CurNum, int MaxNum)
	{
		if (MaxNum <= 0) {
			return 1;
		} else {
			return Mathf.Clamp01((float)CurNum / (float)MaxNum);
		}
	}

	/// <summary>
	/// Show calls this after each refresh so all four icon buttons accept taps again.
	/// </summary>
	public void EnableButtons() {
		buttonEnable = true;
		btnRightCheerUp.isEnabled = true;
		btnRightWinner.isEnabled = true;
		btnLeftCheerUp.isEnabled = true;
		btnLeftWinner.isEnabled = true;
	}
	
	/// <summary>
	/// Turns all four icon buttons off and clears buttonEnable; EnableButtons reverses both.
	/// </summary>
	public void DisableButtons() {
		buttonEnable = false;
		btnRightCheerUp.isEnabled = false;
		btnRightWinner.isEnabled = false;
		btnLeftCheerUp.isEnabled = false;
		btnLeftWinner.isEnabled = false;
	}

	/// <summary>
	/// Each branch plays the click sound first, then opens the tooltip only if that side's stored
	/// value is above 0, so an icon without a bonus still clicks but shows nothing. StringCtrl
	/// builds the text from the stored value, and the window is anchored to the tapped button's
	/// transform with offset (0, 34, 0).
	/// </summary>
	void ButtonOnClicked(GameObject button) 
	{
		if (btnLeftCheerUp.gameObject == button) 
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
			if (LeftCheerUpLevel <= 0)
				return ;
			uiCompare.uiEquip.ShowWindow(EquipWindows.IconTips, new UIIconTipsParam(WhichCallEquip.Normal, StringCtrl.GetCheerUpTips(LeftCheerUpLevel),
			                                                                        btnLeftCheerUp.transform, new Vector3(0, 34, 0), 0, 12),
			                             false, UIModelKind.EquipAll);
			return ;
		}

		if (btnLeftWinner.gameObject == button) 
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
			if (LeftWinnerLevel <= 0)
				return ;
			uiCompare.uiEquip.ShowWindow(EquipWindows.IconTips, new UIIconTipsParam(WhichCallEquip.Normal, StringCtrl.GetWinnerTips(LeftWinnerLevel),
			                                                                        btnLeftWinner.transform, new Vector3(0, 34, 0), 0, 12),
			                             false, UIModelKind.EquipAll);
			return ;
		}

		if (btnRightCheerUp.gameObject == button) 
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
			if (RightCheerUpLevel <= 0)
				return ;
			uiCompare.uiEquip.ShowWindow(EquipWindows.IconTips, new UIIconTipsParam(WhichCallEquip.Normal, StringCtrl.GetCheerUpTips(RightCheerUpLevel),
			                                                                        btnRightCheerUp.transform, new Vector3(0, 34, 0), 0, 12),
			                             false, UIModelKind.EquipAll);
			return ;
		}
		
		if (btnRightWinner.gameObject == button) 
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
			if (RightWinnerLevel <= 0)
				return ;
			uiCompare.uiEquip.ShowWindow(EquipWindows.IconTips, new UIIconTipsParam(WhichCallEquip.Normal, StringCtrl.GetWinnerTips(RightWinnerLevel),
			                                                                        btnRightWinner.transform, new Vector3(0, 34, 0), 0, 12),
			                             false, UIModelKind.EquipAll);
			return ;
		}
	}
}
