/*
 * Holds inspector-set references to a player model's root, bones, bow-string objects and the
 * parent transforms for its arrow and bow; it has no behaviour of its own.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerMount : MonoBehaviour {
    public Transform root;
    public Transform[] bones;
    public List<GameObject> oBowLines = new List<GameObject>();
    public Transform ArrowParent;
    public Transform BowParent;
}
