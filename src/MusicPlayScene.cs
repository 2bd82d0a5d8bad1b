/*
 * On Start, passes its clip to MusicCtrl as the looping background music, if a clip is set.
 */
using UnityEngine;

public class MusicPlayScene : MonoBehaviour
{
    public AudioClip clip;//需要播放的音乐

	void Start ()
    {
        if (null != clip)
        {
            MusicCtrl.Instance.BGMusicPlayScene2(clip);
        }		
	}
}
