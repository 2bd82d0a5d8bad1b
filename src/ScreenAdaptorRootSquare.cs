/*
 * On a non-standard screen, sets all three scale axes to the smaller of adjustScaleX times 1.01
 * and the current y scale, so the object stays uniformly scaled.
 */
using UnityEngine;

public class ScreenAdaptorRootSquare : MonoBehaviour
{

    void Start()
    {
        Adjust();
    }


    public void Adjust()
    {
        if (!DeviceUtil.IsStandardScreen())
        {
            Vector3 temp = transform.localScale;
            temp.x = DeviceUtil.adjustScaleX * 1.01f;
            temp.x = Mathf.Min(temp.x, temp.y);
            temp.y = temp.x;
            temp.z = temp.x;

            transform.localScale = temp;
        }
    }
}
