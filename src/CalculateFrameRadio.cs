/*
 * Counts frames over each updateInterval of scaled time and shows the frames-per-second figure in
 * a corner label, refreshed once per interval.
 */
using UnityEngine;

public class CalculateFrameRadio : MonoBehaviour {
	public float updateInterval = 0.5f;
	float frames;//累计帧
	int tempFrames;
	float timeLeft;//计时秒数
	float deltaTimeStart;//开始时间
	float fixTimeStart;
	int deltaTimeFrame;//帧
	int deltaTimeFrameEnd;
	int fixTimeFrame;
	int fixTimeFrameEnd;

	void Awake(){

	}
	// Use this for initialization
	void Start () {
		timeLeft = updateInterval;
		deltaTimeStart = Time.realtimeSinceStartup;
		fixTimeStart = Time.realtimeSinceStartup;

	}
	
	// Update is called once per frame
	void Update () {
		timeLeft -= Time.deltaTime;
		tempFrames++;
	
		if (timeLeft <= 0.0)	{
			// Frames divided by the interval gives a per-second rate: 30 frames over 0.5 s gives
			// 60.
			frames = tempFrames / updateInterval;
			tempFrames = 0;
			timeLeft = updateInterval;
		}
	}
	void OnGUI(){
		GUI.Label(new Rect(0f,0f,100,100),frames.ToString());
	}
}
