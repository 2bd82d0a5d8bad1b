// NGUI stand-in: UIInput keeps the entered value and shows it on its label (the default text when
// empty); there is no on-screen keyboard.
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public enum KeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }
	public enum Validation { None, Integer, Float, Alphanumeric, Username, Name, Filename }

	public delegate char OnValidate(string text, int charIndex, char addedChar);

	public UILabel label;
	public int characterLimit = 0;
	public KeyboardType keyboardType = KeyboardType.Default;
	public Validation validation = Validation.None;
	public OnValidate onValidate;

	[SerializeField] protected string mValue;
	[System.NonSerialized] protected string mDefaultText = "";
	[System.NonSerialized] bool mInit = false;

	void Init()
	{
		if (mInit) return;
		mInit = true;
		// as NGUI's UIInput: without a label set, the first one under the input
		if (label == null) label = GetComponentInChildren<UILabel>();
		if (label != null) mDefaultText = label.text;
	}

	/// <summary>The text typed in. Setting it cuts it to characterLimit and shows it on the label.</summary>
	public string value
	{
		get { return mValue ?? ""; }
		set
		{
			Init();
			string v = value ?? "";
			if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
			if (mValue == v) return;
			mValue = v;
			if (label != null) label.text = string.IsNullOrEmpty(mValue) ? mDefaultText : mValue;
		}
	}

	void Awake() { Init(); }
}
