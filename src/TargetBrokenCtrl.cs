using UnityEngine;

/// <summary>
/// Plays the break effect of a fragile target (its TargetInfo row names the effect) where the
/// target stood, and clears it after EffectTime.
/// </summary>
public class TargetBrokenCtrl : MonoBehaviour
{
    public float EffectTime = 2f;

    public void PlayBrokenEffect(TargetCtrl targetCtrl)
    {
        if (targetCtrl == null || targetCtrl.targetInfo == null || !targetCtrl.targetInfo.HasBrokenEffect())
        {
            return;
        }
        GameObject effect = LoadTargetCtrl.InstantiateTargetsEffect(targetCtrl.targetInfo.brok_res_name);
        if (effect == null)
        {
            return;
        }
        effect.transform.parent = transform;
        effect.transform.position = targetCtrl.transform.position;
        effect.transform.rotation = targetCtrl.transform.rotation;
        Destroy(effect, EffectTime);
    }
}
