/*
 * Static string helpers: clamped substrings, group-separated number formatting, parsing formatted
 * numbers back to long, a player-name check, and English tip texts built from percentages.
 */
using UnityEngine;
using System;
public class StringCtrl
{
	public StringCtrl()
	{

	}

	/// <summary>
	/// Substring the specified str, startindex and maxLengch.
	/// </summary>
	/// <param name="str">Str.</param>
	/// <param name="startindex">Startindex.</param>
	/// <param name="maxLengch">Max lengch.</param>
	public static string SubString(string str, int startindex, int maxLengch)
	{
		if(string.IsNullOrEmpty(str))
			return string.Empty;
		
		if(startindex >= str.Length)
			return str;
		
		// Clamps to the end of the string: "abcdef" from 2 with maxLengch 10 gives "cdef".
		if(startindex + maxLengch > str.Length)
			return str.Substring(startindex,str.Length - startindex);
		
		return str.Substring(startindex,maxLengch);
	}

	/// <summary>
	/// Converts long to string.
	/// </summary>
	/// <returns>The format to string comma.</returns>
	/// <param name="Str">String.</param>
	public static string NumberFormatToStringComma(long Str)
	{
		// N0 rounds to a whole number and inserts the current culture's group separators, so
		// 1234567 becomes "1,234,567" in a comma culture.
		return string.Format("{0:N0}", Str);		
	}

	public static string NumberFormatToStringComma(int Str)
	{
		return string.Format("{0:N0}",Str);
	}	public static string NumberFormatToStringComma(float Str)
	{
		return string.Format("{0:N0}",Str);		
	}
	public static string NumberFormatToStringComma(string Str)
	{
		decimal value;
		if (decimal.TryParse(Str, out value))
			return string.Format("{0:N0}", value);
		// When parsing fails, the string itself is formatted; strings ignore N0, so the input
		// comes back unchanged.
		return string.Format("{0:N0}",Str);
	}
	
	//将字符串转化为long
	public static long StringFormatTolong(string str, string replaceMark)
	{
		// Removes every replaceMark and all whitespace before parsing, so "1,234 567" with ","
		// yields 1234567; any other leftover character makes long.Parse throw.
		string value = str.Replace(replaceMark,string.Empty);
		value = System.Text.RegularExpressions.Regex.Replace(value, @"\s", "");
		long Value2 = long.Parse(value);
		return Value2;
	}
	/// <summary>
	/// Names the check.
	/// 1.只允许大小写英文字母和数字和一些特殊符号
	/// 2.不允许脏字
	/// </summary>
	/// <returns><c>true</c>, if check was named, <c>false</c> otherwise.</returns>
	/// <param name="_name">Name.</param>
	public static string NameCheck(string _name)
	{
		System.Text.RegularExpressions.Regex rStrExp = new System.Text.RegularExpressions.Regex("^[ A-Za-z0-9_`~!@#$%^&*()=+\\[\\]{}|;:',<>?/\\u0022\\\\-]*$");  
		// Only space, ASCII letters, digits and the listed symbols may appear, and an empty name
		// passes. A name that fails is returned as is.
		if (!rStrExp.IsMatch(_name))  
		{
			return _name;
		}
		// Only letters go to the dirty-word lookup, so "b@d_w0rd" is checked as "bdwrd"; any
		// non-empty result from the loader counts as a hit.
		string str = System.Text.RegularExpressions.Regex.Replace(_name, @"[^A-Za-z]","");
		if (!string.IsNullOrEmpty(DirtyWordsLoader.isEquipOneDirtyWords(str)))
		{
			return _name;

		}
		// An empty result means the name passed both checks.
		return string.Empty;
	}

	public static string GetWinnerTips(float Value)
	{
		// Value is joined with its default ToString, so 12.5 gives "Earn 12.5% of ...".
		string tips =  "Earn "+Value+"% of your entry fee as a bonus when you win";
		return tips;
	}
	
	public static string GetCheerUpTips(float Value)
	{
		string tips =  "Earn "+Value+"% of your entry fee back if you lose";
		return tips;
	}
	public static string GetWindTips(float Value)
	{

		string tips =  "Reduce the wind effect by "+Value+"%";
		return tips;
	}
}
