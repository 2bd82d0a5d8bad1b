using UnityEngine;

/// <summary>
/// None is 0; the download steps follow in order.
/// </summary>
public enum SingleFileState
{
    None,
    NeedDownload,
    Downloading,
    Downloaded

}
