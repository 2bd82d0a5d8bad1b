/*
 * Gives the rest of the UI one entry point to the main menu panel, which is held in
 * MonoInstance<UI_MainMenu>.instance. Init resolves that instance once: it reuses a child named
 * after prefabName, or builds one from the "UIPrefab/" path. Show runs Init and then forwards. The
 * other methods forward only when the instance already exists, so before the first Show they do
 * nothing and IsMainMenuShowing reports false.
 */
using UnityEngine;

public class UI_MainMenu_Creator : MonoBehaviour, UIBase
{
	/// <summary>
	/// Builds the panel from a resource path when no matching child exists.
	/// </summary>
	public UICreator creator = new UICreator();
	/// <summary>
	/// Name of the child looked for under this transform, and the last part of the resource path
	/// passed to createUI.
	/// </summary>
	private string prefabName;

	public UI_MainMenu_Creator() {
		this.prefabName = "UI_MainMenu";

	}
	/// <summary>
	/// Static, so every creator shares one lock around the lookup-or-create step.
	/// </summary>
	static private System.Object _lock = new System.Object();

	public void Init() {
		lock (_lock) {

			// The host object is activated first, so the panel found or created under it is active
			// in the hierarchy.
			this.gameObject.SetActive (true);
			if (MonoInstance<UI_MainMenu>.instance == null) {
				int childCount = transform.childCount;
				bool isExist = false;
				// Reuses an existing child. For example, with children "Bg" and "UI_MainMenu", the
				// loop stops at the second child and takes its UI_MainMenu component, and no new
				// copy is made.
				for (int i = 0; i < childCount; i++) {
					if (this.transform.GetChild (i).name.Equals (prefabName)) {
						isExist = true;
						MonoInstance<UI_MainMenu>.instance = this.transform.GetChild (i).GetComponent<UI_MainMenu> ();
						break;
					}
				}
				if (!isExist) {
					GameObject go = creator.createUI (this.transform, "UIPrefab/" + prefabName);
					MonoInstance<UI_MainMenu>.instance = go.GetComponent<UI_MainMenu> ();
				}
			}
		}
	}

	public void Show (object param)
	{ 
		// Show is the only call here that can create the panel, which the forwarded Show on the
		// next line needs.
		Init ();
		MonoInstance<UI_MainMenu>.instance.Show(param);
	}

	public void Hide (object param)
	{
		if (MonoInstance<UI_MainMenu>.instance != null) {
			MonoInstance<UI_MainMenu>.instance.Hide(param);
		}
		this.gameObject.SetActive (true);
	}

	public void CheckPopupWindow(bool isShowEquip = false)
	{
		if (MonoInstance<UI_MainMenu>.instance != null) {
			MonoInstance<UI_MainMenu>.instance.CheckPopupWindow (isShowEquip);
		}
	}

	public void CheckLimitedPopupWindow(){
		if (MonoInstance<UI_MainMenu>.instance != null) {
			MonoInstance<UI_MainMenu>.instance.CheckLimitedTimeBuy ();
			return;
		}
	}

	public void HideEnforce()
	{
		if (MonoInstance<UI_MainMenu>.instance != null) {
			NGUITools.SetActive (MonoInstance<UI_MainMenu>.instance.gameObject, false);
		}
	}

	public void UpdateTutorial()
	{
		if (MonoInstance<UI_MainMenu>.instance != null) {
			MonoInstance<UI_MainMenu>.instance.UpdateTutorial ();
			return;
		}
	}

	public void EnableButtons()
	{
		if (MonoInstance<UI_MainMenu>.instance != null) {
			MonoInstance<UI_MainMenu>.instance.EnableButtons ();
		}
	}

	public void DisableButtons()
	{
		if (MonoInstance<UI_MainMenu>.instance != null) {
			MonoInstance<UI_MainMenu>.instance.DisableButtons ();
		}
	}

	public bool IsMainMenuShowing()
	{
		if (MonoInstance<UI_MainMenu>.instance != null) {
			return MonoInstance<UI_MainMenu>.instance.IsShowing ();
		}
		return false;
	}

	public void CheckDailyBonus()
	{
		if (MonoInstance<UI_MainMenu>.instance != null) {
			MonoInstance<UI_MainMenu>.instance.CheckDailyBonus ();
		}
	}

	public void ShowNewTips(NewTipsType newTipsType, int NewTips = 0)
	{
		if (MonoInstance<UI_MainMenu>.instance != null) {
			// Maps a tip kind to the refresh call that recomputes its count; quest and mini-game
			// tips go to the panel's uiMissonAndMiniGames section.
			switch (newTipsType) {
			case NewTipsType.Achievement:
				MonoInstance<UI_MainMenu>.instance.CheckAchievement ();
				break;
			case NewTipsType.Daily:
				MonoInstance<UI_MainMenu>.instance.SetDailyNewTips ();
				break;
			case NewTipsType.Mail:
				break;
			case NewTipsType.MiniGames:
				MonoInstance<UI_MainMenu>.instance.uiMissonAndMiniGames.CheckMiniGames ();
				break;
			case NewTipsType.Quest:
				MonoInstance<UI_MainMenu>.instance.uiMissonAndMiniGames.CheckQuest ();
				break;
			case NewTipsType.All:
				break;
			case NewTipsType.Null:
				break;
			default:
				break;
			}
		}
	}
}
