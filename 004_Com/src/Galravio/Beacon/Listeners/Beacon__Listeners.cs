/*
 * Binds four Java listener interfaces that share one error callback. IBaseListener declares
 * OnError, and the activation, device-info and registration listeners each extend it and add one
 * success callback. A managed implementer of any of the three derived listeners must therefore
 * also handle OnError, and every implementer must be a Java-backed object.
 */
using System;
using Android.Runtime;

namespace Com.Galravio.Beacon.Listeners
{
    [Register ("com/galravio/beacon/listeners/BaseListener", "", "Com.Galravio.Beacon.Listeners.IBaseListenerInvoker")]
    public interface IBaseListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The JNI signature (IILjava/lang/String;)V gives two ints, then a string, and a void
        /// return, so the managed parameter order must match it exactly.
        /// </summary>
        [Register ("onError", "(IILjava/lang/String;)V", "GetOnError_IILjava_lang_String_Handler:Com.Galravio.Beacon.Listeners.IBaseListenerInvoker, WelviRia")]
        void OnError (int p0, int p1, string p2);
    }

    [Register ("com/galravio/beacon/listeners/ActivateDeviceListener", "", "Com.Galravio.Beacon.Listeners.IActivateDeviceListenerInvoker")]
    public interface IActivateDeviceListener : IBaseListener, IJavaObject, IDisposable
    {
        /// <summary>
        /// Takes a single string and returns nothing. The listener still inherits OnError, so an
        /// implementer must supply both methods.
        /// </summary>
        [Register ("onActivation", "(Ljava/lang/String;)V", "GetOnActivation_Ljava_lang_String_Handler:Com.Galravio.Beacon.Listeners.IActivateDeviceListenerInvoker, WelviRia")]
        void OnActivation (string p0);
    }

    [Register ("com/galravio/beacon/listeners/DeviceInfoListener", "", "Com.Galravio.Beacon.Listeners.IDeviceInfoListenerInvoker")]
    public interface IDeviceInfoListener : IBaseListener, IJavaObject, IDisposable
    {
        /// <summary>
        /// The device info arrives as a bound Com.Galravio.Beacon.Model.DeviceInfo object.
        /// </summary>
        [Register ("onDeviceInfo", "(Lcom/galravio/beacon/model/DeviceInfo;)V", "GetOnDeviceInfo_Lcom_galravio_beacon_model_DeviceInfo_Handler:Com.Galravio.Beacon.Listeners.IDeviceInfoListenerInvoker, WelviRia")]
        void OnDeviceInfo (global::Com.Galravio.Beacon.Model.DeviceInfo p0);
    }

    [Register ("com/galravio/beacon/listeners/RegisterDeviceListener", "", "Com.Galravio.Beacon.Listeners.IRegisterDeviceListenerInvoker")]
    public interface IRegisterDeviceListener : IBaseListener, IJavaObject, IDisposable
    {
        [Register ("onRegistration", "(Ljava/lang/String;)V", "GetOnRegistration_Ljava_lang_String_Handler:Com.Galravio.Beacon.Listeners.IRegisterDeviceListenerInvoker, WelviRia")]
        void OnRegistration (string p0);
    }
}
