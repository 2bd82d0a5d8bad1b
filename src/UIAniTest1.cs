using UnityEngine;

public class UIAniTest1 : MonoBehaviour
{
	public UI_AnimationCtrl uiAni;

	// Use this for initialization
	void Start ()
	{
		// Puts uiAni back at its beginning when this object starts.
		uiAni.ResetAniToBegin ();
	}
}
