// Stand-in for the map SDK's views and GeoPoint: the map is not drawn; MapView keeps centre, zoom, bounds and overlays.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Com.Galravio.Layers;
using Com.Galravio.Util;

namespace Com.Galravio
{
    [Register("com/galravio/MapView", DoNotGenerateAcw = true)]
    public class MapView : Android.Views.ViewGroup
    {
        public MapView(Context context) : base(context) { }
        public MapView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public IList<Overlay> Overlays { get; } = new List<Overlay>();
        public GeoPoint MapCenter { get; private set; }
        public int ZoomLevel { get; private set; }
        public IList<GeoPoint> Bounds { get; private set; }

        public void SetCenter(GeoPoint point) => MapCenter = point;
        public void SetZoom(int zoomLevel) => ZoomLevel = zoomLevel;
        public void SetBounds(IList<GeoPoint> points) => Bounds = points.ToList();
        public void SetMultiTouchControls(bool on) { }
        public void SetMapListener(Com.Galravio.Events.IMapListener listener) => MapListener = listener;

        internal Com.Galravio.Events.IMapListener MapListener { get; private set; }

        public override string ToString() => $"map centre {MapCenter} zoom {ZoomLevel}" + (Bounds == null ? "" : $" bounds [{string.Join(" ", Bounds)}]")
            + $" overlays [{string.Join(", ", Overlays)}]";
    }

    [Register("com/galravio/PeltaVoMapView", DoNotGenerateAcw = true)]
    public class PeltaVoMapView : Android.Views.View
    {
        public PeltaVoMapView(Context context) : this(context, null) { }
        public PeltaVoMapView(Context context, IAttributeSet attrs) : base(context, attrs) { MapView = new MapView(context); }

        public MapView MapView { get; }
        public override string ToString() => MapView.ToString();
    }
}

namespace Com.Galravio.Util
{
    [Register("com/galravio/util/GeoPoint", DoNotGenerateAcw = true)]
    public class GeoPoint : Java.Lang.Object
    {
        public GeoPoint(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0},{1}", Latitude, Longitude);
    }
}
