/// <summary>
/// The resource index file itself, as named by the login response; it is downloaded and checked
/// like any other asset (a table, kept in ConfigFileInfo.ConfigFileDir).
/// </summary>
public class RsInfoCfgFileInfo : AssetUpdate.ConfigFileInfo
{
}
