/*
 * Debug button in the top-left 50×50 corner toggles the children object. Showing it restarts the
 * alpha and scale tweens from their beginning, while hiding it leaves the tweens untouched.
 */
using UnityEngine;

public class UIAniTest : MonoBehaviour
{
	public GameObject children;
	public TweenAlpha tweenAlpha;
	public TweenScale tweenScale;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	void OnGUI ()
	{
		if (GUI.Button (new Rect (0, 0, 50, 50), "Button")) {
			ClickButton ();
		}
	}

	void ClickButton ()
	{
		if (children.activeInHierarchy) {
			NGUITools.SetActive (children, false);
		} else {
			NGUITools.SetActive (children, true);
			tweenAlpha.ResetToBeginning ();
			tweenAlpha.PlayForward ();
			tweenScale.ResetToBeginning ();
			tweenScale.PlayForward ();
		}
	}
}
