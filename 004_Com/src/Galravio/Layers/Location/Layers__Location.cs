/*
 * Binds four Java interfaces for location layers. IMyLocationProvider and IMyLocationConsumer
 * refer to each other: StartLocationProvider takes a consumer, and the consumer's
 * OnLocationChanged receives a Location together with a provider. IFollowLocationListener and
 * IOnLocationClickListener carry notifications with no arguments, and every implementer must be a
 * Java-backed object.
 */
using System;
using Android.Runtime;

namespace Com.Galravio.Layers.Location
{
    [Register ("com/galravio/layers/location/IFollowLocationListener", "", "Com.Galravio.Layers.Location.IFollowLocationListenerInvoker")]
    public interface IFollowLocationListener : IJavaObject, IDisposable
    {
        [Register ("followMeDisabled", "()V", "GetFollowMeDisabledHandler:Com.Galravio.Layers.Location.IFollowLocationListenerInvoker, WelviRia")]
        void FollowMeDisabled ();

        [Register ("followMeEnabled", "()V", "GetFollowMeEnabledHandler:Com.Galravio.Layers.Location.IFollowLocationListenerInvoker, WelviRia")]
        void FollowMeEnabled ();
    }

    [Register ("com/galravio/layers/location/IMyLocationConsumer", "", "Com.Galravio.Layers.Location.IMyLocationConsumerInvoker")]
    public interface IMyLocationConsumer : IJavaObject, IDisposable
    {
        /// <summary>
        /// The first parameter is the platform android.location.Location type. It is fully
        /// qualified because a bare Location here would resolve to this namespace's own Location
        /// segment.
        /// </summary>
        [Register ("onLocationChanged", "(Landroid/location/Location;Lcom/galravio/layers/location/IMyLocationProvider;)V", "GetOnLocationChanged_Landroid_location_Location_Lcom_galravio_layers_location_IMyLocationProvider_Handler:Com.Galravio.Layers.Location.IMyLocationConsumerInvoker, WelviRia")]
        void OnLocationChanged (global::Android.Locations.Location p0, IMyLocationProvider p1);
    }

    [Register ("com/galravio/layers/location/IMyLocationProvider", "", "Com.Galravio.Layers.Location.IMyLocationProviderInvoker")]
    public interface IMyLocationProvider : IJavaObject, IDisposable
    {
        global::Android.Locations.Location LastKnownLocation {
            // Exposed as a read-only property because only a Java getter is registered, so there
            // is no setter to bind.
            [Register ("getLastKnownLocation", "()Landroid/location/Location;", "GetGetLastKnownLocationHandler:Com.Galravio.Layers.Location.IMyLocationProviderInvoker, WelviRia")]
            get;
        }

        /// <summary>
        /// Takes the consumer as its only argument and returns a Java boolean (Z) to the caller.
        /// </summary>
        [Register ("startLocationProvider", "(Lcom/galravio/layers/location/IMyLocationConsumer;)Z", "GetStartLocationProvider_Lcom_galravio_layers_location_IMyLocationConsumer_Handler:Com.Galravio.Layers.Location.IMyLocationProviderInvoker, WelviRia")]
        bool StartLocationProvider (IMyLocationConsumer p0);

        [Register ("stopLocationProvider", "()V", "GetStopLocationProviderHandler:Com.Galravio.Layers.Location.IMyLocationProviderInvoker, WelviRia")]
        void StopLocationProvider ();
    }

    [Register ("com/galravio/layers/location/OnLocationClickListener", "", "Com.Galravio.Layers.Location.IOnLocationClickListenerInvoker")]
    public interface IOnLocationClickListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The Java method name starts with a capital letter. The Register name must keep that
        /// exact case for the JNI lookup to match.
        /// </summary>
        [Register ("OnSingleTapConfirmed", "()V", "GetOnSingleTapConfirmedHandler:Com.Galravio.Layers.Location.IOnLocationClickListenerInvoker, WelviRia")]
        void OnSingleTapConfirmed ();
    }
}
