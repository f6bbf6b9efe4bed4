/*
 * Maps a Java callback interface to C#, so Java code can pass an int and a Place to a managed
 * OnResult. Implementers must be Java-backed objects, because the interface extends IJavaObject.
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

namespace Com.Galravio.Apis.Place.Reversegeocode
{
    /// <summary>
    /// The slash-separated name is the JNI form of the Java type, and the invoker named in the
    /// third argument wraps a Java-side implementation when one reaches C#.
    /// </summary>
    [Register ("com/galravio/apis/place/reversegeocode/ReverseGeocodeListener", "", "Com.Galravio.Apis.Place.Reversegeocode.IReverseGeocodeListenerInvoker")]
    public interface IReverseGeocodeListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The result carries an int first and then a Place object, matching the
        /// "(ILcom/galravio/apis/place/Place;)V" signature.
        /// </summary>
        [Register ("onResult", "(ILcom/galravio/apis/place/Place;)V", "GetOnResult_ILcom_galravio_apis_place_Place_Handler:Com.Galravio.Apis.Place.Reversegeocode.IReverseGeocodeListenerInvoker, WelviRia")]
        void OnResult (int p0, Place p1);
    }
}
