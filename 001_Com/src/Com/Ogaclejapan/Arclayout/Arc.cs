/*
 * Wraps a Java enum class for C# and talks to it through JNI. Static properties read each enum
 * constant from a static field, StartAngle and SweepAngle read and write two int fields on a
 * constant, and the public methods pack their arguments into JValue slots and call the Java method
 * with the same name and signature. JNI field and method IDs live in static fields that are looked
 * up on first use and then reused, all against the class handle from class_ref. Each virtual
 * method has a static n_ callback and a handler that caches its delegate; the handler is named in
 * the method's Register attribute, so Java can call a C# override. The method itself picks virtual
 * or non-virtual Java dispatch by comparing GetType() with ThresholdType.
 */
using System;
using Android.Runtime;
using Android.Graphics;

namespace Com.Ogaclejapan.Arclayout
{
    /// <summary>
    /// Binds this C# type to the Java class by its JNI name; DoNotGenerateAcw = true tells the
    /// build to make no Java wrapper class for it.
    /// </summary>
    [Register("com/ogaclejapan/arclayout/Arc", DoNotGenerateAcw = true)]
    public class Arc : global::Java.Lang.Enum
    {
        /// <summary>
        /// Cached JNI static field IDs for the enum constants. IntPtr.Zero means not looked up yet,
        /// and each is filled the first time its property is read.
        /// </summary>
        static IntPtr id_BOTTOM;
        static IntPtr id_BOTTOM_LEFT;
        static IntPtr id_BOTTOM_RIGHT;
        static IntPtr id_CENTER;
        static IntPtr id_LEFT;
        static IntPtr id_RIGHT;
        static IntPtr id_TOP;
        static IntPtr id_TOP_LEFT;
        static IntPtr id_TOP_RIGHT;
        /// <summary>
        /// Instance field IDs for the two int fields, shared by each getter and setter pair because
        /// an ID belongs to the class, not to one object.
        /// </summary>
        static IntPtr id_startAngle;
        static IntPtr id_sweepAngle;
        /// <summary>
        /// Global class handle that JNIEnv.FindClass fills through class_ref; it stays zero until
        /// class_ref is first read.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Looks up the static field ID only when the cache is still zero and writes it back
        /// through the ref, so the caller's own field keeps it. It then reads the field and returns
        /// a local reference, which the caller must give to GetObject.
        /// </summary>
        static IntPtr GetArcField(string name, ref IntPtr fieldId)
        {
            if (fieldId == IntPtr.Zero)
                fieldId = JNIEnv.GetStaticFieldID(class_ref, name, "Lcom/ogaclejapan/arclayout/Arc;");
            return JNIEnv.GetStaticObjectField(class_ref, fieldId);
        }

        [Register("BOTTOM")]
        public static Arc Bottom
        {
            get
            {
                IntPtr __ret = GetArcField("BOTTOM", ref id_BOTTOM);
                // TransferLocalRef hands the local reference to the wrapper, so reading the
                // property repeatedly does not pile up local references.
                return global::Java.Lang.Object.GetObject<Arc>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("BOTTOM_LEFT")]
        public static Arc BottomLeft
        {
            get
            {
                IntPtr __ret = GetArcField("BOTTOM_LEFT", ref id_BOTTOM_LEFT);
                return global::Java.Lang.Object.GetObject<Arc>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("BOTTOM_RIGHT")]
        public static Arc BottomRight
        {
            get
            {
                IntPtr __ret = GetArcField("BOTTOM_RIGHT", ref id_BOTTOM_RIGHT);
                return global::Java.Lang.Object.GetObject<Arc>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("CENTER")]
        public static Arc Center
        {
            get
            {
                IntPtr __ret = GetArcField("CENTER", ref id_CENTER);
                return global::Java.Lang.Object.GetObject<Arc>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("LEFT")]
        public static Arc Left
        {
            get
            {
                IntPtr __ret = GetArcField("LEFT", ref id_LEFT);
                return global::Java.Lang.Object.GetObject<Arc>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("RIGHT")]
        public static Arc Right
        {
            get
            {
                IntPtr __ret = GetArcField("RIGHT", ref id_RIGHT);
                return global::Java.Lang.Object.GetObject<Arc>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("TOP")]
        public static Arc Top
        {
            get
            {
                // Same lazy lookup and read as GetArcField, written out inline.
                if (id_TOP == IntPtr.Zero)
                    id_TOP = JNIEnv.GetStaticFieldID(class_ref, "TOP", "Lcom/ogaclejapan/arclayout/Arc;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_TOP);
                return global::Java.Lang.Object.GetObject<Arc>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("TOP_LEFT")]
        public static Arc TopLeft
        {
            get
            {
                IntPtr __ret = GetArcField("TOP_LEFT", ref id_TOP_LEFT);
                return global::Java.Lang.Object.GetObject<Arc>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("TOP_RIGHT")]
        public static Arc TopRight
        {
            get
            {
                IntPtr __ret = GetArcField("TOP_RIGHT", ref id_TOP_RIGHT);
                return global::Java.Lang.Object.GetObject<Arc>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("startAngle")]
        public int StartAngle
        {
            get
            {
                if (id_startAngle == IntPtr.Zero)
                    id_startAngle = JNIEnv.GetFieldID(class_ref, "startAngle", "I");
                // Reads the int stored on this particular Java constant through Handle; the cached
                // ID is per class, the value is per object.
                return JNIEnv.GetIntField(Handle, id_startAngle);
            }
            set
            {
                if (id_startAngle == IntPtr.Zero)
                    id_startAngle = JNIEnv.GetFieldID(class_ref, "startAngle", "I");
                // Writes straight into the Java object. Java enum constants are single shared
                // instances, so every user of that constant sees the new value.
                JNIEnv.SetField(Handle, id_startAngle, value);
            }
        }

        [Register("sweepAngle")]
        public int SweepAngle
        {
            get
            {
                // Same lazy ID lookup as StartAngle, for the other int field.
                if (id_sweepAngle == IntPtr.Zero)
                    id_sweepAngle = JNIEnv.GetFieldID(class_ref, "sweepAngle", "I");
                return JNIEnv.GetIntField(Handle, id_sweepAngle);
            }
            set
            {
                if (id_sweepAngle == IntPtr.Zero)
                    id_sweepAngle = JNIEnv.GetFieldID(class_ref, "sweepAngle", "I");
                JNIEnv.SetField(Handle, id_sweepAngle, value);
            }
        }

        internal static IntPtr class_ref
        {
            // FindClass runs on every read but reuses java_class_handle once it is filled, so only
            // the first read resolves the class by name.
            get { return JNIEnv.FindClass("com/ogaclejapan/arclayout/Arc", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where the virtual methods below switch from a
        /// normal Java call to a direct call of the Java implementation.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(Arc); }
        }

        /// <summary>
        /// Wraps an existing Java reference, and transfer says whether this wrapper takes over that
        /// reference. The constructor is not public, so outside code gets instances from the
        /// constants, Of, ValueOf or Values.
        /// </summary>
        protected Arc(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_centerX_II;
        [Register("centerX", "(II)I", "")]
        public static unsafe int CenterX(int left, int right)
        {
            // Static Java call: the method ID is fetched once, and later calls reuse it.
            if (id_centerX_II == IntPtr.Zero)
                id_centerX_II = JNIEnv.GetStaticMethodID(class_ref, "centerX", "(II)I");
            // stackalloc keeps the two-slot argument block on the stack for the call, so nothing
            // needs freeing. The slots follow the order in the signature (II)I.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(left);
            __args[1] = new JValue(right);
            return JNIEnv.CallStaticIntMethod(class_ref, id_centerX_II, __args);
        }

        static IntPtr id_centerY_II;
        [Register("centerY", "(II)I", "")]
        public static unsafe int CenterY(int top, int bottom)
        {
            if (id_centerY_II == IntPtr.Zero)
                id_centerY_II = JNIEnv.GetStaticMethodID(class_ref, "centerY", "(II)I");
            // Same pattern as CenterX: top in slot 0 and bottom in slot 1, matching (II)I.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(top);
            __args[1] = new JValue(bottom);
            return JNIEnv.CallStaticIntMethod(class_ref, id_centerY_II, __args);
        }

        /// <summary>
        /// Delegate through which Java reaches n_ComputeDegrees_IF. It is made once by the handler
        /// that ComputeDegrees names in its Register attribute.
        /// </summary>
        static Delegate cb_computeDegrees_IF;
        static Delegate GetComputeDegrees_IFHandler()
        {
            // Keeping the delegate in a static field keeps it alive for as long as native code may
            // call it.
            if (cb_computeDegrees_IF == null)
                cb_computeDegrees_IF = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, float, float>)n_ComputeDegrees_IF);
            return cb_computeDegrees_IF;
        }

        /// <summary>
        /// Entry point from Java. It finds or creates the C# wrapper for the Java object with
        /// DoNotTransfer, because Java still owns native__this, then calls the virtual C# method so
        /// that a C# override runs.
        /// </summary>
        static float n_ComputeDegrees_IF(IntPtr jnienv, IntPtr native__this, int index, float perDegrees)
        {
            Arc __this = global::Java.Lang.Object.GetObject<Arc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ComputeDegrees(index, perDegrees);
        }

        static IntPtr id_computeDegrees_IF;
        [Register("computeDegrees", "(IF)F", "GetComputeDegrees_IFHandler")]
        public virtual unsafe float ComputeDegrees(int index, float perDegrees)
        {
            if (id_computeDegrees_IF == IntPtr.Zero)
                id_computeDegrees_IF = JNIEnv.GetMethodID(class_ref, "computeDegrees", "(IF)F");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(index);
            __args[1] = new JValue(perDegrees);
            if (GetType() == ThresholdType)
                return JNIEnv.CallFloatMethod(Handle, id_computeDegrees_IF, __args);
            // This path looks the method ID up on ThresholdClass on every call instead of using
            // the cached field.
            return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "computeDegrees", "(IF)F"), __args);
        }

        static Delegate cb_computeHeight_I;
        static Delegate GetComputeHeight_IHandler()
        {
            if (cb_computeHeight_I == null)
                cb_computeHeight_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int>)n_ComputeHeight_I);
            return cb_computeHeight_I;
        }

        /// <summary>
        /// Java-to-C# callback for computeHeight, built like n_ComputeDegrees_IF, passing radius
        /// through unchanged.
        /// </summary>
        static int n_ComputeHeight_I(IntPtr jnienv, IntPtr native__this, int radius)
        {
            Arc __this = global::Java.Lang.Object.GetObject<Arc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ComputeHeight(radius);
        }

        static IntPtr id_computeHeight_I;
        [Register("computeHeight", "(I)I", "GetComputeHeight_IHandler")]
        public virtual unsafe int ComputeHeight(int radius)
        {
            if (id_computeHeight_I == IntPtr.Zero)
                id_computeHeight_I = JNIEnv.GetMethodID(class_ref, "computeHeight", "(I)I");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(radius);
            // Same dispatch rule as ComputeDegrees: a virtual call for exact Arc instances, and a
            // non-virtual call on ThresholdClass otherwise.
            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_computeHeight_I, __args);
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "computeHeight", "(I)I"), __args);
        }

        static Delegate cb_computeOrigin_IIII;
        static Delegate GetComputeOrigin_IIIIHandler()
        {
            if (cb_computeOrigin_IIII == null)
                cb_computeOrigin_IIII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>)n_ComputeOrigin_IIII);
            return cb_computeOrigin_IIII;
        }

        static IntPtr n_ComputeOrigin_IIII(IntPtr jnienv, IntPtr native__this, int l, int t, int r, int b)
        {
            Arc __this = global::Java.Lang.Object.GetObject<Arc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the Point returned by the C# method into a local reference,
            // which Java receives as the return value.
            return JNIEnv.ToLocalJniHandle(__this.ComputeOrigin(l, t, r, b));
        }

        static IntPtr id_computeOrigin_IIII;
        [Register("computeOrigin", "(IIII)Landroid/graphics/Point;", "GetComputeOrigin_IIIIHandler")]
        public virtual unsafe Point ComputeOrigin(int l, int t, int r, int b)
        {
            if (id_computeOrigin_IIII == IntPtr.Zero)
                id_computeOrigin_IIII = JNIEnv.GetMethodID(class_ref, "computeOrigin", "(IIII)Landroid/graphics/Point;");
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(l);
            __args[1] = new JValue(t);
            __args[2] = new JValue(r);
            __args[3] = new JValue(b);
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<Point>(JNIEnv.CallObjectMethod(Handle, id_computeOrigin_IIII, __args), JniHandleOwnership.TransferLocalRef);
            return global::Java.Lang.Object.GetObject<Point>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "computeOrigin", "(IIII)Landroid/graphics/Point;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_computePath_IIIII;
        static Delegate GetComputePath_IIIIIHandler()
        {
            if (cb_computePath_IIIII == null)
                cb_computePath_IIIII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, int, int, IntPtr>)n_ComputePath_IIIII);
            return cb_computePath_IIIII;
        }

        /// <summary>
        /// Callback with five ints; radius comes first, then l, t, r, b, in the order of the
        /// (IIIII) signature.
        /// </summary>
        static IntPtr n_ComputePath_IIIII(IntPtr jnienv, IntPtr native__this, int radius, int l, int t, int r, int b)
        {
            Arc __this = global::Java.Lang.Object.GetObject<Arc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ComputePath(radius, l, t, r, b));
        }

        static IntPtr id_computePath_IIIII;
        [Register("computePath", "(IIIII)Landroid/graphics/Path;", "GetComputePath_IIIIIHandler")]
        public virtual unsafe Path ComputePath(int radius, int l, int t, int r, int b)
        {
            if (id_computePath_IIIII == IntPtr.Zero)
                id_computePath_IIIII = JNIEnv.GetMethodID(class_ref, "computePath", "(IIIII)Landroid/graphics/Path;");
            // Five slots in signature order: radius first, then l, t, r, b.
            JValue* __args = stackalloc JValue[5];
            __args[0] = new JValue(radius);
            __args[1] = new JValue(l);
            __args[2] = new JValue(t);
            __args[3] = new JValue(r);
            __args[4] = new JValue(b);
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<Path>(JNIEnv.CallObjectMethod(Handle, id_computePath_IIIII, __args), JniHandleOwnership.TransferLocalRef);
            return global::Java.Lang.Object.GetObject<Path>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "computePath", "(IIIII)Landroid/graphics/Path;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_computePerDegrees_I;
        static Delegate GetComputePerDegrees_IHandler()
        {
            if (cb_computePerDegrees_I == null)
                cb_computePerDegrees_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, float>)n_ComputePerDegrees_I);
            return cb_computePerDegrees_I;
        }

        /// <summary>
        /// Callback for computePerDegrees, forwarding size to the virtual C# method.
        /// </summary>
        static float n_ComputePerDegrees_I(IntPtr jnienv, IntPtr native__this, int size)
        {
            Arc __this = global::Java.Lang.Object.GetObject<Arc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ComputePerDegrees(size);
        }

        static IntPtr id_computePerDegrees_I;
        [Register("computePerDegrees", "(I)F", "GetComputePerDegrees_IHandler")]
        public virtual unsafe float ComputePerDegrees(int size)
        {
            if (id_computePerDegrees_I == IntPtr.Zero)
                id_computePerDegrees_I = JNIEnv.GetMethodID(class_ref, "computePerDegrees", "(I)F");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(size);
            // Same virtual or non-virtual choice as ComputeDegrees, returning the float from Java
            // unchanged.
            if (GetType() == ThresholdType)
                return JNIEnv.CallFloatMethod(Handle, id_computePerDegrees_I, __args);
            return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "computePerDegrees", "(I)F"), __args);
        }

        static Delegate cb_computeReverseDegrees_IF;
        static Delegate GetComputeReverseDegrees_IFHandler()
        {
            if (cb_computeReverseDegrees_IF == null)
                cb_computeReverseDegrees_IF = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, float, float>)n_ComputeReverseDegrees_IF);
            return cb_computeReverseDegrees_IF;
        }

        /// <summary>
        /// Callback for computeReverseDegrees; it takes the same index and perDegrees pair as
        /// n_ComputeDegrees_IF.
        /// </summary>
        static float n_ComputeReverseDegrees_IF(IntPtr jnienv, IntPtr native__this, int index, float perDegrees)
        {
            Arc __this = global::Java.Lang.Object.GetObject<Arc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ComputeReverseDegrees(index, perDegrees);
        }

        static IntPtr id_computeReverseDegrees_IF;
        [Register("computeReverseDegrees", "(IF)F", "GetComputeReverseDegrees_IFHandler")]
        public virtual unsafe float ComputeReverseDegrees(int index, float perDegrees)
        {
            if (id_computeReverseDegrees_IF == IntPtr.Zero)
                id_computeReverseDegrees_IF = JNIEnv.GetMethodID(class_ref, "computeReverseDegrees", "(IF)F");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(index);
            __args[1] = new JValue(perDegrees);
            // Same dispatch rule as ComputeDegrees, with the same (IF)F signature.
            if (GetType() == ThresholdType)
                return JNIEnv.CallFloatMethod(Handle, id_computeReverseDegrees_IF, __args);
            return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "computeReverseDegrees", "(IF)F"), __args);
        }

        static Delegate cb_computeWidth_I;
        static Delegate GetComputeWidth_IHandler()
        {
            if (cb_computeWidth_I == null)
                cb_computeWidth_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int>)n_ComputeWidth_I);
            return cb_computeWidth_I;
        }

        /// <summary>
        /// Callback for computeWidth, passing radius through to the virtual C# method.
        /// </summary>
        static int n_ComputeWidth_I(IntPtr jnienv, IntPtr native__this, int radius)
        {
            Arc __this = global::Java.Lang.Object.GetObject<Arc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ComputeWidth(radius);
        }

        static IntPtr id_computeWidth_I;
        [Register("computeWidth", "(I)I", "GetComputeWidth_IHandler")]
        public virtual unsafe int ComputeWidth(int radius)
        {
            if (id_computeWidth_I == IntPtr.Zero)
                id_computeWidth_I = JNIEnv.GetMethodID(class_ref, "computeWidth", "(I)I");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(radius);
            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_computeWidth_I, __args);
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "computeWidth", "(I)I"), __args);
        }

        static IntPtr id_diameter_I;
        [Register("diameter", "(I)I", "")]
        public static unsafe int Diameter(int radius)
        {
            if (id_diameter_I == IntPtr.Zero)
                id_diameter_I = JNIEnv.GetStaticMethodID(class_ref, "diameter", "(I)I");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(radius);
            return JNIEnv.CallStaticIntMethod(class_ref, id_diameter_I, __args);
        }

        static IntPtr id_of_I;
        [Register("of", "(I)Lcom/ogaclejapan/arclayout/Arc;", "")]
        public static unsafe Arc Of(int origin)
        {
            if (id_of_I == IntPtr.Zero)
                id_of_I = JNIEnv.GetStaticMethodID(class_ref, "of", "(I)Lcom/ogaclejapan/arclayout/Arc;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(origin);
            return global::Java.Lang.Object.GetObject<Arc>(JNIEnv.CallStaticObjectMethod(class_ref, id_of_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_valueOf_Ljava_lang_String_;
        [Register("valueOf", "(Ljava/lang/String;)Lcom/ogaclejapan/arclayout/Arc;", "")]
        public static unsafe Arc ValueOf(string name)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ogaclejapan/arclayout/Arc;");
            // The Java string is a local reference made here, so the finally block deletes it even
            // if the call throws. An unknown name makes Java's enum valueOf throw, and that
            // exception reaches the caller after the string has been freed.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_name);
                return global::Java.Lang.Object.GetObject<Arc>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        static IntPtr id_values;
        [Register("values", "()[Lcom/ogaclejapan/arclayout/Arc;", "")]
        public static Arc[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/ogaclejapan/arclayout/Arc;");
            // Each call runs Java's values() again and turns the returned Java array into an
            // Arc[]. TransferLocalRef lets GetArray take over the array reference.
            return (Arc[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(Arc));
        }

        static IntPtr id_x_IF;
        [Register("x", "(IF)I", "")]
        public static unsafe int X(int radius, float degrees)
        {
            // Mixed argument types: the int radius and the float degrees each go into a JValue of
            // its own type, matching (IF)I.
            if (id_x_IF == IntPtr.Zero)
                id_x_IF = JNIEnv.GetStaticMethodID(class_ref, "x", "(IF)I");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(radius);
            __args[1] = new JValue(degrees);
            return JNIEnv.CallStaticIntMethod(class_ref, id_x_IF, __args);
        }

        static IntPtr id_y_IF;
        [Register("y", "(IF)I", "")]
        public static unsafe int Y(int radius, float degrees)
        {
            // Same as X, with radius and degrees, calling the Java method y.
            if (id_y_IF == IntPtr.Zero)
                id_y_IF = JNIEnv.GetStaticMethodID(class_ref, "y", "(IF)I");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(radius);
            __args[1] = new JValue(degrees);
            return JNIEnv.CallStaticIntMethod(class_ref, id_y_IF, __args);
        }
    }
}
