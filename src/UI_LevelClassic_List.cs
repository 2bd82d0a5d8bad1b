/*
 * Builds the horizontal list of classic levels, one item per level id, and picks the item to
 * focus. CreateItems destroys the previous items and instantiates one scene-specific prefab per
 * level. It shows each item with its index, type and id, flags at most the focus item for the
 * unlock animation, resets the scroll and jumps to the focus item. The focus index comes from the
 * param's LevelId or from player progress. The unlock-animation flag on the shared progress object
 * is consumed and saved here. The info button switches every item between Normal and Info.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;

public class UI_LevelClassic_List : MonoBehaviour
{
    public UIGrid uiGrid;
    public UIScrollView uiScrollView;
    public UICenterOnChild uiCenterOnChild;

    private LevelClassicParam uiParam;
    private UnLockGameModeLevel unLockGameModeLevel;

    private List<UI_Level1v1_CommonItem> uiLists = new List<UI_Level1v1_CommonItem>();

    public void CreateItems(object param, UnLockGameModeLevel _unLockGameModeLevel)
    {
        if (param != null)
        {
            // A param that is not a LevelClassicParam throws an InvalidCastException here. A null
            // param makes the focus follow player progress.
            uiParam = (LevelClassicParam)param;
        }
        else
        {
            uiParam = null;
        }

        // A null argument keeps the object from the previous call.
        if (_unLockGameModeLevel != null)
        {
            unLockGameModeLevel = _unLockGameModeLevel;
        }

        // mapType and mapID stay parallel to classicMapIds and are indexed with the same i when
        // the items are shown.
        List<GameType> mapType = new List<GameType>();
        List<int> mapID = new List<int>();
        List<int> classicMapIds = LevelClassicLoader.GetLevelKindIDs();
        for (int i = 0; i < classicMapIds.Count; i++)
        {
            mapType.Add(GameType.Classic);
            mapID.Add(classicMapIds[i]);
        }

        GameObject go;

        if (uiLists.Count > 0)
        {
            int oldcount = uiLists.Count;
            int count = uiLists.Count;
            // oldcount equals count, so the loop removes every item from last to first. With 3
            // items, i runs 2, 1, 0. Removing from the end keeps the remaining indexes valid.
            for (int i = count - 1; i > (count - 1) - oldcount; i--)
            {
                go = uiLists[i].gameObject;
                uiLists.RemoveAt(i);

                // The destroy happens immediately, so Reposition later in the same frame does not
                // still lay out the old children.
                DestroyImmediate(go);

            }
        }
        for (int i = 0; i < classicMapIds.Count; i++)
        {
            LevelClassicOriData levelClassicOriData = LevelClassicLoader.GetLevelClassicOriData(classicMapIds[i]);
            Object obj = Resources.Load(ResourceString.Get1v1LevelItem((SceneType)levelClassicOriData.scene_id));

            go = Object.Instantiate(obj) as GameObject;

            uiLists.Add(go.GetComponent<UI_Level1v1_CommonItem>());

            go.transform.parent = uiGrid.transform;
            // Each item starts one cell apart, so with cellWidth 300, index 2 sits at x 600 before
            // Reposition lays the grid out again.
            go.transform.localPosition = new Vector3(uiGrid.cellWidth * i, 0, 0);
            go.transform.localScale = Vector3.one;
            go.GetComponent<UIWidget>().ParentHasChanged();
        }
        NGUITools.SetActive(gameObject, true);

        for (int i = 0; i < uiLists.Count; i++)
        {
            bool isUnlockAnimPlay = false;
            if (unLockGameModeLevel != null)
            {
                // The focus index does not depend on i. An item is flagged only while
                // isClassicLevelShowAnim is false, and only the one at the focus index.
                int maxindex = GetMaxUnlockLevelIndex(isUnlockAnimPlay);
                if (!unLockGameModeLevel.isClassicLevelShowAnim && maxindex == i)
                {
                    isUnlockAnimPlay = true;
                }
            }
            uiLists[i].Show(i, mapType[i], mapID[i], UIGameType1V1.Classic, isUnlockAnimPlay, ButtonInfoClicked);
        }

        uiGrid.Reposition();
        uiScrollView.ResetPosition();
        ScrollToFirstItem();
    }

    void ScrollToFirstItem()
    {
        // This factor converts the item's local position into the scroll view's space.
        float fscale = ScreenAdaptorRoot.ChangedScaleEqualRatio();

        bool isUnlockAnimPlay = false;
        if (unLockGameModeLevel != null)
        {
            // The flag is read once, then cleared and saved, so this animation path runs only on
            // the first build after the flag is set.
            if (unLockGameModeLevel.isClassicLevelShowAnim)
            {
                isUnlockAnimPlay = unLockGameModeLevel.isClassicLevelShowAnim;
                
                unLockGameModeLevel.isClassicLevelShowAnim = false;
                string jsonstring = JsonMapper.ToJson(unLockGameModeLevel);
                GameDataSave.SaveGameModeUnLockLevel(jsonstring);
            }
        }
        // On the animation path, the param's LevelId is ignored and the focus follows player
        // progress.
        int unlockindex = GetMaxUnlockLevelIndex(isUnlockAnimPlay);

        Vector3 pos = uiLists[unlockindex].transform.localPosition * fscale;

        // The panel is moved left by x and its clip offset right by x, which places the clip
        // window over the target item.
        uiScrollView.transform.localPosition = new Vector3(-pos.x, uiScrollView.transform.localPosition.y, uiScrollView.transform.localPosition.z);
        
        uiScrollView.GetComponent<UIPanel>().clipOffset = new Vector2(pos.x, uiScrollView.transform.localPosition.y);

        for (int i = 0; i < uiLists.Count; i++)
        {
            uiLists[i].UpdateScale();
        }

        // The unlock animation plays only when the focus index equals the saved
        // unloc_classic_level.
        if (isUnlockAnimPlay && unlockindex == unLockGameModeLevel.unloc_classic_level)
        {
            uiLists[unlockindex].PlayerUnLockLevelAnim();
        }
        // Toggling the centering component off and on one frame later makes it run its enable
        // logic again once the new positions are in place.
        StartCoroutine(WaitingEnableCenterChild());

        // Reward data plays on the focused item, except on the animation path, where it is
        // discarded.
        if (!isUnlockAnimPlay)
        {
            uiLists[unlockindex].PlayGameRewardData();
        }
        else
        {
            UI_GameOverRewardData.clearData();
        }
    }
    
    IEnumerator WaitingEnableCenterChild() 
    {
        yield return null;
        uiCenterOnChild.enabled = false;
        uiCenterOnChild.enabled = true;
    }

    /// <summary>
    /// On the explicit path, LevelId is replaced by its index in the list. With levels [101, 102,
    /// 103], id 102 gives 1, while an unknown id 7 stays 7 and is clamped to 2. Otherwise the walk
    /// stops at the first level that is missing or locked: unlocked, unlocked, locked gives 1, and
    /// a locked first level gives 0.
    /// </summary>
    int GetMaxUnlockLevelIndex(bool isUnlockAnimPlay)
    {
        List<int>  levels = LevelClassicLoader.GetLevelKindIDs();
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        int maxIndex = 0;
        if ((uiParam != null) && (!uiParam.IsDefaultLevel) && (!isUnlockAnimPlay))
        {
            maxIndex = uiParam.LevelId;
            for (int i = 0; i < levels.Count; i++)
            {
                if (levels[i] == uiParam.LevelId)
                {
                    maxIndex = i;
                    break;
                }
            }
        }
        else
        {
            for (int i = 0; i < levels.Count; i++)
            {
                ClassicLevel classicLevel = playerData.classic_data.GetLevelById(levels[i]);
                if (classicLevel == null)
                {
                    break;
                }
                if (!classicLevel.has_unlocked)
                {
                    break;
                }
                maxIndex = i;
            }
        }
        maxIndex = Mathf.Clamp(maxIndex, 0, levels.Count - 1);
        return maxIndex;
    }

    
    public void ButtonInfoClicked()
    {
        if (uiLists.Count <= 0)
        {
            return;
        }
        // The current state is read from the first item only. Info and Normal swap; any other
        // state is reapplied to every item unchanged.
        LevelUIState uiState = uiLists[0].GetUIState();
        LevelUIState newUIState = uiState;
        //  切换状态
        switch (uiState)
        {
            case LevelUIState.Info:
                newUIState = LevelUIState.Normal;
                break;
            case LevelUIState.Normal:
                newUIState = LevelUIState.Info;
                break;
        }
        
        //  刷所有item状态
        for (int i = 0; i < uiLists.Count; i++)
        {
            uiLists[i].SetLevelItemState(newUIState);
        }
    }
}
