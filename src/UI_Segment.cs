/*
 * Draws a rank badge: the logo sprite and whether each of three arrows is shown are all looked up
 * from the Segment value through UISpriteName.
 */
using UnityEngine;

public class UI_Segment : MonoBehaviour
{
    //NGUI 精灵：段位Logo
    public UISprite sLogo;

    //游戏对象：箭头
    public GameObject oArrow1;
    public GameObject oArrow2;
    public GameObject oArrow3;

    /// <summary>
    /// 更新段位logo
    /// </summary>
    /// <param name="Segment"></param>
    public void UpdateSegmentLogo(int Segment)
    {
        //更新精灵
        sLogo.spriteName = UISpriteName.GetSegmentLogo(Segment);

        //更新箭头
        oArrow1.SetActive(UISpriteName.GetSegmentArrow(Segment, 1));
        // Each arrow asks separately by its index, 1 to 3, so any combination of arrows can be
        // visible.
        oArrow2.SetActive(UISpriteName.GetSegmentArrow(Segment, 2));
        oArrow3.SetActive(UISpriteName.GetSegmentArrow(Segment, 3));
    }
}
