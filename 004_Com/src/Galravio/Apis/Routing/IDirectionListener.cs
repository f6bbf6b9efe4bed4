/*
 * Binds a Java callback interface whose single method receives an int and a list of Trip objects,
 * so a managed, Java-backed implementer can receive that result.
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
using System.Collections.Generic;
using Android.Graphics;

using Android.Graphics.Drawables;
using Java.Nio;
using Java.Interop;
using Java.Lang;

using Android.Graphics.Drawables.Shapes;
using Android.Provider;

namespace Com.Galravio.Apis.Routing
{
    [Register ("com/galravio/apis/routing/DirectionListener", "", "Com.Galravio.Apis.Routing.IDirectionListenerInvoker")]
    public interface IDirectionListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The JNI signature declares a java.util.ArrayList, which the binding exposes as
        /// IList&lt;Trip&gt;. The V return means Java expects nothing back.
        /// </summary>
        [Register ("onResult", "(ILjava/util/ArrayList;)V", "GetOnResult_ILjava_util_ArrayList_Handler:Com.Galravio.Apis.Routing.IDirectionListenerInvoker, WelviRia")]
        void OnResult (int p0, IList<Trip> p1);
    }
}
