/// <summary>
/// Non-fragile target kinds take explicit values 0 to 3, with non_fragile_pumpkin at 0 as the
/// default.
/// </summary>
public enum TargetNonFragileType
{
    non_fragile_pumpkin=0,
    non_fragile_volleyball = 1,
    fragile_pineapple_01 = 2,
    fragile_apple_01 = 3,
}
