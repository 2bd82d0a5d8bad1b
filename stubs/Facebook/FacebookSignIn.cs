// Stand-in for the Facebook sign-in service (the Facebook SDK's login and friends calls): signing in
// signs in a local account of this machine's user, with a fresh access token; no network is used.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace Facebook.Login
{
	/// <summary>A Facebook user as the sign-in service reports it.</summary>
	public sealed class FacebookUser
	{
		public string Id;
		public string Name;

		public FacebookUser(string id, string name)
		{
			Id = id;
			Name = name;
		}
	}

	/// <summary>The signed-in session: who, and the token that proves it.</summary>
	public sealed class FacebookSession
	{
		public FacebookUser User;
		public string AccessToken;
	}

	public static class FacebookSignIn
	{
		private static FacebookSession session;
		private static readonly List<FacebookUser> friends = new List<FacebookUser>();

		public static bool IsSignedIn { get { return session != null; } }

		public static FacebookSession Session { get { return session; } }

		/// <summary>Signs in the local account (id derived from this machine's user, a new token each time)
		/// and reports the session.</summary>
		public static void SignIn(Action<FacebookSession> done)
		{
			string name = Environment.UserName;
			if (string.IsNullOrEmpty(name)) name = "local";
			session = new FacebookSession
			{
				User = new FacebookUser(LocalId(name + "@" + Environment.MachineName), name),
				AccessToken = Guid.NewGuid().ToString("N"),
			};
			if (done != null) done(session);
		}

		public static void SignOut(Action<bool> done)
		{
			bool wasSignedIn = session != null;
			session = null;
			if (done != null) done(wasSignedIn);
		}

		/// <summary>The signed-in user's friends (the local account has none);
		/// null when nobody is signed in.</summary>
		public static void GetFriends(Action<IList<FacebookUser>> done)
		{
			if (done == null) return;
			done(session == null ? null : new List<FacebookUser>(friends));
		}

		private static string LocalId(string key)
		{
			byte[] h = SHA256.HashData(Encoding.UTF8.GetBytes(key));
			ulong n = BitConverter.ToUInt64(h, 0) % 1000000000000000UL;
			return (100000000000000UL + n % 900000000000000UL).ToString();
		}
	}
}
