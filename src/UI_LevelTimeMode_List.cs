/*
 * Builds the horizontal list of rush-mode level cards and scrolls it to one target card.
 * CreateItems destroys any cards from an earlier call, creates one prefab per rush level id under
 * the grid, and calls Show on each card with ButtonInfoClicked as its callback. It then
 * repositions the grid and calls ScrollToFirstItem. GetMaxUnlockLevelIndex picks the target,
 * either the level passed in through LevelRushParam or the end of the run of unlocked levels, and
 * both CreateItems and ScrollToFirstItem use it. UnLockGameModeLevel holds a flag that lets the
 * newest unlock animate once; ScrollToFirstItem clears that flag and saves it as JSON.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;

public class UI_LevelTimeMode_List : MonoBehaviour
{
    public UIGrid uiGrid;
    public UIScrollView uiScrollView;
    public UICenterOnChild uiCenterOnChild;

    /// <summary>
    /// Cards in grid order: entry i belongs to rush id i, and the index from GetMaxUnlockLevelIndex
    /// is used to look up this list.
    /// </summary>
    private List<UI_Level1v1_CommonItem> uiLists = new List<UI_Level1v1_CommonItem>();

    /// <summary>
    /// 如果进入场景时传入关卡信息，则会显示其位置，否则会显示解锁的最高关卡
    /// </summary>
    /// <param name="param"></param>
    public void CreateItems(object param, UnLockGameModeLevel _unLockGameModeLevel)
    {
        if (param != null)
        {
            // The caller has to pass a LevelRushParam here, because a non-null object of any other
            // type fails this cast.
            this.uiParam = (LevelRushParam)param;
        }
        else
        {
            this.uiParam = null;
        }

        // A null argument keeps the object from an earlier call instead of clearing it.
        if (_unLockGameModeLevel != null)
        {
            this.unLockGameModeLevel = _unLockGameModeLevel;
        }



        List<GameType> gameType = new List<GameType>();
        List<int> levelIds = new List<int>();
        // Every entry is a rush level, so gameType, levelIds and rushIds grow together and the
        // loops below can share one index.
        List<int> rushIds = LevelChongCiLoader.GetLevelKindIDs();

        for (int i = 0; i < rushIds.Count; i++)
        {
            gameType.Add(GameType.ChongCi);
            levelIds.Add(rushIds[i]);
        }

        GameObject go;
        if (uiLists.Count > 0)
        {
            // Since canRemoveCount equals the count, the loop runs from the last index down to 0
            // and removes every card. Going backwards means RemoveAt never shifts a card that has
            // not been visited yet.
            int canRemoveCount = uiLists.Count;
            int listCount = uiLists.Count;
            for (int i = listCount - 1; i > listCount - 1 - canRemoveCount; i--)
            {
                go = uiLists[i].gameObject;
                uiLists.RemoveAt(i);
                // DestroyImmediate removes the old cards at once, so they are gone from the grid
                // before Reposition runs at the end of this call.
                Object.DestroyImmediate(go);
            }
        }

        for (int i = 0; i < gameType.Count; i++)
        {
            LevelChongCiOriData oriData = LevelChongCiLoader.GetLevelChongCiOriData(rushIds[i]);
            // The prefab is picked from the level's scene id, so cards for different scenes can
            // come from different prefabs.
            Object prefab = Resources.Load(ResourceString.Get1v1LevelItem((SceneType)oriData.scene_id));
            go = Object.Instantiate(prefab) as GameObject;
            uiLists.Add(go.GetComponent<UI_Level1v1_CommonItem>());
            go.transform.parent = uiGrid.transform;
            // The starting x is cellWidth times the index. For example, with cellWidth 400 the
            // third card (i = 2) starts at x = 800. Reposition below lays out the grid again.
            go.transform.localPosition = new UnityEngine.Vector3(this.uiGrid.cellWidth * i, 0, 0);

            go.transform.localScale = Vector3.one;
            go.GetComponent<UIWidget>().ParentHasChanged();
        }

        NGUITools.SetActive(this.gameObject, true);

        for (int i = 0; i < uiLists.Count; i++)
        {
            bool playerUnLockAnim = false;
            if(this.unLockGameModeLevel != null)
            {
                // playerUnLockAnim is still false at this point, so the index comes from the
                // passed-in level or from the highest unlocked level.
                int maxIndex = GetMaxUnlockLevelIndex(playerUnLockAnim);
                // Only the target card is told to play the unlock animation, and only while
                // isRushLevelShowAnim is false.
                if (!this.unLockGameModeLevel.isRushLevelShowAnim && maxIndex == i)
                {
                    playerUnLockAnim = true;
                }
            }
            uiLists[i].Show(i, gameType[i], levelIds[i], UIGameType1V1.Rush, playerUnLockAnim, this.ButtonInfoClicked);
        }  

        this.uiGrid.Reposition();
        this.uiScrollView.ResetPosition();
        // This runs after Reposition and ResetPosition because it reads the cards' final local
        // positions.
        ScrollToFirstItem();
    }

    private void ScrollToFirstItem()
    {
        //处理iphonex
        float scaleHeight = ScreenAdaptorRoot.ChangedScaleEqualRatio();


        bool isUnlockAnimPlay = false;
        // The animation flag is used only once. It is cleared and saved as JSON straight away, so
        // a later call finds it false.
        if(this.unLockGameModeLevel != null && this.unLockGameModeLevel.isRushLevelShowAnim)
        {
            isUnlockAnimPlay = this.unLockGameModeLevel.isRushLevelShowAnim;
            this.unLockGameModeLevel.isRushLevelShowAnim = false;
            string jsonData = JsonMapper.ToJson(unLockGameModeLevel);
            GameDataSave.SaveGameModeUnLockLevel(jsonData);
        }

        // While the animation flag is set, the passed-in level is ignored and the highest unlocked
        // level is chosen.
        int index = GetMaxUnlockLevelIndex(isUnlockAnimPlay);

        // The scroll view moves left by the card's scaled x and the clip offset moves right by the
        // same amount, which brings that card into view. For example, a card at x 800 with scale 1
        // gives view x -800 and clip offset x 800.
        Vector3 localPos = uiLists[index].gameObject.transform.localPosition * scaleHeight;
        this.uiScrollView.transform.localPosition = new Vector3(-localPos.x, this.uiScrollView.transform.localPosition.y, this.uiScrollView.transform.localPosition.z);
        this.uiScrollView.GetComponent<UIPanel>().clipOffset = new Vector2(localPos.x, this.uiScrollView.transform.localPosition.y);
        
        //强制刷新一下
        for(int i = 0; i < uiLists.Count; i++)
        {
            // Each card works out its scale again for the position set just above.
            uiLists[i].UpdateScale();
        }

        // unloc_rush_level is compared with the card index here, not with a level id.
        if (isUnlockAnimPlay && index == this.unLockGameModeLevel.unloc_rush_level)
        {
            this.uiLists[index].PlayerUnLockLevelAnim();
        }

        // Toggling the centering waits one frame so that it starts from the position set above.
        StartCoroutine(WaitingEnableCenterChild());

        // Pending reward data plays on the target card. When the unlock animation played instead,
        // that data is cleared.
        if(!isUnlockAnimPlay)
        {
            this.uiLists[index].PlayGameRewardData();
        }
        else
        {
            UI_GameOverRewardData.clearData();
        }
    }

    IEnumerator WaitingEnableCenterChild()
    {
        // After waiting one frame, disabling and then re-enabling the component makes its
        // enable-time handling run again against the new scroll position.
        yield return null;
        this.uiCenterOnChild.enabled = false;
        this.uiCenterOnChild.enabled = true;
    }

    /// <summary>
    /// 获取最大解锁关卡索引
    /// </summary>
    /// <returns></returns>
    int GetMaxUnlockLevelIndex(bool isUnlockAnimPlay)
    {
        List<int> levelIds = LevelChongCiLoader.GetLevelKindIDs();
        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        //如果传入了关卡就定位到该关卡，否则就定位到最大解锁关卡
        int maxIndex = 0;
        // A specific, non-default level wins unless the unlock animation is playing. If the id is
        // not found in the list, maxIndex keeps the raw id and the Clamp below limits it. For
        // example, id 9999 in a list of 20 gives index 19.
        if (this.uiParam != null && !uiParam.IsDefaultLevel && !isUnlockAnimPlay)
        {
            maxIndex = this.uiParam.LevelId;
            for (int i = 0; i < levelIds.Count; i++)
                if (levelIds[i] == this.uiParam.LevelId)
                {
                    maxIndex = i;
                    break;
                }
        }
        else
        {
            // The loop stops at the first level that has no record or is still locked, so the
            // result is the last index of the unlocked run from the start of the list. If the
            // first level already fails, the result stays 0.
            for (int i = 0; i < levelIds.Count; i++)
            {
                RushLevel rushLevel = playerData.rush_data.GetLevelById(levelIds[i]);
                if (rushLevel == null)
                    break;

                if (rushLevel.has_unlocked == false)
                    break;

                maxIndex = i;
            }
        }
        maxIndex = Mathf.Clamp(maxIndex, 0, levelIds.Count - 1);
        return maxIndex;
    }

    /// <summary>
    /// 信息按钮被点击
    /// </summary>
    public void ButtonInfoClicked()
    {
        // With no cards there is no state to read, so the method returns.
        if (this.uiLists.Count <= 0)
            return;

        // The first card's state stands for all cards, since every card is set together below. Any
        // state other than Info or Normal is applied again unchanged.
        LevelUIState curState = uiLists[0].GetUIState();
        LevelUIState nextState = curState;
        switch (curState)
        {
            case LevelUIState.Info:
                nextState = LevelUIState.Normal;
                break;
            case LevelUIState.Normal:
                nextState = LevelUIState.Info;
                break;
        }


        for (int i = 0; i < uiLists.Count; i++)
        {
            uiLists[i].SetLevelItemState(nextState, false);
        };
    }


    //UI参数
    private LevelRushParam uiParam;

    //根据Level顺序进行解锁
    private UnLockGameModeLevel unLockGameModeLevel;
}
