/*
 * Reuses Displace's keyword toggling unchanged under its own component name.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent (typeof(WaterBase))]
public class GerstnerDisplace : Displace { }
