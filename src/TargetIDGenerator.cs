/// <summary>
/// Hands out sequential integer IDs starting at zero until reset.
/// </summary>
public class TargetIDGenerator
{
    static public void ResetIDGenerator()
    {
        curMinID = 0;
    }
    public static int GetTargetID()
    {
        return curMinID++;
    }
    static int curMinID = 0;
}
