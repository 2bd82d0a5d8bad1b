/// <summary>
/// When (server time, ms) each new-player offer banner was last shown; saved as JSON through
/// GameDataSave by LimitedTimeBuyLoader.isShowNewPlayerLimited. 0 means never.
/// </summary>
public class NewPlayerLimited
{
    public long Special_499_Time;
    public long Special_199_Time;
    public long Special_099_Time;

    public long GetTimes(NewPlayerLimitedID newPlayerLimitedID)
    {
        switch (newPlayerLimitedID)
        {
            case NewPlayerLimitedID.Special_499:
                return Special_499_Time;
            case NewPlayerLimitedID.Special_199:
                return Special_199_Time;
            case NewPlayerLimitedID.Special_099:
                return Special_099_Time;
            default:
                return 0;
        }
    }
}
