/*
 * Shows a counter label. Negative counts hide the whole object, and Hide resets the text to "0";
 * InitNumber hides just the label.
 */
using UnityEngine;

public class UI_ChestOpen_Common : MonoBehaviour ,UIBase
{
    public UILabel	LNum;
    public bool		buttonEnable = true;

    public void InitNumber() 
    {
        NGUITools.SetActive(LNum.gameObject, false);
        LNum.text = "0";
    }
    /// <summary>
    /// A count of 0 still shows, displaying "0".
    /// </summary>
    public void Show(int Count)
    {
        if (Count < 0) 
        {
            Hide(null);
            return;
        }
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(LNum.gameObject, true);
        LNum.text = Count.ToString();
    }

    public void Hide(System.Object param)
    {
        LNum.text = "0";
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }
}
