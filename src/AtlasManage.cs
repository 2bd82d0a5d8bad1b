/*
 * Hands out sixteen UI atlases and a main-menu background texture, resolving each on first access
 * and caching it in a private field so later reads return the stored reference. Every atlas getter
 * uses the same two-step lookup: it first asks LoadAtlasCtrl.GetUiAtlas for the atlas by its
 * number. Only if that yields null does it load a prefab from Resources and read the uiAtlas field
 * of the prefab's UiAtlasRef component. The background getter has no such fallback and relies on
 * LoadAtlasCtrl alone. No call order is required, and any property can be read first.
 */
using UnityEngine;

public class AtlasManage : MonoBehaviour
{
	public AtlasManage()
	{
	}

	/// <summary>
	/// Per-number caches filled lazily by the matching UIAtlasN getter. A null field means the next
	/// read tries to resolve that atlas again.
	/// </summary>
	private UIAtlas uiAtlas1;
	private UIAtlas uiAtlas2;
	private UIAtlas uiAtlas3;
	private UIAtlas uiAtlas4;
	private UIAtlas uiAtlas5;
	private UIAtlas uiAtlas6;
	private UIAtlas uiAtlas7;
	private UIAtlas uiAtlas8;
	private UIAtlas uiAtlas9;
	private UIAtlas uiAtlas10;
	private UIAtlas uiAtlas11;
	private UIAtlas uiAtlas12;
	private UIAtlas uiAtlas13;
	private UIAtlas uiAtlas14;
	private UIAtlas uiAtlas15;
	private UIAtlas uiAtlas16;
	private Texture2D MainMenuBackground;

	private static string uiTestAtlasDic = "Atlas/RGBA16_";
	/// <summary>
	/// Resources path prefix for the fallback prefabs. The getters append a two-digit number, so
	/// atlas 1 loads "UiAtlasRef/UiAtlasRef_01" and atlas 16 loads "UiAtlasRef/UiAtlasRef_16".
	/// </summary>
	private static string uiAtlasPrefDic = "UiAtlasRef/UiAtlasRef_";

	public void InitAtlas()
	{

	}

	/// <summary>
	/// Atlas number 1. The other fifteen getters repeat this body, each with its own number, field
	/// and two-digit suffix.
	/// </summary>
	public UIAtlas UIAtlas1
	{
		get
		{
			if (uiAtlas1 == null)
			{
				uiAtlas1 = LoadAtlasCtrl.GetUiAtlas(1);
			}
			// This second check catches a null from LoadAtlasCtrl, so the Resources prefab is
			// loaded only when LoadAtlasCtrl did not supply the atlas.
			if (uiAtlas1 == null)
			{
				string path = uiAtlasPrefDic + "01";
				// If no prefab exists at the path, Resources.Load returns null, the as-cast stays
				// null and the GetComponent call throws NullReferenceException. If the component's
				// uiAtlas is null, the field stays null and the next read repeats both lookups.
				uiAtlas1 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas1;
		}
	}

	public UIAtlas UIAtlas2
	{
		get
		{
			if (uiAtlas2 == null)
			{
				uiAtlas2 = LoadAtlasCtrl.GetUiAtlas(2);
			}
			if (uiAtlas2 == null)
			{
				string path =  uiAtlasPrefDic + "02";
				uiAtlas2 = (Resources.Load(path ) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas2;
		}
	}

	public UIAtlas UIAtlas3
	{
		get
		{
			if (uiAtlas3 == null)
			{
				uiAtlas3 = LoadAtlasCtrl.GetUiAtlas(3);
			}
			if (uiAtlas3 == null)
			{
				string path =  uiAtlasPrefDic + "03";
				uiAtlas3 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas3;
		}
	}

	public UIAtlas UIAtlas4
	{
		get
		{
			if (uiAtlas4 == null)
			{
				uiAtlas4 = LoadAtlasCtrl.GetUiAtlas(4);
			}
			if (uiAtlas4 == null)
			{
				string path = uiAtlasPrefDic + "04";
				uiAtlas4 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas4;
		}
	}

	public UIAtlas UIAtlas5
	{
		get
		{
			if (uiAtlas5 == null)
			{
				uiAtlas5 = LoadAtlasCtrl.GetUiAtlas(5);
			}
			if (uiAtlas5 == null)
			{
				string path =  uiAtlasPrefDic + "05";
				uiAtlas5 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas5;
		}
	}

	public UIAtlas UIAtlas6
	{
		get
		{
			if (uiAtlas6 == null)
			{
				uiAtlas6 = LoadAtlasCtrl.GetUiAtlas(6);
			}
			if (uiAtlas6 == null)
			{
				string path = uiAtlasPrefDic + "06";
				uiAtlas6 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas6;
		}
	}

	public UIAtlas UIAtlas7
	{
		get
		{
			if (uiAtlas7 == null)
			{
				uiAtlas7 = LoadAtlasCtrl.GetUiAtlas(7);
			}
			if (uiAtlas7 == null)
			{
				string path = uiAtlasPrefDic + "07";
				uiAtlas7 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas7;
		}
	}

	public UIAtlas UIAtlas8
	{
		get
		{
			if (uiAtlas8 == null)
			{
				uiAtlas8 = LoadAtlasCtrl.GetUiAtlas(8);
			}
			if (uiAtlas8 == null)
			{
				string path =  uiAtlasPrefDic + "08";
				uiAtlas8 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas8;
		}
	}

	public UIAtlas UIAtlas9
	{
		get
		{
			if (uiAtlas9 == null)
			{
				uiAtlas9 = LoadAtlasCtrl.GetUiAtlas(9);
			}
			if (uiAtlas9 == null)
			{
				string path =  uiAtlasPrefDic + "09";
				uiAtlas9 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas9;
		}
	}

	public UIAtlas UIAtlas10
	{
		get
		{
			if (uiAtlas10 == null)
			{
				uiAtlas10 = LoadAtlasCtrl.GetUiAtlas(10);
			}
			if (uiAtlas10 == null)
			{
				// Numbers 10 to 16 already have two digits, so the suffix has no leading zero.
				string path =uiAtlasPrefDic + "10";
				uiAtlas10 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas10;
		}
	}

	public UIAtlas UIAtlas11
	{
		get
		{
			if (uiAtlas11 == null)
			{
				uiAtlas11 = LoadAtlasCtrl.GetUiAtlas(11);
			}
			if (uiAtlas11 == null)
			{
				string path = uiAtlasPrefDic + "11";
				uiAtlas11 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas11;
		}
	}

	public UIAtlas UIAtlas12
	{
		get
		{
			if (uiAtlas12 == null)
			{
				uiAtlas12 = LoadAtlasCtrl.GetUiAtlas(12);
			}
			if (uiAtlas12 == null)
			{
				string path =uiAtlasPrefDic + "12";
				uiAtlas12 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas12;
		}
	}

	public UIAtlas UIAtlas13
	{
		get
		{
			if (uiAtlas13 == null)
			{
				uiAtlas13 = LoadAtlasCtrl.GetUiAtlas(13);
			}
			if (uiAtlas13 == null)
			{
				string path = uiAtlasPrefDic + "13";
				uiAtlas13 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas13;
		}
	}

	public UIAtlas UIAtlas14
	{
		get
		{
			if (uiAtlas14 == null)
			{
				uiAtlas14 = LoadAtlasCtrl.GetUiAtlas(14);
			}
			if (uiAtlas14 == null)
			{
				string path = uiAtlasPrefDic + "14";
				uiAtlas14 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas14;
		}
	}

	public UIAtlas UIAtlas15
	{
		get
		{
			if (uiAtlas15 == null)
			{
				uiAtlas15 = LoadAtlasCtrl.GetUiAtlas(15);
			}
			if (uiAtlas15 == null)
			{
				string path =uiAtlasPrefDic + "15";
				uiAtlas15 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas15;
		}
	}

	public UIAtlas UIAtlas16
	{
		get
		{
			if (uiAtlas16 == null)
			{
				uiAtlas16 = LoadAtlasCtrl.GetUiAtlas(16);
			}
			if (uiAtlas16 == null)
			{
				string path = uiAtlasPrefDic + "16";
				uiAtlas16 = (Resources.Load(path) as GameObject).GetComponent<UiAtlasRef>().uiAtlas;
			}
			return uiAtlas16;
		}
	}
	/// <summary>
	/// The background texture is fetched by the fixed name "holidaybg". Unlike the atlases it has
	/// no Resources fallback, so a null from LoadAtlasCtrl is returned as is and retried on the
	/// next read.
	/// </summary>
	public Texture2D UIMainMenuBackground
	{
		get
		{
			string name = "holidaybg";
			if (MainMenuBackground == null)
			{
				MainMenuBackground = LoadAtlasCtrl.GetOtherTexture(name);
			}
			return MainMenuBackground;
		}
	}

}
