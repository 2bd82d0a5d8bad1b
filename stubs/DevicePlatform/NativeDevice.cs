// Stand-in for the phone's native side that the game's Platform bridge calls (Android/iOS plugin code):
// device identity and country, local notifications, vibration, toasts, the store page and the native
// loading overlay. It keeps what was asked and shows nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace DevicePlatform
{
	/// <summary>A local notification waiting to be shown.</summary>
	public sealed class LocalNotification
	{
		public int Id;
		public string Title;
		public string Text;
		public DateTime FireTime;
	}

	public static class NativeDevice
	{
		private static readonly List<LocalNotification> notifications = new List<LocalNotification>();
		private static readonly List<string> toasts = new List<string>();
		private static readonly List<string> openedStorePages = new List<string>();

		/// <summary>Two-letter country of the machine's region settings ("US" when the machine sets none).</summary>
		public static string Country
		{
			get
			{
				try
				{
					string code = RegionInfo.CurrentRegion.TwoLetterISORegionName;
					return code == "IV" ? "US" : code;
				}
				catch (ArgumentException)
				{
					return "US";
				}
			}
		}

		/// <summary>Stable id of this device (derived from the machine and user names).</summary>
		public static string DeviceId
		{
			get
			{
				byte[] h = SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
				return new Guid(new ReadOnlySpan<byte>(h, 0, 16)).ToString();
			}
		}

		public static IList<LocalNotification> ScheduledNotifications { get { return notifications.AsReadOnly(); } }

		public static void ScheduleNotification(int id, string title, string text, DateTime fireTime)
		{
			notifications.RemoveAll(n => n.Id == id);
			notifications.Add(new LocalNotification { Id = id, Title = title, Text = text, FireTime = fireTime });
		}

		public static void CancelAllNotifications()
		{
			notifications.Clear();
		}

		/// <summary>Times the device was asked to vibrate.</summary>
		public static int Vibrations { get; private set; }

		public static void Vibrate()
		{
			Vibrations++;
		}

		/// <summary>Short messages shown over the game, oldest first.</summary>
		public static IList<string> Toasts { get { return toasts.AsReadOnly(); } }

		public static void ShowToast(string text)
		{
			toasts.Add(text);
			Console.WriteLine("[toast] " + text);
		}

		/// <summary>Store pages opened (for rating or updating the app).</summary>
		public static IList<string> OpenedStorePages { get { return openedStorePages.AsReadOnly(); } }

		public static void OpenStorePage(string packageName)
		{
			openedStorePages.Add(packageName);
		}

		/// <summary>Whether the native loading overlay shown at launch is still up.</summary>
		public static bool LoadingOverlayShown { get; private set; } = true;

		public static void HideLoadingOverlay()
		{
			LoadingOverlayShown = false;
		}
	}
}
