/// <summary>
/// The values of CCVersionInf.client_upgrade_state in the login response, as the loading screen
/// switches on them: no upgrade, an optional one, a forced one (the order of
/// VersionResult.ResponseType and VersionMgr.VersionState).
/// </summary>
public class VersionInf
{
    public class CSVersionComparer
    {
        public const int CLIENT_UPGRADE_NONE = 0;
        public const int CLIENT_UPGRADE_OPT = 1;
        public const int CLIENT_UPGRADE_FORCE = 2;
    }
}
