// Stand-in for FFImageLoading: nothing is downloaded; the view shows the URL as its image source.
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Android.Util;
using FFImageLoading.Views;
using FFImageLoading.Work;

namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        public TaskParameter LoadUrl(string url) => new TaskParameter(url);
    }
}

namespace FFImageLoading.Work
{
    public enum ImageSource { CompiledResource = 3 }

    public class TaskParameter
    {
        readonly string url;

        internal TaskParameter(string url) { this.url = url; }

        /// <summary>
        /// The placeholder is ignored here, unlike FFImageLoading, which shows it while the image
        /// loads.
        /// </summary>
        public TaskParameter LoadingPlaceholder(string path, ImageSource source) => this;

        public void Into(ImageViewAsync view) => view.SetImageURI(Android.Net.Uri.Parse(url));

        public Task IntoAsync(ImageViewAsync view)
        {
            Into(view);
            return Task.CompletedTask;
        }
    }
}

namespace FFImageLoading.Views
{
    [Register("ffimageloading/views/ImageViewAsync", DoNotGenerateAcw = true)]
    public class ImageViewAsync : Android.Widget.ImageView
    {
        public ImageViewAsync(Context context) : base(context) { }
        public ImageViewAsync(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageViewAsync(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
    }
}

namespace FFImageLoading.Cache { internal static class NamespaceMarker { } }
