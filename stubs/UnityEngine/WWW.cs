// Stand-in for UnityEngine.WWW and Caching: downloads from file:// paths and from http on this machine (127.0.0.1).
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public partial class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        volatile bool done;
        byte[] data = new byte[0];
        string errorText;
        Texture2D textureField;

        public WWW(string url)
        {
            this.url = url;
            Task.Run(() => Fetch(url));
        }
        public string url { get; private set; }
        public bool isDone { get { return done; } }
        public string error { get { return done ? errorText : null; } }
        public byte[] bytes { get { return done ? data : new byte[0]; } }
        public string text { get { return done ? Encoding.UTF8.GetString(data) : ""; } }
        public Texture2D texture
        {
            get
            {
                if (!done || errorText != null) return null;
                if (textureField == null) { textureField = new Texture2D(2, 2); textureField.LoadImage(data); }
                return textureField;
            }
        }
        public override bool keepWaiting { get { return !done; } }
        public void Dispose() { }

        void Fetch(string address)
        {
            try
            {
                var uri = new Uri(address);
                // Hosts other than this machine fail with an error here, where Unity would
                // download them.
                if (uri.IsFile) data = File.ReadAllBytes(uri.LocalPath);
                else if (!uri.IsLoopback) errorText = "Cannot resolve destination host";
                else
                {
                    using (HttpResponseMessage r = http.GetAsync(uri).GetAwaiter().GetResult())
                    {
                        data = r.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                        if (!r.IsSuccessStatusCode) errorText = (int)r.StatusCode + " " + r.ReasonPhrase;
                    }
                }
            }
            catch (Exception e) { errorText = e.Message; }
            done = true;
        }

        public static string EscapeURL(string s) { return Uri.EscapeDataString(s ?? "").Replace("%20", "+"); }
    }

    public sealed partial class Caching
    {
        public static bool CleanCache()
        {
            string dir = Path.Combine(Application.temporaryCachePath, "bundles");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            // Always true in this stub, while Unity's CleanCache returns false when it cannot
            // clean.
            return true;
        }
    }
}
