/*
 * Turns its own GameObject on in Show and off in Hide or HideEnforce; the param arguments are
 * ignored.
 */
using UnityEngine;

public class UI_RendtexTrueCamera_Creator : MonoBehaviour
{
	public UICreator creator = new UICreator();
	public void Show(object param)
	{
		NGUITools.SetActive(this.gameObject, true);
	}

	public void Hide(object param)
	{
		NGUITools.SetActive(this.gameObject,false);
	}

	public void HideEnforce()
	{
		NGUITools.SetActive(this.gameObject,false);
	}
}
