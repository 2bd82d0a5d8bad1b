/*
 * Plays a tap hint made of a finger object, two particle systems and a click animation. Show with
 * a FingerClickData first moves this object to that world position. Show with no argument plays
 * wherever the object already is. Hide clears the stored data and deactivates the object, while
 * HideFingerTouch hides only the finger part.
 */
using UnityEngine;

public class FingerClickData
{
	public int PanelDepth;
	public Vector3 position;
	public FingerClickData(Vector3 _position, int _panelDepth)
	{
		position = _position;
		PanelDepth = _panelDepth;
	}
}
public class UI_Finger_Click : MonoBehaviour
{
	public GameObject oFingerClick;
	public GameObject oFinger;
	public ParticleSystem ClickParticle1;
	public ParticleSystem ClickParticle2;
	public UI_AnimationCtrl uiClickAnimationCtrl;
	
	public FingerClickData fingerClickData;
	
	public void Show(object param = null)
	{
		NGUITools.SetActive(gameObject, true);
		if (param != null)
		{
			fingerClickData = (FingerClickData)param;
			if (fingerClickData != null)
			{
				ShowFingerClick(fingerClickData.position, fingerClickData.PanelDepth);
			}
		}
		else
		{
			ShowFingerClick();
		}
	}
	
	public void Hide(object param)
	{
		fingerClickData = null;
		NGUITools.SetActive(gameObject, false);
	}
	
	public void ShowFingerClick()
	{
		NGUITools.SetActive(oFingerClick.gameObject, true);
		SetEffectActive(true);
		
		uiClickAnimationCtrl.Show(UIAnimationType.All, null, null);
	}
	
	public void ShowFingerClick(Vector3 position, int PanelDepth)
	{
		// Moves this whole object, so the finger and particles play at the given world position.
		// PanelDepth is not read here.
		gameObject.transform.position = position;
		// Turning the finger off then on re-runs its disable and enable handling even if it was
		// already visible.
		NGUITools.SetActive(oFingerClick.gameObject, false);
		NGUITools.SetActive(oFingerClick.gameObject, true);
		SetEffectActive(true);
		
		uiClickAnimationCtrl.Show(UIAnimationType.All, null, null);
	}
	
	public void SetEffectActive(bool isActive)
	{
		NGUITools.SetActive(ClickParticle1.gameObject, isActive);
		NGUITools.SetActive(ClickParticle2.gameObject, isActive);
		// Particles are started only when activating; deactivating hides them without calling
		// Stop.
		if (isActive)
		{
			ClickParticle1.Play();
			ClickParticle2.Play();
		}
	}
	
	public void HideFingerTouch()
	{
		NGUITools.SetActive(oFingerClick.gameObject, false);
	}
	
	public bool isShowing()
	{
		return gameObject.activeInHierarchy;
	}
	
}
