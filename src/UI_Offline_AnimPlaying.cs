/*
 * Shows and hides its own game object, forcing local scale to one on the first Show only.
 */
using UnityEngine;

public class UI_Offline_AnimPlaying : MonoBehaviour 
{
	private bool hasSetScale = false;
		
	public void Show(System.Object param)
	{
		if (!hasSetScale)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive(this.gameObject, true);
	}
	
	public void Hide(System.Object param)
	{
		NGUITools.SetActive(this.gameObject, false);
	}
	
	/// <summary>
	/// Reads activeInHierarchy, so this is false when an inactive parent hides the object.
	/// </summary>
	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}
}
