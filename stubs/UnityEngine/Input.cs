// Engine stand-in (UnityEngine): Input with a touch screen of one finger and no keys, Touch, TouchPhase, KeyCode and the
// device enums. The player (the touch screen) puts the finger down through SetFinger for one frame: then there is one touch
// with its phase, the mouse follows it as the engine simulates the mouse with touches (GetMouseButtonDown(0) as it begins,
// GetMouseButtonUp(0) as it ends, mousePosition at the last place touched).
using System;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public enum TouchType { Direct, Indirect, Stylus }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 rawPosition { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public int tapCount { get; set; }
		public TouchPhase phase { get; set; }
		public TouchType type { get; set; }
		public float pressure { get; set; }
		public float radius { get; set; }
	}

	public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }

	public enum IMECompositionMode { Auto, On, Off }

	public struct AccelerationEvent
	{
		public Vector3 acceleration { get; set; }
		public float deltaTime { get; set; }
	}

	public class Gyroscope
	{
		public bool enabled { get; set; }
		/// <summary>
		/// Fixed readings, unlike Unity, which reports the device's sensors.
		/// </summary>
		public Vector3 rotationRate => Vector3.zero;
		public Vector3 gravity => new Vector3(0f, -1f, 0f);
		public Vector3 userAcceleration => Vector3.zero;
		public Quaternion attitude => Quaternion.identity;
		public float updateInterval { get; set; } = 0.0167f;
	}

	public static class Input
	{
		private static readonly Gyroscope s_Gyro = new Gyroscope();
		private static Touch s_Finger;
		private static int s_FingerFrame = -1;

		private static bool FingerDown => s_FingerFrame == Time.frameCount;

		/// <summary>The touch screen: the finger at a screen position with its phase, for the frame now running (between frames, the coming one).</summary>
		public static void SetFinger(TouchPhase phase, Vector2 position)
		{
			Vector2 delta = phase == TouchPhase.Began ? Vector2.zero : position - s_Finger.position;
			s_Finger = new Touch { fingerId = 0, position = position, rawPosition = position, deltaPosition = delta, deltaTime = Time.deltaTime, tapCount = 1, phase = phase, type = TouchType.Direct, pressure = 1f };
			s_FingerFrame = Time.frameCount;
		}

		internal static void LiftFinger() { s_Finger = new Touch(); s_FingerFrame = -1; }

		public static int touchCount => FingerDown ? 1 : 0;
		public static Touch[] touches => FingerDown ? new[] { s_Finger } : new Touch[0];
		public static bool touchSupported => true;
		public static bool multiTouchEnabled { get; set; } = true;
		public static bool simulateMouseWithTouches { get; set; } = true;
		public static bool mousePresent => false;
		public static Vector3 mousePosition => s_Finger.position;
		public static Vector2 mouseScrollDelta => Vector2.zero;
		public static bool anyKey => false;
		public static bool anyKeyDown => false;
		public static string inputString => "";
		public static Vector3 acceleration => Vector3.zero;
		public static int accelerationEventCount => 0;
		public static AccelerationEvent[] accelerationEvents => new AccelerationEvent[0];
		public static DeviceOrientation deviceOrientation => DeviceOrientation.Portrait;
		public static Gyroscope gyro => s_Gyro;
		public static IMECompositionMode imeCompositionMode { get; set; }
		public static string compositionString => "";
		public static Vector2 compositionCursorPos { get; set; }
		public static bool compensateSensors { get; set; } = true;

		public static Touch GetTouch(int index)
		{
			if (index == 0 && FingerDown) return s_Finger;
			throw new ArgumentException("Index out of bounds.");
		}

		public static bool GetMouseButtonDown(int button) => button == 0 && FingerDown && s_Finger.phase == TouchPhase.Began;
		public static bool GetMouseButtonUp(int button) => button == 0 && FingerDown && s_Finger.phase == TouchPhase.Ended;
		/// <summary>
		/// Always false, unlike Unity, which reports the key pressed on a real keyboard. The string
		/// overload also returns false for a name Unity does not know, where Unity throws
		/// ArgumentException.
		/// </summary>
		public static bool GetKeyDown(KeyCode key) => false;
		public static bool GetKeyDown(string name) => false;
		/// <summary>
		/// Gives 0 for any name, unlike Unity, which reads the axis and throws ArgumentException
		/// for an axis not set up in its input settings.
		/// </summary>
		public static float GetAxis(string axisName) => 0f;
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
		Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36, Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41,
		Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
		Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
		Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
		LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
		A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
		N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
		Delete = 127,
		Keypad0 = 256, Keypad1 = 257, Keypad2 = 258, Keypad3 = 259, Keypad4 = 260, Keypad5 = 261, Keypad6 = 262, Keypad7 = 263, Keypad8 = 264, Keypad9 = 265,
		KeypadPeriod = 266, KeypadDivide = 267, KeypadMultiply = 268, KeypadMinus = 269, KeypadPlus = 270, KeypadEnter = 271, KeypadEquals = 272,
		UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
		F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289, F9 = 290, F10 = 291, F11 = 292, F12 = 293,
		Numlock = 300, CapsLock = 301, ScrollLock = 302, RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306,
		RightAlt = 307, LeftAlt = 308, LeftCommand = 310, LeftApple = 310, LeftWindows = 311, RightCommand = 309, RightApple = 309, RightWindows = 312,
		Menu = 319,
		Mouse0 = 323, Mouse1 = 324, Mouse2 = 325, Mouse3 = 326, Mouse4 = 327, Mouse5 = 328, Mouse6 = 329
	}
}
