// Engine stand-in (UnityEngine.WWW): a real HTTP GET with HttpClient (file:// URLs read the local file), running in
// the background; isDone/progress/error/bytes/text report it, and yielding it in a coroutine waits until isDone.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : CustomYieldInstruction, IDisposable
	{
		static readonly HttpClient client = new HttpClient();
		readonly CancellationTokenSource cts = new CancellationTokenSource();
		volatile bool done;
		volatile float progressValue;
		byte[] data;
		string err;

		public WWW(string url)
		{
			this.url = url;
			if (url != null && url.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) ReadFile(url);
			else Task.Run(() => Fetch(url));
		}

		void ReadFile(string u)
		{
			try { data = File.ReadAllBytes(Uri.UnescapeDataString(u.Substring("file://".Length))); }
			catch (Exception e) { err = e.Message; }
			progressValue = 1f;
			done = true;
		}

		async Task Fetch(string u)
		{
			try
			{
				using (var resp = await client.GetAsync(u, HttpCompletionOption.ResponseHeadersRead, cts.Token))
				{
					long total = resp.Content.Headers.ContentLength ?? -1;
					using (var s = await resp.Content.ReadAsStreamAsync(cts.Token))
					using (var ms = new MemoryStream())
					{
						var buf = new byte[81920];
						int n;
						while ((n = await s.ReadAsync(buf, 0, buf.Length, cts.Token)) > 0)
						{
							ms.Write(buf, 0, n);
							if (total > 0) progressValue = Math.Min(0.99f, (float)ms.Length / total);
						}
						data = ms.ToArray();
					}
					if (!resp.IsSuccessStatusCode) err = (int)resp.StatusCode + " " + resp.ReasonPhrase;
				}
			}
			catch (Exception e) { err = e.Message; }
			progressValue = 1f;
			done = true;
		}

		public string url { get; private set; }
		public bool isDone { get { return done; } }
		public float progress { get { return done ? 1f : progressValue; } }
		public string error { get { return done ? err : null; } }
		/// <summary>
		/// Before the download is done this gives an empty array with no log, where Unity's WWW
		/// also logs an error.
		/// </summary>
		public byte[] bytes { get { return done && data != null ? data : new byte[0]; } }
		public string text
		{
			get
			{
				var b = bytes;
				int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(b, skip, b.Length - skip);
			}
		}
		public override bool keepWaiting { get { return !done; } }

		/// <summary>Cancels the request if it is still running.</summary>
		public void Dispose() { if (!done) cts.Cancel(); }
	}
}
