/*
 * Tracks a target movement time sent by the server in milliseconds, stamped with the local
 * realtime when it arrived, and extrapolates from it. The elapsed time is the server value divided
 * by 1000 plus the local seconds since the stamp: 30000 received at local time 100 reads 35 at
 * local time 105.
 */
using UnityEngine;

public class TargetServeTimeCtrl  {

	/// <summary>
	/// 目标运行相关. 从服务器获取的目标运行时间
	/// </summary>
	public static int serveTargetMoveTime;
	/// <summary>
	/// 目标运行相关. 从服务器获取目标运行时间时对应的本地运行的实时时间.
	/// </summary>
	public static float realTimeGet;
	/// <summary>
	/// 获取时间后至接收到Get时间包RTT 时延的最小值
	/// </summary>
	public static float deltaTimeGet;

	public static bool HasGetServeTime=false;
	public static void ClearServeTime(){
		HasGetServeTime=false;
		deltaTimeGet=float.MaxValue;
	}

	/// <summary>
	/// After the first sample, a new value is kept only if it is ahead of the extrapolated stored
	/// value, or if enforce is set. For example, 30000 stored at local time 100 extrapolates to
	/// 32000 at 102, so 31900 is dropped and 32100 is kept.
	/// </summary>
	public static void SaveTargetMoveTime(int _serveTargetMoveTime,bool enforce=false)
	{
		if(HasGetServeTime)
		{
			float serveTimeNew=(float)_serveTargetMoveTime;

			if(serveTimeNew>(serveTargetMoveTime+(TimeManager.realtimeSinceStartup-realTimeGet)*1000.0f)||enforce)
			{
				realTimeGet=TimeManager.realtimeSinceStartup;
				serveTargetMoveTime=_serveTargetMoveTime;
			}

		}
		else
		{
			HasGetServeTime=true;
			serveTargetMoveTime=_serveTargetMoveTime;
			realTimeGet=TimeManager.realtimeSinceStartup;
			// Reset so that the next round-trip sample from the other overload replaces this one.
			deltaTimeGet=float.MaxValue;
		}
		GameCtrl.UpdateTargetServeTime();
	}

	/// <summary>
	/// 存储同步的TargetServeTimeCtrl 时间.
	/// </summary>
	/// <param name="_serveTargetMoveTime">Serve target move time.</param>
	/// <param name="_deltaTime">Delta time.</param>
	public static void SaveTargetMoveTime(int _serveTargetMoveTime,float _deltaTime)
	{
		if (!HasGetServeTime)
		{
			HasGetServeTime = true;
			serveTargetMoveTime=_serveTargetMoveTime;
			// Backdates the stamp by half the round trip: a round trip of 0.2 s stamps now minus
			// 0.1. Later, only a sample with a smaller round trip replaces the stored one.
			realTimeGet=TimeManager.realtimeSinceStartup-_deltaTime/2;
			deltaTimeGet=_deltaTime;
		}
		else{
			if(_deltaTime<deltaTimeGet)
			{
				serveTargetMoveTime=_serveTargetMoveTime;
				realTimeGet=TimeManager.realtimeSinceStartup-_deltaTime/2;
				deltaTimeGet=_deltaTime;
			}
		}

	}

	public static bool ShouldUpdateTarget(float nativeTargetTime)
	{
		if(!HasGetServeTime)
		{
			return false;
		}

		// Returns true only when this extrapolated time is within 0.02 s of nativeTargetTime.
		float serveTargetTime =  serveTargetMoveTime / 1000.0f + (TimeManager.realtimeSinceStartup - realTimeGet);

		if (Mathf.Abs (serveTargetTime - nativeTargetTime) < 0.02f) 
		{
			return true;
		}

		return false;
	}

	#region 目标运行相关. 

	/// <summary>
	/// 获取目标运行时间
	/// </summary>
	public static float GetTargetMoveTime()
	{
		
		if (!HasGetServeTime) {
			return 0;
		}		

		return serveTargetMoveTime / 1000.0f + (TimeManager.realtimeSinceStartup - realTimeGet);
	}

	#endregion
}

public class Target_Arenas : TargetBase
{


	public override int CalculateScore(Vector3 worldPos,Vector3 worldForward,Vector3 worldTargetTop,TargetCtrl targetCtrl){
		TargetScoreArenaOriData so=TargetScoreArenaLoader.GetTargetScoreArenaOriData(targetCtrl.TargetTypeID);
		if(so==null){
			return 0 ;
		}

		if (this.targetBar == null) {
			Debug.LogError ("targetBar ==null ,targetCtrl.targetKind:" + targetCtrl.targetKind + "  TargetTypeID:" + targetCtrl.TargetTypeID);
			return 0;
		}

		Vector3 originPos=this.targetBar.position;

		// Builds a local frame at targetBar: x along right, which is top × back; y along top; z
		// along back, the opposite of forward.
		Vector3 backDir = -worldForward;
		Vector3 topDir=worldTargetTop;
		Vector3 rightDir= Vector3.Cross(topDir,backDir);

		Vector3 basisX = backDir.normalized;
		Vector3 basisY = topDir.normalized;
		Vector3 basisZ = rightDir.normalized;

		Vector3 worldOriginToPoint = worldPos - originPos;

		Vector3 localPoint = new Vector3(Vector3.Dot(basisZ, worldOriginToPoint), Vector3.Dot(basisY, worldOriginToPoint), Vector3.Dot(basisX, worldOriginToPoint));

		Debug.Log("hitLocalPos:"+MathfVec.Vector3ToString(localPoint));

		// Arenas are tested in array order and the first sphere containing the point wins. With
		// scale 2, an arena at (0, 1, 0) with radius 0.5 becomes (0, 2, 0) with radius 1, so local
		// point (0.5, 2.5, 0) gets that arena's score. A hit outside every arena falls back to
		// target_score.
		for (int i = 0; i < so.aren_num; i++) {
			Vector3 areanOriPos=new Vector3(so.arena_xs[i],so.arena_ys[i],so.arena_zs[i]);
			float radius=so.arena_radiuss[i];

			areanOriPos*=so.scale;
			radius*=so.scale;

			if((localPoint-areanOriPos).sqrMagnitude<=radius*radius){
				return so.arena_scores[i];
			}

		}
		return so.target_score;
	}


	public override float GetTargetBarZ ()
	{
		if (this.targetBar == null) {
			Debug.LogError ("targetBar == null");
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
		// Restarts the clip from its beginning at speed 0.3. The length returned is the clip's own
		// length and does not change with this speed.
		this.targetAniCom [aniName].normalizedTime = 0;
		this.targetAniCom [aniName].speed=0.3f;
		this.targetAniCom.Play (aniName);

		return this.targetAniCom [aniName].length;
	}
}
