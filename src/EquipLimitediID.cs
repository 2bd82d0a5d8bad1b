/// <summary>
/// Two IDs with explicit values 1 and 2; the default, 0, names neither.
/// </summary>
public enum EquipLimitediID
{
    EliteEdition = 1,
    GetItNow = 2,
}
