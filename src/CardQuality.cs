/// <summary>
/// カードの品質を分類するためのデータ構造
/// </summary>
public enum CardQuality
{
    /// <summary>
    /// Null is 0 for an unset quality; Blue, Purple and Orange are 1 to 3.
    /// </summary>
    Null = 0,
    /// <summary>
    /// 青
    /// </summary>
    Blue = 1,
    /// <summary>
    /// パープル
    /// </summary>
    Purple = 2,
    /// <summary>
    /// オレンジ
    /// </summary>
    Orange = 3
}
