// NGUI stand-in: UIButton keeps its colours and normal sprite and its enabled state (through its collider
// when it has one); pressing shows the pressed colour on its widget. Nothing is drawn.
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public enum State { Normal, Hover, Pressed, Disabled }

	public Color hover = new Color(225f / 255f, 200f / 255f, 150f / 255f, 1f);
	public Color pressed = new Color(183f / 255f, 163f / 255f, 123f / 255f, 1f);
	public Color disabledColor = Color.grey;

	[SerializeField] string mNormalSprite;
	[System.NonSerialized] Color mDefaultColor;
	[System.NonSerialized] bool mInitDone = false;
	bool mEnabledNoCollider = true;
	[System.NonSerialized] State mState = State.Normal;

	UIWidget targetWidget
	{
		get
		{
			return GetComponent<UIWidget>();
		}
	}

	void Init()
	{
		if (mInitDone) return;
		mInitDone = true;
		UIWidget w = targetWidget;
		mDefaultColor = w != null ? w.color : Color.white;
		UISprite sp = w as UISprite;
		if (string.IsNullOrEmpty(mNormalSprite) && sp != null) mNormalSprite = sp.spriteName;
	}

	/// <summary>The target widget's colour in the normal state.</summary>
	public Color defaultColor
	{
		get { Init(); return mDefaultColor; }
		set
		{
			Init();
			mDefaultColor = value;
			if (mState == State.Normal) ApplyState();
		}
	}

	public string normalSprite
	{
		get { Init(); return mNormalSprite; }
		set
		{
			Init();
			mNormalSprite = value;
			if (mState == State.Normal) ApplyState();
		}
	}

	/// <summary>Whether the button can be clicked: the component is on and its collider, if any, is on.</summary>
	public bool isEnabled
	{
		get
		{
			if (!enabled) return false;
			Collider c = GetComponent<Collider>();
			return c != null ? c.enabled : mEnabledNoCollider;
		}
		set
		{
			if (isEnabled == value) return;
			Collider c = GetComponent<Collider>();
			if (c != null) c.enabled = value;
			else mEnabledNoCollider = value;
			SetState(value ? State.Normal : State.Disabled);
		}
	}

	void SetState(State s)
	{
		Init();
		mState = s;
		ApplyState();
	}

	void ApplyState()
	{
		UIWidget w = targetWidget;
		if (w == null) return;
		switch (mState)
		{
			case State.Normal: w.color = mDefaultColor; SetSprite(mNormalSprite); break;
			case State.Hover: w.color = hover; SetSprite(mNormalSprite); break;
			case State.Pressed: w.color = pressed; SetSprite(mNormalSprite); break;
			case State.Disabled: w.color = disabledColor; SetSprite(mNormalSprite); break;
		}
	}

	void SetSprite(string sp)
	{
		UISprite sprite = targetWidget as UISprite;
		if (sprite != null && !string.IsNullOrEmpty(sp) && sprite.spriteName != sp) sprite.spriteName = sp;
	}

	void Awake() { Init(); }

	void OnDisable()
	{
		if (mInitDone && mState != State.Disabled) SetState(State.Normal);
	}

	void OnPress(bool isPressed)
	{
		if (!isEnabled) return;
		SetState(isPressed ? State.Pressed : State.Normal);
	}
}
