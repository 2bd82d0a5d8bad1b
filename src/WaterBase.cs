using UnityEngine;

/// <summary>
/// Water surface of a level scene: holds the water material that the displacement and lighting
/// parts (Displace, GerstnerDisplace, SpecularLighting) write to, and is told when a tile is drawn.
/// Nothing is drawn here.
/// </summary>
public class WaterBase : MonoBehaviour
{
    public Material sharedMaterial;

    /// <summary>
    /// Called by a WaterTile while a camera draws it; drawing only, so no state changes.
    /// </summary>
    public void WaterTileBeingRendered(Transform tr, Camera currentCam)
    {
    }
}
