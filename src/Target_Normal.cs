/*
 * Target with a legacy Animation component and a bar transform taken from TargetBase; the bar's
 * position gives its z depth, its center and the point that hits are scored against.
 */
using UnityEngine;
using System.Runtime;

public class Target_Normal : TargetBase {
    public override float PlayAnimation(TargetAniType aniType){
        if(targetAniCom == null){
            return 0;
        }
        var aniName = aniType.ToString();
        if(targetAniCom.GetClip(aniName) == null){
            return 0;
        }
        // Turning the component off and on, then setting normalizedTime to 0, makes the clip start
        // from its first frame even if it was already playing.
        targetAniCom.enabled = false;
        targetAniCom.enabled = true;
        targetAniCom.Play(aniName);
        targetAniCom[aniName].normalizedTime = 0;
        // Callers get the clip length in seconds; they get 0 when there is no component or no clip
        // of that name.
        return targetAniCom[aniName].length;
    }
    public override float GetTargetBarZ() {
        if (targetBar == null) {
            Debug.LogError("targetBar == null");
            // Without a bar, a very large z is returned instead of failing.
            return 100000f;
        }
        return targetBar.position.z;
    }
    public override Vector3 GetTargetBarCenter() {
        if (targetBar == null) {
            return this.transform.position;
        }
        return targetBar.position;
    }
    public override int CalculateScore(Vector3 worldHitPos,Vector3 worldTargetForward,Vector3 worldTargetTop,TargetCtrl targetCtrl) {
        if (targetBar == null) {
            Debug.LogError("TargetNormal targetBar is null!");
            return 0;
        }
        return ScoreCalculater.GetNormalTargetScore(targetBar.position, worldHitPos, worldTargetForward);
    }
}
