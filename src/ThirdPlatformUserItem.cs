/// <summary>
/// A user of a third-party platform (a Facebook friend) as the platform reports it: its id there
/// and its name.
/// </summary>
public class ThirdPlatformUserItem
{
    public string id;
    public string name;

    public ThirdPlatformUserItem(string id, string name)
    {
        this.id = id;
        this.name = name;
    }
}
