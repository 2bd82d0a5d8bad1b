using UnityEngine;

/// <summary>
/// 功能说明：挂到场景2可以使用到的脚本上
/// 
/// 作用：在加载完场景2之后的时候做的处理
/// 
/// 主要包括：屏蔽掉进场景1界面时播放的音乐，
/// 
/// 设置进场景2时播放的场景音乐
/// </summary>
public class MusicPlayScene2 : MonoBehaviour {

    public AudioClip clip;//需要播放的音乐

    // Use this for initialization
    void Start()
    {
        if (null != clip)
        {
            // The flag must be set before playing, because BGMusciSoundPlay reads it to keep this
            // music from being replaced by the UI music.
            LoadSceneAssetCtrl.isLoadScene2 = true;
            MusicCtrl.Instance.BGMusicPlayScene2(clip);
        }
    }
}
