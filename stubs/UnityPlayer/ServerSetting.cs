// The player stand-in's --server HOST setting: selects the game's "local" net type and puts HOST in the address slot
// that net type connects to (UI_Loading_Connect.net_type, NetConnectMgr.HOSTIPS[0]), by reflection on the game's types,
// so the addresses written in the code are never used.
using System;
using System.Reflection;
using UnityEngine;

namespace UnityPlayer
{
	public static class ServerSetting
	{
		public static void Apply(string host)
		{
			const BindingFlags S = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
			var connect = EngineLoop.FindType("UI_Loading_Connect", typeof(object));
			var netType = connect?.GetField("net_type", S);
			if (netType == null) global::Program.Say("--server: UI_Loading_Connect.net_type is missing from the build");
			else netType.SetValue(null, Enum.Parse(netType.FieldType, "local"));

			var mgr = EngineLoop.FindType("NetConnectMgr", typeof(object));
			var hosts = mgr?.GetField("HOSTIPS", S);
			if (hosts == null || !(hosts.GetValue(null) is string[] list) || list.Length == 0)
				global::Program.Say("--server: NetConnectMgr.HOSTIPS is missing from the build");
			else list[0] = host;
			global::Program.Say("server: " + host);
		}
	}
}
