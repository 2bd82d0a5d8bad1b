/// <summary>
/// Position timing modes are numbered 1 and 2, so the default 0 names neither.
/// </summary>
public enum FormuPosTimeType
{
    UniformTime = 1,
    SeperateTime = 2,
}
