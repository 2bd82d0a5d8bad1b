/*
 * Logs this object's name as a warning when it is clicked.
 */
using UnityEngine;

public class LevelClick : MonoBehaviour
{
    void OnClick()
    {
        Debug.LogWarning("   name:" + name);
    }
}
