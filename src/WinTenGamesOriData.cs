/// <summary>
/// One reward row: a grade and four chest IDs.
/// </summary>
public class WinTenGamesOriData
{
    public int grade;
    public int chest_id;
    public int chest_id_1;
    public int chest_id_2;
    public int chest_id_3;
}
