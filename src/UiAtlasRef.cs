/*
 * A component that only holds a reference to an NGUI UIAtlas.
 */
using UnityEngine;

public class UiAtlasRef : MonoBehaviour
{
    public UIAtlas uiAtlas;
}
