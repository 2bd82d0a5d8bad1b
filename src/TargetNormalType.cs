/// <summary>
/// Normal target kinds are numbered 0 to 5, with the Bingo types taking 1 to 4.
/// </summary>
public enum TargetNormalType 
{
    normal_normal=0,
    Bingo_type_01=1,
    Bingo_type_02 = 2,
    Bingo_type_03 = 3,
    Bingo_type_04 = 4,
    target_surface = 5,
}
