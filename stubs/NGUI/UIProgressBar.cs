// NGUI stand-in: UIProgressBar, UISlider and UIScrollBar keep a 0..1 value and run onChange when it
// changes; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
	public static UIProgressBar current;

	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] protected float mValue = 1f;

	public float value
	{
		get { return mValue; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (mValue == v) return;
			mValue = v;
			if (current == null)
			{
				current = this;
				EventDelegate.Execute(onChange);
				current = null;
			}
		}
	}

}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UIProgressBar
{
	public delegate void OnDragFinished();

	[SerializeField] protected float mSize = 1f;

	/// <summary>Runs when a drag of the bar ends.</summary>
	public OnDragFinished onDragFinished;

	/// <summary>Size of the thumb as part of the whole bar, 0 to 1.</summary>
	public float barSize
	{
		get { return mSize; }
		set { mSize = Mathf.Clamp01(value); }
	}

	void OnPress(bool pressed)
	{
		if (!pressed && onDragFinished != null) onDragFinished();
	}
}
