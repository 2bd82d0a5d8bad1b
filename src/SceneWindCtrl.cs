/*
 * Shows the current wind in the scene. A static call maps wind angle and speed to one of three
 * mutually exclusive object sets and to a bending strength on a shared material. The last instance
 * to wake becomes the global Instance and clears it when destroyed, so calls made with no live
 * instance are ignored.
 */
using UnityEngine;

public class SceneWindCtrl : MonoBehaviour {
	private enum WindDir {
		NoWind = 0,		//无风
		TowardsLeft,	//向玩家吹
		TowardsRight	//向敌人吹
	};

	//场景备选
	public GameObject oNoWind;
	public GameObject oWindTowardsLeft;
	public GameObject oWindTowardsRight;

	public Material FengYe_Hong;	//风效处理豆藤材质
	private float MinWinds = 0f;		//最小风力
	private float MaxWinds = 12f;		//最大风力
	string ShakeBending = "_ShakeBending";			//着色器参数名
	string ShakeDisplacement = "_ShakeDisplacement";
	string ShakeTime = "_ShakeTime";
	string ShakeWindspeed = "_ShakeWindspeed";

	private static SceneWindCtrl instance=null;	//所有地图风共用（方便对接：落叶粒子效果等scripts）
	public static SceneWindCtrl Instance {
		get { return instance; }
		set { instance = value; }
	}
	void OnDestroy() {
		Instance = null;
	}
	void Awake() {
		Instance = this;
	}

	/// <summary>
	/// The scene starts calm until the first wind update arrives.
	/// </summary>
	void Start () {
		oNoWind.SetActive(true);
		oWindTowardsLeft.SetActive (false);
		oWindTowardsRight.SetActive (false);
	}

	public static void SetSceneWindTowards(float windAngle, float windSpeed) {
		if (Instance == null) {
			return;
		}
		WindDir windDir = WindDir.NoWind;
		// Speeds under 0.01 in magnitude count as calm, whatever the angle.
		if (Mathf.Abs (windSpeed) < 0.01f) {	//由于精度问题，相乘后应该(0.0f-1.0f) not <0 || >1.0f
			windDir=WindDir.NoWind;
		} else {
			// Angles from 90 to 270 inclusive blow left; for example, 180 gives TowardsLeft, while
			// 45 or 300 give TowardsRight.
			windDir = (windAngle >= 90f && windAngle <= 270f ? WindDir.TowardsLeft : WindDir.TowardsRight);
		}
		Instance.SetWindDir (windDir, windSpeed);
		// The bending strength comes from the raw speed and does not depend on the chosen
		// direction.
		Instance.SetWindShow (windSpeed);
	}
	private void SetWindDir(WindDir windDir,float windSpeed) {
		switch (windDir) {
		case WindDir.NoWind :
			if (!oNoWind.activeSelf) {
				oNoWind.SetActive(true);
			}
			oWindTowardsLeft.SetActive (false);
			oWindTowardsRight.SetActive (false);
			break;
		case WindDir.TowardsLeft :
			if (!oWindTowardsLeft.activeSelf) {
				oWindTowardsLeft.SetActive (true);
			}
			oNoWind.SetActive (false);
			oWindTowardsRight.SetActive (false);
			break;
		case WindDir.TowardsRight :
			if (!oWindTowardsRight.activeSelf) {
				oWindTowardsRight.SetActive (true);
			}
			oWindTowardsLeft.SetActive (false);
			oNoWind.SetActive (false);
			break;
		}
	}
	public void SetWindShow(float value) {
		if (null != FengYe_Hong) {
			// Speed 0 gives 0.28, speed 6 gives 6/12 + 0.28 = 0.78, and speed 12 gives 1.28, which
			// the next line caps at 1.
			value = (value - MinWinds) / MaxWinds + 0.28f;
			value = Mathf.Min (value, 1f);	//Must less or equal than 1
			FengYe_Hong.SetFloat(ShakeBending, value);
		}
	}
}
