// Stand-in for the Facebook sign-in service (the Facebook SDK's login and friends calls): signing in signs in the
// local account of this player's saved-data folder (UnityEngine.EngineLoop.DataFolder), with a fresh access token; no
// network is used. The accounts signed in from one folder (the data folders' parent, where players run side by side)
// are kept in one file there, SignIn.json, as the SDK keeps its token between starts; each account's friends are the
// other accounts in that file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using UnityEngine;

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
		/// <summary>One account of SignIn.json: the data folder it signs in from, its id and name, and its token
		/// while signed in (empty after a sign-out).</summary>
		sealed class Account
		{
			public string Folder { get; set; }
			public string Id { get; set; }
			public string Name { get; set; }
			public string Token { get; set; }
		}

		static string Folder { get { return Path.GetFullPath(EngineLoop.DataFolder); } }

		static string FilePath { get { return Path.Combine(Path.GetDirectoryName(Folder), "SignIn.json"); } }

		public static bool IsSignedIn { get { return Session != null; } }

		/// <summary>This folder's account while it holds a token, as the file has it.</summary>
		public static FacebookSession Session
		{
			get
			{
				Account me = Update(null).Find(a => a.Folder == Folder);
				if (me == null || string.IsNullOrEmpty(me.Token)) return null;
				return new FacebookSession { User = new FacebookUser(me.Id, me.Name), AccessToken = me.Token };
			}
		}

		/// <summary>Signs in this folder's account (added to the file at its first sign-in, a new token each time)
		/// and reports the session.</summary>
		public static void SignIn(Action<FacebookSession> done)
		{
			string user = Environment.UserName;
			if (string.IsNullOrEmpty(user)) user = "local";
			Update(accounts =>
			{
				Account me = accounts.Find(a => a.Folder == Folder);
				if (me == null)
				{
					me = new Account { Folder = Folder, Id = LocalId(Folder + "@" + Environment.MachineName), Name = user + " " + Path.GetFileName(Folder) };
					accounts.Add(me);
				}
				me.Token = Guid.NewGuid().ToString("N");
			});
			if (done != null) done(Session);
		}

		public static void SignOut(Action<bool> done)
		{
			bool wasSignedIn = false;
			Update(accounts =>
			{
				Account me = accounts.Find(a => a.Folder == Folder);
				wasSignedIn = me != null && !string.IsNullOrEmpty(me.Token);
				if (me != null) me.Token = string.Empty;
			});
			if (done != null) done(wasSignedIn);
		}

		/// <summary>The signed-in user's friends: the other accounts signed in from the same folder;
		/// null when nobody is signed in.</summary>
		public static void GetFriends(Action<IList<FacebookUser>> done)
		{
			if (done == null) return;
			if (!IsSignedIn) { done(null); return; }
			List<FacebookUser> friends = new List<FacebookUser>();
			foreach (Account a in Update(null))
			{
				if (a.Folder != Folder) friends.Add(new FacebookUser(a.Id, a.Name));
			}
			done(friends);
		}

		/// <summary>Reads the file, applies the change (if any) and writes it back, holding the file against the
		/// other players of the folder meanwhile; returns the accounts.</summary>
		static List<Account> Update(Action<List<Account>> change)
		{
			if (change == null && !File.Exists(FilePath)) return new List<Account>();
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			for (int attempt = 0; ; attempt++)
			{
				try
				{
					using (FileStream f = new FileStream(FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
					{
						List<Account> accounts = f.Length == 0 ? new List<Account>() : JsonSerializer.Deserialize<List<Account>>(f);
						if (change != null)
						{
							change(accounts);
							f.SetLength(0);
							JsonSerializer.Serialize(f, accounts, new JsonSerializerOptions { WriteIndented = true });
						}
						return accounts;
					}
				}
				catch (IOException) when (attempt < 50)
				{
					Thread.Sleep(20);
				}
			}
		}

		private static string LocalId(string key)
		{
			byte[] h = SHA256.HashData(Encoding.UTF8.GetBytes(key));
			ulong n = BitConverter.ToUInt64(h, 0) % 1000000000000000UL;
			return (100000000000000UL + n % 900000000000000UL).ToString();
		}
	}
}
