/*
 * Shows a row with a next-quest-time label. Show activates it and enables it; SetAnimCtrlShow
 * points the tween to rise 120 units into the given height, keeping the current x and z, and plays
 * the animation. For a height of 200, y runs from 80 to 200.
 */
using UnityEngine;
using com.simple.proto;
public class UI_Quest_DailyNextItem : MonoBehaviour {

    public UILabel lNextQuestTime;
    private bool hasSetScale;

    
    public UI_AnimationCtrl uiAnimationCtrl;

    public TweenPosition tweenPosition;

    private bool buttonEnable = true;

    public void Show(object Param)
    {
        
        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true); ;
        EnableButtons();
    }

    public void SetAnimCtrlShow(float height) {


        Vector3 position = this.transform.localPosition;
        tweenPosition.from = new Vector3(position.x, height - 120, position.z);
        tweenPosition.to = new Vector3(position.x,height, position.z);
        uiAnimationCtrl.Show(UIAnimationType.All);
    }

    public void Hide(object param)
    {
        DisableButtons();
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

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
    
    
}
