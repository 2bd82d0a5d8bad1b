using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Game tweens played over the engine stand-in's frames (DOTween stand-in).
/// </summary>
public class TweenAndShopTests
{
	[Fact]
	public void FrameShowTween_GrowsPopupToFullSizeAndCallsBack()
	{
		EngineLoop.Reset();
		Transform popup = new GameObject("popup").transform;
		int completed = 0;
		float largest = 0f;

		DoTweenUtil.FrameShowTween(popup, () => completed++);
		Assert.Equal(0.3f, popup.localScale.x, 3);

		EngineLoop.RunFrames(3);
		Assert.InRange(popup.localScale.x, 0.31f, 0.99f);
		Assert.Equal(0, completed);
		// 3 + 27 frames is one second at the 30 frames a second assumed by the 5 * 30 count below.
		for (int i = 0; i < 27; i++)
		{
			EngineLoop.RunFrame();
			largest = Mathf.Max(largest, popup.localScale.x);
		}

		Assert.Equal(1f, popup.localScale.x, 3);
		Assert.Equal(1f, popup.localScale.y, 3);
		Assert.True(largest > 1.01f, "OutBack overshoots before settling");
		Assert.Equal(1, completed);
	}

	[Fact]
	public void LoopStepAudioAction_BeatsHalfASpanInThenEverySpan()
	{
		EngineLoop.Reset();
		List<float> beats = new List<float>();

		// With a 1 s span and 3 beats, the beats land at 0.5, 1.5 and 2.5 s. The 120 frames run
		// well past the last one, so a fourth beat would show up.
		DoTweenUtil.LoopStepAudioAction(1f, 3, () => beats.Add(Time.time));
		EngineLoop.RunFrames(120);

		Assert.Equal(3, beats.Count);
		Assert.Equal(0.5f, beats[0], 1);
		Assert.Equal(1.5f, beats[1], 1);
		Assert.Equal(2.5f, beats[2], 1);
	}

	[Fact]
	public void BoxAnimation_LockedStateBouncesAgainAfterTheWait_UnlockingStops()
	{
		EngineLoop.Reset();
		GameObject chest = new GameObject("chest");
		BoxAnimationCtl box = new GameObject("box").AddComponent<BoxAnimationCtl>();
		box.target = chest;

		box.StartAnimation();
		box.UpdateState(BoxAnimationCtl.box_locked);
		float top = 0f;
		for (int i = 0; i < 30; i++)
		{
			EngineLoop.RunFrame();
			top = Mathf.Max(top, chest.transform.localPosition.y);
		}
		// A peak of 205 over a rest of 175 is a 30-unit rise, back at rest with unit scale within
		// 30 frames.
		Assert.Equal(205f, top, 1);
		Assert.Equal(175f, chest.transform.localPosition.y, 1);
		Assert.Equal(1f, chest.transform.localScale.y, 3);

		// After delayTimeMin (5 s) the locked state starts the next bounce.
		top = 0f;
		// 165 frames covers the 5 s wait plus half a second for the next rise.
		for (int i = 0; i < 5 * 30 + 15; i++)
		{
			EngineLoop.RunFrame();
			top = Mathf.Max(top, chest.transform.localPosition.y);
		}
		Assert.True(top > 200f, "locked box bounced again");

		// Unlocking lets the current bounce finish and then no bounce follows.
		box.UpdateState(BoxAnimationCtl.box_unlocking);
		EngineLoop.RunFrames(30);
		Assert.Equal(175f, chest.transform.localPosition.y, 1);
		top = 0f;
		// 12 s is over twice the wait, so a bounce would have risen above 175.
		for (int i = 0; i < 12 * 30; i++)
		{
			EngineLoop.RunFrame();
			top = Mathf.Max(top, chest.transform.localPosition.y);
		}
		Assert.Equal(175f, top, 1);
	}
}
