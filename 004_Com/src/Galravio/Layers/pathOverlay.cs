/*
 * Wraps a Java path overlay object so managed code can use it, passing each property and method
 * through JNI to the Java class com/galravio/layers/PathOverlay. Outbound calls use method IDs
 * cached in static fields. When the instance is exactly PathOverlay they make a virtual call; when
 * it is a managed subclass they make a nonvirtual call on that Java class. Inbound calls arrive at
 * static n_ callbacks, which Java reaches through the connector methods named in each Register
 * attribute. Each callback looks up the managed peer and invokes the managed member, so a subclass
 * override runs. All instances share the static IDs and delegates, which are filled on first use.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Com.Galravio;
using System;
using System.Collections.Generic;

namespace Com.Galravio.Layers
{
    /// <summary>
    /// Binds this type to the Java class name. Because DoNotGenerateAcw is true, no Java callable
    /// wrapper is produced for this type itself, so the Java class must already exist at runtime.
    /// </summary>
    [Register("com/galravio/layers/PathOverlay", DoNotGenerateAcw = true)]
    public class PathOverlay : Overlay
    {
        /// <summary>
        /// Holds the JNI class reference once FindClass in class_ref has filled it. Later reads
        /// reuse it instead of looking the class up again.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Constructor method ID, cached on first use. It is only read when constructing a plain
        /// PathOverlay, not a managed subclass.
        /// </summary>
        private static IntPtr id_ctor_Landroid_content_Context_;

        /// <summary>
        /// Each Java member below owns a pair of static caches. The cb_ field is the delegate built
        /// by its connector method for Java-to-managed calls. The id_ field is the method ID used
        /// for managed-to-Java virtual calls. Both start as null or zero and are set the first time
        /// they are needed.
        /// </summary>
        private static Delegate cb_getColor;
        private static Delegate cb_setColor_I;
        private static IntPtr id_getColor;
        private static IntPtr id_setColor_I;

        private static Delegate cb_getDescription;
        private static Delegate cb_setDescription_Ljava_lang_String_;
        private static IntPtr id_getDescription;
        private static IntPtr id_setDescription_Ljava_lang_String_;

        private static Delegate cb_isGeodesic;
        private static Delegate cb_setGeodesic_Z;
        private static IntPtr id_isGeodesic;
        private static IntPtr id_setGeodesic_Z;

        private static Delegate cb_getImageUrl;
        private static Delegate cb_setImageUrl_Ljava_lang_String_;
        private static IntPtr id_getImageUrl;
        private static IntPtr id_setImageUrl_Ljava_lang_String_;

        private static Delegate cb_getInfoWindow;
        private static Delegate cb_setInfoWindow_Lcom_galravio_layers_InfoWindow_;
        private static IntPtr id_getInfoWindow;
        private static IntPtr id_setInfoWindow_Lcom_galravio_layers_InfoWindow_;

        /// <summary>
        /// isInfoWindowOpen is read-only, so it has a getter callback and ID but no setter pair.
        /// </summary>
        private static Delegate cb_isInfoWindowOpen;
        private static IntPtr id_isInfoWindowOpen;

        /// <summary>
        /// getNumberOfPoints is read-only, so no setter cache exists for it.
        /// </summary>
        private static Delegate cb_getNumberOfPoints;
        private static IntPtr id_getNumberOfPoints;

        /// <summary>
        /// getPaint is read-only; the Paint object is exposed without a setter.
        /// </summary>
        private static Delegate cb_getPaint;
        private static IntPtr id_getPaint;

        private static Delegate cb_getPoints;
        private static Delegate cb_setPoints_Ljava_util_List_;
        private static IntPtr id_getPoints;
        private static IntPtr id_setPoints_Ljava_util_List_;

        private static Delegate cb_getSubDescription;
        private static Delegate cb_setSubDescription_Ljava_lang_String_;
        private static IntPtr id_getSubDescription;
        private static IntPtr id_setSubDescription_Ljava_lang_String_;

        private static Delegate cb_getTitle;
        private static Delegate cb_setTitle_Ljava_lang_String_;
        private static IntPtr id_getTitle;
        private static IntPtr id_setTitle_Ljava_lang_String_;

        private static Delegate cb_isVisible;
        private static Delegate cb_setVisible_Z;
        private static IntPtr id_isVisible;
        private static IntPtr id_setVisible_Z;

        private static Delegate cb_getWidth;
        private static Delegate cb_setWidth_F;
        private static IntPtr id_getWidth;
        private static IntPtr id_setWidth_F;

        /// <summary>
        /// The two addPoint overloads need separate caches. JNI method IDs are resolved per
        /// signature, and "(Lcom/galravio/util/GeoPoint;)V" differs from "(II)V".
        /// </summary>
        private static Delegate cb_addPoint_Lcom_galravio_util_GeoPoint_;
        private static IntPtr id_addPoint_Lcom_galravio_util_GeoPoint_;

        private static Delegate cb_addPoint_II;
        private static IntPtr id_addPoint_II;

        private static Delegate cb_closeInfoWindow;
        private static IntPtr id_closeInfoWindow;

        private static Delegate cb_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z;
        private static IntPtr id_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z;

        private static Delegate cb_isCloseTo_Lcom_galravio_util_GeoPoint_DLcom_galravio_MapView_;
        private static IntPtr id_isCloseTo_Lcom_galravio_util_GeoPoint_DLcom_galravio_MapView_;

        /// <summary>
        /// Returns the JNI reference to the Java PathOverlay class. Passing java_class_handle by
        /// ref lets FindClass store the result, so later reads skip the lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/galravio/layers/PathOverlay", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class whose own implementation is called in the nonvirtual branch of every
        /// member below.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        /// <summary>
        /// Every member compares this with GetType(). Equality means the object is not a managed
        /// subclass, so a plain virtual JNI call cannot loop back into managed overrides.
        /// </summary>
        protected override Type ThresholdType
        {
            get
            {
                return typeof(PathOverlay);
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. transfer tells the base
        /// class whether the wrapper takes over javaReference or leaves it with the caller.
        /// </summary>
        protected PathOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Maps this constructor to the Java constructor that takes one Context. The base call
        /// passes IntPtr.Zero, so no Java object exists yet when the body starts.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe PathOverlay(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already non-zero when this managed peer is being built for a Java object
            // that exists already. Returning here avoids creating a second Java object.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Holds the single Context argument for the JNI constructor call. The stack memory
            // lasts only until the constructor returns, which covers both create calls.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            // For a managed subclass, the instance is created from the subclass's type and the
            // constructor signature. The Java object is then of the subclass's own Java type,
            // whose overridden methods call back into managed code. The cached ID is skipped
            // because it belongs to the PathOverlay class.
            if (GetType() != typeof(PathOverlay))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
                return;
            }
            // Looks up the constructor ID once and reuses it for every later plain PathOverlay
            // construction.
            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
            {
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
            }
            // SetHandle takes ownership of the local reference returned by StartCreateInstance. It
            // must run before FinishCreateInstance, because that call is made on Handle.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
        }

        /// <summary>
        /// Connector for getColor, named by the Register attribute on the Color getter. It builds
        /// the callback delegate only once. JNINativeWrapper.CreateDelegate wraps n_GetColor so a
        /// managed exception is passed back to Java instead of crossing the native frame unhandled.
        /// </summary>
        private static Delegate GetGetColorHandler()
        {
            if (cb_getColor == null)
            {
                cb_getColor = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetColor));
            }
            return cb_getColor;
        }

        /// <summary>
        /// Entry point when Java calls getColor on an object whose Java class routes the call to
        /// managed code. DoNotTransfer leaves the reference owned by the JNI caller. Reading
        /// instance.Color runs the property's most-derived managed implementation.
        /// </summary>
        private static int n_GetColor(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.Color;
        }

        /// <summary>
        /// Connector for setColor. It caches a delegate whose shape takes the JNI environment, the
        /// object reference and the int value.
        /// </summary>
        private static Delegate GetSetColor_IHandler()
        {
            if (cb_setColor_I == null)
            {
                cb_setColor_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetColor_I));
            }
            return cb_setColor_I;
        }

        /// <summary>
        /// Receives setColor from Java and applies the int to the managed Color property, so a
        /// subclass override of the setter sees the value.
        /// </summary>
        private static void n_SetColor_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.Color = p0;
        }

        /// <summary>
        /// Virtual property backed by the Java getColor and setColor. The int crosses JNI
        /// unchanged, with no conversion in either direction.
        /// </summary>
        public virtual unsafe int Color
        {
            [Register("getColor", "()I", "GetGetColorHandler")]
            get
            {
                // The method ID is resolved against class_ref once and kept in the static field
                // for all instances.
                if (id_getColor == IntPtr.Zero)
                {
                    id_getColor = JNIEnv.GetMethodID(class_ref, "getColor", "()I");
                }
                // When the runtime type is exactly PathOverlay, a virtual call lets Java choose
                // the implementation. For a managed subclass, Java would route getColor to
                // n_GetColor and then to the override. If that override called base.Color, a
                // virtual call would recurse, so the nonvirtual call below runs the Java
                // PathOverlay code directly.
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallIntMethod(Handle, id_getColor);
                }
                // In this nonvirtual branch the method ID is looked up on ThresholdClass on every
                // call, not taken from id_getColor.
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getColor", "()I"));
            }
            [Register("setColor", "(I)V", "GetSetColor_IHandler")]
            set
            {
                if (id_setColor_I == IntPtr.Zero)
                {
                    id_setColor_I = JNIEnv.GetMethodID(class_ref, "setColor", "(I)V");
                }
                // One JValue slot carries the int. Primitive arguments create no JNI references,
                // so nothing needs deleting afterward.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setColor_I, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setColor", "(I)V"), args);
            }
        }

        /// <summary>
        /// Connector for getDescription. The callback returns an IntPtr because the result is a
        /// Java string reference, not a primitive.
        /// </summary>
        private static Delegate GetGetDescriptionHandler()
        {
            if (cb_getDescription == null)
            {
                cb_getDescription = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDescription));
            }
            return cb_getDescription;
        }

        /// <summary>
        /// JNIEnv.NewString makes a new local Java string from the managed value. That reference
        /// becomes the return value handed back to the Java caller.
        /// </summary>
        private static IntPtr n_GetDescription(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(instance.Description);
        }

        /// <summary>
        /// Connector for setDescription. The delegate takes the string as a raw JNI reference.
        /// </summary>
        private static Delegate GetSetDescription_Ljava_lang_String_Handler()
        {
            if (cb_setDescription_Ljava_lang_String_ == null)
            {
                cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDescription_Ljava_lang_String_));
            }
            return cb_setDescription_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string to a managed string and assigns it through the managed
        /// property, so overrides receive it.
        /// </summary>
        private static void n_SetDescription_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer reads the string without deleting the reference, which still belongs
            // to the JNI caller.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            instance.Description = p0;
        }

        /// <summary>
        /// Overrides the Overlay member of the same name and forwards it to the Java getDescription
        /// and setDescription.
        /// </summary>
        public override unsafe string Description
        {
            [Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get
            {
                if (id_getDescription == IntPtr.Zero)
                {
                    id_getDescription = JNIEnv.GetMethodID(class_ref, "getDescription", "()Ljava/lang/String;");
                }
                if (GetType() == ThresholdType)
                {
                    // CallObjectMethod returns a local reference. TransferLocalRef makes GetString
                    // release it after copying the characters, so repeated reads do not pile up
                    // local references.
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
                }
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
            set
            {
                if (id_setDescription_Ljava_lang_String_ == IntPtr.Zero)
                {
                    id_setDescription_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setDescription", "(Ljava/lang/String;)V");
                }
                // NewString creates a local reference that this setter owns. The finally block
                // deletes it after the call, whether the call returns normally or throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setDescription_Ljava_lang_String_, args);
                        // This early return still passes through the finally block, so the string
                        // reference is freed on the virtual path as well.
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDescription", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Connector for isGeodesic. The delegate returns a bool, which matches the Z in the Java
        /// signature.
        /// </summary>
        private static Delegate GetIsGeodesicHandler()
        {
            if (cb_isGeodesic == null)
            {
                cb_isGeodesic = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsGeodesic));
            }
            return cb_isGeodesic;
        }

        /// <summary>
        /// Reads the managed Geodesic property for a Java caller, so a subclass override decides
        /// the answer.
        /// </summary>
        private static bool n_IsGeodesic(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.Geodesic;
        }

        /// <summary>
        /// Connector for setGeodesic, which carries one boolean argument.
        /// </summary>
        private static Delegate GetSetGeodesic_ZHandler()
        {
            if (cb_setGeodesic_Z == null)
            {
                cb_setGeodesic_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetGeodesic_Z));
            }
            return cb_setGeodesic_Z;
        }

        /// <summary>
        /// Applies a boolean coming from Java to the managed Geodesic property.
        /// </summary>
        private static void n_SetGeodesic_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.Geodesic = p0;
        }

        /// <summary>
        /// Virtual boolean property mapped to the Java isGeodesic and setGeodesic. The getter name
        /// follows the Java "is" prefix for booleans.
        /// </summary>
        public virtual unsafe bool Geodesic
        {
            [Register("isGeodesic", "()Z", "GetIsGeodesicHandler")]
            get
            {
                if (id_isGeodesic == IntPtr.Zero)
                {
                    id_isGeodesic = JNIEnv.GetMethodID(class_ref, "isGeodesic", "()Z");
                }
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallBooleanMethod(Handle, id_isGeodesic);
                }
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isGeodesic", "()Z"));
            }
            [Register("setGeodesic", "(Z)V", "GetSetGeodesic_ZHandler")]
            set
            {
                if (id_setGeodesic_Z == IntPtr.Zero)
                {
                    id_setGeodesic_Z = JNIEnv.GetMethodID(class_ref, "setGeodesic", "(Z)V");
                }
                // The boolean goes into a single JValue slot. Like the other primitive setters,
                // this creates no JNI reference that would need cleanup.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setGeodesic_Z, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setGeodesic", "(Z)V"), args);
            }
        }

        /// <summary>
        /// Connector for getImageUrl. Its string handling matches the getDescription path.
        /// </summary>
        private static Delegate GetGetImageUrlHandler()
        {
            if (cb_getImageUrl == null)
            {
                cb_getImageUrl = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetImageUrl));
            }
            return cb_getImageUrl;
        }

        /// <summary>
        /// Returns a fresh local Java string built from the managed ImageUrl value to the Java
        /// caller.
        /// </summary>
        private static IntPtr n_GetImageUrl(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(instance.ImageUrl);
        }

        private static Delegate GetSetImageUrl_Ljava_lang_String_Handler()
        {
            if (cb_setImageUrl_Ljava_lang_String_ == null)
            {
                cb_setImageUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetImageUrl_Ljava_lang_String_));
            }
            return cb_setImageUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the caller's Java string into managed form and assigns it to ImageUrl without
        /// taking ownership of the reference.
        /// </summary>
        private static void n_SetImageUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            instance.ImageUrl = p0;
        }

        /// <summary>
        /// Overrides the Overlay member and forwards it to the Java getImageUrl and setImageUrl,
        /// using the same reference handling as Description.
        /// </summary>
        public override unsafe string ImageUrl
        {
            [Register("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler")]
            get
            {
                if (id_getImageUrl == IntPtr.Zero)
                {
                    id_getImageUrl = JNIEnv.GetMethodID(class_ref, "getImageUrl", "()Ljava/lang/String;");
                }
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getImageUrl), JniHandleOwnership.TransferLocalRef);
                }
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getImageUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setImageUrl", "(Ljava/lang/String;)V", "GetSetImageUrl_Ljava_lang_String_Handler")]
            set
            {
                if (id_setImageUrl_Ljava_lang_String_ == IntPtr.Zero)
                {
                    id_setImageUrl_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setImageUrl", "(Ljava/lang/String;)V");
                }
                // The local string reference created here is deleted in the finally block below on
                // both call paths.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setImageUrl_Ljava_lang_String_, args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setImageUrl", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Connector for getInfoWindow. The callback returns an object reference to Java.
        /// </summary>
        private static Delegate GetGetInfoWindowHandler()
        {
            if (cb_getInfoWindow == null)
            {
                cb_getInfoWindow = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetInfoWindow));
            }
            return cb_getInfoWindow;
        }

        /// <summary>
        /// ToLocalJniHandle gives the Java caller a new local reference to the Java object behind
        /// the managed InfoWindow.
        /// </summary>
        private static IntPtr n_GetInfoWindow(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(instance.InfoWindow);
        }

        private static Delegate GetSetInfoWindow_Lcom_galravio_layers_InfoWindow_Handler()
        {
            if (cb_setInfoWindow_Lcom_galravio_layers_InfoWindow_ == null)
            {
                cb_setInfoWindow_Lcom_galravio_layers_InfoWindow_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetInfoWindow_Lcom_galravio_layers_InfoWindow_));
            }
            return cb_setInfoWindow_Lcom_galravio_layers_InfoWindow_;
        }

        /// <summary>
        /// GetObject returns a managed InfoWindow for the incoming reference, without taking over
        /// the caller's reference, and passes it to the managed setter.
        /// </summary>
        private static void n_SetInfoWindow_Lcom_galravio_layers_InfoWindow_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            InfoWindow p0 = Java.Lang.Object.GetObject<InfoWindow>(native_p0, JniHandleOwnership.DoNotTransfer);
            instance.InfoWindow = p0;
        }

        /// <summary>
        /// Overrides the Overlay member and forwards it to the Java getInfoWindow and
        /// setInfoWindow.
        /// </summary>
        public override unsafe InfoWindow InfoWindow
        {
            [Register("getInfoWindow", "()Lcom/galravio/layers/InfoWindow;", "GetGetInfoWindowHandler")]
            get
            {
                if (id_getInfoWindow == IntPtr.Zero)
                {
                    id_getInfoWindow = JNIEnv.GetMethodID(class_ref, "getInfoWindow", "()Lcom/galravio/layers/InfoWindow;");
                }
                if (GetType() == ThresholdType)
                {
                    // TransferLocalRef lets GetObject take over the local reference returned by
                    // the call, so the getter leaves no reference behind.
                    return Java.Lang.Object.GetObject<InfoWindow>(JNIEnv.CallObjectMethod(Handle, id_getInfoWindow), JniHandleOwnership.TransferLocalRef);
                }
                return Java.Lang.Object.GetObject<InfoWindow>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getInfoWindow", "()Lcom/galravio/layers/InfoWindow;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setInfoWindow", "(Lcom/galravio/layers/InfoWindow;)V", "GetSetInfoWindow_Lcom_galravio_layers_InfoWindow_Handler")]
            set
            {
                if (id_setInfoWindow_Lcom_galravio_layers_InfoWindow_ == IntPtr.Zero)
                {
                    id_setInfoWindow_Lcom_galravio_layers_InfoWindow_ = JNIEnv.GetMethodID(class_ref, "setInfoWindow", "(Lcom/galravio/layers/InfoWindow;)V");
                }
                JValue* args = stackalloc JValue[1];
                // A JValue built from a wrapped object uses that object's existing reference. No
                // new reference is created, so unlike the string setters there is no try/finally
                // to delete one.
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setInfoWindow_Lcom_galravio_layers_InfoWindow_, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setInfoWindow", "(Lcom/galravio/layers/InfoWindow;)V"), args);
            }
        }

        /// <summary>
        /// Connector for isInfoWindowOpen, the only callback for this read-only property.
        /// </summary>
        private static Delegate GetIsInfoWindowOpenHandler()
        {
            if (cb_isInfoWindowOpen == null)
            {
                cb_isInfoWindowOpen = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsInfoWindowOpen));
            }
            return cb_isInfoWindowOpen;
        }

        /// <summary>
        /// Lets Java read IsInfoWindowOpen through the managed property, so a subclass override is
        /// used.
        /// </summary>
        private static bool n_IsInfoWindowOpen(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.IsInfoWindowOpen;
        }

        /// <summary>
        /// Read-only override of the Overlay member. It takes no arguments, so no JValue array is
        /// needed and the getter is not unsafe.
        /// </summary>
        public override bool IsInfoWindowOpen
        {
            [Register("isInfoWindowOpen", "()Z", "GetIsInfoWindowOpenHandler")]
            get
            {
                if (id_isInfoWindowOpen == IntPtr.Zero)
                {
                    id_isInfoWindowOpen = JNIEnv.GetMethodID(class_ref, "isInfoWindowOpen", "()Z");
                }
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallBooleanMethod(Handle, id_isInfoWindowOpen);
                }
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isInfoWindowOpen", "()Z"));
            }
        }

        /// <summary>
        /// Connector for getNumberOfPoints.
        /// </summary>
        private static Delegate GetGetNumberOfPointsHandler()
        {
            if (cb_getNumberOfPoints == null)
            {
                cb_getNumberOfPoints = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetNumberOfPoints));
            }
            return cb_getNumberOfPoints;
        }

        /// <summary>
        /// Returns the managed NumberOfPoints value to the Java caller as a plain int.
        /// </summary>
        private static int n_GetNumberOfPoints(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.NumberOfPoints;
        }

        /// <summary>
        /// Read-only count taken from the Java getNumberOfPoints. It is resolved on every read, not
        /// cached in managed code.
        /// </summary>
        public virtual int NumberOfPoints
        {
            [Register("getNumberOfPoints", "()I", "GetGetNumberOfPointsHandler")]
            get
            {
                if (id_getNumberOfPoints == IntPtr.Zero)
                {
                    id_getNumberOfPoints = JNIEnv.GetMethodID(class_ref, "getNumberOfPoints", "()I");
                }
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallIntMethod(Handle, id_getNumberOfPoints);
                }
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getNumberOfPoints", "()I"));
            }
        }

        /// <summary>
        /// Connector for getPaint. The callback hands Java an object reference.
        /// </summary>
        private static Delegate GetGetPaintHandler()
        {
            if (cb_getPaint == null)
            {
                cb_getPaint = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPaint));
            }
            return cb_getPaint;
        }

        /// <summary>
        /// Returns a new local reference to the Java Paint behind the managed Paint property.
        /// </summary>
        private static IntPtr n_GetPaint(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(instance.Paint);
        }

        /// <summary>
        /// Read-only access to the Java Paint. The returned object is a managed wrapper around
        /// whatever Paint the Java getPaint returns.
        /// </summary>
        public virtual Android.Graphics.Paint Paint
        {
            [Register("getPaint", "()Landroid/graphics/Paint;", "GetGetPaintHandler")]
            get
            {
                if (id_getPaint == IntPtr.Zero)
                {
                    id_getPaint = JNIEnv.GetMethodID(class_ref, "getPaint", "()Landroid/graphics/Paint;");
                }
                if (GetType() == ThresholdType)
                {
                    // GetObject takes over the local reference with TransferLocalRef and returns
                    // the managed Paint wrapper for it.
                    return Java.Lang.Object.GetObject<Android.Graphics.Paint>(JNIEnv.CallObjectMethod(Handle, id_getPaint), JniHandleOwnership.TransferLocalRef);
                }
                return Java.Lang.Object.GetObject<Android.Graphics.Paint>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPaint", "()Landroid/graphics/Paint;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getPoints. The list crosses JNI as a java.util.List reference.
        /// </summary>
        private static Delegate GetGetPointsHandler()
        {
            if (cb_getPoints == null)
            {
                cb_getPoints = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPoints));
            }
            return cb_getPoints;
        }

        /// <summary>
        /// JavaList ToLocalJniHandle turns the managed IList into a local Java list reference that
        /// Java can use as the return value.
        /// </summary>
        private static IntPtr n_GetPoints(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<Com.Galravio.Util.GeoPoint>.ToLocalJniHandle(instance.Points);
        }

        /// <summary>
        /// Connector for setPoints. The delegate receives the list as a raw JNI reference.
        /// </summary>
        private static Delegate GetSetPoints_Ljava_util_List_Handler()
        {
            if (cb_setPoints_Ljava_util_List_ == null)
            {
                cb_setPoints_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetPoints_Ljava_util_List_));
            }
            return cb_setPoints_Ljava_util_List_;
        }

        /// <summary>
        /// Wraps the incoming Java list as an IList of GeoPoint for the managed setter, leaving the
        /// caller's reference in place.
        /// </summary>
        private static void n_SetPoints_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IList<Com.Galravio.Util.GeoPoint> p0 = JavaList<Com.Galravio.Util.GeoPoint>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            instance.Points = p0;
        }

        /// <summary>
        /// Exposes the Java getPoints and setPoints as a managed IList of GeoPoint. The element
        /// type is fixed by the JavaList generic argument, not checked by the Java signature.
        /// </summary>
        public virtual unsafe IList<Com.Galravio.Util.GeoPoint> Points
        {
            [Register("getPoints", "()Ljava/util/List;", "GetGetPointsHandler")]
            get
            {
                if (id_getPoints == IntPtr.Zero)
                {
                    id_getPoints = JNIEnv.GetMethodID(class_ref, "getPoints", "()Ljava/util/List;");
                }
                if (GetType() == ThresholdType)
                {
                    // FromJniHandle wraps the Java list returned by getPoints and takes over its
                    // local reference.
                    return JavaList<Com.Galravio.Util.GeoPoint>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getPoints), JniHandleOwnership.TransferLocalRef);
                }
                return JavaList<Com.Galravio.Util.GeoPoint>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPoints", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPoints", "(Ljava/util/List;)V", "GetSetPoints_Ljava_util_List_Handler")]
            set
            {
                if (id_setPoints_Ljava_util_List_ == IntPtr.Zero)
                {
                    id_setPoints_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "setPoints", "(Ljava/util/List;)V");
                }
                // Converts the managed list to a local Java list reference before the call. The
                // finally block deletes that reference once setPoints returns.
                IntPtr native_value = JavaList<Com.Galravio.Util.GeoPoint>.ToLocalJniHandle(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setPoints_Ljava_util_List_, args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPoints", "(Ljava/util/List;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Connector for getSubDescription. Its string handling matches the other string getters.
        /// </summary>
        private static Delegate GetGetSubDescriptionHandler()
        {
            if (cb_getSubDescription == null)
            {
                cb_getSubDescription = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSubDescription));
            }
            return cb_getSubDescription;
        }

        /// <summary>
        /// Builds a new local Java string from the managed SubDescription and returns it to Java.
        /// </summary>
        private static IntPtr n_GetSubDescription(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(instance.SubDescription);
        }

        private static Delegate GetSetSubDescription_Ljava_lang_String_Handler()
        {
            if (cb_setSubDescription_Ljava_lang_String_ == null)
            {
                cb_setSubDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetSubDescription_Ljava_lang_String_));
            }
            return cb_setSubDescription_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the caller's Java string and assigns it to the managed SubDescription.
        /// </summary>
        private static void n_SetSubDescription_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            instance.SubDescription = p0;
        }

        /// <summary>
        /// Overrides the Overlay member. The Java string is released after each read, and the
        /// argument reference is deleted after each write.
        /// </summary>
        public override unsafe string SubDescription
        {
            [Register("getSubDescription", "()Ljava/lang/String;", "GetGetSubDescriptionHandler")]
            get
            {
                if (id_getSubDescription == IntPtr.Zero)
                {
                    id_getSubDescription = JNIEnv.GetMethodID(class_ref, "getSubDescription", "()Ljava/lang/String;");
                }
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getSubDescription), JniHandleOwnership.TransferLocalRef);
                }
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSubDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSubDescription", "(Ljava/lang/String;)V", "GetSetSubDescription_Ljava_lang_String_Handler")]
            set
            {
                if (id_setSubDescription_Ljava_lang_String_ == IntPtr.Zero)
                {
                    id_setSubDescription_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setSubDescription", "(Ljava/lang/String;)V");
                }
                // Owned local reference for the argument, released in the finally block below.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setSubDescription_Ljava_lang_String_, args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSubDescription", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Connector for getTitle.
        /// </summary>
        private static Delegate GetGetTitleHandler()
        {
            if (cb_getTitle == null)
            {
                cb_getTitle = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTitle));
            }
            return cb_getTitle;
        }

        /// <summary>
        /// Returns a fresh local Java string made from the managed Title.
        /// </summary>
        private static IntPtr n_GetTitle(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(instance.Title);
        }

        private static Delegate GetSetTitle_Ljava_lang_String_Handler()
        {
            if (cb_setTitle_Ljava_lang_String_ == null)
            {
                cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetTitle_Ljava_lang_String_));
            }
            return cb_setTitle_Ljava_lang_String_;
        }

        /// <summary>
        /// Passes a Java-supplied title into the managed Title property without deleting the
        /// caller's reference.
        /// </summary>
        private static void n_SetTitle_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            instance.Title = p0;
        }

        /// <summary>
        /// Overrides the Overlay member and forwards it to the Java getTitle and setTitle, with the
        /// same string reference handling as Description.
        /// </summary>
        public override unsafe string Title
        {
            [Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
            get
            {
                if (id_getTitle == IntPtr.Zero)
                {
                    id_getTitle = JNIEnv.GetMethodID(class_ref, "getTitle", "()Ljava/lang/String;");
                }
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
                }
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
            set
            {
                if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
                {
                    id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setTitle", "(Ljava/lang/String;)V");
                }
                // The string reference made here is deleted in the finally block on both the
                // virtual and nonvirtual paths.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setTitle_Ljava_lang_String_, args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setTitle", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Connector for isVisible.
        /// </summary>
        private static Delegate GetIsVisibleHandler()
        {
            if (cb_isVisible == null)
            {
                cb_isVisible = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsVisible));
            }
            return cb_isVisible;
        }

        /// <summary>
        /// Lets Java read the managed Visible property, including any subclass override.
        /// </summary>
        private static bool n_IsVisible(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.Visible;
        }

        private static Delegate GetSetVisible_ZHandler()
        {
            if (cb_setVisible_Z == null)
            {
                cb_setVisible_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetVisible_Z));
            }
            return cb_setVisible_Z;
        }

        /// <summary>
        /// Applies a boolean from Java to the managed Visible property.
        /// </summary>
        private static void n_SetVisible_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.Visible = p0;
        }

        /// <summary>
        /// Virtual boolean property mapped to the Java isVisible and setVisible. It shares the
        /// dispatch rule every member here uses.
        /// </summary>
        public virtual unsafe bool Visible
        {
            [Register("isVisible", "()Z", "GetIsVisibleHandler")]
            get
            {
                if (id_isVisible == IntPtr.Zero)
                {
                    id_isVisible = JNIEnv.GetMethodID(class_ref, "isVisible", "()Z");
                }
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallBooleanMethod(Handle, id_isVisible);
                }
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isVisible", "()Z"));
            }
            [Register("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
            set
            {
                if (id_setVisible_Z == IntPtr.Zero)
                {
                    id_setVisible_Z = JNIEnv.GetMethodID(class_ref, "setVisible", "(Z)V");
                }
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setVisible_Z, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setVisible", "(Z)V"), args);
            }
        }

        /// <summary>
        /// Connector for getWidth. The delegate returns a float, matching the F in the signature.
        /// </summary>
        private static Delegate GetGetWidthHandler()
        {
            if (cb_getWidth == null)
            {
                cb_getWidth = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float>(n_GetWidth));
            }
            return cb_getWidth;
        }

        /// <summary>
        /// Returns the managed Width to Java as a float.
        /// </summary>
        private static float n_GetWidth(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.Width;
        }

        private static Delegate GetSetWidth_FHandler()
        {
            if (cb_setWidth_F == null)
            {
                cb_setWidth_F = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float>(n_SetWidth_F));
            }
            return cb_setWidth_F;
        }

        /// <summary>
        /// Applies a float from Java to the managed Width property.
        /// </summary>
        private static void n_SetWidth_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.Width = p0;
        }

        /// <summary>
        /// Virtual float property mapped to the Java getWidth and setWidth. The value is passed
        /// through without range checks in managed code.
        /// </summary>
        public virtual unsafe float Width
        {
            [Register("getWidth", "()F", "GetGetWidthHandler")]
            get
            {
                if (id_getWidth == IntPtr.Zero)
                {
                    id_getWidth = JNIEnv.GetMethodID(class_ref, "getWidth", "()F");
                }
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallFloatMethod(Handle, id_getWidth);
                }
                return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getWidth", "()F"));
            }
            [Register("setWidth", "(F)V", "GetSetWidth_FHandler")]
            set
            {
                if (id_setWidth_F == IntPtr.Zero)
                {
                    id_setWidth_F = JNIEnv.GetMethodID(class_ref, "setWidth", "(F)V");
                }
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setWidth_F, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setWidth", "(F)V"), args);
            }
        }

        /// <summary>
        /// Connector for the GeoPoint overload of addPoint.
        /// </summary>
        private static Delegate GetAddPoint_Lcom_galravio_util_GeoPoint_Handler()
        {
            if (cb_addPoint_Lcom_galravio_util_GeoPoint_ == null)
            {
                cb_addPoint_Lcom_galravio_util_GeoPoint_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddPoint_Lcom_galravio_util_GeoPoint_));
            }
            return cb_addPoint_Lcom_galravio_util_GeoPoint_;
        }

        /// <summary>
        /// Wraps the incoming GeoPoint reference without taking ownership and calls the managed
        /// AddPoint, so an override of this overload runs.
        /// </summary>
        private static void n_AddPoint_Lcom_galravio_util_GeoPoint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Galravio.Util.GeoPoint p0 = Java.Lang.Object.GetObject<Com.Galravio.Util.GeoPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
            instance.AddPoint(p0);
        }

        /// <summary>
        /// Appends a GeoPoint through the Java addPoint. The argument is passed by its existing
        /// reference, so no cleanup follows the call.
        /// </summary>
        [Register("addPoint", "(Lcom/galravio/util/GeoPoint;)V", "GetAddPoint_Lcom_galravio_util_GeoPoint_Handler")]
        public virtual unsafe void AddPoint(Com.Galravio.Util.GeoPoint p0)
        {
            if (id_addPoint_Lcom_galravio_util_GeoPoint_ == IntPtr.Zero)
            {
                id_addPoint_Lcom_galravio_util_GeoPoint_ = JNIEnv.GetMethodID(class_ref, "addPoint", "(Lcom/galravio/util/GeoPoint;)V");
            }
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_addPoint_Lcom_galravio_util_GeoPoint_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addPoint", "(Lcom/galravio/util/GeoPoint;)V"), args);
        }

        /// <summary>
        /// Connector for the two-int overload of addPoint. Its delegate carries two ints after the
        /// environment and object references.
        /// </summary>
        private static Delegate GetAddPoint_IIHandler()
        {
            if (cb_addPoint_II == null)
            {
                cb_addPoint_II = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int>(n_AddPoint_II));
            }
            return cb_addPoint_II;
        }

        /// <summary>
        /// Passes both ints from Java to the managed two-int AddPoint in the same order.
        /// </summary>
        private static void n_AddPoint_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.AddPoint(p0, p1);
        }

        /// <summary>
        /// Two-int overload of addPoint. Its args array has two slots, p0 first and p1 second,
        /// matching "(II)V".
        /// </summary>
        [Register("addPoint", "(II)V", "GetAddPoint_IIHandler")]
        public virtual unsafe void AddPoint(int p0, int p1)
        {
            if (id_addPoint_II == IntPtr.Zero)
            {
                id_addPoint_II = JNIEnv.GetMethodID(class_ref, "addPoint", "(II)V");
            }
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_addPoint_II, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addPoint", "(II)V"), args);
        }

        /// <summary>
        /// Connector for closeInfoWindow. The delegate takes no arguments beyond the environment
        /// and object references.
        /// </summary>
        private static Delegate GetCloseInfoWindowHandler()
        {
            if (cb_closeInfoWindow == null)
            {
                cb_closeInfoWindow = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CloseInfoWindow));
            }
            return cb_closeInfoWindow;
        }

        /// <summary>
        /// Lets Java trigger the managed CloseInfoWindow, so an override can run.
        /// </summary>
        private static void n_CloseInfoWindow(IntPtr jnienv, IntPtr native__this)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.CloseInfoWindow();
        }

        /// <summary>
        /// Overrides the Overlay method. With no arguments, both call paths use the JNI overloads
        /// without an argument array.
        /// </summary>
        [Register("closeInfoWindow", "()V", "GetCloseInfoWindowHandler")]
        public override void CloseInfoWindow()
        {
            if (id_closeInfoWindow == IntPtr.Zero)
            {
                id_closeInfoWindow = JNIEnv.GetMethodID(class_ref, "closeInfoWindow", "()V");
            }
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_closeInfoWindow);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "closeInfoWindow", "()V"));
        }

        /// <summary>
        /// Connector for draw, carrying a Canvas, a MapView and a boolean.
        /// </summary>
        private static Delegate GetDraw_Landroid_graphics_Canvas_Lcom_galravio_MapView_ZHandler()
        {
            if (cb_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z == null)
            {
                cb_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_Draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z));
            }
            return cb_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z;
        }

        /// <summary>
        /// Wraps the Canvas and MapView references without taking ownership, then calls the
        /// protected managed Draw with the boolean unchanged.
        /// </summary>
        private static void n_Draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Canvas p0 = Java.Lang.Object.GetObject<Canvas>(native_p0, JniHandleOwnership.DoNotTransfer);
            MapView p1 = Java.Lang.Object.GetObject<MapView>(native_p1, JniHandleOwnership.DoNotTransfer);
            instance.Draw(p0, p1, p2);
        }

        /// <summary>
        /// Protected override of the Overlay draw method. Managed code reaches it through the base
        /// class, and Java reaches it through the callback above.
        /// </summary>
        [Register("draw", "(Landroid/graphics/Canvas;Lcom/galravio/MapView;Z)V", "GetDraw_Landroid_graphics_Canvas_Lcom_galravio_MapView_ZHandler")]
        protected override unsafe void Draw(Canvas p0, MapView p1, bool p2)
        {
            if (id_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z == IntPtr.Zero)
            {
                id_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z = JNIEnv.GetMethodID(class_ref, "draw", "(Landroid/graphics/Canvas;Lcom/galravio/MapView;Z)V");
            }
            // Three slots in descriptor order: Canvas, MapView, then boolean. A mismatch between
            // this array and "(Landroid/graphics/Canvas;Lcom/galravio/MapView;Z)V" is not caught
            // at compile time.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            // A managed subclass that overrides Draw and calls base.Draw goes through the
            // nonvirtual branch, so the Java PathOverlay drawing runs instead of looping back.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "draw", "(Landroid/graphics/Canvas;Lcom/galravio/MapView;Z)V"), args);
        }

        /// <summary>
        /// Connector for isCloseTo. The delegate's middle parameter is a double, matching the D in
        /// the Java signature.
        /// </summary>
        private static Delegate GetIsCloseTo_Lcom_galravio_util_GeoPoint_DLcom_galravio_MapView_Handler()
        {
            if (cb_isCloseTo_Lcom_galravio_util_GeoPoint_DLcom_galravio_MapView_ == null)
            {
                cb_isCloseTo_Lcom_galravio_util_GeoPoint_DLcom_galravio_MapView_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, double, IntPtr, bool>(n_IsCloseTo_Lcom_galravio_util_GeoPoint_DLcom_galravio_MapView_));
            }
            return cb_isCloseTo_Lcom_galravio_util_GeoPoint_DLcom_galravio_MapView_;
        }

        /// <summary>
        /// Wraps the GeoPoint and MapView references, keeps the double as is, and returns the
        /// managed IsCloseTo result to Java.
        /// </summary>
        private static bool n_IsCloseTo_Lcom_galravio_util_GeoPoint_DLcom_galravio_MapView_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, IntPtr native_p2)
        {
            PathOverlay instance = Java.Lang.Object.GetObject<PathOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Galravio.Util.GeoPoint p0 = Java.Lang.Object.GetObject<Com.Galravio.Util.GeoPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
            MapView p2 = Java.Lang.Object.GetObject<MapView>(native_p2, JniHandleOwnership.DoNotTransfer);
            return instance.IsCloseTo(p0, p1, p2);
        }

        /// <summary>
        /// Forwards isCloseTo to Java and returns its boolean result. The argument order GeoPoint,
        /// double, MapView must match the descriptor
        /// "(Lcom/galravio/util/GeoPoint;DLcom/galravio/MapView;)Z".
        /// </summary>
        [Register("isCloseTo", "(Lcom/galravio/util/GeoPoint;DLcom/galravio/MapView;)Z", "GetIsCloseTo_Lcom_galravio_util_GeoPoint_DLcom_galravio_MapView_Handler")]
        public virtual unsafe bool IsCloseTo(Com.Galravio.Util.GeoPoint p0, double p1, MapView p2)
        {
            if (id_isCloseTo_Lcom_galravio_util_GeoPoint_DLcom_galravio_MapView_ == IntPtr.Zero)
            {
                id_isCloseTo_Lcom_galravio_util_GeoPoint_DLcom_galravio_MapView_ = JNIEnv.GetMethodID(class_ref, "isCloseTo", "(Lcom/galravio/util/GeoPoint;DLcom/galravio/MapView;)Z");
            }
            // Three JValue slots in descriptor order. Only the double slot holds a primitive; the
            // other two reuse the objects' existing references.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            if (GetType() == ThresholdType)
            {
                return JNIEnv.CallBooleanMethod(Handle, id_isCloseTo_Lcom_galravio_util_GeoPoint_DLcom_galravio_MapView_, args);
            }
            return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isCloseTo", "(Lcom/galravio/util/GeoPoint;DLcom/galravio/MapView;)Z"), args);
        }
    }
}
