/*
 * Shows the heart count against the maximum and a countdown to the next heart, recomputed from the
 * heart data loader and the clock. While the popup is active this happens every frame. The buy
 * button asks UI_Manage to open the gem store for buying hearts and leaves this popup open; close
 * and escape hide it. Show pushes an escape handler that Hide pops, and buttonEnable gates clicks
 * between the two.
 */
using UnityEngine;

/// <summary>
/// Heart popup of the offline levels: the hearts left out of the most and the time to the next
/// one; its buy button opens the gem store for hearts.
/// </summary>
public class UI_OfflineLevel_HeartStore : MonoBehaviour
{
    public UIButton btBuy;
    public UIButton btClose;
    public UILabel lHeartNum;
    public UILabel lNextHeartTime;
    public UI_AnimationCtrl uiAnimationCtrl;

    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btBuy.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param)
    {
        NGUITools.SetActive(gameObject, true);
        buttonEnable = true;
        UpdateState();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        uiAnimationCtrl.Show(UIAnimationType.All);
    }

    public void Hide(object param)
    {
        buttonEnable = false;
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    /// <summary>
    /// Unity calls this only while the component is active, so the countdown refreshes each frame
    /// only while the popup is shown.
    /// </summary>
    void Update()
    {
        UpdateState();
    }

    private void UpdateState()
    {
        LevelSingleHeartRealtimeData heartData = LevelSingleHeartStoreDataLoader.GetLevelSingleHeartRealtimeData();
        lHeartNum.text = heartData.heart_count + "/" + LevelSingleHeartStoreDataLoader.MaxHeart;
        if (LevelSingleHeartStoreDataLoader.isRecoverHeart())
        {
            // The next heart comes one heart time before all of the missing ones are back.
            long left = heartData.add_allheart_time - TimeManager.GetNativeTimeMil();
            long missing = LevelSingleHeartStoreDataLoader.MaxHeart - heartData.heart_count;
            // Example: max 5, count 3 (missing 2), one heart every 600000 ms, 900000 ms until all
            // are back; next = 900000 - 1 × 600000 = 300000 ms, shown as 05:00.
            long next = left - (missing - 1) * heartData.add_heart_time;
            if (next < 0)
            {
                next = 0;
            }
            System.TimeSpan span = System.TimeSpan.FromMilliseconds(next);
            // Minutes come from TotalMinutes, so a wait of 90 minutes shows as 90:00 rather than
            // rolling over into hours.
            lNextHeartTime.text = string.Format("{0:D2}:{1:D2}", (int)span.TotalMinutes, span.Seconds);
        }
        else
        {
            lNextHeartTime.text = string.Empty;
        }
    }

    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btClose.gameObject);
        }
    }

    private void ButtonOnClicked(GameObject button)
    {
        if (!buttonEnable)
        {
            return;
        }
        if (button == btBuy.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_DiamondStore_Show, new ShowBuyDiamData(WhichCallDiamondStore.BuyHeart));
        }
        else if (button == btClose.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
            Hide(null);
        }
    }
}
