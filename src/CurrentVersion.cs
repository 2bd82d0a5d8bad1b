/// <summary>
/// Version ids numbered 1 to 4; 0 has no name.
/// </summary>
public enum CurrentVersion
{
	VersionA = 1,
	VersionB = 2,
	oldVersionA = 3,
	oldVersionB=4
}
