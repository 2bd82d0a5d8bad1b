/*
 * Background panel that registers its texture with UI_Manage as the current background when shown.
 */
using UnityEngine;

public class UI_Background : MonoBehaviour
{
    public UITexture BG;
    public void Show(object param)
    {
        UI_Manage.Instance.ChangeBackGround(BG);
        NGUITools.SetActive(this.gameObject, true);
    }
    public void Hide(object param)
    {
        NGUITools.SetActive(this.gameObject, false);
    }
}
