using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// On a skinned equipment part (arm, decoration, ring): the names of the skeleton bones its mesh
/// is weighted to, in the mesh's bone order, so LoadEquipCtrl can bind it to a player's bones.
/// </summary>
public class BonesHolder : MonoBehaviour
{
    public List<string> content = new List<string>();
}
