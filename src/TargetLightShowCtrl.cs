/// <summary>
/// Blinks a chosen subset of target lights by switching their shared parent on and off. Play
/// activates the selected child lights and hides the parent, and Update then flips the parent's
/// visibility each time the regulator period ends. In one-shot mode it stops after count flips,
/// hides everything and notifies the listener. Loop mode keeps flipping at the slower
/// BingoChangetime until HideAllTargetLights clears the flags. The child light list is built on
/// first use from LightParent's direct children.
/// </summary>
public class TargetLightShowCtrl : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform                    LightParent;
    public System.Collections.Generic.List<UnityEngine.GameObject> AllTargetLights;
    private System.Action<TargetLightShowCtrl>      FinishedListener;
    private                bool                     isShowAnim;
    private                FlexibleTimeRegulator    m_tRegulator = new FlexibleTimeRegulator();
    private                int                      count        = 5;
    private                float                    Changetime   = 0.13f;
    private                float                    BingoChangetime   = 0.2f;
    private                bool                     IsLoop;
    private                float                    time;


    /// <summary>
    /// The listener is stored before playing and is only invoked when a one-shot sequence finishes,
    /// never in loop mode.
    /// </summary>
    public void PlayEffect(System.Collections.Generic.List<int> childcoun, float showtime, System.Action<TargetLightShowCtrl> _FinishedListener, bool isLoop = false)
    {
        FinishedListener = _FinishedListener;
        Play(childcoun, showtime, isLoop);
    }

    void Update()
    {
        if (isShowAnim)
        {
            if (m_tRegulator.IsTimeEnd())
            {
                if (IsLoop)
                {
                    m_tRegulator.ResetPeriodTime(BingoChangetime);
                    LightParent.gameObject.SetActive(!LightParent.gameObject.activeInHierarchy);
                    // In loop mode the counter still advances but is never compared with count, so
                    // looping has no end of its own.
                    time++;
                    return;
                }
                // With count 5 and the parent starting hidden, flips 0 to 4 leave it shown,
                // hidden, shown, hidden, shown. Once time reaches 5 everything is hidden, so the
                // lights appear three times.
                if (time < count)
                {

                    m_tRegulator.ResetPeriodTime(Changetime);
                    LightParent.gameObject.SetActive(!LightParent.gameObject.activeInHierarchy);
                    time++;
                }
                else
                {

                    isShowAnim = false;
                    time       = 0;
                    HideAllTargetLights();
                    m_tRegulator.DisableRegulator();
                    if (FinishedListener != null)
                        FinishedListener(this);
                }
            }
        }
    }

    private void Play(System.Collections.Generic.List<int> childcount, float showtime, bool isLoop = false)
    {
        if (AllTargetLights == null||AllTargetLights.Count==0)
            LoadAllTargetLights();
        isShowAnim = true;
        IsLoop     = isLoop;
        time       = 0;
        for (int i = 0; i < childcount.Count; i++)
        {
            // Negative indices are skipped.
            if (childcount[i] >= 0)
            {
                // Larger indices are clamped to the last light, e.g. 9 with 6 lights selects index
                // 5.
                int childNum = UnityEngine.Mathf.Clamp(childcount[i], 0, AllTargetLights.Count - 1);
                if (AllTargetLights != null && childNum < AllTargetLights.Count)
                {
                    NGUITools.SetActive(AllTargetLights[childNum], true);
                }
            }
        }

        NGUITools.SetActive(LightParent.gameObject, false);
        // A zero period lets the first visibility flip follow without a full Changetime delay.
        m_tRegulator.ResetPeriodTime(0);
    }

    public void HideAllTargetLights()
    {
        NGUITools.SetActive(LightParent.gameObject, false);
        IsLoop     = false;
        isShowAnim = false;
        if (AllTargetLights != null && AllTargetLights.Count > 0)
        {
            for (int i = 0; i < AllTargetLights.Count; i++)
            {
                NGUITools.SetActive(AllTargetLights[i].gameObject, false);
            }

        }

    }

    public void LoadAllTargetLights()
    {
        NGUITools.SetActive(base.gameObject, true);
        isShowAnim = false;
        IsLoop     = false;
        // An already filled list, for example one assigned in the inspector, is kept as is.
        if (AllTargetLights == null||AllTargetLights.Count==0)
        {
            AllTargetLights = new System.Collections.Generic.List<UnityEngine.GameObject>();
            for (int m = 0; m < LightParent.childCount; m++)
            {
                AllTargetLights.Add(LightParent.GetChild(m).gameObject);
            }
        }
        HideAllTargetLights();
    }

    public void StopEffect()
    {
        // Stopping does nothing when IsBadPhone returns true, so the lights keep their current
        // state.
        if (GamePerformanceCtrl.IsBadPhone())
            return;
        HideAllTargetLights();
    }
}
