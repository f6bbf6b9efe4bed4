// Stand-in for Google Maps' Android API (Android.Gms.Maps, .Model): the types the app names; no map is drawn.
using Android.Graphics;
using Android.Views;

namespace Android.Gms.Maps
{
    public class GoogleMap : Java.Lang.Object
    {
        public interface IInfoWindowAdapter : Android.Runtime.IJavaObject
        {
            View GetInfoContents(Model.Marker marker);
            View GetInfoWindow(Model.Marker marker);
        }
    }
}

namespace Android.Gms.Maps.Model
{
    public class Marker : Java.Lang.Object
    {
        public string Title { get; set; }
        public string Snippet { get; set; }
    }

    public class BitmapDescriptor : Java.Lang.Object { }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromBitmap(Bitmap image) => new BitmapDescriptor();
    }
}
