// Stand-in for Android.Net.Uri (a parsed URI string) and the connectivity types the app reads.
using System;
using System.Linq;
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public sealed partial class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string text;

        Uri(string text) { this.text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        public static string Encode(string s) => System.Uri.EscapeDataString(s);

        System.Uri Parsed => System.Uri.TryCreate(text, UriKind.Absolute, out var u) ? u : null;

        public string Scheme => text.Contains(':') ? text.Substring(0, text.IndexOf(':')) : null;
        public bool IsHierarchical => Scheme == null || text.Substring(Scheme.Length + 1).StartsWith("/");
        public string Host => Parsed?.Host;
        public string Path => IsHierarchical ? Parsed?.AbsolutePath : null;
        public string LastPathSegment => Path?.Split('/', StringSplitOptions.RemoveEmptyEntries).LastOrDefault();
        public string SchemeSpecificPart => Scheme == null ? text : text.Substring(Scheme.Length + 1);

        /// <summary>
        /// Unlike Android, a '+' stays a plus instead of becoming a space, and an opaque URI gives
        /// null instead of throwing.
        /// </summary>
        public string GetQueryParameter(string key)
        {
            var query = Parsed?.Query.TrimStart('?') ?? "";
            foreach (var pair in query.Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var kv = pair.Split('=', 2);
                if (kv[0] == key)
                    return System.Uri.UnescapeDataString(kv.Length > 1 ? kv[1] : "");
            }
            return null;
        }

        public override string ToString() => text;
    }
}
