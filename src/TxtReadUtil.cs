/*
 * Reads config text from Unity Resources or from a local file and splits it either into lines or
 * into records separated by a [sp] marker followed by a line break.
 */
using System;


public class TxtReadUtil
{
    public static String[] SPS = { "sp" };
    public static String[] SPSRN = { "[sp]\r\n" };
    public static String[] SPSN = { "[sp]\n" };
    public static string[] ReadFromFileInResources(string fileName)
    {
        // Resources.Load takes paths without extensions, so .txt and .csv are removed wherever
        // they occur; a missing resource makes ToString throw.
        string resConfig = UnityEngine.Resources.Load(fileName.Replace(".txt", string.Empty).Replace(".csv", string.Empty)).ToString();
        // Turning CRLF into LF first keeps stray carriage returns off the split lines.
        string resConfig1 = resConfig.Replace("\r\n", "\n");
        string[] txts = resConfig1.Split('\n');
        return txts;
    }

    public static string[] ReadResourceCSVFileBySplit(string fileName)
    {
        string resConfig = UnityEngine.Resources.Load(fileName.Replace(".txt", string.Empty).Replace(".csv", string.Empty)).ToString();
        // Uses the CRLF form of the marker if the text contains a CRLF anywhere, otherwise the LF
        // form.
        String[] splitSp = resConfig.Contains("\r\n") ? SPSRN : SPSN;
        string[] txts = resConfig.Split(splitSp, StringSplitOptions.None);
        return txts;
    }

    public static string[] ReadExternalFileBySplitCsv(string filePath)
    {
        string resConfig = AssetUpdate.Util.FileUtil.ReadLocalFile(filePath);
        String[] splitSp = resConfig.Contains("\r\n") ? SPSRN : SPSN;
        string[] txts = resConfig.Split(splitSp, StringSplitOptions.None);
        return txts;
    }

    public static string[] ReadExternalFileBySplitTxt(string filePath)
    {
        string resConfig = AssetUpdate.Util.FileUtil.ReadLocalFile(filePath);
        // Splits on LF only, so lines from a CRLF file keep a trailing carriage return, unlike
        // ReadFromFileInResources.
        string[] txts = resConfig.Split('\n');
        return txts;
    }
}
