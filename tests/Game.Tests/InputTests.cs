using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

/// <summary>
/// The player's press, drag and release are a finger on the screen: the game's own readers of NGUI's raycast see it.
/// </summary>
public class InputTests
{
	static string Repository([CallerFilePath] string thisFile = "")
	{
		return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
	}

	/// <summary>
	/// The tutorial's aiming: a shot released while the finger was moved over the cancel button is cancelled
	/// (UICancelButton follows UICamera.lastHit, UI_Guide's release reads it); the next one, held on the screen, is not.
	/// </summary>
	[Fact]
	public void GuideShot_ReleasedAfterTheFingerWentOverCancel_IsCancelled()
	{
		try
		{
			EngineLoop.Reset();
			EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
			GameInit.LoadData(true);
			UnityPlayer.ServerSetting.Apply("127.0.0.1");
			// the player's tables: the prefab table gives the cancel button its collider
			UnityPlayer.Scenes.Register();
			Object.Instantiate(Resources.Load(ResourceString.strUICtrlPrefab));
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Guide_Show, new UIGuideParam(UIGuideWindows.Welcome));
			EngineLoop.RunFrames(2);
			UI_Manage.Instance.uiGuideCreator.SetCancelButtonActive(true);
			string screen = HierarchyPath(UI_Manage.Instance.uiCommon.uiScreenTouchCtrl.uiScreenTouch.transform);
			string cancel = HierarchyPath(MonoInstance<UI_Guide>.instance.uiCancelButton.transform);

			UnityPlayer.Commands.Execute("press " + screen);
			Assert.True(InputPool.IsToucing);
			UnityPlayer.Commands.Execute("drag " + cancel + " 0 -40");
			UnityPlayer.Commands.Execute("release " + screen);
			Assert.True(InputPool.IsTouchEnd);
			Assert.True(InputPool.IsFocusCancel);

			UnityPlayer.Commands.Execute("press " + screen);
			UnityPlayer.Commands.Execute("drag " + screen + " 0 -40");
			UnityPlayer.Commands.Execute("release " + screen);
			Assert.True(InputPool.IsTouchEnd);
			Assert.False(InputPool.IsFocusCancel);
		}
		finally
		{
			EngineLoop.Reset();
		}
	}

	static string HierarchyPath(Transform t)
	{
		return t.parent == null ? t.name : HierarchyPath(t.parent) + "/" + t.name;
	}
}
