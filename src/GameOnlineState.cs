/// <summary>
/// Connection states run from Null at 0 through Offline and Connnecting to Online at 3.
/// </summary>
public enum GameOnlineState
{
    Null,

    Offline,

    Connnecting,
    Online

}
