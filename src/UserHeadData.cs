/*
 * Holds what an avatar display needs for one user: the user id, a Facebook id and whether the
 * Facebook photo is hidden.
 */
using UnityEngine;

public class UserHeadData
{
    public bool hide_facebook_photo = false;
    public string uid = string.Empty;
    public string fb_id = string.Empty;
    /// <summary>
    /// Without a Facebook id the field holds the string "undefined" instead of an empty string.
    /// </summary>
    public UserHeadData(string _uid, string _fb_id = "undefined", bool _hide_facebook_photo = false) {
        uid = _uid;
        fb_id = _fb_id;
        hide_facebook_photo = _hide_facebook_photo;
    }
}
