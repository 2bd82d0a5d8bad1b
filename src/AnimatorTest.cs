/*
 * Drives an Animator through three bool parameters in turn, each held true for one frame so it
 * acts like a trigger. Every 3 seconds Update moves to the next state in the cycle Idle, LaGong,
 * FangJian, IdlePose. It sets that state's bool and queues a false value for it. LateUpdate runs
 * after the frame's animation update, writes the queued values back and empties the queue.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnimatorTest : MonoBehaviour {
	
	enum TestStates{
		Idle,
		PlayingLaGong,
		SheJianing,
	};
	/// <summary>
	/// Parameter names are hashed once, so SetBool and GetBool avoid a string lookup on every call.
	/// </summary>
	int LaGong=Animator.StringToHash("LaGong");
	int FangJian=Animator.StringToHash("FangJian");
	int IdlePose=Animator.StringToHash("IdlePose");
	public Animator animator;
	TestStates States;
	float time;
	/// <summary>
	/// At most one entry is added per frame and LateUpdate empties the dictionary, so Add never
	/// meets a duplicate key.
	/// </summary>
	public Dictionary<int,bool> recoverValue = new Dictionary<int, bool>();
	void Start () {
		
	}
	
	
	// Update is called once per frame
	void Update () {
		time+=Time.deltaTime;
		switch(States){
		case TestStates.Idle:
			if(time>3){
				time=0;
				States=TestStates.PlayingLaGong;
				Debug.Log("************************************************************************88");
				Debug.Log("States = TestStates.PlayingLaGong;");
				Debug.Log("animator.GetBool(LaGong):+"+animator.GetBool(LaGong).ToString());
				animator.SetBool(LaGong,true);
				recoverValue.Add(LaGong,false);
			}
			break;
		case TestStates.PlayingLaGong:
			Debug.Log("animator.GetBool(LaGong):+"+animator.GetBool(LaGong).ToString());
			if(time>3){
				
				time=0;
				States=TestStates.SheJianing;
				Debug.Log("States = TestStates.SheJianing;");
				Debug.Log("animator.GetBool(FangJian):+"+animator.GetBool(FangJian).ToString());
				animator.SetBool(FangJian,true);
				recoverValue.Add(FangJian,false);
			}
			break;
		case TestStates.SheJianing:
			Debug.Log("animator.GetBool(LaGong):+"+animator.GetBool(LaGong).ToString());
			if(time>3){
				time=0;
				States=TestStates.Idle;
				Debug.Log("States = TestStates.Idle;");
				Debug.Log("animator.GetBool(IdlePose):+"+animator.GetBool(IdlePose).ToString());
				animator.SetBool(IdlePose,true);
				recoverValue.Add(IdlePose,false);
			}
			break;
		}
	}
	void LateUpdate(){
		foreach(var valueKeys in recoverValue.Keys){
			animator.SetBool(valueKeys,recoverValue[valueKeys]);
		}
		recoverValue.Clear();	
	}
}
