/// <summary>
/// Row type with a level reference, left and right target IDs and a wind range.
/// </summary>
public class LevelChongCiTargetsOriData
{
    public int ID;
    public int level_id;
    public int level_index;
    public int share_target;
    public int left_target_id;
    public int right_target_id;
    public float wind_min;
    public float wind_max;
}
