/*
 * On scene load, resets the time scale and, depending on the scene state, instantiates either the
 * UI controller or the gameplay controller prefab. Start then chooses background music for the
 * same state; any other state gets neither a controller nor music.
 */
using UnityEngine;

public class SceneCtrl : MonoBehaviour {
	void Awake()
	{
		GameCtrl.SetTimeScale (1f);
		switch (LoadSceneCtrl.GetSceneState()) {
		case SceneState.ForUI :
			Instantiate(Resources.Load(ResourceString.strUICtrlPrefab));
			break;
		case SceneState.ForShot :
			Instantiate(Resources.Load(ResourceString.strGamePlayingCtrlPrefab));
			break;
		}

		// Done after instantiation so that assets left over from the previous scene are released.
		Resources.UnloadUnusedAssets ();		//释放资源
		System.GC.Collect ();					//垃圾回收
	}

	// Use this for initialization
	void Start () {
		switch (LoadSceneCtrl.GetSceneState()) {
		case SceneState.ForUI :	//BGM
			MusicCtrl.Instance.BGMusciSoundPlay(SceneType.UI);
			break;
		case SceneState.ForShot :	//BGM
			MusicCtrl.Instance.BGMusciSoundPlay(LoadSceneCtrl.GetSceneType());
			break;
		}
	}
}
