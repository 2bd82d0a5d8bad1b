/*
 * Top-level mini-game screen. It registers itself in Awake if no instance exists yet. Show and
 * Hide switch the spin sub-panel, the button flag and the roulette background music together, and
 * the scale is reset to one only on the first Show.
 */
using UnityEngine;


public class UI_MiniGames : MonoInstance<UI_MiniGames>,UIBase
{
	public UI_MiniGames_Spin uiMiniGamesSpin;
	private bool hasSetScale = false;
	
	private bool buttonEnable = true;
	
	
	void Awake()
	{
		if(null == UI_MiniGames.instance)
		{
			UI_MiniGames.instance = this;
		}
	}
	
	void Start()
	{
		
	}
	
	public void Show(object Param)
	{
		if(!hasSetScale)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}		
		NGUITools.SetActive(gameObject,true);

        uiMiniGamesSpin.Show(null);
        EnableButtons();
        UpdateState();
		MusicCtrl.Instance.RouletteBGSoundPlay(soundEffect.bg_roulette,1f);
	}
	public void UpdateState()
	{
		
	}
	
	public void Hide(object param)
	{
		// The spin panel is hidden only if it is currently showing.
		if(uiMiniGamesSpin.IsShowing())
			uiMiniGamesSpin.Hide(null);
		
		
		MusicCtrl.Instance.RouletteBGSoundStop();


		DisableButtons();
		
		NGUITools.SetActive(gameObject,false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
	}
	private void ButtonOnClicked(GameObject button)
	{
		
	}   
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}

}
