/*
 * One is 0 and the default, while Two is 1, so a name does not match its value.
 */
using UnityEngine;

public enum SaleItemType
{
    One,
    Two,

}
