// Stand-in for the map SDK's overlays (Overlay, Marker, Polyline) and info windows: they keep what is set on them.
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Com.Galravio.Util;

namespace Com.Galravio.Layers
{
    [Register("com/galravio/layers/Overlay", DoNotGenerateAcw = true)]
    public abstract class Overlay : Java.Lang.Object
    {
        protected bool infoWindowOpen;
        protected Overlay() { }
        protected Overlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual string Title { get; set; }
        public virtual string Description { get; set; }
        public virtual string SubDescription { get; set; }
        public virtual string ImageUrl { get; set; }
        public virtual InfoWindow InfoWindow { get; set; }
        public virtual bool IsInfoWindowOpen => infoWindowOpen;
        public virtual void CloseInfoWindow() => infoWindowOpen = false;
        protected virtual void Draw(Canvas canvas, MapView mapView, bool shadow) { }
        public override string ToString() => this is PathOverlay p
            ? $"path #{p.Color:X8} width {p.Width} [{string.Join(" ", p.Points ?? new List<GeoPoint>())}]" : GetType().Name;
    }

    [Register("com/galravio/layers/LayersLibrary", DoNotGenerateAcw = true)]
    public class LayersLibrary : Overlay
    {
        protected LayersLibrary(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/galravio/layers/Marker", DoNotGenerateAcw = true)]
    public class Marker : Overlay
    {
        public Marker(MapView mapView) { }

        public GeoPoint Position { get; set; }
        public Drawable Icon { get; set; }
        public Java.Lang.Object RelatedObject { get; set; }
        public void SetAnchor(float anchorU, float anchorV) { }
        public void ShowInfoWindow() => infoWindowOpen = InfoWindow != null;
        public override string ToString() => $"marker '{Title}' at {Position}" + (IsInfoWindowOpen ? $" ({Description})" : "");
    }

    [Register("com/galravio/layers/Polyline", DoNotGenerateAcw = true)]
    public class Polyline : Overlay
    {
        public IList<GeoPoint> Points { get; set; } = new List<GeoPoint>();
        public int Color { get; set; }
    }

    [Register("com/galravio/layers/InfoWindow", DoNotGenerateAcw = true)]
    public abstract class InfoWindow : Java.Lang.Object
    {
        protected InfoWindow() { }
        protected InfoWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/galravio/layers/BasicInfoWindow", DoNotGenerateAcw = true)]
    public class BasicInfoWindow : InfoWindow
    {
        public BasicInfoWindow(int layoutResId, MapView mapView) { }
        protected BasicInfoWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
