// Stand-in for the Unity engine: WWW reads file:// URLs and paths for real and fetches http(s) through HttpClient.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine {
    public class WWW : CustomYieldInstruction, IDisposable {
        static readonly HttpClient http = new HttpClient();
        readonly Task<byte[]> m_Task;
        byte[] m_Bytes;
        string m_Error;

        public WWW(string url) {
            this.url = url;
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase)) {
                m_Task = http.GetByteArrayAsync(url);
                return;
            }
            try {
                string path = url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri("file:///" + url.Substring(5).TrimStart('/')).LocalPath : url;
                m_Bytes = File.ReadAllBytes(path);
            } catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is UriFormatException) {
                m_Error = "Couldn't open file " + url;
            }
        }

        public string url { get; }
        public bool isDone => m_Task == null || m_Task.IsCompleted;
        /// <summary>
        /// Progress here is only ever 0 or 1, while Unity's WWW reports fractional download
        /// progress.
        /// </summary>
        public float progress => isDone ? 1f : 0f;
        public override bool keepWaiting => !isDone;
        void Settle() {
            if (m_Task == null || m_Bytes != null || m_Error != null) return;
            m_Task.Wait();
            if (m_Task.IsFaulted) m_Error = m_Task.Exception.GetBaseException().Message; else m_Bytes = m_Task.Result;
        }
        public string error { get { if (isDone) Settle(); return m_Error; } }
        public byte[] bytes { get { Settle(); return m_Bytes ?? new byte[0]; } }
        public string text => Encoding.UTF8.GetString(bytes);
        public void Dispose() { }
    }
}
