/// <summary>
/// Builds that Platform.GetCurrentVersionType can name besides the A/B groups: the global store
/// builds share their numbers with the A groups (CurrentVersion.VersionA and oldVersionA), which
/// every other A/B switch treats as A.
/// </summary>
public enum VersionType
{
    Global_Google = 1,
    Global_Apple = 3,
}
