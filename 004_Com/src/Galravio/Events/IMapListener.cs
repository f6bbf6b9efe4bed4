/*
 * Binds a Java map listener with two callbacks, one taking a scroll event and one taking a zoom
 * event. Each callback returns a boolean to the Java caller.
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

namespace Com.Galravio.Events
{
    /// <summary>
    /// Registered as com/galravio/events/MapListener even though the file is named for the scroll
    /// event.
    /// </summary>
    [Register ("com/galravio/events/MapListener", "", "Com.Galravio.Events.IMapListenerInvoker")]
    public interface IMapListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The Z at the end of the signature is a Java boolean handed back to the caller. How true
        /// and false are used is decided by the Java code that makes the call.
        /// </summary>
        [Register ("onScroll", "(Lcom/galravio/events/ScrollEvent;)Z", "GetOnScroll_Lcom_galravio_events_ScrollEvent_Handler:Com.Galravio.Events.IMapListenerInvoker, WelviRia")]
        bool OnScroll (ScrollEvent p0);

        [Register ("onZoom", "(Lcom/galravio/events/ZoomEvent;)Z", "GetOnZoom_Lcom_galravio_events_ZoomEvent_Handler:Com.Galravio.Events.IMapListenerInvoker, WelviRia")]
        bool OnZoom (ZoomEvent p0);
    }
}
