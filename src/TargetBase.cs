using UnityEngine;

public abstract class TargetBase : MonoBehaviour {
	public Transform targetBar;
	/// <summary>
	/// Without targetArrowTarget set, arrows are parented to targetBar.
	/// </summary>
	public Transform targetArrowTarget;         //如果设了这个参数，则箭头挂到这个节点上，而不是挂到Target上(Target默认不动)
	public Animation targetAniCom;

	/// <summary>
	/// targetBar serves as both the scoring centre and the default arrow parent.
	/// </summary>
	public Transform GetTargetCenterTransform() {
		return targetBar;
	}

	/// <summary>
	/// Gets the transform of targetArrowTarget. If null, return transform of targetBar itself.
	/// </summary>
	/// <returns>The target arrows parent.</returns>
	public Transform GetTargetArrowsParent() {
		if (null != targetArrowTarget) return targetArrowTarget;
		return targetBar;
	}

	public abstract float GetTargetBarZ();
	public abstract Vector3 GetTargetBarCenter();
	public abstract int CalculateScore(Vector3 worldHitPos, Vector3 worldTargetForward, Vector3 worldTargetTop, TargetCtrl targetCtrl);		
	/// <summary>
	/// Callers use the returned duration to wait for the animation to end.
	/// </summary>
	public abstract float PlayAnimation(TargetAniType aniType); //播放动画后，返回动画持续时间
}
