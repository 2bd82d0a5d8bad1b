using UnityEngine;

/// <summary>
/// Null is 0, so an unset field means no animation.
/// </summary>
public enum UIAnimationType
{
    //When UIWindow don't need to create ani.
    Null,
    //Single Ani
    Alpha,
    Scale,
    Rotation,
    Transform,
    Position,
    Color,

    //Multy ani
    //Alpha with scale change
    Alpha_Scale,
    //Single Ani & multy ani
    All

}
