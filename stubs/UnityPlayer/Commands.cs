// The player stand-in's touch screen, its keyboard and the display: stdin commands delivered as NGUI's UICamera would deliver touches
// (through UICamera.Notify when the NGUI stand-in has it, else SendMessage without requiring a receiver); press, drag and
// release are also a finger on the screen (the engine's Input) for the frame that they are delivered in, and
// `screen`, which prints each active widget with its hierarchy path and its label text or sprite name, and each
// active button (what a user can click).
using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;

namespace UnityPlayer
{
	public static class Commands
	{
		/// <summary>Runs one command line; false means stop the player.</summary>
		public static bool Execute(string line)
		{
			if (line.Length == 0 || line.StartsWith("#")) return true;
			var parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			string cmd = parts[0].ToLowerInvariant();
			string rest = line.Substring(parts[0].Length).Trim();
			try
			{
				switch (cmd)
				{
					case "quit":
						return false;
					case "frames":
						EngineLoop.RunFrames(parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : 1);
						return true;
					case "screen":
						Screen();
						return true;
					case "click":
						Deliver(rest, "OnClick", null);
						break;
					case "press":
						Deliver(rest, "OnPress", true, TouchPhase.Began);
						break;
					case "release":
						Deliver(rest, "OnPress", false, TouchPhase.Ended);
						break;
					case "drag":
					{
						if (parts.Length < 4) { global::Program.Say("usage: drag PATH DX DY"); return true; }
						float dx = float.Parse(parts[parts.Length - 2], CultureInfo.InvariantCulture);
						float dy = float.Parse(parts[parts.Length - 1], CultureInfo.InvariantCulture);
						string path = line.Substring(parts[0].Length).Trim();
						path = path.Substring(0, path.Length - parts[parts.Length - 1].Length).TrimEnd();
						path = path.Substring(0, path.Length - parts[parts.Length - 2].Length).TrimEnd();
						Deliver(path, "OnDrag", new Vector2(dx, dy), TouchPhase.Moved, new Vector2(dx, dy));
						break;
					}
					case "type":
					{
						// the on-screen keyboard: the text goes into the input field at PATH, as typing sets NGUI's UIInput.value
						if (parts.Length < 3) { global::Program.Say("usage: type PATH TEXT"); return true; }
						var go = Resolve(parts[1]);
						var input = go?.GetComponent("UIInput");
						if (input == null) { global::Program.Say("no active input field at " + parts[1]); return true; }
						input.GetType().GetProperty("value").SetValue(input, rest.Substring(parts[1].Length).Trim());
						break;
					}
					default:
						global::Program.Say("unknown command: " + cmd);
						return true;
				}
			}
			catch (Exception e) { global::Program.Say("command failed: " + e.Message); }
			global::Program.Settle();
			return true;
		}

		static void Deliver(string path, string message, object arg, TouchPhase? finger = null, Vector2 move = default(Vector2))
		{
			var go = Resolve(path);
			if (go == null) { global::Program.Say("no active object at " + path); return; }
			// The finger goes down at the object's place (the screen has no layout: its centre), a drag moves it, a release lifts it
			// where it is; it holds for the coming frame, the first one that the command runs.
			if (finger == TouchPhase.Began) Input.SetFinger(TouchPhase.Began, new Vector2(UnityEngine.Screen.width * 0.5f, UnityEngine.Screen.height * 0.5f));
			else if (finger != null) Input.SetFinger(finger.Value, (Vector2)Input.mousePosition + move);
			var notify = NotifyMethod();
			if (notify != null) notify.Invoke(null, new[] { go, message, arg });
			else go.SendMessage(message, arg, SendMessageOptions.DontRequireReceiver);
		}

		static MethodInfo notifyMethod;
		static bool notifyLooked;
		static MethodInfo NotifyMethod()
		{
			if (notifyLooked) return notifyMethod;
			notifyLooked = true;
			var cam = EngineLoop.FindType("UICamera", typeof(object));
			notifyMethod = cam?.GetMethod("Notify", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null,
				new[] { typeof(GameObject), typeof(string), typeof(object) }, null);
			return notifyMethod;
		}

		/// <summary>An active object by its full hierarchy path "Root/child/..." (as `screen` prints it, "name#2" for a second same-named sibling), else as GameObject.Find takes it.</summary>
		static GameObject Resolve(string path)
		{
			path = path.Trim().Trim('/');
			if (path.Length == 0) return null;
			int slash = path.IndexOf('/');
			string first = slash < 0 ? path : path.Substring(0, slash);
			string tail = slash < 0 ? "" : path.Substring(slash + 1);
			foreach (var root in EngineLoop.RootObjects)
			{
				if (root.name != first) continue;
				var t = tail.Length == 0 ? root.transform : FindActive(root.transform, tail.Split('/'), 0);
				if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
			}
			return GameObject.Find(path);
		}

		static Transform FindActive(Transform t, string[] parts, int i)
		{
			if (i == parts.Length) return t;
			for (int c = 0; c < t.childCount; c++)
			{
				var ch = t.GetChild(c);
				if (!ch.gameObject.activeSelf || PathName(ch) != parts[i]) continue;
				var r = FindActive(ch, parts, i + 1);
				if (r != null) return r;
			}
			return null;
		}

		/// <summary>A child's name in a path: the second and later of same-named active siblings are "name#2", "name#3".</summary>
		static string PathName(Transform ch)
		{
			int n = 1;
			for (int c = 0; ch.parent.GetChild(c) != ch; c++)
			{
				var s = ch.parent.GetChild(c);
				if (s.name == ch.name && s.gameObject.activeSelf) n++;
			}
			return n == 1 ? ch.name : ch.name + "#" + n;
		}

		static void Screen()
		{
			int n = 0;
			foreach (var root in EngineLoop.RootObjects) n += Print(root.transform, root.name);
			Console.Out.WriteLine("[screen] " + n + " widgets");
		}

		static int Print(Transform t, string path)
		{
			if (!t.gameObject.activeInHierarchy) return 0;
			int n = 0;
			foreach (var c in t.GetComponents<Component>())
			{
				if (!IsWidget(c.GetType())) continue;
				if (c is Behaviour b && !b.enabled) continue;
				var sb = new StringBuilder("[screen] ").Append(path).Append("  ").Append(c.GetType().Name);
				var text = Read(c, "text");
				var sprite = Read(c, "spriteName");
				if (text != null) sb.Append(" text=\"").Append(text.Replace("\n", "\\n")).Append('"');
				if (sprite != null) sb.Append(" sprite=").Append(sprite);
				Console.Out.WriteLine(sb.ToString());
				n++;
			}
			for (int i = 0; i < t.childCount; i++)
			{
				var ch = t.GetChild(i);
				n += Print(ch, path + "/" + PathName(ch));
			}
			return n;
		}

		static bool IsWidget(Type t)
		{
			for (; t != null; t = t.BaseType) if (t.Name == "UIWidget" || t.Name == "UIButton") return true;
			return false;
		}

		static string Read(object o, string property)
		{
			var p = o.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public);
			if (p == null || p.PropertyType != typeof(string) || p.GetIndexParameters().Length != 0) return null;
			try { return (string)p.GetValue(o); } catch (Exception) { return null; }
		}
	}
}
