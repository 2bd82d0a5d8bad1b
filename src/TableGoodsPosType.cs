using UnityEngine;

/// <summary>
/// The numeric order differs from the display order given in each comment.
/// </summary>
public enum TableGoodsPosType
{
    //show at the middle
    table_pos_1 = 0,
    //show at the right
    table_pos_2 = 1,
    //show at the left
    table_pos_3 = 2,
}
