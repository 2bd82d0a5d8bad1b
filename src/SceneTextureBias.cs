/*
 * Holds an inspector-editable list of textures and a target bias, where a positive bias blurs and
 * a negative bias sharpens how a texture is sampled.
 */
using UnityEngine;

public class SceneTextureBias : MonoBehaviour
{
    [Header("References")]
    public Texture[] _texturesToAdjust;

    [Header("Settings")]
    [Tooltip("A positive bias makes a texture appear extra blurry, while a negative bias sharpens the texture. Note that using large negative bias can reduce performance, so it's not recommended to use more than -0.5 negative bias.)")]
    public float _target = -2.0f;

    void Start()
    {
    }

    void Update()
    {
    }
}
