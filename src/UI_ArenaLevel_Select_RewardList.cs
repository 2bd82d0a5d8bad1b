/*
 * Reward list for the arena selection screen, holding thirteen rows for win counts 12 down to 0.
 * The items list must start with at least one row set up in the scene. CreateItems clones the
 * first row until there are MAX_COUNT rows, SetPositon stacks them downward, and UpdateState gives
 * each row its win count from the top.
 */
using UnityEngine;
using System.Collections.Generic;
public class UI_ArenaLevel_Select_RewardList : MonoBehaviour
{
	/// <summary>
	/// Matches the thirteen win counts, 0 to 12, that a row accepts.
	/// </summary>
	private const int MAX_COUNT=13;
	public Transform tParent;
	public UIScrollView uiScrollView;
	
	public List<UI_ArenaLevel_Select_RewardItem> items= new List<UI_ArenaLevel_Select_RewardItem> ();

	private float Ystart = 67f;
	private float ItemHeight = 87f;

	private bool hasSetScale = false;
	
	private UI_ArenaLevel_Select uiSelect;
	private ArenaType arenaType;
		
	private bool buttonEnable = true;

	// Use this for initialization
	void Start ()
	{
	}
	
	/// <summary>
	/// 显示
	/// </summary>
	public void Show (UI_ArenaLevel_Select _uiSelect,ArenaType _arenaType)
	{

		uiSelect=_uiSelect;
		arenaType=_arenaType;

		
		NGUITools.SetActive (gameObject, true);
		CreateItems ();
		
		PlayerData playerData = PlayerDataLoader.GetPlayerData ();
		UpdateState(arenaType);

		EnableButtons ();
	}
	
	/// <summary>
	/// 创建item
	/// </summary>
	private void CreateItems ()
	{
		// With no template row, nothing is cloned and an error is logged.
		if (items.Count <= 0) {
			Debug.LogError ("UI_Rank_League_Rank Item Number <=0 !");
			return;
		}
		// Clones are made only once; later Shows find the list full and skip this step.
		if (items.Count >= MAX_COUNT) {
			return;
		}
		int createCount = MAX_COUNT - items.Count;
		for (int i = 0; i < createCount; i++) {
			GameObject newItem = Instantiate (items [0].gameObject) as GameObject;
			newItem.transform.parent = tParent;
			newItem.transform.localScale = Vector3.one;
			newItem.transform.localRotation = Quaternion.identity;
			// Each clone copies the template's position; SetPositon spreads them out afterwards.
			newItem.transform.localPosition = items [0].transform.localPosition;
			items.Add (newItem.GetComponent<UI_ArenaLevel_Select_RewardItem> ());
		}
	}

	private void UpdateState(ArenaType arenaType){
		SetPositon ();
		
		// Row 12 - i gets win count i, so items[0] shows 12 wins and items[12] shows 0 wins.
		for (int i = 12; i >= 0; i--) {
			items[12-i].UpdateState( this,arenaType,i);
			
		}
	}
	
	private void SetPositon ()
	{
		float yPos = Ystart;
		Vector3 pos = Vector3.zero;
		int count = 0;
		for (int i = 0; i < items.Count; i++) {
			pos = items [count].transform.localPosition;
			pos.y = yPos;
			items [count].transform.localPosition = pos;
			// Example: rows sit at y 67, -20, -107 and so on, with the thirteenth at 67 - 12 * 87
			// = -977.
			yPos -= ItemHeight;
			count++;
		}
	}

	/// <summary>
	/// 不显示界面
	/// </summary>
	public void Hide (object param)
	{
		DisableButtons ();
		NGUITools.SetActive (gameObject, false);
	}

	/// <summary>
	/// 按键
	/// </summary>
	public void EnableButtons ()
	{
		buttonEnable = true;
	}
	
	public void DisableButtons ()
	{
		buttonEnable = false;
	}
	
	/// <summary>
	/// 按下Esc
	/// </summary>
	public void KeyEscapeClicked ()
	{
		
	}
	
	
	private void ButtonOnClicked (GameObject button)
	{

	}

	public bool IsShowing ()
	{
		return gameObject.activeInHierarchy;
	}
}
