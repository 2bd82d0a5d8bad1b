/*
 * DownloadError comes first, so it is 0 and therefore the default.
 */
using UnityEngine;

public enum NewAssestDownloadState
{
    DownloadError,   
    NotStart,
    Downloading,
    DownloadEnd,
    DownloadSuccess,
   
}
