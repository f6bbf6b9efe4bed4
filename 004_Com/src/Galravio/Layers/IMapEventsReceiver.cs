/*
 * Binds a Java receiver for two map gestures, a long press and a confirmed single tap. Each
 * gesture arrives as a GeoPoint, and the managed implementer answers with a boolean.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.Util;
using Android.Webkit;
using Android.Widget;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Graphics;

using Android.Graphics.Drawables;
using Java.Nio;
using Java.Interop;
using Java.Lang;

using Android.Graphics.Drawables.Shapes;
using Android.Provider;

namespace Com.Galravio.Layers
{
    /// <summary>
    /// Implementations must be Java-backed so that Java can call them through JNI. The invoker
    /// named in the third argument wraps a Java implementation that is passed into C#.
    /// </summary>
    [Register ("com/galravio/layers/MapEventsReceiver", "", "Com.Galravio.Layers.IMapEventsReceiverInvoker")]
    public interface IMapEventsReceiver : IJavaObject, IDisposable
    {
        /// <summary>
        /// Both helpers take a GeoPoint and return a Java boolean, as shown in their
        /// "(Lcom/galravio/util/GeoPoint;)Z" signatures.
        /// </summary>
        [Register ("longPressHelper", "(Lcom/galravio/util/GeoPoint;)Z", "GetLongPressHelper_Lcom_galravio_util_GeoPoint_Handler:Com.Galravio.Layers.IMapEventsReceiverInvoker, WelviRia")]
        bool LongPressHelper (Com.Galravio.Util.GeoPoint p0);

        [Register ("singleTapConfirmedHelper", "(Lcom/galravio/util/GeoPoint;)Z", "GetSingleTapConfirmedHelper_Lcom_galravio_util_GeoPoint_Handler:Com.Galravio.Layers.IMapEventsReceiverInvoker, WelviRia")]
        bool SingleTapConfirmedHelper (Com.Galravio.Util.GeoPoint p0);
    }
}
