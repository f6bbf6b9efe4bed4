/*
 * WebViewClient that runs the base page-finished handling first, then passes the loaded URL to the
 * callback given at construction, skipping the call if that callback is null.
 */
using Android.Graphics;
using Android.Webkit;
using System;

namespace EmergencyApp
{
    public class MyWebViewClient : WebViewClient
    {
        Action<string> onPageFinishedCallBack;

        public MyWebViewClient(Action<string> onPageFinishedCallBack)
        {
            this.onPageFinishedCallBack = onPageFinishedCallBack;
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);
            onPageFinishedCallBack?.Invoke(url);
        }
    }
}
