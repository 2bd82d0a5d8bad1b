using UnityEngine;

/// <summary>
/// The offline (single-player) levels' screen: the 3D level map with its level-choose bar, the
/// enter-level popup and the heart store. A ShowOfflineLevelPanel param picks which part opens
/// first: the map, the popup of the next level, or the heart store.
/// </summary>
public class UI_OfflineLevel : MonoInstance<UI_OfflineLevel>, UIBase
{
    public OfflineLevelCtrl offlineLevelCtrl;
    public UI_OfflineLevel_LevelChoose uiOfflineLevelChoose;
    public UI_OfflineLevel_IsEnterLevel uiOfflineIsEnterLevel;
    public UI_OfflineLevel_HeartStore uiOfflineHeartStore;

    private bool hasSetScale = false;
    private bool isAnimPlaying = false;
    private bool buttonEnable = true;

    public void Show(object param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);

        uiOfflineIsEnterLevel.Hide();
        uiOfflineHeartStore.Hide(null);
        offlineLevelCtrl.offlineLevel_List.CreateItems();
        offlineLevelCtrl.Show();
        uiOfflineLevelChoose.Show();
        uiOfflineLevelChoose.UpdateTimeAndHeart();
        EnableButtons();

        EnterOfflineLevelShowPanel panel = EnterOfflineLevelShowPanel.LevelChoose;
        if (param != null)
        {
            panel = ((ShowOfflineLevelPanel)param).enterOfflineLevelShowPanel;
        }
        switch (panel)
        {
            case EnterOfflineLevelShowPanel.LevelInfo:
                ShowNext();
                break;
            case EnterOfflineLevelShowPanel.Heatstore:
                uiOfflineHeartStore.Show(null);
                break;
        }
    }

    public void Hide(object param)
    {
        DisableButtons();
        uiOfflineIsEnterLevel.Hide();
        uiOfflineHeartStore.Hide(null);
        uiOfflineLevelChoose.Hide();
        offlineLevelCtrl.Hide();
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background);
        NGUITools.SetActive(gameObject, false);
    }

    /// <summary>
    /// Opens the enter popup of the level after the highest one passed (the last one when all are
    /// passed), unless an unlock animation is still playing.
    /// </summary>
    public void ShowNext()
    {
        if (isAnimPlaying)
        {
            return;
        }
        int nextLevel = LevelSingleLoader.MaxRealTimePassLevelID() + 1;
        int levelCount = LevelSingleLoader.GetAllLevelSingleOriData().Count;
        if (nextLevel > levelCount - 1)
        {
            nextLevel = levelCount - 1;
        }
        uiOfflineIsEnterLevel.LevelID = nextLevel;
        uiOfflineIsEnterLevel.Show(null);
    }

    /// <summary>
    /// While a star or line animation plays the map's buttons take no clicks.
    /// </summary>
    public void SetAnimPlaying(bool isPlaying)
    {
        isAnimPlaying = isPlaying;
        if (isPlaying)
        {
            DisableButtons();
        }
        else
        {
            EnableButtons();
        }
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        uiOfflineLevelChoose.EnableButtons();
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        uiOfflineLevelChoose.DisableButtons();
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
