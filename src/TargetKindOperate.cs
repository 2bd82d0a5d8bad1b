/// <summary>
/// Rules by target kind: fragile targets (bottles, balloons...) break when hit, so the arrow flies
/// on through them; every other kind stops the arrow.
/// </summary>
public class TargetKindOperate
{
    public static bool CanBrokenTarget(TargetKind targetKind)
    {
        return targetKind == TargetKind.fragile;
    }
}
