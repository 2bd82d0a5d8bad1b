/*
 * Plays a squash-and-hop tween on a target object and repeats it according to a box state set from
 * outside. StartAnimation plays one entry hop. UpdateState stores a state, and a value of 1 or 3
 * plays a locked or unlocked hop when no hop is running. After every hop, a delayed call waits
 * delayTimeMin seconds, ignoring time scale, then returns to idle and re-checks the stored state,
 * so the hop keeps repeating while the state stays 1 or 3. Each sequence is built once, kept alive
 * and restarted on reuse.
 */
using DG.Tweening;
using UnityEngine;

public class BoxAnimationCtl : MonoBehaviour
{
	public const int box_none = 0;
	public const int box_locked = 1;
	public const int box_unlocking = 2;
	public const int box_unlocked = 3;

	protected Sequence enterSequence;
	protected Sequence lockedSequence;
	protected Sequence unlockedSequence;

	private int state = 0;
	private int animationState = 0;

	/// <summary>
	/// Per-instance number taken from the static counter idx on the first StartAnimation. It makes
	/// the delayed-call ids distinct, so DOTween.Kill by id stops only this object's calls.
	/// </summary>
	private int idxx = -1;
	private static int idx = 0;

	/// <summary>
	/// Hop path: the target rises 30 units from p0 and returns. Before the rise, s1 squashes it to
	/// 1.2 wide and 0.6 tall.
	/// </summary>
	private Vector3 p0 = new Vector3(-258, 175, 0);
	private Vector3 p1 = new Vector3(-258, 205, 0);
	private Vector3 p2 = new Vector3(-258, 175, 0);
	private Vector3 s0 = new Vector3(1, 1, 1);
	private Vector3 s1 = new Vector3(1.2f, 0.6f, 1);
	private Vector3 s2 = new Vector3(1, 1, 1);

	public GameObject target;
	public float t1 = 0.2f;
	public float t2 = 0.2f;
	public float state01Scale = 0.5f;
	public float delayTimeMin = 5;
	public float delayTimeMax = 8;

	private const int anim_state_none = 0;
	private const int anim_state_enter = 1;
	private const int anim_state_locked = 2;
	private const int anim_state_unlocked = 3;
	private const int anim_state_pre_end = 4;
	
	private Tween enterCompleteDelayCall;
	private Tween lockedCompleteDelayCall;
	private Tween unlockedCompleteDelayCall;
	
	void Start()
	{
	}

	void Update()
	{

	}

	public void StartAnimation()
	{
		if (!target.activeInHierarchy)
		{
			return;
		}
		InitIdxx();
		DoEnterAnimation();
	}

	public void UpdateState(int state)
	{
		this.state = state;
		CheckNeedUpdateAnimation();
	}

	/// <summary>
	/// States 0 and 2 start nothing. A state set while a hop or its delay is running is ignored
	/// here but picked up when the delayed call returns to idle. For example, UpdateState(3) during
	/// an entry hop plays the unlocked hop once the entry's delay ends.
	/// </summary>
	private void CheckNeedUpdateAnimation()
	{
		if (state == 1)
		{
			DoLockedAnimation();
		}
		else if (state == 3)
		{
			DoUnlockedAnimation();
		}
	}

	private bool canEnterAnimation()
	{
		// An entry hop may cut short the waiting period after a hop (pre_end). Locked and unlocked
		// hops start only from idle.
		return animationState == anim_state_none || animationState == anim_state_pre_end;
	}

	private bool canLockedAnimation()
	{
		return animationState == anim_state_none;
	}

	private bool canUnlockedAnimation()
	{
		return animationState == anim_state_none;
	}

	//进场动画
	private void DoEnterAnimation()
	{
		if (!canEnterAnimation())
		{
			return;
		}
		// Pending delayed calls are killed first so that an earlier hop's callback cannot reset
		// animationState to idle while this hop is playing.
		KillDelayCall();
		animationState = anim_state_enter;
		if (enterSequence == null)
		{
			enterSequence = DOTween.Sequence();
			enterSequence
			.Append(Scale01())
			.Append(Move01())
			.Append(Scale12())
			.Append(Move12())
			.SetAutoKill(false).OnComplete(EnterAnimationComplete);
		}
		else
		{
			// Rewinds and replays the stored sequence, keeping its delay unchanged.
			enterSequence.Restart(true, -1);
		}
		
	}
	private void EnterAnimationComplete()
	{
		animationState = anim_state_pre_end;
		if (enterCompleteDelayCall == null)
		{
			enterCompleteDelayCall = DOVirtual.DelayedCall(randomDelayTime(), _DoEnterAnimationComplete, true);
			enterCompleteDelayCall.SetId("enterCompleteDelayCall" + idxx);
		}
	}

	void _DoEnterAnimationComplete()
	{
		if (animationState == anim_state_pre_end)
		{
			animationState = anim_state_none;
			CheckNeedUpdateAnimation();
		}
		enterCompleteDelayCall = null;
	}

	void KillDelayCall_Enter()
	{
		if (enterCompleteDelayCall != null)
		{
			enterCompleteDelayCall = null;
			
			// Passing false kills the call without completing it, so _DoEnterAnimationComplete is
			// not invoked.
			DOTween.Kill("enterCompleteDelayCall" + idxx, false);
		}
	}

	// 锁定动画
	private void DoLockedAnimation()
	{
		if (!canLockedAnimation())
		{
			return;
		}
		KillDelayCall();
		animationState = anim_state_locked;
		if (lockedSequence == null)
		{
			lockedSequence = DOTween.Sequence();
			lockedSequence
			.Append(Scale01())
			.Append(Move01())
			.Append(Scale12())
			.Append(Move12())
			.SetAutoKill(false).OnComplete(LockedAnimationComplete);
		}
		else
		{
			lockedSequence.Restart(true, -1);
		}
	}
	private void LockedAnimationComplete()
	{
		animationState = anim_state_pre_end;
		if (lockedCompleteDelayCall == null)
		{
			lockedCompleteDelayCall = DOVirtual.DelayedCall(randomDelayTime(), _DoLockedAnimationComplete, true);
			lockedCompleteDelayCall.SetId("lockedCompleteDelayCall" + idxx);
		}
	}

	void _DoLockedAnimationComplete()
	{
		if (animationState == anim_state_pre_end)
		{
			animationState = anim_state_none;
			CheckNeedUpdateAnimation();
		}
		lockedCompleteDelayCall = null;
	}

	void KillDelayCall_Locked()
	{
		if (lockedCompleteDelayCall != null)
		{
			lockedCompleteDelayCall = null;
			
			DOTween.Kill("lockedCompleteDelayCall" + idxx, false);
		}
	}

	//解锁动画
	private void DoUnlockedAnimation()
	{
		if (!canUnlockedAnimation())
		{
			return;
		}
		KillDelayCall();
		animationState = anim_state_unlocked;
		if (unlockedSequence == null)
		{
			unlockedSequence = DOTween.Sequence();
			unlockedSequence
			.Append(Scale01())
			.Append(Move01())
			.Append(Scale12())
			.Append(Move12())
			.SetAutoKill(false).OnComplete(UnlockedAnimationComplete);
		}
		else
		{
			unlockedSequence.Restart(true, -1);
		}
	}

	private void InitIdxx()
	{
		if (idxx == -1)
		{
			// Increments the shared counter and stores it in both fields. The -1 check means an
			// instance keeps its first number.
			idxx = idx = idx + 1;
		}
	}

	private void UnlockedAnimationComplete()
	{
		animationState = anim_state_pre_end;
		if (unlockedCompleteDelayCall == null)
		{
			unlockedCompleteDelayCall = DOVirtual.DelayedCall(randomDelayTime(), _DoUnlockedAnimationComplete, true);
			unlockedCompleteDelayCall.SetId("unlockedCompleteDelayCall" + idxx);
		}
	}

	void _DoUnlockedAnimationComplete()
	{
		if (animationState == anim_state_pre_end)
		{
			animationState = anim_state_none;
			CheckNeedUpdateAnimation();
		}
		unlockedCompleteDelayCall = null;
	}

	void KillDelayCall_Unlocked()
	{
		if (unlockedCompleteDelayCall != null)
		{
			unlockedCompleteDelayCall = null;
			
			DOTween.Kill("unlockedCompleteDelayCall" + idxx, false);
		}
	}
	
	void KillDelayCall()
	{
		KillDelayCall_Enter();
		KillDelayCall_Locked();
		KillDelayCall_Unlocked();
	}

	float randomDelayTime()
	{
		return delayTimeMin;
	}

	/// <summary>
	/// Duration for the return half of a hop. In the unlocked state it is multiplied by
	/// state01Scale: with t2 = 0.2 and state01Scale = 0.5, each return tween lasts 0.1 s, so the
	/// unlocked hop totals 0.6 s instead of 0.8 s. It is read when a sequence is built.
	/// </summary>
	float t(float t)
	{
		if (animationState == anim_state_locked)
		{
			return t;
		}
		else if (animationState == anim_state_unlocked)
		{
			return t * state01Scale;
		}
		return t;
	}
	

	private Tween Move01()
	{
		// Snaps the target to p0 when the tween is created, which happens when a sequence is first
		// built.
		target.transform.localPosition = p0;
		return target.transform.DOLocalMove(p1, t1);
	}

	private Tween Scale01()
	{
		target.transform.localScale = s0;
		return target.transform.DOScale(s1, t1);
	}

	private Tween Move12()
	{
		return target.transform.DOLocalMove(p2, t(t2));
	}

	private Tween Scale12()
	{
		return target.transform.DOScale(s2, t(t2));
	}


}
