/*
 * Init copies paired left and right anchor positions into the start and end of four position
 * tweens, so the trophy, gold, diamond and settings items slide between points set in the layout.
 * The positions are copied when Init runs, so later moves of the anchors take effect only after
 * another Init.
 */
using UnityEngine;

public class UI_TopMoneyAniCtrl : MonoBehaviour
{
    //Unity Inspector

    public Transform TrophyLeft;
    public Transform TrophyRight;
    public Transform GoldLeft;
    public Transform GoldRight;
    public Transform DiamondLeft;
    public Transform DiamondRight;
    public Transform SetPosLeft;
    public Transform SetPosRight;

    public TweenPosition TrophyTweenPos;
    public TweenPosition GoldTweenPos;
    public TweenPosition DiamondTweenPos;
    public TweenPosition SetTweenPos;

    public void Init()
    {
        TrophyTweenPos.from = TrophyLeft.localPosition;
        TrophyTweenPos.to = TrophyRight.localPosition;

        GoldTweenPos.from = GoldLeft.localPosition;
        GoldTweenPos.to = GoldRight.localPosition;

        DiamondTweenPos.from = DiamondLeft.localPosition;
        DiamondTweenPos.to = DiamondRight.localPosition;

        SetTweenPos.from = SetPosLeft.localPosition;
        SetTweenPos.to = SetPosRight.localPosition;


    }
   
}
