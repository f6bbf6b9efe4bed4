// Stand-in for Android.Webkit: a WebView loads its page through the device's network and shows the page's text;
// its client hears the page start and finish.
using System;
using System.Net.Http;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public partial class WebView : ViewGroup
    {
        WebViewClient client = new WebViewClient();
        string pageText;

        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }

        public static void SetWebContentsDebuggingEnabled(bool enabled) { }

        public void SetWebViewClient(WebViewClient client) => this.client = client ?? new WebViewClient();
        public void SetInitialScale(int scaleInPercent) { }
        public void ClearCache(bool includeDiskFiles) { }
        public void StopLoading() { }

        public void LoadUrl(string url)
        {
            Url = url;
            pageText = null;
            client.OnPageStarted(this, url, null);
            var looper = Android.OS.Looper.MainLooper;
            DeviceHost.Phone.NetworkStarted();
            System.Threading.Tasks.Task.Run(async () =>
            {
                string text;
                try
                {
                    using var http = new HttpClient(new Xamarin.Android.Net.AndroidClientHandler());
                    text = await http.GetStringAsync(url);
                }
                catch (Exception e)
                {
                    // A failed load puts its error message into the page text and still reaches
                    // OnPageFinished; this stub's client has no error callback, unlike Android's,
                    // which also reports the failure.
                    text = "(page not available: " + e.Message + ")";
                }
                looper.Post(() =>
                {
                    pageText = PlainText(text);
                    client.OnPageFinished(this, url);
                });
                DeviceHost.Phone.NetworkEnded();
            });
        }

        /// <summary>
        /// The mime type, encoding, base URL and history URL are ignored here; the data is always
        /// reduced to plain text as HTML.
        /// </summary>
        public void LoadData(string data, string mimeType, string encoding) => ShowData(data);

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) => ShowData(data);

        void ShowData(string data)
        {
            Url = "data:";
            client.OnPageStarted(this, Url, null);
            pageText = PlainText(data);
            Post(() => client.OnPageFinished(this, Url));
        }

        static string PlainText(string html) => Regex.Replace(Regex.Replace(html ?? "", "<(script|style)[^>]*>.*?</\\1>|<[^>]+>", " ", RegexOptions.Singleline), "\\s+", " ").Trim();

        internal override string DeviceText => "<" + Url + "> " + (pageText == null ? "(loading)" : "\"" + (pageText.Length > 160 ? pageText.Substring(0, 160) + "…" : pageText) + "\"");
    }

    [Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
    public partial class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool UseWideViewPort { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool DisplayZoomControls { get; set; }
        public void SetSupportZoom(bool support) { }
    }

    [Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
    public partial class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    }
}
