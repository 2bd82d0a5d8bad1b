/// <summary>
/// Guide score thresholds: 5 earns bronze, 10 earns gold and fills the bar.
/// </summary>
public class UI_Guide_Score 
{
    public static int GoldScore = 10;
    public static int BronzeScore = 5;
}
