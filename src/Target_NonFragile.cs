/*
 * Behaves like the fragile target: the score is always targetScore, whatever the hit position, and
 * the bar centre falls back to the transform when targetBar is unset.
 */
using UnityEngine;

public class Target_NonFragile : TargetBase
{
	public override int CalculateScore (Vector3 worldHitPos, Vector3 worldTargetForward,Vector3 worldTargetTop,TargetCtrl targetCtrl)
	{
		return targetCtrl.targetScore;
	}

	public override float GetTargetBarZ ()
	{
		if (this.targetBar == null) {
			Debug.LogError ("targetBar == null");
			// When no bar is set, logs an error and returns a large fixed z.
			return 100000.0f;
		}
		return this.targetBar.position.z;
	}

	public override Vector3 GetTargetBarCenter (){
		if (this.targetBar == null) {
			return this.transform.position;
		}
		return this.targetBar.position;
	}

	public override float PlayAnimation(TargetAniType aniType){
		if (this.targetAniCom == null) {
			return 0;
		}
		string aniName=aniType.ToString();
		
		if (this.targetAniCom.GetClip (aniName) == null) {
			return 0;
		}
		this.targetAniCom.Play (aniName);
		// Rewinding after Play restarts a clip that was already playing, and the clip's length is
		// returned.
		this.targetAniCom [aniName].normalizedTime = 0;
		return this.targetAniCom [aniName].length;
	}
}
