// The game server stand-in: a console program on 127.0.0.1 that speaks the game's socket frame
// format and answers its requests from a small player store, kept in ServerData/players.json under
// the working directory, and serves the asset files its login response lists over HTTP on
// loopback. Not the real server.
//
// Usage: GameServer [PORT [HTTP_PORT [ASSET_DIR]]]   (defaults 5678, PORT+1, the assets folder
// next to the program). Stops on "quit" or end of stdin.
using System;
using System.IO;

namespace GameServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5678;
            int httpPort = args.Length > 1 ? int.Parse(args[1]) : port + 1;
            string assetDir = args.Length > 2 ? args[2] : Path.Combine(AppContext.BaseDirectory, "assets");
            GameServer server = new GameServer("ServerData");
            server.Start(port, httpPort, assetDir);
            Console.WriteLine("game server stand-in on 127.0.0.1:" + server.Port + ", assets on " + server.AssetBaseUrl);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim() == "quit")
                {
                    break;
                }
            }
            // Without stdin (started in the background) keep serving until killed.
            if (line == null && Console.IsInputRedirected)
            {
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
            server.Stop();
            return 0;
        }
    }
}
