/*
 * Builds the horizontal bingo level list. CreateItems destroys any previous items and instantiates
 * one item per level kind id from LevelBingoLoader, each placed one grid cell further right. It
 * then shows each item and scrolls to a chosen level. That level is the one from a non-default
 * LevelBingoParam, or otherwise the last level in an unbroken run of unlocked levels. A pending
 * unlock animation flag in UnLockGameModeLevel is used once, cleared and saved. ButtonInfoClicked
 * switches every item between info and normal views, based on the first item's current state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 单机游戏关卡选择界面
/// </summary>
public class UI_BingoLevel_List : MonoBehaviour
{
    public UIGrid uiGrid;
    public UIScrollView uiScrollView;
    public UICenterOnChild uiCenterOnChild;

    //安置关卡参数
    private LevelBingoParam uiParam = null;

    private UnLockGameModeLevel unLockGameModeLevel = null;

    /// <summary>
    /// Items currently in the grid, in the same order as the level kind ids.
    /// </summary>
    private List<UI_Level1v1_CommonItem> uiLists = new List<UI_Level1v1_CommonItem>();

    public void CreateItems(object param,UnLockGameModeLevel _unLockGameModeLevel)
    {
        if (param != null)
        {
            this.uiParam = (LevelBingoParam)param;
        }
        else
        {
            this.uiParam = null;
        }

        // A null unlock state leaves the previously stored one in place.
        if (_unLockGameModeLevel != null)
        {
            this.unLockGameModeLevel = _unLockGameModeLevel;
        }

        // Parallel to LevelKindIDs: each index gives the game type and level id passed to the item
        // at that index.
        List<GameType> gameTypeLs = new List<GameType>();
        List<int> typeIDLs = new List<int>();

        List<int> LevelKindIDs = LevelBingoLoader.GetLevelKindIDs();
        for (int i = 0; i < LevelKindIDs.Count; i++)
        {
            gameTypeLs.Add(GameType.Bingo);
            typeIDLs.Add(LevelKindIDs[i]);
        }

        if (uiLists.Count > 0)
        {
            int count1 = uiLists.Count;
            int count2 = uiLists.Count;
            // count1 equals count2, so the loop runs from the last index down to 0 and destroys
            // every old item.
            for (int i = count2 - 1; i > count2 - 1 - count1; i--)
            {
                GameObject obj = uiLists[i].gameObject;
                uiLists.RemoveAt(i);
                GameObject.DestroyImmediate(obj);
            }
        }

        for (int i = 0; i < LevelKindIDs.Count; i++)
        {
            BingoLevelOriData levelOriData = LevelBingoLoader.GetBingoLevelOriData(LevelKindIDs[i]);
            // The item prefab is chosen by the level's scene id, cast to SceneType.
            Object loadObject = Resources.Load(ResourceString.Get1v1LevelItem((SceneType)levelOriData.scene_id));
            GameObject go = Instantiate(loadObject) as GameObject;

            uiLists.Add(go.GetComponent<UI_Level1v1_CommonItem>());
            go.transform.SetParent(uiGrid.transform, false);
            // Items are placed by index. For example, with a cellWidth of 300 the third item (i =
            // 2) sits at x = 600.
            go.transform.localPosition = new Vector3(uiGrid.cellWidth * (i), 0, 0);
            go.transform.localScale = Vector3.one;

            go.GetComponent<UIWidget>().ParentHasChanged();         
        }
        NGUITools.SetActive(this.gameObject, true);
        // Each item is shown with its index, its level id and, for at most one item, the
        // frame-animation flag.
        for (int i = 0; i < uiLists.Count; i++)
        {
            bool isPlayFremAnim = false;
            if (unLockGameModeLevel != null)
            {
                // isPlayFremAnim is still false here, so a non-default uiParam is honoured when
                // the index is picked.
                int levelIndex = GetMaxUnlockLevelIndex(isPlayFremAnim);
                // The animation is requested only for the item at the chosen index, and only when
                // no unlock animation is pending.
                if (!unLockGameModeLevel.isBingoLevelShowAnim && levelIndex == i)
                {
                    isPlayFremAnim = true;
                }
            }
            uiLists[i].Show(i, gameTypeLs[i], typeIDLs[i], UIGameType1V1.Bingo, isPlayFremAnim, ButtonInfoClicked);
        }
        // Grid and scroll view are reset before ScrollToFirstItem moves the view to the chosen
        // item.
        uiGrid.Reposition();
        uiScrollView.ResetPosition();
        ScrollToFirstItem();
    }

    /// <summary>
    /// 关卡列表需要滚动到第一项
    /// </summary>
    private void ScrollToFirstItem()
    {
        float widthRatio = ScreenAdaptorRoot.ChangedScaleEqualRatio();
        bool isLockAnim = false;
        // A pending unlock animation is used once: the flag is cleared and saved at once, so the
        // next CreateItems treats it as done.
        if (this.unLockGameModeLevel != null && unLockGameModeLevel.isBingoLevelShowAnim)
        {
            isLockAnim = unLockGameModeLevel.isBingoLevelShowAnim;
            unLockGameModeLevel.isBingoLevelShowAnim = false;
            string _unLockGameModeLevel_str = LitJson.JsonMapper.ToJson(unLockGameModeLevel);
            GameDataSave.SaveGameModeUnLockLevel(_unLockGameModeLevel_str);
        }

        // While the unlock animation runs, uiParam is ignored and the last unlocked level is
        // chosen.
        int levelIndex = GetMaxUnlockLevelIndex(isLockAnim);
        // The item position is scaled by the screen ratio. The scroll view is then moved left by
        // x, and the panel clip is offset right by x, so that item sits at the view origin. For
        // example, an item at x = 600 with ratio 1 gives a position of -600 and a clip offset of
        // 600.
        Vector3 localPos = uiLists[levelIndex].transform.localPosition * widthRatio;
        uiScrollView.transform.localPosition = new Vector3(-localPos.x,
            uiScrollView.transform.localPosition.y,
            uiScrollView.transform.localPosition.z);
        uiScrollView.GetComponent<UIPanel>().clipOffset = new Vector2(localPos.x,
            uiScrollView.transform.localPosition.y);

        for (int i = 0; i < uiLists.Count; i++)
        {
            uiLists[i].UpdateScale();
        }

        // The unlock animation plays only when the chosen index equals unloc_bingo_level.
        if (isLockAnim && levelIndex == unLockGameModeLevel.unloc_bingo_level)
        {
            uiLists[levelIndex].PlayerUnLockLevelAnim();
        }
        StartCoroutine(WaitingEnableCenterChild());
        // Reward data is played on the chosen item only when no unlock animation ran; otherwise it
        // is cleared.
        if (!isLockAnim)
        {
            uiLists[levelIndex].PlayGameRewardData();
        }
        else
        {
            UI_GameOverRewardData.clearData();
        }
    }

    /// <summary>
    /// Waits one frame, then turns the centering component off and on, so centering runs again on
    /// the repositioned items.
    /// </summary>
    IEnumerator WaitingEnableCenterChild()
    {
        yield return null;
        uiCenterOnChild.enabled = false;
        uiCenterOnChild.enabled = true;
    }

    /// <summary>
    /// 获取最新的解锁关卡
    /// </summary>
    /// <returns></returns>
    private int GetMaxUnlockLevelIndex(bool isUnlockAnimPlay)
    {
        List<int> LevelKindIDs = LevelBingoLoader.GetLevelKindIDs();

        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        int index = 0;
        // A non-default parameter picks its level unless the unlock animation is playing. If the
        // id is not in the list, the id itself is used as the index before clamping. For example,
        // with ids [101, 102, 103], LevelId 102 gives 1, and LevelId 105 gives 105, clamped to 2.
        if (uiParam != null && !uiParam.IsDefaultLevel&&!isUnlockAnimPlay)
        {
            index = uiParam.LevelId;
            for (int i = 0; i < LevelKindIDs.Count; i++)
            {
                if (LevelKindIDs[i] == uiParam.LevelId)
                {
                    index = i;
                    break;
                }
            }
        }
        else
        {
            // Scans in order and stops at the first level with no data or that is still locked.
            // For example, unlocked, unlocked, locked gives 1, and a first level that is locked
            // gives 0.
            for (int i = 0; i < LevelKindIDs.Count; i++)
            {
                BingoLevel uiNData = playerData.bingo_data.GetLevelById(LevelKindIDs[i]);
                if (uiNData == null)
                {
                    break;
                }
                else
                {
                    if (!uiNData.has_unlocked)
                    {
                        break;
                    }
                    else
                    {
                        index = i;
                    }
                }
            }
        }
        // Keeps the index inside the list's bounds when the list holds at least one id.
        index = Mathf.Clamp(index, 0, LevelKindIDs.Count - 1);
        return index;
    }

    public void ButtonInfoClicked()
    {
        if (uiLists.Count <= 0)
        {
            return;
        }

        // The first item's state decides the new state for all items. Info and Normal swap, and
        // any other state is applied unchanged.
        LevelUIState uiState = uiLists[0].GetUIState();

        switch (uiState)
        {
            case LevelUIState.Info:
                uiState = LevelUIState.Normal;
                break;
            case LevelUIState.Normal:
                uiState = LevelUIState.Info;
                break;
            default:
                break;
        }

        for (int i = 0; i < uiLists.Count; i++)
        {
            uiLists[i].SetLevelItemState(uiState, false);
        }
    }
}
