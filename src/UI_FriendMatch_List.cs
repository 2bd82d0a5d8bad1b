/*
 * Builds the scrolling list of level cards for friend matches in one game type. Awake fills
 * FriendMatch with the level ids for Bingo, Classic and ChongCi. CreateItems destroys any existing
 * cards, creates one card per id from a prefab chosen by that level's scene, shows and refreshes
 * the cards, and lays out the grid. It then scrolls so the last level in the unbroken unlocked run
 * from the start is in view. UICenterOnChild is toggled off and on one frame later, after the grid
 * and scroll view have been repositioned.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class UI_FriendMatch_List : MonoBehaviour {
	public UIGrid uiGrid;
	public UIScrollView uiScrollView;
	public UICenterOnChild uiCenterOnChild;
	public UI_Friends_LogIn_Item uiFriendsLogInItem;
	List<UI_Level1v1_CommonItem> uiLists = new List<UI_Level1v1_CommonItem>();
	Dictionary<GameType, List<int>> FriendMatch = new Dictionary<GameType, List<int>>();

    void Awake()
    {
        GetLevelTypesAndIDs();//must be here
    }

	public void GetLevelTypesAndIDs()
	{
		// After Clear, each ContainsKey check below is false, so each type's id list is added
		// fresh.
		FriendMatch.Clear();
		GameType key = GameType.Bingo;
		if (FriendMatch.ContainsKey(key))
		{
			FriendMatch[key].Clear();
			FriendMatch[key] = LevelBingoLoader.GetLevelKindIDs();
		}
		else
		{
			FriendMatch.Add(key, LevelBingoLoader.GetLevelKindIDs());
		}
		
		key = GameType.Classic;
		if (FriendMatch.ContainsKey(key))
		{
			FriendMatch[key].Clear();
			FriendMatch[key] = LevelClassicLoader.GetLevelKindIDs();
		}
		else
		{
			FriendMatch.Add(key, LevelClassicLoader.GetLevelKindIDs());
		}
		
		key = GameType.ChongCi;
		if (FriendMatch.ContainsKey(key))
		{
			FriendMatch[key].Clear();
			FriendMatch[key] = LevelChongCiLoader.GetLevelKindIDs();
		}
		else
		{
			FriendMatch.Add(key, LevelChongCiLoader.GetLevelKindIDs());
		}


	}
	
	public void CreateItems(GameType Type)
	{
		// Reloads the ids when the dictionary is empty, for example if CreateItems runs before
		// Awake has filled it.
		if ((FriendMatch == null) || (FriendMatch.Count == 0))
		{
			GetLevelTypesAndIDs();
		}
		
		GameObject oItem;
		if (uiLists.Count > 0)
		{
			int count = uiLists.Count;
			int totalCount = uiLists.Count;
			// count equals totalCount, so this walks from the last index down to 0 and removes
			// every card. With 3 cards it visits 2, 1 and 0.
			for (int i = totalCount - 1; i > (totalCount - 1) - count; i--)
			{
				oItem = uiLists[i].gameObject;
				uiLists.RemoveAt(i);
				// DestroyImmediate removes the old cards at once, so Reposition later in this call
				// sees only the new ones.
				DestroyImmediate(oItem);
			}
		}
		
		GameObject tempObject;
		Object temp;
		// Type must be Bingo, Classic or ChongCi; any other key throws here.
		int dataCount = FriendMatch[Type].Count;
		for (int i = 0; i < dataCount; i++)
		{
			SceneType sceneType = GetSceneId(Type, FriendMatch[Type][i]);
			// Each card's prefab is chosen by the scene of its level, so cards in one list can
			// come from different prefabs.
			temp = Resources.Load(ResourceString.Get1v1LevelItem(sceneType));
			tempObject = Instantiate(temp) as GameObject;
			uiLists.Add(tempObject.GetComponent<UI_Level1v1_CommonItem>());
			// Reparenting keeps the world transform, so local position and scale are reset
			// afterwards. ParentHasChanged then lets the widget pick up its new parent.
			tempObject.transform.parent = uiGrid.transform;
			tempObject.transform.localPosition = Vector3.zero;
			tempObject.transform.localScale = Vector3.one;
			tempObject.GetComponent<UIWidget>().ParentHasChanged();
		}
		NGUITools.SetActive(gameObject, true);
		
		showItem(Type);
		
		uiGrid.Reposition();
		uiScrollView.ResetPosition();
		ScrollToFirstItem(Type);
	}
	
	/// <summary>
	/// Looks up the level's original data for the given type and returns its scene_id. Any other
	/// type returns scene 0.
	/// </summary>
	public SceneType GetSceneId(GameType Type, int id)
	{
		object type = null;
		int scene_id = 0;
		switch (Type)
		{
			case GameType.Bingo:
				type = LevelBingoLoader.GetBingoLevelOriData(id);
				scene_id = ((BingoLevelOriData)type).scene_id;
				break;
			case GameType.ChongCi:
				type = LevelChongCiLoader.GetLevelChongCiOriData(id);
				scene_id = ((LevelChongCiOriData)type).scene_id;
				break;
			case GameType.Classic:
				type = LevelClassicLoader.GetLevelClassicOriData(id);
				scene_id = ((LevelClassicOriData)type).scene_id;
				break;
		}
		return (SceneType)scene_id;
	}
	
	public void showItem(GameType Type)
	{
		int dataCount = 0;
		if (uiLists != null)
		{
			// Uses the smaller of the id count and the card count, so no card or id is indexed
			// past its list.
			if (FriendMatch[Type].Count > uiLists.Count)
			{
				dataCount = uiLists.Count;
			}
			else
			{
				dataCount = FriendMatch[Type].Count;
			}
			for (int i = 0; i < dataCount; i++)
			{
				uiLists[i].uiFriendsLogInItem = uiFriendsLogInItem;
				uiLists[i].Show(i, Type, FriendMatch[Type][i], UIGameType1V1.Friends,false,null);
			}
			UpdateItems();
		}
	}
	
	private void ScrollToFirstItem(GameType Type)
	{
		// The card's local x is multiplied by the screen adaptor scale. The view moves by minus
		// that amount and the clip offset by plus it, so the visible window stays on that card.
		// For example, a card at x 600 with scale 0.5 moves the view to -300 and sets the clip x
		// to 300.
		float mScale = ScreenAdaptorRoot.ChangedScaleEqualRatio();
		int index = GetMaxUnlockLevelIndex(Type);
		Vector3 position = uiLists[index].transform.localPosition * mScale;
		uiScrollView.transform.localPosition = new Vector3(-position.x, uiScrollView.transform.localPosition.y,
							 uiScrollView.transform.localPosition.z);
		uiScrollView.GetComponent<UIPanel>().clipOffset = new Vector2(position.x, uiScrollView.transform.localPosition.y);
		for (int i = 0; i < uiLists.Count; i++)
		{
			uiLists[i].UpdateScale();
		}
		
		// Runs one frame later, after this frame's layout changes.
		StartCoroutine(WaitingEnableCenterChild());
	}
	
	IEnumerator WaitingEnableCenterChild()
	{
		yield return null;
		uiCenterOnChild.enabled = false;
		uiCenterOnChild.enabled = true;
	}
	
	/// <summary>
	/// Returns the index of the last level in the unbroken unlocked run from the start. The walk
	/// stops at the first id that has no level data or is still locked. For flags locked/unlocked
	/// as [unlocked, unlocked, locked, unlocked], it returns 1. If the first level is locked, it
	/// returns 0.
	/// </summary>
	private int GetMaxUnlockLevelIndex(GameType Type)
	{
		List<int> type = new List<int>();
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		int index = 0;
		switch (Type)
		{
			case GameType.Bingo:
				type = LevelBingoLoader.GetLevelKindIDs();
				for (int i = 0; i < type.Count; i++)
				{
					BingoLevel level = playerData.bingo_data.GetLevelById(type[i]);
					if (level == null)
					{
						break;
					}
					else
					{
						if (level.has_unlocked == false)
						{
							break;
						}
					}
					index = i;
				}
				break;
				
			case GameType.ChongCi:
				type = LevelChongCiLoader.GetLevelKindIDs();
				for (int i = 0; i < type.Count; i++)
				{
					RushLevel level = playerData.rush_data.GetLevelById(type[i]);
					if (level == null)
					{
						break;
					}
					else
					{
						if (level.has_unlocked == false)
						{
							break;
						}
					}
					index = i;
				}
				break;
				
			case GameType.Classic:
				type = LevelClassicLoader.GetLevelKindIDs();
				for (int i = 0; i < type.Count; i++)
				{
					ClassicLevel level = playerData.classic_data.GetLevelById(type[i]);
					if (level == null)
					{
						break;
					}
					else
					{
						if (level.has_unlocked == false)
						{
							break;
						}
					}
					index = i;
				}
				break;
		}
		// With at least one id, the clamp keeps the index within 0..Count-1 of the loader's list.
		index = Mathf.Clamp(index, 0, type.Count - 1);
		return index;
	}
	
 
	/// <summary>
	/// Refreshes the state of every card, including cards beyond the ids that showItem filled in.
	/// </summary>
	public void UpdateItems()
	{
		for (int i = 0; i < uiLists.Count; i++)
		{
			uiLists[i].UpdateState();
		}
	}
	
}
