/*
 * Shows up to two PvP rule pages in a scrolling carousel with arrow buttons and page dots. Show
 * fills the labels through SetPvpInfo and picks a one-rule or multi-rule layout. Each frame,
 * Update advances the carousel after 5 idle seconds, bouncing between the ends. It also reads back
 * which page UICenterOnChild has centered into NowCount, then refreshes button visibility and dot
 * sprites from that index. The arrow buttons center on a neighbouring page and restart the idle
 * timer. Everything in Update is gated on MaxChildCount, which stays 0 until Show runs.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Level1V1_Rule : MonoBehaviour {

	/// <summary>
	/// Update and the buttons index this list by NowCount±1, so it needs an entry for every index
	/// below MaxChildCount.
	/// </summary>
	public List<GameObject> AdPictures = new List<GameObject>(); // 廣告
	public UIScrollView ScrollViewParent;
	/// <summary>
	/// Set only by Show; while it is 0 or 1, Update does nothing.
	/// </summary>
	private int MaxChildCount = 0;
	public UICenterOnChild uiCenterOnChild;

	public List<UISprite> allDots = new List<UISprite>();
	
	public UIButton btnLeft;
	public UIButton btnRight;

	public GameObject lRangeTitle1;
	public UILabel lPvpTitle1;
	public UILabel lPvpTitle1bg;
	public UILabel lPvpInfo1;

	public GameObject lRangeTitle2;
	public UILabel lPvpTitle2;
	public UILabel lPvpTitle2bg;
	public UILabel lPvpInfo2;

	private float RangeRulePositionX = 110;
	private float oneRulePositionX;

	public enum MoveDirection // 滑動方向
	{
		Right = 0,
		Left = 1,
	}
	public MoveDirection moveDirecti = MoveDirection.Right; // 指定向左或向右

	public enum MoveState // 自動滑動狀態
	{
		Null = 0,
		OnPress, // 正在press
		OnDrap, // 正在drap
		AutoMove // 自動滑動中
	}
	public MoveState moveState = MoveState.AutoMove;
	public bool InputButton = false; // 是否手動按鈕
	private int NowCount; // 當前所在位置
	private float waitingAutoTime = 5.0f; // 等待多久後開始自動移動
	public float time = 0; // 計時器

	// Use this for initialization
	void Start () {
		UIEventListener.Get(btnLeft.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnRight.gameObject).onClick = ButtonOnClicked;
	}

	/// <summary>
	/// A null or empty list returns early and leaves the previous state untouched. Otherwise each
	/// rule goes to the 1-based page slot for its position, and NowCount is clamped into
	/// 0..MaxChildCount-1. With 3 rules and NowCount 5, NowCount becomes 2.
	/// </summary>
	public void Show(List<PvpType> gameRuleCount)
	{
		if(gameRuleCount == null || gameRuleCount.Count < 1)
		{
			return;
		}

		MaxChildCount = gameRuleCount.Count;
		for(int i= 0; i<gameRuleCount.Count; i++)
		{
			SetPvpInfo(gameRuleCount[i], i+1);
		}
		NGUITools.SetActive(this.gameObject, true);

		if(NowCount < 0)
		{
			NowCount = 0;
		}

		if(NowCount >= MaxChildCount)
		{
			NowCount = MaxChildCount-1;
		}

		// With a single rule, the range titles, arrows and dots are hidden and the first title is
		// moved to oneRulePositionX. With more rules, it sits at RangeRulePositionX (110).
		if(MaxChildCount <= 1)
		{
			NGUITools.SetActive(lRangeTitle1, false);
			NGUITools.SetActive(lRangeTitle2, false);
			
			NGUITools.SetActive(btnLeft.gameObject, false);
			NGUITools.SetActive(btnRight.gameObject, false);

			Vector3 V3 = lPvpTitle1.transform.localPosition;
			lPvpTitle1.transform.localPosition = new Vector3(oneRulePositionX, V3.y, V3.z);
			for(int i= 0; i<allDots.Count; i++)
			{
				NGUITools.SetActive(allDots[i].gameObject, false);
			}
		}
		else
		{
			NGUITools.SetActive(lRangeTitle1, true);
			NGUITools.SetActive(lRangeTitle2, true);
			
			NGUITools.SetActive(btnLeft.gameObject, true);
			NGUITools.SetActive(btnRight.gameObject, true);

			Vector3 V3 = lPvpTitle1.transform.localPosition;
			lPvpTitle1.transform.localPosition = new Vector3(RangeRulePositionX, V3.y, V3.z);
			for(int i= 0; i<allDots.Count; i++)
			{
				NGUITools.SetActive(allDots[i].gameObject, true);
			}
		}
	}

	/// <summary>
	/// Only slots 1 and 2 have labels. Any other slot, or a PvpType not listed here, leaves the
	/// labels unchanged, so rules past the second are never shown.
	/// </summary>
	public void SetPvpInfo(PvpType pvpType, int ShowRuleCount)
	{
		switch(ShowRuleCount)
		{
		case 1:
			switch(pvpType)
			{
			case PvpType.PanDian:
				lPvpTitle1.text = MyString.PvpBestOf3Title;
				lPvpTitle1bg.text = MyString.PvpBestOf3Title;
				lPvpInfo1.text = MyString.PvpBestOf3Des;
				break;
			case PvpType.HuiHe:
				lPvpTitle1.text = MyString.PvpCountUpTitle;
				lPvpTitle1bg.text = MyString.PvpCountUpTitle;
				lPvpInfo1.text = MyString.PvpCountUpDes;
				break;
			case PvpType.ChongCi:
				lPvpTitle1.text = MyString.PvpRushTitle;
				lPvpTitle1bg.text = MyString.PvpRushTitle;
				lPvpInfo1.text = MyString.PvpRushDes;
				break;
			case PvpType.Bingo:
				lPvpTitle1.text = MyString.PvpBingoTitle;
				lPvpTitle1bg.text = MyString.PvpBingoTitle;
				lPvpInfo1.text = MyString.PvpBingoDes;
				break;
			}
			break;
		case 2:
			switch(pvpType)
			{
			case PvpType.PanDian:
				lPvpTitle2.text = MyString.PvpBestOf3Title;
				lPvpTitle2bg.text = MyString.PvpBestOf3Title;
				lPvpInfo2.text = MyString.PvpBestOf3Des;
				break;
			case PvpType.HuiHe:
				lPvpTitle2.text = MyString.PvpCountUpTitle;
				lPvpTitle2bg.text = MyString.PvpCountUpTitle;
				lPvpInfo2.text = MyString.PvpCountUpDes;
				break;
			case PvpType.ChongCi:
				lPvpTitle2.text = MyString.PvpRushTitle;
				lPvpTitle2bg.text = MyString.PvpRushTitle;
				lPvpInfo2.text = MyString.PvpRushDes;
				break;
			case PvpType.Bingo:
				lPvpTitle2.text = MyString.PvpBingoTitle;
				lPvpTitle2bg.text = MyString.PvpBingoTitle;
				lPvpInfo2.text = MyString.PvpBingoDes;
				break;
			}
			break;
		}
	}

	/// <summary>
	/// Does not deactivate the object; it only puts the carousel back into auto-move mode.
	/// </summary>
	public void Hide()
	{
		moveState = MoveState.AutoMove;
	}

	// Update is called once per frame
	void Update () {
		if(MaxChildCount > 1)
		{
			switch(moveState)
			{
			case MoveState.AutoMove : // 自動滑動中
				time = time + 1 * Time.deltaTime;
				// Worked case with 2 pages, starting at NowCount 0 and direction Right. After 5 s
				// it centers page 1. Five seconds later NowCount+1 equals 2, so the direction
				// flips to Left and the frame ends. Because time is still above 5, the next frame
				// centers page 0.
				if(time > waitingAutoTime && MaxChildCount > 1) // 超過5秒開始自動移動
				{
					switch(moveDirecti)
					{
					case MoveDirection.Right :
						if(NowCount + 1 >= MaxChildCount)
						{
							moveDirecti = MoveDirection.Left; // 指定向左
							// The return skips the sync, button and dot updates for this frame
							// only.
							return;
						}else{
							uiCenterOnChild.CenterOn(AdPictures[NowCount+1].transform);
						}
						
						break;
					case MoveDirection.Left :
						if(NowCount - 1 < 0)
						{
							moveDirecti = MoveDirection.Right; // 指定向右
							return;
						}else{
							uiCenterOnChild.CenterOn(AdPictures[NowCount-1].transform);
						}
						break;
					}
				}
				break;

			// Holding time at 0 while dragging means auto-move waits a full 5 s after the drag
			// ends.
			case MoveState.OnDrap : // 正在拖移
				// 重置計時器
				time = 0; // 計時器
				break;
			}

			// When the centered object differs from the page at NowCount, NowCount is moved to the
			// matching page and the idle timer restarts. If no page matches, NowCount keeps its
			// value.
			if(NowCount >= 0 && NowCount <= AdPictures.Count-1)
			{
				if(uiCenterOnChild.centeredObject != AdPictures[NowCount].gameObject) // 目標發生改變
				{
					// 重置計時器
					time = 0; // 計時器

					for(int i=0; i<AdPictures.Count; i++)
					{
						if(uiCenterOnChild.centeredObject == AdPictures[i].gameObject) // 符合條件
						{
							NowCount = i; // 設定當前位置
						}
					}
				}
			}
			
			if(MaxChildCount > 1)
			{
				// 按鈕顯示或隱藏
				if(NowCount <= 0)
				{
					NGUITools.SetActive(btnLeft.gameObject, false);
					NGUITools.SetActive(btnRight.gameObject, true);
				}else if(NowCount >= (MaxChildCount-1))
				{
					NGUITools.SetActive(btnRight.gameObject, false);
					NGUITools.SetActive(btnLeft.gameObject, true);
				}else{
					NGUITools.SetActive(btnRight.gameObject, true);
					NGUITools.SetActive(btnLeft.gameObject, true);
				}


				// Only the dot at NowCount turns orange; the count guard leaves every dot black
				// when NowCount has no dot.
				for(int i=0; i<allDots.Count; i++)
				{
					if(allDots.Count > NowCount && i == NowCount)
					{
						allDots[i].spriteName = UISpriteName.RuleOrangeDot;
					}else
					{
						allDots[i].spriteName = UISpriteName.RuleBlackDot;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// moveState is set back to AutoMove before returning, so Update never sees OnDrap from a
	/// click. The click's lasting effect is the timer reset plus the centering.
	/// </summary>
	private void ButtonOnClicked(GameObject button)
	{
		if(button == btnLeft.gameObject) // 往左按鈕
		{
			// 按鈕按下
			moveState = MoveState.OnDrap;
			
			time = 0;
			
			if(MaxChildCount > 1 && ((NowCount - 1) >= 0))
			{
				uiCenterOnChild.CenterOn(AdPictures[NowCount-1].transform);
				
				if((NowCount + 1) > MaxChildCount)
				{
					moveDirecti = MoveDirection.Left;
				}
			}

			moveState = MoveState.AutoMove; // 回復自動移動
		}
		
		if(button == btnRight.gameObject) // 往右按鈕
		{
			// 按鈕按下
			moveState = MoveState.OnDrap;
			
			time = 0;
			
			if(MaxChildCount > 1 && (NowCount < (MaxChildCount-1)) )
			{
				uiCenterOnChild.CenterOn(AdPictures[NowCount+1].transform);

				// Stepping right from the first page makes the next automatic move continue
				// rightwards.
				if((NowCount - 1) < 0)
				{
					moveDirecti = MoveDirection.Right;
				}
			}
			
			moveState = MoveState.AutoMove; // 回復自動移動
		}
	}
}
