/*
 * Plays the particle effect for a card's quality. Show deactivates all three systems, then
 * activates and plays only the one that matches. Hide stops and deactivates all three.
 */
using UnityEngine;

public class UI_ChestOpen_MoveCard : MonoBehaviour {

    //品质
    public ParticleSystem pQualityC;//橙色
    public ParticleSystem pQualityZ;//紫色
    public ParticleSystem pQualityL;//蓝色

    public void Show(CardQuality cardQuality)
    {
        NGUITools.SetActive(pQualityC.gameObject, false);
        NGUITools.SetActive(pQualityZ.gameObject, false);
        NGUITools.SetActive(pQualityL.gameObject, false);

        // A quality outside the three cases leaves every effect off.
        switch (cardQuality)
        {
            case CardQuality.Blue:
                NGUITools.SetActive(pQualityL.gameObject, true);
                pQualityL.Play();
                break;
            case CardQuality.Purple:
                NGUITools.SetActive(pQualityZ.gameObject, true);
                pQualityZ.Play();
                break;
            case CardQuality.Orange:
                NGUITools.SetActive(pQualityC.gameObject, true);
                pQualityC.Play();
                break;
        }
    }

    public void Hide()
    {
        pQualityL.Stop();
        pQualityC.Stop();
        pQualityZ.Stop();

        NGUITools.SetActive(pQualityC.gameObject, false);
        NGUITools.SetActive(pQualityZ.gameObject, false);
        NGUITools.SetActive(pQualityL.gameObject, false);
    }
}
