/*
 * Carries the settings for a burst that can fly from two sides, left and right. Each side has an
 * item count, a start transform and a target transform. Both sides share timing values, a reward
 * type and a list of listeners. The constructor and both setters cap each count at 25, then at 3
 * on weak devices. isPlayLeft and isPlayRight report whether a side has anything to fly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 玛那钻石爆开并飞向目标的动画控制参数类
/// </summary>
public class CoinGemAnimCtrData
{
    public ChestRewardType rewardType;    
    /// <summary>
    /// 飞出的玛那、钻石个数
    /// </summary>
    public int LeftCoinGemCount;
    /// <summary>
    /// 玛那、钻石在UI上，爆开的位置
    /// </summary>
    public Transform LeftgoldStartTf;
    /// <summary>
    /// 玛那、钻石在UI上，飞行到的目标位置；根据种类目标位置是不同的
    /// </summary>
     public Transform LeftgoldFlyTargetTf;

	/// <summary>
	/// 飞出的玛那、钻石个数
	/// </summary>
	public int RightCoinGemCount;
	/// <summary>
	/// 玛那、钻石在UI上，爆开的位置
	/// </summary>
	public Transform RightgoldStartTf;
	/// <summary>
	/// 玛那、钻石在UI上，飞行到的目标位置；根据种类目标位置是不同的
	/// </summary>
	public Transform RightgoldFlyTargetTf;

    public float startLifetime;
    public float bounceTime;
    public float alphaTime;
    public List<Action> AnimationInListener = new List<Action>();


    public CoinGemAnimCtrData(){}

    /// <summary>
    /// The left and right counts are capped separately; the shared timing values and listener come
    /// from this single call.
    /// </summary>
    public CoinGemAnimCtrData(ChestRewardType _rewardType, int _LeftCoinGemCount, Transform _LeftgoldStartTf, Transform _LeftgoldFlyTargetTf, int _RightCoinGemCount, Transform _RightgoldStartTf, Transform _RightgoldFlyTargetTf, float _startLifetime, float _bounceTime, float _alphaTime, Action _AnimationInListener = null)
    {
        this.LeftCoinGemCount = _LeftCoinGemCount;
        if (_LeftCoinGemCount > 25)
        {
            this.LeftCoinGemCount = 25;
        }
        if(GamePerformanceCtrl.IsBadPhone()){
			// Uses the raw argument, but because 3 is below 25 the result matches capping first:
			// 40 becomes 3 and 2 stays 2.
			this.LeftCoinGemCount = Mathf.Min(3,_LeftCoinGemCount);
		}
        this.LeftgoldStartTf = _LeftgoldStartTf;
        this.LeftgoldFlyTargetTf = _LeftgoldFlyTargetTf;

		this.RightCoinGemCount = _RightCoinGemCount;
		if (_RightCoinGemCount > 25)
		{
			this.RightCoinGemCount = 25;
		}
		if(GamePerformanceCtrl.IsBadPhone()){
			this.RightCoinGemCount = Mathf.Min(3,_RightCoinGemCount);
		}
		this.RightgoldStartTf = _RightgoldStartTf;
		this.RightgoldFlyTargetTf = _RightgoldFlyTargetTf;

        startLifetime = _startLifetime;
        bounceTime = _bounceTime;
        alphaTime = _alphaTime;
        rewardType = _rewardType;
        // A null listener is skipped, so the list holds only real callbacks.
        if (_AnimationInListener != null)
        {
            AnimationInListener.Add(_AnimationInListener);
        }
    }
    /// <summary>
    /// Overwrites the shared timing and reward type as well, so whichever setter runs last decides
    /// those values for both sides.
    /// </summary>
    public void SetLeftCoinGemAnimCtrData(ChestRewardType _rewardType,int _LeftCoinGemCount, Transform _LeftgoldStartTf, Transform _LeftgoldFlyTargetTf, float _startLifetime, float _bounceTime, float _alphaTime, Action _AnimationInListener = null)
    {
        this.LeftCoinGemCount = _LeftCoinGemCount;
        if (_LeftCoinGemCount > 25)
        {
            this.LeftCoinGemCount = 25;
        }
        if(GamePerformanceCtrl.IsBadPhone()){
            LeftCoinGemCount = Mathf.Min(3,_LeftCoinGemCount);
        }
        LeftgoldStartTf = _LeftgoldStartTf;
        LeftgoldFlyTargetTf = _LeftgoldFlyTargetTf;

        startLifetime = _startLifetime;
        bounceTime = _bounceTime;
        alphaTime = _alphaTime;
        rewardType = _rewardType;
        // Listeners are appended and never removed here, so calling the setters repeatedly on one
        // instance collects every listener passed.
        if (_AnimationInListener != null)
        {
            AnimationInListener.Add(_AnimationInListener);
        }
    }

	public void SetRightCoinGemAnimCtrData(ChestRewardType _rewardType,int _RightCoinGemCount, Transform _RightgoldStartTf, Transform _RightgoldFlyTargetTf, float _startLifetime, float _bounceTime, float _alphaTime, Action _AnimationInListener = null)
	{
		this.RightCoinGemCount = _RightCoinGemCount;
		if (_RightCoinGemCount > 25)
		{
			this.RightCoinGemCount = 25;
		}
		if(GamePerformanceCtrl.IsBadPhone()){
			this.RightCoinGemCount = Mathf.Min(3,_RightCoinGemCount);
		}
		RightgoldStartTf = _RightgoldStartTf;
		RightgoldFlyTargetTf = _RightgoldFlyTargetTf;

		startLifetime = _startLifetime;
		bounceTime = _bounceTime;
		alphaTime = _alphaTime;
		rewardType = _rewardType;
		if (_AnimationInListener != null)
		{
			AnimationInListener.Add(_AnimationInListener);
		}
	}

    public bool isPlayLeft(){
        // Zero or negative counts count as nothing to play.
        if (LeftCoinGemCount > 0)
        {
            return true;        
        }
        return false;
    }
	public bool isPlayRight(){
		if (RightCoinGemCount > 0)
		{
			return true;        
		}
		return false;
	}
}
