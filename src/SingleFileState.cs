using UnityEngine;

/// <summary>
/// None is 0; the download steps follow in order.
/// </summary>
public enum SingleFileState
{
    None,
    NeedDownload,
    Downloading,
    Downloaded,

    // Names the callers also use: an asset with no download to do (built in, not in the index)
    // reads None, a finished download reads Downloaded.
    InBuild = None,
    NotNeed = None,
    NONE_0 = None,
    Updated = Downloaded,
}
