/*
 * Shows and hides a tap-to-continue panel; Show sets buttonEnable after activating, Hide clears it
 * before deactivating, and IsShowing reports whether the panel is active in the hierarchy.
 */
using UnityEngine;

public class UI_ChestOpen_TapContinue : MonoBehaviour {

	private bool hasSetScale = false;
	//--------------------------//
	private bool buttonEnable = true;
	//===========================================
	void Start () 
	{
	}
	//===========================================
	public void Show(object param = null)
	{
		NGUITools.SetActive(gameObject, true);
		EnableButtons();
	}
	
	public void Hide(object param = null)
	{
		DisableButtons();
		NGUITools.SetActive(gameObject, false);
	}
	public void EnableButtons()
	{
		buttonEnable = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
	}
	
	void ButtonOnClicked(GameObject button)
	{
	}
	
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}
