/// <summary>
/// Plain data row of count, type, name, URL, MD5, size and download priority fields.
/// </summary>
public class IgnoreAssetOriData
{
    public int m_Count;
    public int m_Type;
    public string m_Name;
    public string m_Url;
    public string m_Md5;
    public string m_Size;
    public int m_DlPriority;
}
