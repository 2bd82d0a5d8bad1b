/*
 * Controls the particle systems around the chest, switching groups on as the chest moves through
 * its stages. Show deactivates every system, leaving the root object active only when the device
 * is not flagged by IsBadPhone. Each Play method activates and plays its systems; the shake and
 * open methods also turn off the previous stage's system. PlayOpenEffect arms a real-time timer so
 * that Update starts OpenEffect after a 0.2 period.
 */
using UnityEngine;

/// <summary>
/// 箱子降落时播放的效果
/// </summary>
public class ChestEffect : MonoBehaviour
{
    public ParticleSystem FallEffect;
    public ParticleSystem notOpenEffect;
    public ParticleSystem OpenEffect;
    public ParticleSystem ShakeEffect;
    public ParticleSystem OpeningEffect;
    public ParticleSystem OpenLightEffect;
    /// <summary>
    /// Disabled by Show and by Update after it fires; only PlayOpenEffect re-enables it.
    /// </summary>
    private FlexibleRealTimeRegulator realTimeRegulatorIn = new FlexibleRealTimeRegulator();
    public void Show()
    {
        realTimeRegulatorIn.DisableRegulator();
        if (!GamePerformanceCtrl.IsBadPhone()) {
            this.Hide(true);
        }
        else
        {
            this.Hide();
        }
    }

    /// <summary>
    /// isShow sets only the root object's active state; all six systems are deactivated regardless,
    /// so each Play method must activate the ones it needs.
    /// </summary>
    public void Hide(bool isShow=false)
    {
        NGUITools.SetActive(gameObject, isShow);
        NGUITools.SetActive(FallEffect.gameObject, false);
        NGUITools.SetActive(OpenEffect.gameObject, false);
        NGUITools.SetActive(notOpenEffect.gameObject, false);
        NGUITools.SetActive(ShakeEffect.gameObject, false);
        NGUITools.SetActive(OpeningEffect.gameObject, false);
        NGUITools.SetActive(OpenLightEffect.gameObject, false);
    }
    /// <summary>
    /// These three stay active; PlayShakeEffect later turns off only notOpenEffect.
    /// </summary>
    public void PlayNotOpenEffect()
    {
        NGUITools.SetActive(OpenLightEffect.gameObject, true);
        NGUITools.SetActive(FallEffect.gameObject, true);
        NGUITools.SetActive(notOpenEffect.gameObject, true);

        OpenLightEffect.Play();
        FallEffect.Play();
        notOpenEffect.Play();
    }
    public void PlayShakeEffect()
    {
        NGUITools.SetActive(notOpenEffect.gameObject, false);
        notOpenEffect.Stop();
        NGUITools.SetActive(ShakeEffect.gameObject, true);
        ShakeEffect.Play();
    }
    public void PlayOpenEffect()
    {
        NGUITools.SetActive(ShakeEffect.gameObject, false);
        ShakeEffect.Stop();
        NGUITools.SetActive(OpeningEffect.gameObject, true);
        OpeningEffect.Play();
        realTimeRegulatorIn.ReEnableRegulator();
        realTimeRegulatorIn.ResetPeriodTime(0.2f);
    }
    void Update() {
        // Fires for the delayed OpenEffect, then disables the timer so this block does not repeat.
        if (realTimeRegulatorIn.IsTimeEnd()) {
            realTimeRegulatorIn.DisableRegulator();
            NGUITools.SetActive(OpenEffect.gameObject, true);
            OpenEffect.Play();
        }
    }
    public void PlayOpenAgainEffect()
    {
        // Plays OpenEffect at once, without the 0.2 delay used the first time the chest opens.
        NGUITools.SetActive(OpenEffect.gameObject, true);
        OpenEffect.Play();
    }
}
