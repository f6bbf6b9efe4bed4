// Stand-in for Android.Content.Res.Resources: strings, arrays, colours and drawables of the app, by id.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public partial class Resources : Java.Lang.Object
    {
        public string GetString(int id) => DeviceHost.AppResources.GetString(id);

        /// <summary>Formats as Android does (%s, %d, %1$s) and also C#-style {0} items.</summary>
        public string GetString(int id, params Java.Lang.Object[] formatArgs)
        {
            int next = 0;
            var format = Regex.Replace(GetString(id), @"%(?:(\d+)\$)?[sdf]", m => "{" + (m.Groups[1].Success ? int.Parse(m.Groups[1].Value) - 1 : next++) + "}");
            return string.Format(format, formatArgs.Select(a => (object)a?.ToString()).ToArray());
        }

        public string[] GetStringArray(int id) => DeviceHost.AppResources.GetStringArray(id);

        public Java.Lang.ICharSequence GetText(int id) => new Java.Lang.String(GetString(id));

        public Color GetColor(int id) => Color.ParseColor(DeviceHost.AppResources.GetColor(id));

        public Drawable GetDrawable(int id) => new BitmapDrawable((Bitmap)null);

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}
