/// <summary>
/// Holds the client version constant and reports the build as valid unless the login response
/// demands a forced upgrade.
/// </summary>
public class VersionMgr
{
	public const string CLIENT_VERSION = "1.3.5";
    public static string[] IGNORE_SERVER_VERSION = { "1.2" };

    public enum VersionState
    {
        upgrade_none,
        upgrade_opt,
        upgrade_force
    }

    public static bool IsVersionValid()
    {
        return OnlineData.ccLoginResponse.VersionInf.ClientUpgradeState != (int)VersionState.upgrade_force;
	}
}
