/*
 * Panel for a slot with no chest: it hides the chest artwork and makes its background button play
 * only a click sound.
 */
using UnityEngine;

public class UI_MainMenu_ChestItem_Empty : MonoBehaviour {
	public UIButton btBacground;
	public GameObject sChestIconBack;

	private UI_MainMenu_ChestItem uiParent;
	private int index = 1;

	private bool buttonEnable = true;

    private void Start()
    {
		UIEventListener.Get(btBacground.gameObject).onClick = ButtonOnClicked;
    }
	
	public void Show(UI_MainMenu_ChestItem _uiParent,int _index,object param)
	{
		uiParent = _uiParent;
		index = _index;
        
		NGUITools.SetActive(this.gameObject, true);
		// The chest backing is hidden because an empty slot shows no chest.
		NGUITools.SetActive(sChestIconBack, false);

        EnableButtons();
    }

    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
		btBacground.isEnabled = true;
    }
    public void DisableButtons()
    {
        buttonEnable = false;
		btBacground.isEnabled=false;
    }
	/// <summary>
	/// Clicking the empty slot has no effect beyond the sound.
	/// </summary>
	private void ButtonOnClicked(GameObject button)
	{
		if( button == btBacground.gameObject)
		{
			
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
		}
	}

	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}

}
