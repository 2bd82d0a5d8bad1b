/*
 * UIStarParam gives a star slot, a side (left, right or both) and the world positions the stars
 * fly to. UpdateStar converts each target into its star's local space for the TweenPosition and
 * plays that star's animation. It also arms a 1.4-second regulator for each shown side, and Update
 * plays the star sound when the regulator expires. The finish callbacks hide the star again. Show
 * disables both regulators, and Hide deactivates every star and then the root.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIStarParam
{
	public int index;
	public ShowStarPosition playerType;
	public Vector3 LeftStarMoveToPosition=Vector3.zero;
	public Vector3 RightStarMoveToPosition=Vector3.zero;
	public UIStarParam(int _index, ShowStarPosition _playerType, Vector3 _leftStarMoveToPosition, Vector3 _rightStarMoveToPosition)
	{
		index = _index;
		playerType = _playerType;
		LeftStarMoveToPosition = _leftStarMoveToPosition;
		RightStarMoveToPosition = _rightStarMoveToPosition;
	}
}
public class UI_FightingCommon_Star : MonoBehaviour
{
	public List<UI_AnimationCtrl> uiRightStar;
	public List<UI_AnimationCtrl> uiLeftStar;
	public Transform StarParent;
	private TweenPosition tweenPosition;
	private UIStarParam uiStarParam;
	FlexibleRealTimeRegulator realTimeRegulatorLeft = new FlexibleRealTimeRegulator();
	FlexibleRealTimeRegulator realTimeRegulatorRight = new FlexibleRealTimeRegulator();
	public void Show(object param)
	{
		NGUITools.SetActive(gameObject , true);
		realTimeRegulatorLeft.DisableRegulator();
		realTimeRegulatorRight.DisableRegulator();
	}

	/// <summary>
	/// Converts a world position into target's parent space. It assigns the world position, reads
	/// back localPosition, then restores the old local position, so target does not move. For
	/// example, with an unrotated, unscaled parent at world (1,0,0), the position (3,0,0) returns
	/// (2,0,0).
	/// </summary>
	public Vector3 MoveAnimPosition(Vector3 position,Transform target)
	{
		Vector3 newPosition = Vector3.zero;
		Vector3 tempLocalPosition = target.transform.localPosition;
		target.transform.position = position;
		newPosition = target.localPosition;
		target.localPosition = tempLocalPosition;

		return newPosition;
	}

	void Update()
	{
		// Each regulator is disabled as soon as it fires, so each armed delay plays the sound only
		// once.
		if (realTimeRegulatorLeft.IsTimeEnd())
		{
			realTimeRegulatorLeft.DisableRegulator();
			MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star);
		}
		if (realTimeRegulatorRight.IsTimeEnd())
		{
			realTimeRegulatorRight.DisableRegulator();
			MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star);
		}
	}
	
	public void UpdateStar(object param)
	{
		uiStarParam = (UIStarParam)param;
		// Indices are clamped to 0..2, so 5 picks slot 2 and -1 picks slot 0. Both star lists
		// therefore need at least three entries.
		int starIndex = Mathf.Clamp(uiStarParam.index, 0, 2);
		switch (uiStarParam.playerType)
		{
			case ShowStarPosition.Left:
				NGUITools.SetActive(uiLeftStar[starIndex].gameObject, true);
				tweenPosition = uiLeftStar[starIndex].gameObject.GetComponent<TweenPosition>();
				// The tween target is set before Show starts the animation, so the star flies to
				// this call's position.
				tweenPosition.to = MoveAnimPosition(uiStarParam.LeftStarMoveToPosition, tweenPosition.transform);

				uiLeftStar[starIndex].Show(UIAnimationType.All,LeftAnimationFinished,null);//left
				realTimeRegulatorLeft.ResetPeriodTime(1.4f);
				break;
			case ShowStarPosition.Right:
				NGUITools.SetActive(uiRightStar[starIndex].gameObject, true);
				
				tweenPosition = uiRightStar[starIndex].gameObject.GetComponent<TweenPosition>();
				tweenPosition.to = MoveAnimPosition(uiStarParam.RightStarMoveToPosition, tweenPosition.transform);
				uiRightStar[starIndex].Show(UIAnimationType.All,RightAnimationFinished,null);//right
				realTimeRegulatorRight.ResetPeriodTime(1.4f);
				break;
			case ShowStarPosition.All:
				NGUITools.SetActive(uiLeftStar[starIndex].gameObject, true);
				NGUITools.SetActive(uiRightStar[starIndex].gameObject, true);
				// left star
				tweenPosition = uiLeftStar[starIndex].gameObject.GetComponent<TweenPosition>();
				tweenPosition.to = MoveAnimPosition(uiStarParam.LeftStarMoveToPosition, tweenPosition.transform);
				uiLeftStar[starIndex].Show(UIAnimationType.All, LeftAnimationFinished, null);//left
				realTimeRegulatorLeft.ResetPeriodTime(1.4f);
				
				// right star
				tweenPosition = uiRightStar[starIndex].gameObject.GetComponent<TweenPosition>();
				tweenPosition.to = MoveAnimPosition(uiStarParam.RightStarMoveToPosition, tweenPosition.transform);
				uiRightStar[starIndex].Show(UIAnimationType.All, RightAnimationFinished, null);//right
				realTimeRegulatorRight.ResetPeriodTime(1.4f);
				
				break;
			// Null shows nothing, but uiStarParam has already been replaced, which changes the
			// slot the finish callbacks hide.
			case ShowStarPosition.Null:
				break;
		}
	}
	
	public void Hide(object param)
	{
		// Hide leaves the regulators armed, but Update stops while the object is inactive, and
		// Show disables them before the next use.
		for (int i = 0; i < uiLeftStar.Count; i++)
		{
			NGUITools.SetActive(uiLeftStar[i].gameObject, false);
		}
		
		for (int i = 0; i < uiRightStar.Count; i++)
		{
			NGUITools.SetActive(uiRightStar[i].gameObject, false);
		}
		NGUITools.SetActive(gameObject, false);
	}

	/// <summary>
	/// Uses the clamped index from the last UpdateStar call, so a later call before this one
	/// finishes changes which star is hidden.
	/// </summary>
	private void LeftAnimationFinished()
	{
		NGUITools.SetActive(uiLeftStar[Mathf.Clamp(uiStarParam.index, 0, 2)].gameObject, false);
	}
	
	/// <summary>
	/// Mirrors LeftAnimationFinished for the right-side list, using the same last clamped index.
	/// </summary>
	private void RightAnimationFinished()
	{
		NGUITools.SetActive(uiRightStar[Mathf.Clamp(uiStarParam.index, 0, 2)].gameObject, false);
	}
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}
