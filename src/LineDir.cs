/// <summary>
/// Five horizontal lines take 0 to 4, five vertical lines take 5 to 9, and the two diagonals take
/// 10 and 11.
/// </summary>
public enum LineDir
{
    Hor_Line_1,
    Hor_Line_2,
    Hor_Line_3,
    Hor_Line_4,
    Hor_Line_5,

    Ver_Line_1,
    Ver_Line_2,
    Ver_Line_3,
    Ver_Line_4,
    Ver_Line_5,

    positive_diagonal,
    back_diagonal,

}
