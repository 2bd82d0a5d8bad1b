// The game server stand-in: the socket side. Frames from the client (src/RenvoRa RequestMessage):
//   length(4) | transaction id(8) | timestamp(8) | timeout(4) | message code(4) | protobuf body
// where length counts every byte after itself. Frames to the client (read by ReceiveThread):
//   length(4) | transaction id(8) | message code(4) | protobuf body
// where length = 8 + 4 + body. Integers are big-endian, through the game's own NetUtils.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServerStandIn
{
    public class GameServer
    {
        private TcpListener listener;
        private Thread acceptThread;
        private volatile bool running;
        private readonly List<ClientConnection> clients = new List<ClientConnection>();
        private AssetHttpServer assets;

        public readonly PlayerStore Store;
        public readonly string DataDir;
        public int Port { get; private set; }
        public string AssetBaseUrl { get { return assets == null ? "" : assets.BaseUrl; } }
        public AssetHttpServer Assets { get { return assets; } }

        /// <summary>The server whose player store is kept in DATA_DIR/players.json.</summary>
        public GameServer(string dataDir)
        {
            DataDir = dataDir;
            Store = new PlayerStore(Path.Combine(dataDir, "players.json"));
            // the chest grades (ChestCtrl) stop at PLAYER_MAX_GRADE, which only the client's ParamFloatLoader loads: the same row here
            GameParam.PLAYER_MAX_GRADE = RequestHandlers.Need("PLAYER_MAX_GRADE");
        }

        /// <summary>Port 0 picks a free port for the socket (and httpPort 0 one for HTTP).</summary>
        public void Start(int port, int httpPort, string assetDir)
        {
            assets = new AssetHttpServer(assetDir);
            assets.Start(httpPort);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            running = true;
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "GameServer.accept" };
            acceptThread.Start();
        }

        public void Stop()
        {
            running = false;
            try { listener.Stop(); } catch (Exception) { }
            lock (clients)
            {
                foreach (ClientConnection c in clients) c.Close();
                clients.Clear();
            }
            if (assets != null) assets.Stop();
            Store.Close();
        }

        private void AcceptLoop()
        {
            while (running)
            {
                TcpClient tcp;
                try { tcp = listener.AcceptTcpClient(); }
                catch (Exception) { break; }
                ClientConnection c = new ClientConnection(this, tcp);
                lock (clients) clients.Add(c);
                c.Start();
            }
        }

        internal void Remove(ClientConnection c)
        {
            lock (clients) clients.Remove(c);
        }

        /// <summary>The connections of the other logged-in players (for pushes such as chat).</summary>
        public bool IsOnline(string playerId)
        {
            lock (clients) return clients.Exists(c => c.PlayerId == playerId);
        }

        /// <summary>Pushes a message to the connections of this player, if online.</summary>
        public void SendTo(string playerId, int code, byte[] body)
        {
            List<ClientConnection> to;
            lock (clients) to = clients.FindAll(c => c.PlayerId == playerId);
            foreach (ClientConnection c in to) c.Send(0, code, body);
        }

        internal List<ClientConnection> Others(ClientConnection me)
        {
            lock (clients)
            {
                List<ClientConnection> list = new List<ClientConnection>();
                foreach (ClientConnection c in clients) if (c != me && c.PlayerId != null) list.Add(c);
                return list;
            }
        }
    }

    /// <summary>One client socket: reads request frames and writes the answers.</summary>
    public class ClientConnection
    {
        private readonly GameServer server;
        private readonly TcpClient tcp;
        private readonly NetworkStream stream;
        private readonly object writeLock = new object();
        public string PlayerId;

        public ClientConnection(GameServer server, TcpClient tcp)
        {
            this.server = server;
            this.tcp = tcp;
            stream = tcp.GetStream();
        }

        public void Start()
        {
            new Thread(ReadLoop) { IsBackground = true, Name = "GameServer.client" }.Start();
        }

        public void Close()
        {
            try { tcp.Close(); } catch (Exception) { }
        }

        private void ReadLoop()
        {
            try
            {
                while (true)
                {
                    byte[] lengthBytes = ReadExactly(4);
                    if (lengthBytes == null) break;
                    int length = NetUtils.byteArrayToInt(lengthBytes);
                    // transaction id, timestamp, timeout and code make 24 bytes of header
                    if (length < 24) throw new InvalidDataException("request frame length " + length + " is shorter than its header");
                    byte[] frame = ReadExactly(length);
                    if (frame == null) break;
                    long transId = NetUtils.byteArrayToLong(Slice(frame, 0, 8));
                    int code = NetUtils.byteArrayToInt(Slice(frame, 20, 4));
                    byte[] body = Slice(frame, 24, length - 24);
                    try
                    {
                        RequestHandlers.Handle(server, this, transId, code, body);
                    }
                    catch (Google.ProtocolBuffers.InvalidProtocolBufferException e)
                    {
                        // a request body that does not parse is dropped, the link stays
                        Console.WriteLine("[GameServer] bad request " + code + ": " + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e.InnerException is SocketException) && !(e is ObjectDisposedException))
                {
                    Console.WriteLine("[GameServer] client error: " + e);
                }
            }
            server.Remove(this);
            Close();
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) return null;
                read += n;
            }
            return buffer;
        }

        private static byte[] Slice(byte[] a, int offset, int count)
        {
            byte[] r = new byte[count];
            Array.Copy(a, offset, r, 0, count);
            return r;
        }

        /// <summary>Writes one response frame.</summary>
        public void Send(long transId, int code, byte[] body)
        {
            if (body == null) body = new byte[0];
            byte[] frame = new byte[4 + 8 + 4 + body.Length];
            Array.Copy(NetUtils.intToByteArray(8 + 4 + body.Length), 0, frame, 0, 4);
            Array.Copy(NetUtils.longToByteArray(transId), 0, frame, 4, 8);
            Array.Copy(NetUtils.intToByteArray(code), 0, frame, 12, 4);
            Array.Copy(body, 0, frame, 16, body.Length);
            lock (writeLock)
            {
                stream.Write(frame, 0, frame.Length);
                stream.Flush();
            }
        }
    }
}
