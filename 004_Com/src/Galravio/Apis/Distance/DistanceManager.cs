/*
 * Wraps the Java class com/galravio/apis/distance/DistanceManager for .NET code through JNI. Each
 * managed method looks up a Java method ID once, caches it in a static field, packs its arguments
 * into JValue arrays and calls the Java object behind Handle. For each Java method, a static
 * handler getter builds one delegate around an n_ method. That method turns raw JNI pointers back
 * into managed wrappers and calls the virtual managed method, so an override in a managed subclass
 * can be reached from Java. Three nested classes wrap the Java enums Avoid, RouteType and
 * VehicleType, which the three setters take. All cached IDs, class handles and delegates are
 * static, shared by every instance and filled lazily on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Galravio.Util;

namespace Com.Galravio.Apis.Distance
{
    /// <summary>
    /// Maps this managed type to the Java class name. DoNotGenerateAcw means no Java callable
    /// wrapper is produced for this type itself; the Java class already exists.
    /// </summary>
    [Register("com/galravio/apis/distance/DistanceManager", DoNotGenerateAcw = true)]
    public class DistanceManager : A
    {
        /// <summary>
        /// Holds the Java class reference that JNIEnv.FindClass fills in through ref. It stays zero
        /// until class_ref is first read.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the Java no-argument constructor. It is looked up only when the public
        /// constructor builds a plain DistanceManager, and kept for later instances.
        /// </summary>
        private static IntPtr id_ctor;
        /// <summary>
        /// Each Java method has a pair of fields: a cb_ delegate built once by its handler getter
        /// for Java-to-managed calls, and an id_ method ID cached by the managed wrapper for
        /// managed-to-Java calls.
        /// </summary>
        private static Delegate cb_geoPointAsString_Lcom_galravio_util_GeoPoint_;
        private static IntPtr id_geoPointAsString_Lcom_galravio_util_GeoPoint_;
        private static Delegate cb_getDistance_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_distance_DistanceListener_;
        private static IntPtr id_getDistance_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_distance_DistanceListener_;
        private static Delegate cb_getPieSeparated_Ljava_util_ArrayList_;
        private static IntPtr id_getPieSeparated_Ljava_util_ArrayList_;
        private static Delegate cb_setAvoid_Lcom_galravio_apis_distance_DistanceManager_Avoid_;
        private static IntPtr id_setAvoid_Lcom_galravio_apis_distance_DistanceManager_Avoid_;
        private static Delegate cb_setRouteType_Lcom_galravio_apis_distance_DistanceManager_RouteType_;
        private static IntPtr id_setRouteType_Lcom_galravio_apis_distance_DistanceManager_RouteType_;
        private static Delegate cb_setVehicleType_Lcom_galravio_apis_distance_DistanceManager_VehicleType_;
        private static IntPtr id_setVehicleType_Lcom_galravio_apis_distance_DistanceManager_VehicleType_;

        /// <summary>
        /// Every method ID lookup in the outer class goes through this property. FindClass stores
        /// the handle in java_class_handle on the first call and returns the cached handle
        /// afterwards.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/galravio/apis/distance/DistanceManager", ref java_class_handle); }
        }

        /// <summary>
        /// The Java class whose own implementation the nonvirtual call branch invokes when the
        /// runtime type is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Each wrapper compares GetType() against this. Equal means a plain DistanceManager and a
        /// normal virtual call; unequal means a subclass and a nonvirtual call.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(DistanceManager); }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a new Java object. transfer tells
        /// the wrapper whether it now owns that reference or must leave it to the caller.
        /// </summary>
        protected DistanceManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java DistanceManager and binds it to this managed instance. The base call
        /// starts with no handle, so Handle is set below.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public DistanceManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer was already attached to this instance, so
            // creating another Java object would leave two peers for one managed object.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // For a managed subclass, the instance is created from the Java type registered for
            // GetType(), using the "()V" signature, so that Java type's overrides can call back
            // into managed code. Only a plain DistanceManager uses class_ref and the cached
            // constructor ID.
            if (GetType() != typeof(DistanceManager))
            {
                // TransferLocalRef hands the local reference returned by StartCreateInstance to
                // the wrapper. Creation is split into a Start step and a FinishCreateInstance
                // step.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Looked up lazily on the first plain construction. Later constructions reuse the ID.
            if (id_ctor == IntPtr.Zero)
            {
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            }
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// The Register attribute on GeoPointAsString names this getter. It returns the same
        /// delegate on every call, building it only when the cached field is still null.
        /// </summary>
        private static Delegate GetGeoPointAsString_Lcom_galravio_util_GeoPoint_Handler()
        {
            if (cb_geoPointAsString_Lcom_galravio_util_GeoPoint_ == null)
            {
                cb_geoPointAsString_Lcom_galravio_util_GeoPoint_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GeoPointAsString_Lcom_galravio_util_GeoPoint_));
            }
            return cb_geoPointAsString_Lcom_galravio_util_GeoPoint_;
        }

        /// <summary>
        /// Entry point for Java calling geoPointAsString on an object that has a managed peer. Both
        /// pointers are wrapped with DoNotTransfer because the Java caller keeps ownership of its
        /// arguments. The managed string result becomes a new Java string that is returned to Java.
        /// </summary>
        private static IntPtr n_GeoPointAsString_Lcom_galravio_util_GeoPoint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DistanceManager manager = Java.Lang.Object.GetObject<DistanceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            GeoPoint point = Java.Lang.Object.GetObject<GeoPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(manager.GeoPointAsString(point));
        }

        /// <summary>
        /// The Register arguments are the Java method name, its JNI signature (GeoPoint in, String
        /// out) and the handler getter name. The signature text must match the one used in the
        /// GetMethodID calls below.
        /// </summary>
        [Register("geoPointAsString", "(Lcom/galravio/util/GeoPoint;)Ljava/lang/String;", "GetGeoPointAsString_Lcom_galravio_util_GeoPoint_Handler")]
        protected virtual string GeoPointAsString(GeoPoint p0)
        {
            // The ID is resolved against class_ref and cached, and it is used only in the virtual
            // branch.
            if (id_geoPointAsString_Lcom_galravio_util_GeoPoint_ == IntPtr.Zero)
            {
                id_geoPointAsString_Lcom_galravio_util_GeoPoint_ = JNIEnv.GetMethodID(class_ref, "geoPointAsString", "(Lcom/galravio/util/GeoPoint;)Ljava/lang/String;");
            }

            JValue[] args = { new JValue(p0) };
            IntPtr result;
            // With a virtual call, a managed subclass whose Java type overrides geoPointAsString
            // would route back into its own override and recurse. The else branch therefore calls
            // the Java implementation on ThresholdClass nonvirtually.
            if (GetType() == ThresholdType)
            {
                result = JNIEnv.CallObjectMethod(Handle, id_geoPointAsString_Lcom_galravio_util_GeoPoint_, args);
            }
            else
            {
                // This ID is looked up again on every call in the subclass branch; it is not
                // stored in the static field.
                IntPtr methodId = JNIEnv.GetMethodID(ThresholdClass, "geoPointAsString", "(Lcom/galravio/util/GeoPoint;)Ljava/lang/String;");
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, methodId, args);
            }
            // Converts the Java string to a .NET string. TransferLocalRef also frees the local
            // reference the call returned.
            return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds, once, the Java-to-managed delegate for getDistance. Its Action shape has five
        /// pointers: env, this and three arguments, with no return value.
        /// </summary>
        private static Delegate GetGetDistance_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_distance_DistanceListener_Handler()
        {
            if (cb_getDistance_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_distance_DistanceListener_ == null)
            {
                cb_getDistance_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_distance_DistanceListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_GetDistance_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_distance_DistanceListener_));
            }
            return cb_getDistance_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_distance_DistanceListener_;
        }

        /// <summary>
        /// Unwraps the source point, the list of points and the listener, all without taking
        /// ownership. The list is wrapped as a JavaList view over the Java ArrayList and passed to
        /// the virtual GetDistance.
        /// </summary>
        private static void n_GetDistance_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_distance_DistanceListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            DistanceManager manager = Java.Lang.Object.GetObject<DistanceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            GeoPoint source = Java.Lang.Object.GetObject<GeoPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
            IList<GeoPoint> destinations = JavaList<GeoPoint>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            DistanceListener listener = Java.Lang.Object.GetObject<DistanceListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            manager.GetDistance(source, destinations, listener);
        }

        /// <summary>
        /// The Java method returns void, so this method produces no value itself. p2 is passed to
        /// Java as an object reference alongside the point and the list.
        /// </summary>
        [Register("getDistance", "(Lcom/galravio/util/GeoPoint;Ljava/util/ArrayList;Lcom/galravio/apis/distance/DistanceListener;)V", "GetGetDistance_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_distance_DistanceListener_Handler")]
        public virtual void GetDistance(GeoPoint p0, IList<GeoPoint> p1, DistanceListener p2)
        {
            if (id_getDistance_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_distance_DistanceListener_ == IntPtr.Zero)
            {
                id_getDistance_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_distance_DistanceListener_ = JNIEnv.GetMethodID(class_ref, "getDistance", "(Lcom/galravio/util/GeoPoint;Ljava/util/ArrayList;Lcom/galravio/apis/distance/DistanceListener;)V");
            }

            // Copies or wraps p1 as a local Java list reference, because the JNI signature needs a
            // java.util.ArrayList. The finally block deletes that reference even if the Java call
            // throws, so repeated calls do not pile up local references.
            IntPtr nativeList = JavaList<GeoPoint>.ToLocalJniHandle(p1);
            try
            {
                // The argument order must match the signature: GeoPoint, then ArrayList, then
                // DistanceListener.
                JValue[] args = { new JValue(p0), new JValue(nativeList), new JValue(p2) };
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_getDistance_Lcom_galravio_util_GeoPoint_Ljava_util_ArrayList_Lcom_galravio_apis_distance_DistanceListener_, args);
                    // Returning here still runs the finally block, so the list reference is
                    // released on both branches.
                    return;
                }
                IntPtr methodId = JNIEnv.GetMethodID(ThresholdClass, "getDistance", "(Lcom/galravio/util/GeoPoint;Ljava/util/ArrayList;Lcom/galravio/apis/distance/DistanceListener;)V");
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, methodId, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeList);
            }
        }

        /// <summary>
        /// Builds, once, the Java-to-managed delegate for getPieSeparated. Its shape takes env,
        /// this and the list pointer and returns a string pointer.
        /// </summary>
        private static Delegate GetGetPieSeparated_Ljava_util_ArrayList_Handler()
        {
            if (cb_getPieSeparated_Ljava_util_ArrayList_ == null)
            {
                cb_getPieSeparated_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetPieSeparated_Ljava_util_ArrayList_));
            }
            return cb_getPieSeparated_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Wraps the incoming Java list without taking ownership, calls the virtual GetPieSeparated
        /// and returns its result as a new Java string.
        /// </summary>
        private static IntPtr n_GetPieSeparated_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DistanceManager manager = Java.Lang.Object.GetObject<DistanceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IList<GeoPoint> points = JavaList<GeoPoint>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(manager.GetPieSeparated(points));
        }

        /// <summary>
        /// Protected, so only subclasses call it from managed code. It converts the list, calls
        /// Java, and returns the Java string converted to .NET.
        /// </summary>
        [Register("getPieSeparated", "(Ljava/util/ArrayList;)Ljava/lang/String;", "GetGetPieSeparated_Ljava_util_ArrayList_Handler")]
        protected virtual string GetPieSeparated(IList<GeoPoint> p0)
        {
            if (id_getPieSeparated_Ljava_util_ArrayList_ == IntPtr.Zero)
            {
                id_getPieSeparated_Ljava_util_ArrayList_ = JNIEnv.GetMethodID(class_ref, "getPieSeparated", "(Ljava/util/ArrayList;)Ljava/lang/String;");
            }

            // The same local-list lifetime rule as in GetDistance applies: create the reference
            // before the call and delete it in finally.
            IntPtr nativeList = JavaList<GeoPoint>.ToLocalJniHandle(p0);
            try
            {
                JValue[] args = { new JValue(nativeList) };
                IntPtr result;
                if (GetType() == ThresholdType)
                {
                    result = JNIEnv.CallObjectMethod(Handle, id_getPieSeparated_Ljava_util_ArrayList_, args);
                }
                else
                {
                    IntPtr methodId = JNIEnv.GetMethodID(ThresholdClass, "getPieSeparated", "(Ljava/util/ArrayList;)Ljava/lang/String;");
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, methodId, args);
                }
                // The result string is converted before finally runs, so deleting the list
                // reference cannot affect the returned value.
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeList);
            }
        }

        /// <summary>
        /// Builds, once, the delegate Java uses to reach SetAvoid. It takes env, this and the enum
        /// constant pointer.
        /// </summary>
        private static Delegate GetSetAvoid_Lcom_galravio_apis_distance_DistanceManager_Avoid_Handler()
        {
            if (cb_setAvoid_Lcom_galravio_apis_distance_DistanceManager_Avoid_ == null)
            {
                cb_setAvoid_Lcom_galravio_apis_distance_DistanceManager_Avoid_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetAvoid_Lcom_galravio_apis_distance_DistanceManager_Avoid_));
            }
            return cb_setAvoid_Lcom_galravio_apis_distance_DistanceManager_Avoid_;
        }

        /// <summary>
        /// Wraps the Java enum constant as an Avoid without taking ownership, then calls the
        /// virtual SetAvoid.
        /// </summary>
        private static void n_SetAvoid_Lcom_galravio_apis_distance_DistanceManager_Avoid_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DistanceManager manager = Java.Lang.Object.GetObject<DistanceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Avoid avoid = Java.Lang.Object.GetObject<Avoid>(native_p0, JniHandleOwnership.DoNotTransfer);
            manager.SetAvoid(avoid);
        }

        /// <summary>
        /// Passes the Java reference behind p0 to the Java setAvoid. The nested class name appears
        /// with a $ in the JNI signature.
        /// </summary>
        [Register("setAvoid", "(Lcom/galravio/apis/distance/DistanceManager$Avoid;)V", "GetSetAvoid_Lcom_galravio_apis_distance_DistanceManager_Avoid_Handler")]
        public virtual void SetAvoid(Avoid p0)
        {
            if (id_setAvoid_Lcom_galravio_apis_distance_DistanceManager_Avoid_ == IntPtr.Zero)
            {
                id_setAvoid_Lcom_galravio_apis_distance_DistanceManager_Avoid_ = JNIEnv.GetMethodID(class_ref, "setAvoid", "(Lcom/galravio/apis/distance/DistanceManager$Avoid;)V");
            }

            JValue[] args = { new JValue(p0) };
            // The dispatch rule is the same as GeoPointAsString: virtual call with the cached ID
            // for a plain DistanceManager, nonvirtual call on ThresholdClass for a subclass.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setAvoid_Lcom_galravio_apis_distance_DistanceManager_Avoid_, args);
                return;
            }
            IntPtr methodId = JNIEnv.GetMethodID(ThresholdClass, "setAvoid", "(Lcom/galravio/apis/distance/DistanceManager$Avoid;)V");
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, methodId, args);
        }

        /// <summary>
        /// Builds, once, the delegate Java uses to reach SetRouteType.
        /// </summary>
        private static Delegate GetSetRouteType_Lcom_galravio_apis_distance_DistanceManager_RouteType_Handler()
        {
            if (cb_setRouteType_Lcom_galravio_apis_distance_DistanceManager_RouteType_ == null)
            {
                cb_setRouteType_Lcom_galravio_apis_distance_DistanceManager_RouteType_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetRouteType_Lcom_galravio_apis_distance_DistanceManager_RouteType_));
            }
            return cb_setRouteType_Lcom_galravio_apis_distance_DistanceManager_RouteType_;
        }

        /// <summary>
        /// Unwraps the RouteType constant without taking ownership and forwards it to the virtual
        /// managed setter.
        /// </summary>
        private static void n_SetRouteType_Lcom_galravio_apis_distance_DistanceManager_RouteType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DistanceManager manager = Java.Lang.Object.GetObject<DistanceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            RouteType routeType = Java.Lang.Object.GetObject<RouteType>(native_p0, JniHandleOwnership.DoNotTransfer);
            manager.SetRouteType(routeType);
        }

        /// <summary>
        /// Sends the RouteType constant to Java setRouteType, with the same signature caching as
        /// the other setters.
        /// </summary>
        [Register("setRouteType", "(Lcom/galravio/apis/distance/DistanceManager$RouteType;)V", "GetSetRouteType_Lcom_galravio_apis_distance_DistanceManager_RouteType_Handler")]
        public virtual void SetRouteType(RouteType p0)
        {
            if (id_setRouteType_Lcom_galravio_apis_distance_DistanceManager_RouteType_ == IntPtr.Zero)
            {
                id_setRouteType_Lcom_galravio_apis_distance_DistanceManager_RouteType_ = JNIEnv.GetMethodID(class_ref, "setRouteType", "(Lcom/galravio/apis/distance/DistanceManager$RouteType;)V");
            }

            JValue[] args = { new JValue(p0) };
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setRouteType_Lcom_galravio_apis_distance_DistanceManager_RouteType_, args);
                return;
            }
            // The subclass branch resolves the method ID on each call instead of using the cached
            // field.
            IntPtr methodId = JNIEnv.GetMethodID(ThresholdClass, "setRouteType", "(Lcom/galravio/apis/distance/DistanceManager$RouteType;)V");
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, methodId, args);
        }

        /// <summary>
        /// Builds, once, the delegate Java uses to reach SetVehicleType.
        /// </summary>
        private static Delegate GetSetVehicleType_Lcom_galravio_apis_distance_DistanceManager_VehicleType_Handler()
        {
            if (cb_setVehicleType_Lcom_galravio_apis_distance_DistanceManager_VehicleType_ == null)
            {
                cb_setVehicleType_Lcom_galravio_apis_distance_DistanceManager_VehicleType_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetVehicleType_Lcom_galravio_apis_distance_DistanceManager_VehicleType_));
            }
            return cb_setVehicleType_Lcom_galravio_apis_distance_DistanceManager_VehicleType_;
        }

        /// <summary>
        /// Unwraps the VehicleType constant without taking ownership and forwards it to the virtual
        /// managed setter.
        /// </summary>
        private static void n_SetVehicleType_Lcom_galravio_apis_distance_DistanceManager_VehicleType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DistanceManager manager = Java.Lang.Object.GetObject<DistanceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            VehicleType vehicleType = Java.Lang.Object.GetObject<VehicleType>(native_p0, JniHandleOwnership.DoNotTransfer);
            manager.SetVehicleType(vehicleType);
        }

        /// <summary>
        /// Sends the VehicleType constant to Java setVehicleType, following the same dispatch
        /// pattern as SetAvoid and SetRouteType.
        /// </summary>
        [Register("setVehicleType", "(Lcom/galravio/apis/distance/DistanceManager$VehicleType;)V", "GetSetVehicleType_Lcom_galravio_apis_distance_DistanceManager_VehicleType_Handler")]
        public virtual void SetVehicleType(VehicleType p0)
        {
            if (id_setVehicleType_Lcom_galravio_apis_distance_DistanceManager_VehicleType_ == IntPtr.Zero)
            {
                id_setVehicleType_Lcom_galravio_apis_distance_DistanceManager_VehicleType_ = JNIEnv.GetMethodID(class_ref, "setVehicleType", "(Lcom/galravio/apis/distance/DistanceManager$VehicleType;)V");
            }

            JValue[] args = { new JValue(p0) };
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setVehicleType_Lcom_galravio_apis_distance_DistanceManager_VehicleType_, args);
                return;
            }
            // This nonvirtual path keeps a managed subclass override from being re-entered through
            // Java.
            IntPtr methodId = JNIEnv.GetMethodID(ThresholdClass, "setVehicleType", "(Lcom/galravio/apis/distance/DistanceManager$VehicleType;)V");
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, methodId, args);
        }

        /// <summary>
        /// Wraps the Java enum DistanceManager$Avoid. Inside this class, class_ref and
        /// java_class_handle name its own static members, which hide those of DistanceManager, so
        /// its lookups target the enum class.
        /// </summary>
        [Register("com/galravio/apis/distance/DistanceManager$Avoid", DoNotGenerateAcw = true)]
        public sealed class Avoid : Java.Lang.Enum
        {
            /// <summary>
            /// The JNI type descriptor of the enum. Every constant lookup uses it as the static
            /// field type.
            /// </summary>
            private const string Signature = "Lcom/galravio/apis/distance/DistanceManager$Avoid;";

            /// <summary>
            /// One cached field ID per constant. Each stays zero until its property is first read.
            /// </summary>
            private static IntPtr FERRIES_jfieldId;
            private static IntPtr HIGHWAYS_jfieldId;
            private static IntPtr TOLL_ROADS_jfieldId;
            private static IntPtr UNPAVED_ROADS_jfieldId;
            private static IntPtr _sValue_jfieldId;
            internal static IntPtr java_class_handle;
            private static IntPtr id_getValue;
            private static IntPtr id_valueOf_Ljava_lang_String_;
            private static IntPtr id_values;

            /// <summary>
            /// Fills fieldId through ref on first use, so each constant caches its own ID. It then
            /// reads the static field on every call and wraps the result with TransferLocalRef, so
            /// the wrapper owns the returned local reference.
            /// </summary>
            private static Avoid GetStaticValue(ref IntPtr fieldId, string fieldName)
            {
                if (fieldId == IntPtr.Zero)
                {
                    fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, Signature);
                }
                IntPtr value = JNIEnv.GetStaticObjectField(class_ref, fieldId);
                return Java.Lang.Object.GetObject<Avoid>(value, JniHandleOwnership.TransferLocalRef);
            }

            [Register("FERRIES")]
            public static Avoid Ferries
            {
                // For example, the first read looks up FERRIES and stores its ID in
                // FERRIES_jfieldId; later reads skip straight to GetStaticObjectField.
                get { return GetStaticValue(ref FERRIES_jfieldId, "FERRIES"); }
            }

            [Register("HIGHWAYS")]
            public static Avoid Highways
            {
                get { return GetStaticValue(ref HIGHWAYS_jfieldId, "HIGHWAYS"); }
            }

            [Register("TOLL_ROADS")]
            public static Avoid TollRoads
            {
                get { return GetStaticValue(ref TOLL_ROADS_jfieldId, "TOLL_ROADS"); }
            }

            [Register("UNPAVED_ROADS")]
            public static Avoid UnpavedRoads
            {
                get { return GetStaticValue(ref UNPAVED_ROADS_jfieldId, "UNPAVED_ROADS"); }
            }

            /// <summary>
            /// Reads and writes the Java int field _sValue (JNI type "I") directly. The getter and
            /// setter share one cached field ID, and whichever runs first fills it.
            /// </summary>
            [Register("_sValue")]
            protected int SValue
            {
                get
                {
                    if (_sValue_jfieldId == IntPtr.Zero)
                    {
                        _sValue_jfieldId = JNIEnv.GetFieldID(class_ref, "_sValue", "I");
                    }
                    return JNIEnv.GetIntField(Handle, _sValue_jfieldId);
                }
                set
                {
                    if (_sValue_jfieldId == IntPtr.Zero)
                    {
                        _sValue_jfieldId = JNIEnv.GetFieldID(class_ref, "_sValue", "I");
                    }
                    // Writes the field on this Java enum instance directly, without calling any
                    // Java method.
                    JNIEnv.SetField(Handle, _sValue_jfieldId, value);
                }
            }

            /// <summary>
            /// Resolved separately from the outer class, because this property names the enum
            /// class.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/galravio/apis/distance/DistanceManager$Avoid", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(Avoid); }
            }

            /// <summary>
            /// Internal, with no public constructor. Instances only wrap enum constant references
            /// that come from Java.
            /// </summary>
            internal Avoid(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls the Java getValue() on each access. The class is sealed, so GetType() always
            /// equals the bound type and no nonvirtual branch is needed here.
            /// </summary>
            protected int Value
            {
                [Register("getValue", "()I", "GetGetValueHandler")]
                get
                {
                    if (id_getValue == IntPtr.Zero)
                    {
                        id_getValue = JNIEnv.GetMethodID(class_ref, "getValue", "()I");
                    }
                    return JNIEnv.CallIntMethod(Handle, id_getValue);
                }
            }

            /// <summary>
            /// Creates a Java string from p0 and calls the static valueOf. The result is wrapped
            /// with ownership taken, and the temporary name string is deleted in finally whether or
            /// not the call throws. A standard Java enum valueOf throws IllegalArgumentException
            /// when no constant has that name.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/distance/DistanceManager$Avoid;", "")]
            public static Avoid ValueOf(string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                {
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/distance/DistanceManager$Avoid;");
                }

                IntPtr nativeName = JNIEnv.NewString(p0);
                try
                {
                    IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue(nativeName));
                    return Java.Lang.Object.GetObject<Avoid>(result, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeName);
                }
            }

            /// <summary>
            /// Calls the static values() and converts the returned Java array into a managed Avoid
            /// array. TransferLocalRef releases the array's local reference once it has been
            /// converted.
            /// </summary>
            [Register("values", "()[Lcom/galravio/apis/distance/DistanceManager$Avoid;", "")]
            public static Avoid[] Values()
            {
                if (id_values == IntPtr.Zero)
                {
                    id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/galravio/apis/distance/DistanceManager$Avoid;");
                }
                return (Avoid[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(Avoid));
            }
        }

        /// <summary>
        /// Wraps the Java enum DistanceManager$RouteType, which SetRouteType accepts. Its members
        /// follow the same lookup and caching rules as Avoid, with its own static IDs and class
        /// handle.
        /// </summary>
        [Register("com/galravio/apis/distance/DistanceManager$RouteType", DoNotGenerateAcw = true)]
        public sealed class RouteType : Java.Lang.Enum
        {
            /// <summary>
            /// The descriptor passed to GetStaticFieldID for the QUICKEST and SHORTEST lookups.
            /// </summary>
            private const string Signature = "Lcom/galravio/apis/distance/DistanceManager$RouteType;";

            private static IntPtr QUICKEST_jfieldId;
            private static IntPtr SHORTEST_jfieldId;
            private static IntPtr _sValue_jfieldId;
            internal static IntPtr java_class_handle;
            private static IntPtr id_getValue;
            private static IntPtr id_valueOf_Ljava_lang_String_;
            private static IntPtr id_values;

            /// <summary>
            /// Caches the given field's ID on first use, then reads the constant and wraps it with
            /// ownership of the local reference.
            /// </summary>
            private static RouteType GetStaticValue(ref IntPtr fieldId, string fieldName)
            {
                if (fieldId == IntPtr.Zero)
                {
                    fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, Signature);
                }
                IntPtr value = JNIEnv.GetStaticObjectField(class_ref, fieldId);
                return Java.Lang.Object.GetObject<RouteType>(value, JniHandleOwnership.TransferLocalRef);
            }

            [Register("QUICKEST")]
            public static RouteType Quickest
            {
                get { return GetStaticValue(ref QUICKEST_jfieldId, "QUICKEST"); }
            }

            [Register("SHORTEST")]
            public static RouteType Shortest
            {
                get { return GetStaticValue(ref SHORTEST_jfieldId, "SHORTEST"); }
            }

            /// <summary>
            /// Direct int field access to _sValue on this instance. The first of the getter or
            /// setter to run caches the shared field ID.
            /// </summary>
            [Register("_sValue")]
            protected int SValue
            {
                get
                {
                    if (_sValue_jfieldId == IntPtr.Zero)
                    {
                        _sValue_jfieldId = JNIEnv.GetFieldID(class_ref, "_sValue", "I");
                    }
                    return JNIEnv.GetIntField(Handle, _sValue_jfieldId);
                }
                set
                {
                    if (_sValue_jfieldId == IntPtr.Zero)
                    {
                        _sValue_jfieldId = JNIEnv.GetFieldID(class_ref, "_sValue", "I");
                    }
                    JNIEnv.SetField(Handle, _sValue_jfieldId, value);
                }
            }

            /// <summary>
            /// Class lookup for RouteType. It is separate from DistanceManager.class_ref, so IDs
            /// cached here belong to the enum class.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/galravio/apis/distance/DistanceManager$RouteType", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(RouteType); }
            }

            /// <summary>
            /// Used only to wrap references obtained from Java; no managed code can create new
            /// RouteType constants.
            /// </summary>
            internal RouteType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// A Java getValue() call on every read, with the ID cached on first use. Sealing makes
            /// a single virtual call path enough.
            /// </summary>
            protected int Value
            {
                [Register("getValue", "()I", "GetGetValueHandler")]
                get
                {
                    if (id_getValue == IntPtr.Zero)
                    {
                        id_getValue = JNIEnv.GetMethodID(class_ref, "getValue", "()I");
                    }
                    return JNIEnv.CallIntMethod(Handle, id_getValue);
                }
            }

            /// <summary>
            /// Looks up a constant by its Java name, for example "QUICKEST". The temporary Java
            /// string is released in finally.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/distance/DistanceManager$RouteType;", "")]
            public static RouteType ValueOf(string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                {
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/distance/DistanceManager$RouteType;");
                }

                IntPtr nativeName = JNIEnv.NewString(p0);
                try
                {
                    IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue(nativeName));
                    return Java.Lang.Object.GetObject<RouteType>(result, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeName);
                }
            }

            /// <summary>
            /// Returns all constants the Java enum reports, converted to a managed RouteType array.
            /// </summary>
            [Register("values", "()[Lcom/galravio/apis/distance/DistanceManager$RouteType;", "")]
            public static RouteType[] Values()
            {
                if (id_values == IntPtr.Zero)
                {
                    id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/galravio/apis/distance/DistanceManager$RouteType;");
                }
                return (RouteType[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(RouteType));
            }
        }

        /// <summary>
        /// Wraps the Java enum DistanceManager$VehicleType, which SetVehicleType accepts. Its
        /// members repeat the caching and ownership rules of the other two nested enums.
        /// </summary>
        [Register("com/galravio/apis/distance/DistanceManager$VehicleType", DoNotGenerateAcw = true)]
        public sealed class VehicleType : Java.Lang.Enum
        {
            /// <summary>
            /// The descriptor used when looking up the PASSENGER and TAXI static fields.
            /// </summary>
            private const string Signature = "Lcom/galravio/apis/distance/DistanceManager$VehicleType;";

            private static IntPtr PASSENGER_jfieldId;
            private static IntPtr TAXI_jfieldId;
            private static IntPtr _sValue_jfieldId;
            internal static IntPtr java_class_handle;
            private static IntPtr id_getValue;
            private static IntPtr id_valueOf_Ljava_lang_String_;
            private static IntPtr id_values;

            /// <summary>
            /// Caches the field ID through ref on first use, then reads the constant and takes
            /// ownership of the local reference.
            /// </summary>
            private static VehicleType GetStaticValue(ref IntPtr fieldId, string fieldName)
            {
                if (fieldId == IntPtr.Zero)
                {
                    fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, Signature);
                }
                IntPtr value = JNIEnv.GetStaticObjectField(class_ref, fieldId);
                return Java.Lang.Object.GetObject<VehicleType>(value, JniHandleOwnership.TransferLocalRef);
            }

            [Register("PASSENGER")]
            public static VehicleType Passenger
            {
                get { return GetStaticValue(ref PASSENGER_jfieldId, "PASSENGER"); }
            }

            [Register("TAXI")]
            public static VehicleType Taxi
            {
                get { return GetStaticValue(ref TAXI_jfieldId, "TAXI"); }
            }

            /// <summary>
            /// Reads or writes the _sValue int field directly. The getter and setter share the same
            /// cached field ID.
            /// </summary>
            [Register("_sValue")]
            protected int SValue
            {
                get
                {
                    if (_sValue_jfieldId == IntPtr.Zero)
                    {
                        _sValue_jfieldId = JNIEnv.GetFieldID(class_ref, "_sValue", "I");
                    }
                    return JNIEnv.GetIntField(Handle, _sValue_jfieldId);
                }
                set
                {
                    if (_sValue_jfieldId == IntPtr.Zero)
                    {
                        _sValue_jfieldId = JNIEnv.GetFieldID(class_ref, "_sValue", "I");
                    }
                    JNIEnv.SetField(Handle, _sValue_jfieldId, value);
                }
            }

            /// <summary>
            /// Separate class handle for VehicleType, kept in this class's own java_class_handle.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/galravio/apis/distance/DistanceManager$VehicleType", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(VehicleType); }
            }

            /// <summary>
            /// Only wraps references from Java; there is no way to create a constant from managed
            /// code.
            /// </summary>
            internal VehicleType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Each read calls the Java getValue() through the cached method ID.
            /// </summary>
            protected int Value
            {
                [Register("getValue", "()I", "GetGetValueHandler")]
                get
                {
                    if (id_getValue == IntPtr.Zero)
                    {
                        id_getValue = JNIEnv.GetMethodID(class_ref, "getValue", "()I");
                    }
                    return JNIEnv.CallIntMethod(Handle, id_getValue);
                }
            }

            /// <summary>
            /// Converts p0 to a Java string, calls the static valueOf, and deletes the temporary
            /// string in finally even when Java throws.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/distance/DistanceManager$VehicleType;", "")]
            public static VehicleType ValueOf(string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                {
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galravio/apis/distance/DistanceManager$VehicleType;");
                }

                IntPtr nativeName = JNIEnv.NewString(p0);
                try
                {
                    IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue(nativeName));
                    return Java.Lang.Object.GetObject<VehicleType>(result, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeName);
                }
            }

            /// <summary>
            /// Calls the static values() and turns the returned Java array into a managed
            /// VehicleType array, releasing the array reference.
            /// </summary>
            [Register("values", "()[Lcom/galravio/apis/distance/DistanceManager$VehicleType;", "")]
            public static VehicleType[] Values()
            {
                if (id_values == IntPtr.Zero)
                {
                    id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/galravio/apis/distance/DistanceManager$VehicleType;");
                }
                return (VehicleType[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(VehicleType));
            }
        }
    }
}
