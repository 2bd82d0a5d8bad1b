/*
 * Keeps a static, process-wide table of progress records keyed by string, each holding a start
 * value and a current value. Add inserts only new keys, setDownloadingDicData updates or inserts,
 * getDownloadingDicData returns null for unknown keys and RemoveDownloadingDicData ignores them.
 * rangStartPrecent supplies an optional random start value.
 */
using UnityEngine;
using System.Collections.Generic;
public class DownloadingPrecent
{
    public float StartPrecent;
    public float realPrecent;
    public DownloadingPrecent(float _startPrecent, float _realPrecent)
    {
        StartPrecent = _startPrecent;
        realPrecent = _realPrecent;
    }
}
public class DownloadingPercentCtrl
{
    public DownloadingPercentCtrl()
    {

    }
    /// <summary>
    /// Static table shared by every caller; each method recreates it if it is null.
    /// </summary>
    private static Dictionary<string, DownloadingPrecent> DownloadingDic = new Dictionary<string, DownloadingPrecent>();
    /// <summary>
    /// Returns 0 unless both bounds are above 0. For example, (0.1,0.3) gives a random value in
    /// that range, while (0,0.3) gives 0.
    /// </summary>
    public static float rangStartPrecent(float MinRang = 0, float MaxRang = 0)
    {
        float prec = 0;
        if (MinRang > 0 && MaxRang > 0)
        {
            prec = Random.Range(MinRang, MaxRang);
        }
        return prec;
    }
    /// <summary>
    /// A key that is already present is ignored and its existing record kept. A null key throws
    /// from the dictionary.
    /// </summary>
    public static void Add(string _key, float _value, float _startValue = 0)
    {
        if (DownloadingDic == null)
            DownloadingDic = new Dictionary<string, DownloadingPrecent>();
        if (!DownloadingDic.ContainsKey(_key))
        {
            DownloadingPrecent _tempPrecent = new DownloadingPrecent(_startValue, _value);
            DownloadingDic.Add(_key, _tempPrecent);
        }

    }
    public static void Add(string _key, DownloadingPrecent downloadingPrecent)
    {
        if (DownloadingDic == null)
            DownloadingDic = new Dictionary<string, DownloadingPrecent>();
        if (!DownloadingDic.ContainsKey(_key))
        {
            DownloadingDic.Add(_key, downloadingPrecent);
        }

    }
    /// <summary>
    /// For an existing key, only realPrecent changes and StartPrecent is kept; a new key gets a
    /// start value of 0.
    /// </summary>
    public static void setDownloadingDicData(string _key, float _value)
    {
        if (DownloadingDic == null)
            DownloadingDic = new Dictionary<string, DownloadingPrecent>();
        if (DownloadingDic.ContainsKey(_key))
        {
            DownloadingDic[_key].realPrecent = _value;
        }
        else
        {
            Add(_key, _value);
        }
    }
    /// <summary>
    /// For an existing key, the whole record is replaced by the given object.
    /// </summary>
    public static void setDownloadingDicData(string _key, DownloadingPrecent downloadingPrecent)
    {
        if (DownloadingDic == null)
            DownloadingDic = new Dictionary<string, DownloadingPrecent>();
        if (DownloadingDic.ContainsKey(_key))
        {
            DownloadingDic[_key] = downloadingPrecent;
        }
        else
        {
            Add(_key, downloadingPrecent);
        }
    }
    public static DownloadingPrecent getDownloadingDicData(string _key)
    {
        if (DownloadingDic == null)
            return null;
        if (!DownloadingDic.ContainsKey(_key))
            return null;
        return DownloadingDic[_key];
    }
    public static void RemoveDownloadingDicData(string _key)
    {
        if (DownloadingDic == null)
            return;
        if (!DownloadingDic.ContainsKey(_key))
            return;

        DownloadingDic.Remove(_key);
    }
}
