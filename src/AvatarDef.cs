/*
 * Shared default avatar and avatar frame ids, both zero.
 */
using UnityEngine;

public static class AvatarDef
{
    public  static readonly int DefaultAvatarId = 0;
    public static readonly int DefaultAvatarFrameId = 0;
}
