/*
 * Shows the roulette purchase store. Show activates the panel, fills each item slot from
 * RouletteShopLoader, enables the back button and registers an Escape handler that Hide removes
 * again. The back button, or Escape while the panel is active and enabled, plays the close sound
 * and hides it.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_MiniGamesSpin_Store : MonoBehaviour {
	public UIButton btBack;
	public UI_AnimationCtrl uiAnimationCtrl;
	private UI_MiniGames_Spin uiMiniGamesSpin;
	private bool hasSetScale = false;
    public List<UI_MiniGamesSpin_Store_Item> uiLists = new List<UI_MiniGamesSpin_Store_Item>();


	/// <summary>
	/// Guards the Escape shortcut and is switched together with btBack.isEnabled.
	/// </summary>
	private bool buttonEnable = true;
	// Use this for initialization
	void Start () {
		UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
	}

	public void Show(UI_MiniGames_Spin _uiMiniGamesSpin)
	{
		uiMiniGamesSpin = _uiMiniGamesSpin;
		if(!hasSetScale)
		{
			// The scale is reset to one only on the first Show.
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}		
		NGUITools.SetActive(uiAnimationCtrl.gameObject, true);
		NGUITools.SetActive(gameObject,true);
		
		UpdateItems();
		EnableButtons();
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		uiAnimationCtrl.Show(UIAnimationType.All, null, null);
	}
	
	public void UpdateItems()
	{
        List<int> ids = RouletteShopLoader.GetRouletteShop();

        // Slot i shows the i-th shop id, so uiLists needs at least as many entries as ids or the
        // indexer throws; extra slots are left untouched.
        for (int i = 0; i < ids.Count; i++)
        {
            UI_MiniGamesSpin_Store_Item uiItem = uiLists[i];
            uiItem.Show(ShopBuyType.MoneyBuyGamblingTimes,ids[i]);

            uiItem.UpdateState(ids[i]);
        }

	}
	
	public void Hide(object param)
	{
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject,false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
        btBack.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
        btBack.isEnabled = false;
	}

	public void KeyEscapeClicked()
	{
		if(gameObject.activeInHierarchy && buttonEnable)
			ButtonOnClicked(btBack.gameObject);
	}
	
	private void ButtonOnClicked(GameObject button)
	{
		if(button == btBack.gameObject)
		{	
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1f, false);
			Hide(null);
		}
	}
	
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}
