// Stand-in for Unity's UnityWebRequest: not the engine; only what the game's code calls. It sends
// with HttpClient to loopback hosts only; any other host fails at once with a connection error.
using System;
using System.Net;
using System.Net.Http;
using System.Text;

namespace UnityEngine.Networking
{
    public abstract class UploadHandler : IDisposable
    {
        internal byte[] data;
        public void Dispose() { }
    }
    public sealed class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) { this.data = data; }
    }

    public abstract class DownloadHandler : IDisposable
    {
        internal byte[] bytes = new byte[0];
        public string text => Encoding.UTF8.GetString(bytes);
        public void Dispose() { }
    }
    public sealed class DownloadHandlerBuffer : DownloadHandler { }

    public class UnityWebRequestAsyncOperation : AsyncOperation { }

    public class UnityWebRequest : IDisposable
    {
        public enum Result { InProgress, Success, ConnectionError, ProtocolError, DataProcessingError }
        /// <summary>
        /// Every request here gives up after 30 seconds and is then reported as a connection error;
        /// Unity's UnityWebRequest.timeout defaults to 0, which means no limit.
        /// </summary>
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        readonly HttpRequestMessage headers = new HttpRequestMessage();

        public string url { get; set; }
        public string method { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public Result result { get; private set; } = Result.InProgress;
        public string error { get; private set; }
        public long responseCode { get; private set; }

        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }

        public void SetRequestHeader(string name, string value) => headers.Headers.TryAddWithoutValidation(name, value);

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation();
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri) || !IsLoopback(uri))
            {
                Fail("Cannot connect to destination host");
                op.Finish();
                return op;
            }
            var msg = new HttpRequestMessage(new HttpMethod(method), uri);
            string contentType = null;
            foreach (var h in headers.Headers)
            {
                if (h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) contentType = string.Join(",", h.Value);
                else msg.Headers.TryAddWithoutValidation(h.Key, h.Value);
            }
            if (uploadHandler?.data != null)
            {
                msg.Content = new ByteArrayContent(uploadHandler.data);
                if (contentType != null) msg.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
            }
            // The response is handled on a thread-pool thread, so result, error, responseCode and
            // the download bytes change off the main thread; Unity updates a request only from its
            // main thread.
            client.SendAsync(msg).ContinueWith(t =>
            {
                if (t.IsFaulted || t.IsCanceled) Fail("Cannot connect to destination host");
                else
                {
                    HttpResponseMessage resp = t.Result;
                    responseCode = (long)resp.StatusCode;
                    if (downloadHandler != null) downloadHandler.bytes = resp.Content.ReadAsByteArrayAsync().Result;
                    if (resp.IsSuccessStatusCode) result = Result.Success;
                    else { result = Result.ProtocolError; error = "HTTP/1.1 " + responseCode + " " + resp.ReasonPhrase; }
                }
                op.Finish();
            });
            return op;
        }

        void Fail(string message) { result = Result.ConnectionError; error = message; }

        static bool IsLoopback(Uri uri)
            => uri.Host == "localhost" || (IPAddress.TryParse(uri.Host.Trim('[', ']'), out IPAddress ip) && IPAddress.IsLoopback(ip));

        public void Dispose() { uploadHandler?.Dispose(); downloadHandler?.Dispose(); }
    }
}
