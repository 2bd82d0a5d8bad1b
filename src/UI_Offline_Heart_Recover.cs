/*
 * Shows a countdown until hearts refill and keeps the shared heart record in step with the clock.
 * Show stores the parent screen, reveals the label, fetches the realtime heart record and runs
 * UpdateState once. Update then calls UpdateState each frame only while isfirstenter is false,
 * which UpdateState sets only when a refill is still pending. When hearts are full or the refill
 * time has passed, it clears both times to -1, shows zero and asks the parent to refresh, which
 * also stops the per-frame updates.
 */
using UnityEngine;

public class UI_Offline_Heart_Recover : MonoBehaviour
{
    public UILabel lHeartTime;
    private LevelSingleHeartRealtimeData chestSingleData;
    public UI_OfflineLevel_LevelChoose uiParent;
    float time;
    /// <summary>
    /// Starting true keeps Update idle until UpdateState has run once and found a refill still
    /// pending.
    /// </summary>
    private bool isfirstenter = true;
    public void Show(UI_OfflineLevel_LevelChoose _uiParent)
    {
        uiParent = _uiParent;
        NGUITools.SetActive(lHeartTime.gameObject, true);
        chestSingleData = LevelSingleHeartStoreDataLoader.GetLevelSingleHeartRealtimeData();
        UpdateState();
    }

    void Update()
    {
        if (!isfirstenter)
        {
            UpdateState();
        }
    }

    public void UpdateState()
    {
        if (chestSingleData == null)
        {
            chestSingleData = LevelSingleHeartStoreDataLoader.GetLevelSingleHeartRealtimeData();
        }
        // Milliseconds left until every heart is restored; zero or less means the refill time has
        // passed.
        long INTERVAL_MIL = chestSingleData.add_allheart_time - TimeManager.GetNativeTimeMil();
        if (chestSingleData.heart_count >= LevelSingleHeartStoreDataLoader.MaxHeart)
        {
            isfirstenter = true;
            chestSingleData.delete_heart_time = -1;
            chestSingleData.add_allheart_time = -1;
            lHeartTime.text = "0min 0s";
            uiParent.UpdateTimeAndHeart();
            return;
        }
        if (INTERVAL_MIL <= 0)
        {
            isfirstenter = true;
            chestSingleData.heart_count = 30;
            chestSingleData.delete_heart_time = -1;
            chestSingleData.add_allheart_time = -1;
            lHeartTime.text = "0min 0s";
            uiParent.UpdateTimeAndHeart();
            return;
        }
        // Whole seconds, wrapped to under one hour.
        long totalSeconds = INTERVAL_MIL / 1000 % 3600;
        // Minutes wrap modulo 5: 250000 ms left gives 250 s, so 4 min and 10 s, shown as "4min
        // 10s".
        long tempmin = totalSeconds % 3600;
        long min = tempmin / 60 % 5;
        long sec = tempmin % 60;
        lHeartTime.text = min.ToString() + "min " + sec.ToString() + "s"; ;
        // Derives the count from the time left: with MaxHeart 30, add_heart_time 300000 and 650000
        // ms left, 650000 / 300000 is 2, so the count is 30 - 2 - 1 = 27. The parent is refreshed
        // only when this count changes.
        if (chestSingleData.heart_count != LevelSingleHeartStoreDataLoader.MaxHeart - (int)(INTERVAL_MIL / chestSingleData.add_heart_time) - 1)
        {
            chestSingleData.heart_count = LevelSingleHeartStoreDataLoader.MaxHeart - (int)(INTERVAL_MIL / chestSingleData.add_heart_time) - 1;
            uiParent.UpdateTimeAndHeart();
        }
        isfirstenter = false;
    }

    public void Hide()
    {
        NGUITools.SetActive(lHeartTime.gameObject, false);
    }

    /// <summary>
    /// Uses activeInHierarchy, so this is false whenever any parent object is inactive, even if the
    /// label itself is active.
    /// </summary>
    public bool islHeartTimeActive()
    {
        return lHeartTime.cachedGameObject.activeInHierarchy;
    }
}
