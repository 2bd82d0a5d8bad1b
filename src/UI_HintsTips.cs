/*
 * Shows one in-match banner at a time, chosen by the FightingHintType in a UIHintsTipParam, and
 * hides the whole object after the parameter's ShowTime (1.1 s by default). Show stores the
 * parameter and plays the container animation only if the object was inactive. UpdateState then
 * turns every banner off and turns on the chosen one with its sound and animation controller, and
 * the timer restarts. A Show while a banner is up replaces that banner and restarts its time.
 * Update hides the object when the timer ends.
 */
using UnityEngine;

public class UIHintsTipParam
{
	public FightingHintType uiFightingHintState;
	/// <summary>
	/// Seconds the banner stays up before Update hides the object.
	/// </summary>
	public float ShowTime;

	public UIHintsTipParam(FightingHintType _uiFightingHintState,float _ShowTime=1.1f)
	{
		uiFightingHintState = _uiFightingHintState;
		ShowTime = _ShowTime;
	}
}

public class UI_HintsTips : MonoBehaviour 
{
	public UI_AnimationCtrl uiReadyGo;
	public UI_AnimationCtrl uiGameMode;
	public UI_AnimationCtrl uiShootOff;
	public UI_AnimationCtrl uiAnimation;

	public GameObject oWaitingOppLoad;
	
	public GameObject objReady;
	public GameObject objGO;
	
	public GameObject objFinish;
	public GameObject objRush;
	public GameObject objBingo;
	public GameObject objCareer;
	public GameObject objChallenge;
	public UILabel lChallengeLevel;

	public GameObject objClassic;
		public GameObject objClassicBestof3;
		public GameObject objClassicCountUp;
	public GameObject objArena;
		public GameObject objArenaBestof3;
		public GameObject objArenaCountUp;

	public GameObject objShootOff;
		public GameObject objShootOff_15Second;
		public GameObject objShootOff_OneArrow;
	
	public GameObject objTimeOut;
	
	private UIHintsTipParam uiParam;
	
	private FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();
	
	public void Show(object param)
	{
		uiParam = (UIHintsTipParam)param;
		
		// The container animation plays only on first appearance; a Show while already visible
		// just swaps the banner and restarts the timer.
		if(!isShowing())
		{
			NGUITools.SetActive(gameObject,true);
			uiAnimation.Show(UIAnimationType.All);
			UpdateState();
			m_tTimeRegulator.ResetPeriodTime(uiParam.ShowTime);
		}
		else
		{
			NGUITools.SetActive(gameObject,true);
			UpdateState();
			m_tTimeRegulator.ResetPeriodTime(uiParam.ShowTime);
		}
	}
	
	private void UpdateState()
	{
		// Everything is switched off first so only the banner picked below remains on. A type with
		// no case leaves every banner off.
		NGUITools.SetActive(objReady,false);
		NGUITools.SetActive(objGO,false);
		
		NGUITools.SetActive(objFinish,false);
		NGUITools.SetActive(objRush,false);
		NGUITools.SetActive(objBingo,false);
		NGUITools.SetActive(objCareer,false);
		NGUITools.SetActive(objChallenge,false);
		
		NGUITools.SetActive(objClassic,false);
			NGUITools.SetActive(objClassicBestof3,false);
			NGUITools.SetActive(objClassicCountUp,false);
		NGUITools.SetActive(objArena,false);
			NGUITools.SetActive(objArenaBestof3,false);
			NGUITools.SetActive(objArenaCountUp,false);

		NGUITools.SetActive(objShootOff,false);
			NGUITools.SetActive(objShootOff_15Second,false);
			NGUITools.SetActive(objShootOff_OneArrow,false);

		// This also clears the waiting indicator that ShowWaitingOpp turned on.
		NGUITools.SetActive(oWaitingOppLoad,false);
		
		NGUITools.SetActive(objTimeOut,false);

		
		
		switch(uiParam.uiFightingHintState)
		{
			case FightingHintType.Ready:
				MusicCtrl.Instance.PlayEffectSound(soundEffect.game_ready,1);
				NGUITools.SetActive(objReady,true);
				uiReadyGo.Show(UIAnimationType.All);
				break;
				
			case FightingHintType.GO:
				MusicCtrl.Instance.PlayEffectSound(soundEffect.game_go,1);
				NGUITools.SetActive(objGO,true);
				uiReadyGo.Show(UIAnimationType.All);
				break;
				
			case FightingHintType.Finish:
				MusicCtrl.Instance.PlayEffectSound(soundEffect.game_finish,1);
				NGUITools.SetActive(objFinish,true);				
				uiGameMode.Show(UIAnimationType.All);
				break;
				
			case FightingHintType.Rush:
				NGUITools.SetActive(objRush,true);
				uiGameMode.Show(UIAnimationType.All);
				break;
				
			case FightingHintType.Bingo:
				NGUITools.SetActive(objBingo,true);
				uiGameMode.Show(UIAnimationType.All);
				break;
				
			case FightingHintType.Career:
				NGUITools.SetActive(objCareer,true);
				uiGameMode.Show(UIAnimationType.All);
				break;
				
			case FightingHintType.Challenge:
				NGUITools.SetActive(objChallenge,true);
				// Levels wrap into 1 to 30; for example levelID 45 gives 45 % 30 + 1 = "Level 16".
				lChallengeLevel.text = "Level " + (GameCtrlData.levelID % 30 + 1);
				uiGameMode.Show(UIAnimationType.All);
				break;
				
			case FightingHintType.ClassicBestof3:
				// SetActiveSelf turns on only the group object, so its other sub-banner stays off
				// as UpdateState left it.
				NGUITools.SetActiveSelf(objClassic,true);
				NGUITools.SetActive(objClassicBestof3,true);				
				uiGameMode.Show(UIAnimationType.All);
				break;
				
			case FightingHintType.ClassicCountUp:
				NGUITools.SetActiveSelf(objClassic,true);
				NGUITools.SetActive(objClassicCountUp,true);				
				uiGameMode.Show(UIAnimationType.All);
				break;
				
			case FightingHintType.ArenaBestof3:
				NGUITools.SetActiveSelf(objArena,true);
				NGUITools.SetActive(objArenaBestof3,true);				
				uiGameMode.Show(UIAnimationType.All);
				break;
				
			case FightingHintType.ArenaCountUp:
				NGUITools.SetActiveSelf(objArena,true);
				NGUITools.SetActive(objArenaCountUp,true);				
				uiGameMode.Show(UIAnimationType.All);
				break;
				
			case FightingHintType.ShootOff_15Second:
				NGUITools.SetActiveSelf(objShootOff,true);
				NGUITools.SetActive(objShootOff_15Second,true);				
				uiShootOff.Show(UIAnimationType.All);
				break;
				
			case FightingHintType.ShootOff_OneArrow:
				NGUITools.SetActiveSelf(objShootOff,true);
				NGUITools.SetActive(objShootOff_OneArrow,true);				
				uiShootOff.Show(UIAnimationType.All);
				break;
			
			case FightingHintType.TimeOut:
				NGUITools.SetActive(objTimeOut,true);
					
				uiGameMode.Show(UIAnimationType.All);
				break;
			
		}
	}
	
	/// <summary>
	/// Update runs only while the object is active, so the timer can only hide a banner that is
	/// showing.
	/// </summary>
	void Update () 
	{
		if(m_tTimeRegulator.IsTimeEnd())
		{
			m_tTimeRegulator.DisableRegulator();			
			Hide();
		}
	}
	
	public void Hide()
	{
		NGUITools.SetActive(gameObject,false);
	}
	
	/// <summary>
	/// Only switches the indicator on; the next UpdateState switches it off again.
	/// </summary>
	public void ShowWaitingOpp()
	{
		NGUITools.SetActive(oWaitingOppLoad,true);
		
	}
	
	public bool isShowing()
	{
		// activeInHierarchy is also false when a parent is inactive, and in that case Show treats
		// the banner as hidden and replays the container animation.
		return gameObject.activeInHierarchy;
	}
}
