/// <summary>
/// Transform is an alias of TransformObj, so both are 0; PositionValue is 1.
/// </summary>
public enum MoveObjType
{
    TransformObj,
    PositionValue,
    Transform = TransformObj
}
