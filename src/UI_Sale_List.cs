/*
 * Runs a horizontally paged carousel of sale offers and moves it by timer, drag or arrow buttons.
 * Show takes the item dictionary, snapshots its keys into an index list and places the scroll
 * panel on the starting page. Each frame, Update picks the next page when the wait runs out, syncs
 * NowCount to whatever the centering component reports, and refreshes the counter text and arrow
 * states. RemoveBuyItem and OnButtonClick change the same shared index, timer and key list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UI_Sale_List : MonoBehaviour {
	public Transform ItemParent;
	public UILabel AccountNum;
	public UILabel AccountNumBg;

	public UISprite LeftArrows;
	public UISprite RightArrows;

	public UIButton btnLeft;
	public UIButton btnright;

	public BoxCollider rightCollider;
	public BoxCollider leftCollider;

	private int MaxChildCount;
	public Dictionary<int,UI_OnSale_Common_Item> allLimitedItem = new Dictionary<int,UI_OnSale_Common_Item>();
	/// <summary>
	/// Key snapshot that maps a page index to its dictionary key; rebuilt whenever the dictionary
	/// changes.
	/// </summary>
	public List<int> allLimitedItemKeys = new List<int>();
	/// <summary>
	/// Seconds of idle AutoMove before the carousel steps one page.
	/// </summary>
	private float waitingAutoTime = 15f;

	/// <summary>
	/// Page spacing in panel units, used to turn a page index into a scroll offset.
	/// </summary>
	private float ItemWidth = 720;

	public UIDragScrollView DrapPanel;
	public UIPanel pScrollPanel;
	public UICenterOnChild uiCenterOnChild;
	private float ItemStartLocalX;

	public MoveState moveState = MoveState.AutoMove;
	public MoveDirection moveDirecti;
	private int NowCount;
	private float time;

	public enum MoveDirection
	{
		Right,
		Left,
		Up,
		Down
	}

	public enum MoveState
	{
		Null,
		OnPress,
		OnDrap,
		AutoMove,
		ClickMove
	}
	void Start () {
		UIEventListener.Get(btnLeft.gameObject).onClick = OnButtonClick;
		UIEventListener.Get(btnright.gameObject).onClick = OnButtonClick;
	}

	public void Show(Dictionary<int, UI_OnSale_Common_Item> _allLimitedItem,int ShowCount = 0){
		allLimitedItem = _allLimitedItem;
		allLimitedItemKeys = new List<int>(allLimitedItem.Keys);
		MaxChildCount = _allLimitedItem.Count;
		// The start page is clamped into range, e.g. ShowCount 5 with 3 items becomes 2; with zero
		// items it ends at -1, so the later bounds check skips positioning.
		NowCount = ShowCount; 
		if (NowCount < 0) {
			NowCount = 0;
		}
		if (NowCount >= MaxChildCount) {
			NowCount = MaxChildCount-1;
		}
		if (gameObject.activeInHierarchy) {
			StartCoroutine(WaitingRecenter());
		}
		if (NowCount < allLimitedItem.Count) {
			SetPanelPosition(NowCount);
		}
		time = 0;
		moveState = MoveState.AutoMove;
	}

	/// <summary>
	/// Moves the panel and its clip offset by opposite amounts so the visible window lands on the
	/// page, e.g. page 2 gives x = -1440 and clipOffset.x = 1440.
	/// </summary>
	public void SetPanelPosition(int ShowCount){
		Vector3 v3 = pScrollPanel.transform.localPosition;
		pScrollPanel.transform.localPosition = new Vector3(-ShowCount * ItemWidth,v3.y,v3.z);
		pScrollPanel.clipOffset = new Vector2(ShowCount * ItemWidth, 0);
	}


	/// <summary>
	/// Waits one frame, then toggles the centering component off and on so it recenters against the
	/// freshly positioned panel.
	/// </summary>
	IEnumerator WaitingRecenter(){
		yield return null;
		uiCenterOnChild.enabled = false;
		uiCenterOnChild.enabled = true;
	}

	public void Hide(){
		moveState = MoveState.Null;
	}

	private void Update() {
		// A press anywhere on screen holds the timer at zero, and a release resumes auto-moving.
		if (Input.GetMouseButtonDown(0)) {
			moveState = MoveState.OnDrap;
		}

		if (Input.GetMouseButtonUp(0)) {
			moveState = MoveState.AutoMove;
		}
		switch (moveState) {
		case MoveState.AutoMove: 
			time += Time.deltaTime;
			// Stepping needs more than one item. Left stops at the first page and flips the
			// direction instead of moving, while Right wraps from the last page back to page 0.
			if (time > waitingAutoTime && MaxChildCount > 1) {
				switch (moveDirecti) {
				case MoveDirection.Left:
					if (NowCount - 1 < 0) {
						moveDirecti = MoveDirection.Right;
						return;
					}
					uiCenterOnChild.CenterOn(allLimitedItem[allLimitedItemKeys[NowCount-1]].transform);
					break;
				case MoveDirection.Right:
					if (NowCount + 1 >= MaxChildCount) {
						uiCenterOnChild.CenterOn(allLimitedItem[allLimitedItemKeys[0]].transform);
					} else {
						uiCenterOnChild.CenterOn(allLimitedItem[allLimitedItemKeys[NowCount+1]].transform);
					}
					break;
				}
			}
			break;
		case MoveState.OnDrap:
			time = 0;
			break;
		}

		// When centering lands on a different item, by drag or by an auto step, the timer resets
		// and NowCount is recovered by a linear search over the key list.
		if(NowCount >= 0 && NowCount <= allLimitedItem.Count - 1 && uiCenterOnChild.centeredObject != this.allLimitedItem[allLimitedItemKeys[NowCount]].gameObject){
			time = 0;
			for (int i = 0; i < allLimitedItem.Count; i++) {
				if(uiCenterOnChild.centeredObject == this.allLimitedItem[allLimitedItemKeys[i]].gameObject){
					NowCount = i;
				}
			}
		}

		// The counter is 1-based, e.g. index 0 of 3 shows "OFFER  1/3".
		AccountNum.text = "OFFER  "+(NowCount+1)+ "/" + MaxChildCount.ToString();
		AccountNumBg.text = "OFFER  "+(NowCount+1)+ "/" + MaxChildCount.ToString();
		// Sets the arrow sprites and colliders by position: both are off for a single item, and
		// only the left one is off on the first page.
		if (NowCount == 0 && MaxChildCount == 1) {
			btnright.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGray);
			btnLeft.normalSprite = (UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGray));
			rightCollider.enabled = false;
			leftCollider.enabled = false;
		} else if (NowCount == 0) {
			btnright.normalSprite = (UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGreen));
			btnLeft.normalSprite = (UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGray));
			rightCollider.enabled = true;
			leftCollider.enabled = false;
		} else if (NowCount == MaxChildCount-1) {
			btnright.normalSprite = (UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGreen));
			btnLeft.normalSprite = (UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGreen));
			rightCollider.enabled = true;
			leftCollider.enabled = true;
		} else if (NowCount < MaxChildCount-1) {
			btnright.normalSprite = (UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGreen));
			btnLeft.normalSprite = ((UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGreen)));
			rightCollider.enabled = true;
			leftCollider.enabled = true;
		}
	}

	public void RemoveBuyItem(int PackageID) {
		if (allLimitedItem == null || allLimitedItem.Count <= 0) {
			return;
		}
		if (!allLimitedItem.ContainsKey(PackageID)) {
			return;
		}

		// The item object is destroyed before its entry is removed, so the dictionary never keeps
		// a destroyed reference.
		NGUITools.DestroyImmediate(allLimitedItem[PackageID].gameObject);
		allLimitedItem.Remove(PackageID);
		// The key list, count and index are refreshed so lookups match the dictionary.
		allLimitedItemKeys = new List<int>(allLimitedItem.Keys);
		MaxChildCount = allLimitedItem.Count;
		if (NowCount >= MaxChildCount) {
			NowCount = MaxChildCount-1;
		}
	}

	public void OnButtonClick(GameObject button)
	{
		MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
		if (button == btnLeft.gameObject) {
			// Putting the timer at the threshold makes the next Update pass the check, because it
			// adds deltaTime before comparing.
			time = waitingAutoTime;
			moveDirecti = MoveDirection.Left;
			moveState = MoveState.AutoMove;
		}
		if (button == btnright.gameObject) {
			time = waitingAutoTime;
			moveDirecti = MoveDirection.Right;
			moveState = MoveState.AutoMove;
		}
	}
}

/// <summary>
/// Pairs an offer's source data with its position and a flag for whether it is a special item.
/// </summary>
public class SaleSpecialItemData {
	public LimitedTimeBuyOriData oridata;
	public int index;
	public bool isSpecialItem;

	public SaleSpecialItemData(LimitedTimeBuyOriData _oridata, int _index, bool _isSpecialItem = false) {
		oridata = _oridata;
		index = _index;
		isSpecialItem = _isSpecialItem;
	}
}
