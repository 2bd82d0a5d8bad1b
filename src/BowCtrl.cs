/*
 * Lets other code show or hide the bow's aiming line together with all its children.
 */
using UnityEngine;

public class BowCtrl : MonoBehaviour
{
    public GameObject oBowLine; //拉弓瞄准线

    public void SetBowLineActive(bool active)
    {
        GameCtrl.SetActiveRecursively(oBowLine.transform, active);
    }
}
