using UnityEngine;

/// <summary>
/// Mirror of the scene on a water plane. The reflection is only drawn, so a tile being drawn
/// changes nothing here.
/// </summary>
public class PlanarReflection : MonoBehaviour
{
    public void WaterTileBeingRendered(Transform tr, Camera currentCam)
    {
    }
}
