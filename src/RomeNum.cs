/*
 * Converts a decimal string to Roman numerals digit by digit: GetRomeNum passes each digit with
 * its place counted from the right, and GetValue writes that digit's part of the numeral.
 */
using UnityEngine;
public class RomeNumber
{
    public string[] RomeNumAry = new string[] { "I", "V", "X", "L", "C", "D", "M" };
    public int[] NumberAry = new int[] { 1, 5, 10, 50, 100, 500, 1000 };

    public string GetValue(string value, int x)
    {

        string str = string.Empty;
        // Place x picks three symbols: index 2x-2 is one unit of that place, 2x-1 is five units
        // and 2x is ten. For digit 4 at x=1, insValue 4 equals 5-1 and gives IV; for digit 9 at
        // x=2, 90 equals 100-10 and gives XC; digit 0 yields an empty string.
        int insValue = (int)(int.Parse(value) * Mathf.Pow(10, x - 1));
        int max = x * 2;
        int mid = x * 2 - 1;
        int min = x * 2 - 2;


        for (int i = max; i >= min; i--)
        {
            if (insValue == NumberAry[i])
            {
                str = RomeNumAry[i];
            }

        }

        if (insValue == NumberAry[mid] - NumberAry[min])
        {
            str = RomeNumAry[min] + RomeNumAry[mid];
        }
        else if (insValue == NumberAry[max] - NumberAry[min])
        {
            str = RomeNumAry[min] + RomeNumAry[max];
        }
        else if (insValue > NumberAry[min] && insValue < NumberAry[mid] - NumberAry[min])
        {
            for (int j = 1; j <= int.Parse(value); j++)
            {
                str = RomeNumAry[min] + str;
            }

        }
        else if (insValue > NumberAry[mid] && insValue < NumberAry[max] - NumberAry[min])
        {
            str = RomeNumAry[mid];
            for (int j = 6; j <= int.Parse(value); j++)
            {
                str = str + RomeNumAry[min];
            }
        }
        return str;
    }
}
public class NumberUtils
{
    public static string GetRomeNum(string number)
    {
        string backNum = string.Empty;
        char[] c = number.ToCharArray();

        RomeNumber romeNumber = new RomeNumber();

        for (int i = 0; i < c.Length; i++)
        {
            // "42" gives '4' at x=2 (XL) then '2' at x=1 (II). A fourth digit would ask for index
            // 8 in seven-entry arrays, so only up to three digits convert.
            backNum += romeNumber.GetValue(c[i].ToString(), c.Length - i);
        }

        return backNum;
    }

}
