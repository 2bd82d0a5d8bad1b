// The game server stand-in: the asset side. Serves the files of its asset folder over HTTP on
// loopback, and an index of them (RsInfoCfg.txt) that the login response names in
// rs_info_cfg_item. The index is a table as src/AssetUpdate/ClientRsInfoCfgData reads it: the row
// count, a header line m_Count,m_Type,m_Name,m_Url,m_Md5,m_Size,m_DlPriority, one row per file
// (type 0 = text table, md5 lower-case hex, priority 0 = needed before the game starts).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace GameServerStandIn
{
    public class AssetHttpServer
    {
        public const string IndexName = "RsInfoCfg.txt";

        private readonly string dir;
        private HttpListener listener;
        private Thread thread;
        private byte[] index = new byte[0];

        public int Port { get; private set; }
        public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/"; } }
        public string IndexMd5 { get; private set; }
        public int IndexSize { get { return index.Length; } }
        public string IndexUrl { get { return BaseUrl + IndexName; } }

        public AssetHttpServer(string dir)
        {
            this.dir = dir;
        }

        public void Start(int port)
        {
            Port = port > 0 ? port : FreePort();
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            BuildIndex();
            thread = new Thread(Serve) { IsBackground = true, Name = "GameServer.http" };
            thread.Start();
        }

        public void Stop()
        {
            try { listener.Stop(); listener.Close(); } catch (Exception) { }
        }

        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        public static string Md5Hex(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(data)) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>The index lists every file of the folder, all needed at start.</summary>
        private void BuildIndex()
        {
            StringBuilder rows = new StringBuilder();
            int count = 0;
            if (Directory.Exists(dir))
            {
                List<string> files = new List<string>(Directory.GetFiles(dir));
                files.Sort(StringComparer.Ordinal);
                foreach (string f in files)
                {
                    string name = Path.GetFileName(f);
                    if (name == IndexName) continue;
                    byte[] data = File.ReadAllBytes(f);
                    count++;
                    rows.Append(count).Append(",0,").Append(name).Append(',')
                        .Append(BaseUrl).Append(Uri.EscapeDataString(name)).Append(',')
                        .Append(Md5Hex(data)).Append(',').Append(data.Length).Append(",0\n");
                }
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(count).Append(",\n");
            sb.Append("m_Count,m_Type,m_Name,m_Url,m_Md5,m_Size,m_DlPriority\n");
            sb.Append(rows);
            index = Encoding.UTF8.GetBytes(sb.ToString());
            IndexMd5 = Md5Hex(index);
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { break; }
                try
                {
                    string name = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath.TrimStart('/'));
                    byte[] body = null;
                    if (name == IndexName)
                    {
                        body = index;
                    }
                    else if (name.Length > 0 && name.IndexOfAny(new[] { '/', '\\' }) < 0 && !name.Contains(".."))
                    {
                        string path = Path.Combine(dir, name);
                        if (File.Exists(path)) body = File.ReadAllBytes(path);
                    }
                    if (body == null)
                    {
                        ctx.Response.StatusCode = 404;
                        body = Encoding.UTF8.GetBytes("not found");
                    }
                    ctx.Response.ContentLength64 = body.Length;
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.OutputStream.Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine("[GameServer] http error: " + e.Message);
                }
            }
        }
    }
}
