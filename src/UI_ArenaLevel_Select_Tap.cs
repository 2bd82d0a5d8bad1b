/*
 * Two-tab strip for choosing the Classic or Grand arena. Show turns off all four selected and
 * not-selected markers. It then turns on the selected marker for the given type and the
 * not-selected marker for the other type. A click forwards the chosen type to the owning
 * UI_ArenaLevel_Select through TapClicked, which calls Show here again.
 */
using UnityEngine;
public class UI_ArenaLevel_Select_Tap : MonoBehaviour
{
	public GameObject oClassicSelected;
	public GameObject oClassicNotSelected;
	public GameObject oGrandSelected;
	public GameObject oGrandNotSelected;

	public UIButton btClassic;
	public UIButton btGrand;

	private UI_ArenaLevel_Select uiSelect;

	private bool buttonEnable = true;
	// Use this for initialization
	void Start ()
	{
		UIEventListener.Get(btClassic.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btGrand.gameObject).onClick = ButtonOnClicked;
	}
	
	/// <summary>
	/// 显示
	/// </summary>
	public void Show (UI_ArenaLevel_Select _uiSelect, ArenaType arenaType)
	{
		uiSelect = _uiSelect;

		NGUITools.SetActive (gameObject, true);
		NGUITools.SetActive (oClassicSelected, false);
		NGUITools.SetActive (oClassicNotSelected, false);

		NGUITools.SetActive (oGrandSelected, false);
		NGUITools.SetActive (oGrandNotSelected, false);

		EnableButtons ();
		// A type other than these two cases leaves all four markers hidden.
		switch (arenaType) {
		case ArenaType.Classic:
			NGUITools.SetActive (oClassicSelected, true);
			NGUITools.SetActive (oGrandNotSelected, true);
			break;
		case ArenaType.Grand:	
			NGUITools.SetActive (oClassicNotSelected, true);
			NGUITools.SetActive (oGrandSelected, true);
			break;
		default:
			break;
		}
	}
	
	/// <summary>
	/// 不显示界面
	/// </summary>
	public void Hide (object param)
	{
		DisableButtons ();
		NGUITools.SetActive (gameObject, false);
	}
	
	/// <summary>
	/// 按键功能
	/// </summary>
	public void EnableButtons ()
	{
		buttonEnable = true;
		btClassic.isEnabled = true;
		btGrand.isEnabled = true;
	}
	
	public void DisableButtons ()
	{
		buttonEnable = false;
		btClassic.isEnabled = false;
		btGrand.isEnabled = false;
	}
	
	private void ButtonOnClicked (GameObject button)
	{
		// The click sound plays for any button routed here, before the type check.
		MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click);
		
		if (button == btClassic.gameObject) {
			// Clicking the tab that is already selected still redraws the whole selection screen.
			uiSelect.TapClicked (ArenaType.Classic);
		}
		else if (button == btGrand.gameObject) {
			uiSelect.TapClicked (ArenaType.Grand);
		}
	}
	
	public bool IsShowing ()
	{
		return gameObject.activeInHierarchy;
	}
}
