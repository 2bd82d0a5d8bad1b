/*
 * Drives one target's local position and Euler rotation along tabulated waypoint paths that repeat
 * in time. SetMoveType looks up the position and rotation tables by id, and InitPos and InitRot
 * work out how long each segment lasts. Each frame, Update takes a time value and
 * SetAllTargetsPos_New and SetAllTargetsRot_New wrap it by the cycle length, find the segment it
 * falls in and interpolate. The time comes from a static start stamp shared by every instance, so
 * all targets read the same elapsed time. PauseMove and ResumeMove gate Update, and isForTest
 * replaces that clock with debugTime.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using System;

public class TargetMoveCtrl : MonoBehaviour {

	[HideInInspector]
	public int move_pos_id;
	[HideInInspector]
	public int move_rot_id;

	/// <summary>
	/// Cleared by PauseMove; while false, Update does nothing unless isForTest is set.
	/// </summary>
	private bool enableMove = true;

	public bool isForTest;
	public bool isLogRot;
	public bool isLogPos;
	public float debugTime;

	//目标移动变化量+目标运动总时间记录
	List<float> PosLineDis=new List<float>();
	List<float> PosRunTimes=new List<float>();
	float PosSumTime=0;
	List<float> RotRunTimes=new List<float>();
	float RotSumTime=0;
	/// <summary>
	/// Shared by all instances; the elapsed movement time is the current realtime minus this stamp.
	/// </summary>
	public static float TargetMoveStartTime=TimeManager.realtimeSinceStartup;
	public static float curT=0;

	/// <summary>
	/// Moves the shared start stamp back so the elapsed time reads MovedTime right now: at realtime
	/// 100 with MovedTime 30 the stamp becomes 70, and at 105 GetTargetMovedTime returns 35.
	/// </summary>
	public static void UpdateTargetMoveTime(float MovedTime){
		TargetMoveStartTime = TimeManager.realtimeSinceStartup - MovedTime;
	}

	public static float GetTargetMovedTime(){
		return TimeManager.realtimeSinceStartup-TargetMoveStartTime;
	}

	/// <summary>
	/// Must run before any movement: until it does, both run-time lists are empty and both setters
	/// return without touching the transform.
	/// </summary>
	public void SetMoveType(int _move_pos_id,int _move_rot_id){
		move_pos_id = _move_pos_id;
		move_rot_id = _move_rot_id;
		InitPos ();
		InitRot ();
	}

	/// <summary>
	/// Each early return leaves PosRunTimes empty, which makes SetAllTargetsPos_New do nothing; a
	/// time type other than the two handled cases has the same effect.
	/// </summary>
	void InitPos(){
		PosLineDis.Clear ();
		PosRunTimes.Clear ();
		PosSumTime = 0;
		TargetFormuPosOriData posData = TargetFormuPosLoader.GetTargetFormuPosOriData (this.move_pos_id);
		if (posData == null) {
			Debug.LogError ("GetTargetFormuPosOriData error,Id" + this.move_pos_id);
			return;
		}
		if (posData.pos_count <= 1) {
			return;
		}
		if (posData.move_sum_time <= 0.001f) {
			return;
		}

		float moveLen=0;
		for (int i = 1; i < posData.pos_count; i++) {
			Vector3 startPos=new Vector3(posData.poss_x[i-1],posData.poss_y[i-1],posData.poss_z[i-1]);
			Vector3 endPos=new Vector3(posData.poss_x[i],posData.poss_y[i],posData.poss_z[i]);
			float lineDis=(endPos-startPos).magnitude;
			moveLen+=lineDis;
			PosLineDis.Add (lineDis);
		}
		if (moveLen < 0.001f) {
			return;
		}
		
		switch ((FormuPosTimeType)posData.time_type) {
		case FormuPosTimeType.UniformTime:
			PosSumTime = posData.move_sum_time;
			for(int i=0;i<PosLineDis.Count;i++){
				// A segment's duration is proportional to its length: lengths 2 and 6 with
				// move_sum_time 4 give durations 1 and 3.
				float runTime=PosLineDis [i] / moveLen * posData.move_sum_time;
				// The floor keeps a zero-length segment from getting a zero duration, which
				// SetAllTargetsPos_New divides by.
				if (runTime < 0.0001f) {
						runTime = 0.0001f;
				}

				PosRunTimes.Add (runTime);
			}
			break;
		case FormuPosTimeType.SeperateTime:
			// Per-segment durations come straight from the table, and their sum becomes the cycle
			// length.
			for (int i = 0; i < posData.move_separate_time.Count; i++) {
				PosSumTime += posData.move_separate_time [i];
				PosRunTimes.Add(posData.move_separate_time [i]);
			}
			break;
		}
	}

	void InitRot(){
		RotRunTimes.Clear ();
		RotSumTime = 0;

		TargetFormuRotOriData rotData = TargetFormuRotLoader.GetTargetFormuRotOriData (this.move_rot_id);
		if (rotData == null) {
			Debug.LogError ("GetTargetFormuRotOriData error,Id" + this.move_rot_id);
			return;
		}
		if (rotData.rot_count <= 1) {
			return;
		}

		switch ((FormuRotTimeType)rotData.time_type) {
		case FormuRotTimeType.UniformTime:
			RotSumTime = rotData.rots_sum_time;
			float Sa = 0;
			for (int i = 1; i < rotData.rot_count; i++) {
				Vector3 startRot=new Vector3(rotData.rots_x[i-1],rotData.rots_y[i-1],rotData.rots_z[i-1]);
				Vector3 endRot=new Vector3(rotData.rots_x[i],rotData.rots_y[i],rotData.rots_z[i]);
				float dis=(endRot-startRot).magnitude;

				float startSpeed=rotData.rots_speed_ratio[i-1];
				float endSpeed=rotData.rots_speed_ratio[i];
				// This is the time needed to cover dis while speed changes linearly from
				// startSpeed to endSpeed, that is distance over average speed: dis 10 with speeds
				// 1 and 3 gives 5.
				float runTime = Mathf.Abs (2 * dis / (startSpeed + endSpeed));
				RotRunTimes.Add(runTime);

				Sa+=runTime;
			}
			//规范化旋转时间 到总时间
			for(int i=0;i<RotRunTimes.Count;i++){
				// Rescales the durations so they sum to rots_sum_time while keeping their ratios:
				// raw times 5 and 5 with a total of 4 become 2 and 2. When every raw time is zero,
				// the total is split evenly.
				RotRunTimes[i]=Sa > 0 ? RotRunTimes[i]/Sa * RotSumTime : RotSumTime / RotRunTimes.Count;
			}
			break;
		case FormuRotTimeType.SeperateTime:
			for (int i = 0; i < rotData.move_separate_time.Count; i++) {
				RotRunTimes.Add(rotData.move_separate_time [i]);
				RotSumTime+=rotData.move_separate_time [i];
			}
			break;
		default:
			break;
		}
		// A total this small also makes SetAllTargetsRot_New skip every frame.
		if (RotSumTime <= 0.00001f) {
			Debug.LogError ("RotSumTime<=0.00001f,ID:"+rotData.ID);
		}
	}


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (!enableMove && !isForTest) {
			return;
		}



		// Test mode ignores enableMove and the shared clock, and holds the pose at debugTime.
		if (this.isForTest) {
			
			curT = debugTime;

			SetAllTargetsPos_New (curT);
			SetAllTargetsRot_New (curT);

		} else {

			curT = GetTargetMovedTime ();

			SetAllTargetsPos_New (curT);

			SetAllTargetsRot_New (curT);
		}

	}

	/// <summary>
	/// Turning the object off and back on restores its previous active state while making Unity run
	/// OnDisable and OnEnable on its components.
	/// </summary>
	public void SetAllTargetsPosRot(float curT){
		SetAllTargetsPos_New(curT);
		SetAllTargetsRot_New (curT);

		bool aniState=this.gameObject.activeSelf;
		this.gameObject.SetActive(false);
		this.gameObject.SetActive(aniState);
	}

	public void SetAllTargetsPos_New(float curT){
		if (this.isLogPos) {
			Debug.Log ("SetAllTargetsPos_New");
		}

		if (PosRunTimes.Count <= 0) {
			return;
		}

		int posFormulaID=move_pos_id;
		if (this.isLogPos) {
			Debug.Log ("ID:" + posFormulaID + " curT:" + curT);
		}
		TargetFormuPosOriData posData = TargetFormuPosLoader.GetTargetFormuPosOriData (posFormulaID);
		if (posData == null) {
			return;
		}
		if (posData.pos_count <= 1) {
			return;
		}
		if (PosSumTime <= 0.001f) {
			return;
		}

		// Wraps curT into the position cycle so the path repeats every PosSumTime.
		float remTime = MathfVec.FloatRem (curT, PosSumTime);
		if (this.isLogPos) {
			Debug.Log ("PosSumTime:" + PosSumTime);
			Debug.Log ("remTime:" + remTime);
		}
		if (this.isLogPos) {
			string s = "PosRunTimes :";
			for (int i = 0; i < PosRunTimes.Count; i++) {
				s += PosRunTimes [i].ToString () + "  ";
			}
			Debug.Log (s);

			s = "PosLineDis :";
			for (int i = 0; i < PosLineDis.Count; i++) {
				s += PosLineDis [i].ToString () + "  ";
			}
			Debug.Log (s);
		}

		float curSumTime=0;
		int disIndex=0;
		// Finds the first segment whose running end time reaches remTime; if none does, disIndex
		// stays on the last segment.
		for (int i = 0; i < PosRunTimes.Count; i++) {
			disIndex = i;
			curSumTime += PosRunTimes [i];
			if (remTime <= curSumTime) {
				break;
			}
		}

		if (this.isLogPos) {
			Debug.Log ("curSumTime:" + curSumTime);
			Debug.Log ("disIndex:" + disIndex);
		}
		Vector3 startPos=new Vector3(posData.poss_x[disIndex],posData.poss_y[disIndex],posData.poss_z[disIndex]);
		Vector3 endPos=new Vector3(posData.poss_x[disIndex+1],posData.poss_y[disIndex+1],posData.poss_z[disIndex+1]);
		// Gives the fraction of the way through the segment. With run times 1 and 3 and remTime
		// 2.5, segment 1 is chosen and (2.5 - 1) / 3 = 0.5, halfway from waypoint 1 to waypoint 2.
		// Vector3.Lerp clamps this value to 0..1.
		float normalTime = (remTime - (curSumTime-PosRunTimes[disIndex])) / PosRunTimes [disIndex];
		if (this.isLogPos) {
			Debug.Log ("startPos:" + startPos);
			Debug.Log ("endPos:" + endPos);
			Debug.Log ("normalTime:" + normalTime);
		}
		this.transform.localPosition = Vector3.Lerp (startPos, endPos, normalTime);

		if (this.isLogPos) {
			Debug.Log ("transform.localPosition:" + this.transform.localPosition);
			// Logging covers only one evaluation, because the flag clears itself.
			this.isLogPos = false;
		}
	}


	public void SetAllTargetsRot_New(float curT) { 
		if (this.isLogRot) {
			Debug.Log ("SetAllTargetsRot_New");
		}

		// Returns before any table access when InitRot produced nothing usable.
		if (this.RotRunTimes.Count <= 0 || this.RotSumTime <= 0.001f) {
			return;
		}

		int rotFormulaID = this.move_rot_id;
		if (this.isLogRot) {
			Debug.Log ("ID:" + rotFormulaID + " curT:" + curT);
		}
		TargetFormuRotOriData rotData = TargetFormuRotLoader.GetTargetFormuRotOriData (rotFormulaID);
		if (rotData == null) {
			return;
		}
		if (rotData.rot_count <= 1) {
			return;
		}

		float remTime = MathfVec.FloatRem (curT, this.RotSumTime);

		if (this.isLogRot) {
			Debug.Log ("remTime:" + remTime);
		}
		if (this.isLogRot) {
			string s = "RotRunTimes :";
			for (int i = 0; i < this.RotRunTimes.Count; i++) {
				s += this.RotRunTimes [i].ToString () + "  ";
			}
			Debug.Log (s);

		}

		float curSumTime=0;
		int disIndex=0;
		for (int i = 0; i < this.RotRunTimes.Count; i++) {
			disIndex = i;
			curSumTime += this.RotRunTimes [i];
			if (remTime <= curSumTime) {
				break;
			}
		}

		if (this.isLogRot) {
			Debug.Log ("curSumTime:" + curSumTime);
			Debug.Log ("disIndex:" + disIndex);
		}

		Vector3 startRot=new Vector3(rotData.rots_x[disIndex],rotData.rots_y[disIndex], rotData.rots_z[disIndex]);
		Vector3 endRot = new Vector3 (rotData.rots_x [disIndex + 1], rotData.rots_y [disIndex + 1], rotData.rots_z [disIndex + 1]);
		if (this.isLogRot) {
			Debug.Log ("startRot:" + startRot);
			Debug.Log ("endRot:" + endRot);
		}
		float startSpeed = rotData.rots_speed_ratio [disIndex];
		float endSpeed = rotData.rots_speed_ratio [disIndex + 1];
		if (this.isLogRot) {
			Debug.Log ("startSpeed:" + startSpeed);
			Debug.Log ("endSpeed:" + endSpeed);
		}
		// Time elapsed inside the selected segment.
		float runTime = remTime-(curSumTime-this.RotRunTimes[disIndex]);
		if (this.isLogRot) {
			Debug.Log ("runTime:" + runTime);
		}
		// Speed ramps linearly from startSpeed to endSpeed across the segment. S1 is the distance
		// covered so far and Sa the distance of the whole segment, so their ratio is the progress.
		// With speeds 1 and 3 over 2 s, a = 1; at 1 s, S1 = 1.5 and Sa = 4, giving 0.375, so the
		// rotation starts slow and speeds up.
		float a = (endSpeed - startSpeed) / this.RotRunTimes [disIndex];
		float S1 = Mathf.Abs (startSpeed * runTime + a * runTime * runTime / 2);
		float Sa = Mathf.Abs (startSpeed * this.RotRunTimes [disIndex] + a * this.RotRunTimes [disIndex] * this.RotRunTimes [disIndex] / 2);
		float norDis =1 ;
		// A segment that covers no distance jumps straight to its end angles.
		if (Mathf.Abs (Sa) <= 0.0001f) {
			norDis = 1;
		} else {
			norDis = S1 / Sa;
		}
		if (this.isLogRot) {

			Debug.Log ("a:" + a);
			Debug.Log ("S1:" + S1);
			Debug.Log ("Sa:" + Sa);
			Debug.Log ("norDis:" + norDis);
		}
		// Each Euler component is interpolated on its own, with no wrapping at 360 degrees.
		this.transform.localEulerAngles = Vector3.Lerp (startRot, endRot, norDis);


		if (this.isLogRot) {
			Debug.Log ("transform.localEulerAngles:" + this.transform.localEulerAngles);
			this.isLogRot = false;
		}
	}


	public void ResetMove(){
	}

	/// <summary>
	/// Update is called at once so the transform catches up to the current time without waiting for
	/// the next frame.
	/// </summary>
	public void ResumeMove(){
		enableMove = true;
		Update ();
	}

	public void PauseMove(){
		enableMove = false;
	}

}
