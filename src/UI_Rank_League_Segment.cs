/*
 * Shows the ladder of unlocked league segments, highest first, with an arrow between each pair of
 * neighbouring items. UpdateState clones or trims the item and arrow lists to
 * GameParam.UNLOCKED_MAX_SEGMENT. It then lays them out from the top in SetPositon, fills each
 * item and marks the player's segment. Finally it scrolls the panel so that segment is in view.
 * SetPositon must run before GetMoveToTarget because it sets AllItemLength, which bounds the
 * scroll.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_Rank_League_Segment : MonoBehaviour
{
    public UIButton btBack;
	
	public UIWidget sForTopPlayer;
	
    public UIPanel uiScrollPanel;

    public List<Transform> tDivisionList = new List<Transform>();
    public List<UI_Rank_League_Segment_Item> uiList = new List<UI_Rank_League_Segment_Item>();

    private bool hasSetScale = false;
    private UI_Rank_League uiLeague;
    /// <summary>
    /// Total ladder height, recomputed by SetPositon; the 100 here is used only until the first
    /// layout.
    /// </summary>
    private float AllItemLength = 100f;
	
	
	private float Ystart = 235f;
	/// <summary>
	/// The spacing constants are scaled once, at field initialisation, by the screen ratio.
	/// </summary>
	private float StartForSPlayer = 50f * ScreenAdaptorEqualRatio.ScaleRatio;
	private float ItemHeight = 258f * ScreenAdaptorEqualRatio.ScaleRatio;
	private float ArrowHeight = 44f * ScreenAdaptorEqualRatio.ScaleRatio;
    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(UI_Rank_League _uiLeague)
    {
        uiLeague = _uiLeague;
        NGUITools.SetActive(this.gameObject, true);

        UpdateState();
        EnableButtons();
    }

    void Awake()
    {
    }

    void UpdateState()
    {
		// Runs first so uiList and tDivisionList match the unlocked count before they are indexed
		// below.
		CreateItems();
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		
		//意外保护，以防服务器的解锁数和客户端解锁等级数字对应不上
		SetPositon(playerData.league_data.segment == GameParam.UNLOCKED_MAX_SEGMENT ? true : false);
		
        // Index 0 gets the highest ID. With 5 items, uiList[0] shows segment 5 and uiList[4] shows
        // segment 1.
        for (int i = uiList.Count; i > 0; i--)
        {
			uiList[uiList.Count - i].UpdateState(i, playerData.league_data.segment == i);
        }

        GetMoveToTarget(playerData.league_data.segment);
    }
	
	private void CreateItems()
	{
		//第一行创建足够的段位
		int NeedCreateNumber = GameParam.UNLOCKED_MAX_SEGMENT - uiList.Count;
		
		//根据段位数量创建对应数量的UI
		for(int i = 0 ; i < NeedCreateNumber ; i++)
		{
			// Clones the first scene item, so uiList must start with at least one entry. The clone
			// starts at the template's position; SetPositon moves it.
			GameObject go = GameObject.Instantiate(uiList[0].gameObject) as GameObject;
			go.transform.parent = uiList[0].transform.parent;
			go.transform.localScale = uiList[0].transform.localScale;
			go.transform.localPosition = uiList[0].transform.localPosition; 
			go.transform.localRotation = uiList[0].transform.localRotation;
			UI_Rank_League_Segment_Item tItem = go.GetComponent<UI_Rank_League_Segment_Item>();
			
			uiList.Add(tItem);
		}
		
		
		//箭头创建
		NeedCreateNumber = GameParam.UNLOCKED_MAX_SEGMENT - 1 - tDivisionList.Count ;
		
		for(int i = 0 ; i < NeedCreateNumber ; i++)
		{
			// Arrows sit between items, so there is always one fewer arrow than items.
			GameObject go = GameObject.Instantiate(tDivisionList[0].gameObject) as GameObject;
			Transform TB = go.transform;
			TB.parent = tDivisionList[0].parent;
			TB.localScale = tDivisionList[0].localScale;
			TB.localPosition = tDivisionList[0].localPosition; 
			TB.localRotation = tDivisionList[0].localRotation;
			tDivisionList.Add(TB);
		}
		
		//独立出来以免当前可点击的数量被删除
		NeedCreateNumber = uiList.Count - GameParam.UNLOCKED_MAX_SEGMENT;
		// When the unlocked count shrinks, extra entries are only dropped from the lists.
		for(int i = 0 ; i< NeedCreateNumber ; i++)
		{
			uiList.RemoveAt((uiList.Count - 1));
		}
		NeedCreateNumber = tDivisionList.Count - (GameParam.UNLOCKED_MAX_SEGMENT - 1);
		for(int i = 0 ; i< NeedCreateNumber ; i++)
		{
			tDivisionList.RemoveAt((tDivisionList.Count - 1));
		}
	}
	
    public void GetMoveToTarget(int x)
    {
        // Scroll offset grows by one ItemHeight per segment below the top. For example, 8
        // unlocked, segment 6 and ItemHeight 258 give 516. The value is clamped so the view cannot
        // scroll past the ladder's end.
        float tY = 0f;
        Vector3 A = new Vector3();
        A = uiScrollPanel.transform.localPosition;
        tY = (GameParam.UNLOCKED_MAX_SEGMENT - x) * ItemHeight;
        tY = Mathf.Clamp(tY, 0f, AllItemLength - uiScrollPanel.baseClipRegion.w);
        uiScrollPanel.transform.localPosition = new Vector3(A.x, tY, A.z);
        // The clip offset moves opposite to the panel position, so the content stays put on screen
        // while the visible window moves.
        uiScrollPanel.clipOffset = new Vector2(A.x, -tY);
    }

    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btBack.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btBack.isEnabled = false;
    }

    void ButtonOnClicked(GameObject button)
    {
        // Going back hides this view and reopens the league rank window.
        if (button == btBack.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f);
            Hide(null);
            uiLeague.ShowWindows(RankLeagueWindows.League_Rank);
        }
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

	/// <summary>
	/// 当所有英雄位置
	/// </summary>
	private void SetPositon(bool IsSplayerTop)
	{
		// Walks down from Ystart, placing each item and then its arrow one ItemHeight lower,
		// followed by an ArrowHeight gap. For 3 items at scale ratio 1, not at the top segment:
		// items sit at 235, -67 and -369, arrows at -23 and -325, and AllItemLength is 604 + 258 =
		// 862.
		float tY = Ystart;
		
		Vector3 sPos = Vector3.zero;
		//先行设置本地玩家英雄的位置
		if(IsSplayerTop)
		{
			// At the top segment a marker is shown at Ystart and every item is shifted down by
			// StartForSPlayer.
			NGUITools.SetActive(sForTopPlayer.gameObject, true);
			sPos = sForTopPlayer.transform.localPosition;
			sPos.y = tY;
			sForTopPlayer.transform.localPosition = sPos;
			tY -= StartForSPlayer;
		}
		else
		{
			NGUITools.SetActive(sForTopPlayer.gameObject, false);
			sPos = sForTopPlayer.transform.localPosition;
			sPos.y = 0;
			sForTopPlayer.transform.localPosition = sPos;
		}
		
		//排列出英雄的位置
		for(int i = 0 ; i < uiList.Count - 1 ; i++)
		{
			sPos = uiList[i].transform.localPosition;
			sPos.y = tY;
			uiList[i].transform.localPosition = sPos;
			tY -= ItemHeight;
			sPos = tDivisionList[i].localPosition;
			sPos.y = tY ;
			tDivisionList[i].localPosition = sPos;
			tY -= ArrowHeight;
		}
		sPos = uiList[uiList.Count - 1].transform.localPosition;
		sPos.y = tY;
		uiList[uiList.Count - 1].transform.localPosition = sPos;
		
		AllItemLength = Mathf.Abs(tY - Ystart) + ItemHeight;
	}
	
	
}
