// Stand-in for Mono.Android's JNIEnv: handles are numbers in a table; no Java code runs behind them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static unsafe partial class JNIEnv
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> values = new Dictionary<IntPtr, object>();
        static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject>();
        static readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr>();
        static long next = 0x1000;

        // A fresh handle holding a Java-side value (a string, an array, a list, a Java object without peer).
        internal static IntPtr NewHandle(object value)
        {
            lock (gate)
            {
                var h = new IntPtr(++next);
                values[h] = value;
                return h;
            }
        }

        internal static IntPtr NewPeerHandle(IJavaObject peer)
        {
            var h = NewHandle(null);
            SetPeer(h, peer);
            return h;
        }

        internal static void SetPeer(IntPtr handle, IJavaObject peer)
        {
            lock (gate)
                peers.TryAdd(handle, peer);
        }

        internal static void Forget(IntPtr handle, IJavaObject peer)
        {
            lock (gate)
                if (peers.TryGetValue(handle, out var p) && p == peer)
                    peers.Remove(handle);
        }

        internal static IJavaObject Peer(IntPtr handle)
        {
            lock (gate)
                return peers.TryGetValue(handle, out var p) ? p : null;
        }

        internal static object Value(IntPtr handle)
        {
            lock (gate)
                return values.TryGetValue(handle, out var v) ? v : null;
        }

        static IntPtr Id(string key)
        {
            lock (gate)
            {
                if (!ids.TryGetValue(key, out var h))
                    ids[key] = h = NewHandle(key);
                return h;
            }
        }

        public static IntPtr FindClass(string name) => Id("L" + name);
        public static IntPtr FindClass(string name, ref IntPtr cache) => cache != IntPtr.Zero ? cache : cache = FindClass(name);
        /// <summary>
        /// Every handle answers the java/lang/Object class here, where JNI's GetObjectClass gives
        /// the object's own class.
        /// </summary>
        public static IntPtr GetObjectClass(IntPtr handle) => FindClass("java/lang/Object");
        /// <summary>
        /// Gives the .NET full type name of the peer or stored value, or null when the handle has
        /// neither, not the Java class name the library answers.
        /// </summary>
        public static string GetClassNameFromInstance(IntPtr handle) => (Peer(handle)?.GetType() ?? Value(handle)?.GetType())?.FullName;
        /// <summary>
        /// Always true, whatever the class; JNI's IsInstanceOf answers false for an object of an
        /// unrelated class.
        /// </summary>
        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) => true;
        /// <summary>
        /// An id is made for any name and signature, where the library throws NoSuchMethodError
        /// when the class has no such method.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr klass, string name, string sig) => Id($"{klass}.{name}{sig}");
        public static IntPtr GetStaticMethodID(IntPtr klass, string name, string sig) => Id($"{klass}.{name}{sig}");
        public static IntPtr GetFieldID(IntPtr klass, string name, string sig) => Id($"{klass}:{name}:{sig}");
        public static IntPtr GetStaticFieldID(IntPtr klass, string name, string sig) => Id($"{klass}:{name}:{sig}");
        /// <summary>
        /// Hands back the same handle, where JNI makes a new global reference; the delete calls
        /// below free nothing.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr handle) => handle;
        public static void DeleteGlobalRef(IntPtr handle) { }
        public static void DeleteLocalRef(IntPtr handle) { }

        /// <summary>
        /// Each overload gives a fresh empty handle and the Finish calls are empty, so no Java
        /// constructor runs and its arguments are dropped.
        /// </summary>
        public static IntPtr StartCreateInstance(Type type, string sig, params JValue[] args) => NewHandle(null);
        public static IntPtr StartCreateInstance(string jniClassName, string sig, params JValue[] args) => NewHandle(null);
        public static IntPtr StartCreateInstance(Type type, string sig, JValue* args) => NewHandle(null);
        public static IntPtr StartCreateInstance(IntPtr klass, IntPtr ctor, params JValue[] args) => NewHandle(null);
        public static IntPtr StartCreateInstance(IntPtr klass, IntPtr ctor, JValue* args) => NewHandle(null);
        public static void FinishCreateInstance(IntPtr handle, string sig, params JValue[] args) { }
        public static void FinishCreateInstance(IntPtr handle, string sig, JValue* args) { }
        public static void FinishCreateInstance(IntPtr handle, IntPtr klass, IntPtr ctor, params JValue[] args) { }
        public static void FinishCreateInstance(IntPtr handle, IntPtr klass, IntPtr ctor, JValue* args) { }

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : NewHandle(text);
        public static string GetString(IntPtr handle, JniHandleOwnership transfer) => Value(handle) as string ?? Peer(handle)?.ToString();

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : NewHandle(array.Clone());
        public static T[] GetArray<T>(IntPtr handle) => (T[])GetArray(handle, JniHandleOwnership.DoNotTransfer, typeof(T));

        // The array behind the handle, its items converted to the element type (Java objects wrapped, boxed values unwrapped).
        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            if (!(Value(handle) is IList items))
                return null;
            var array = Array.CreateInstance(elementType, items.Count);
            for (int i = 0; i < items.Count; i++)
                array.SetValue(Convert(items[i], elementType), i);
            return array;
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (GetArray(src, JniHandleOwnership.DoNotTransfer, typeof(T)) is Array a)
                Array.Copy(a, dest, Math.Min(a.Length, dest.Length));
        }
        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            if (Value(dest) is Array a)
                for (int i = 0; i < src.Length; i++)
                    a.SetValue(Convert(src[i], a.GetType().GetElementType()), i);
        }

        internal static object Convert(object item, Type type)
        {
            if (item == null || type.IsInstanceOfType(item))
                return item;
            if (item is Java.Lang.Object o && !typeof(IJavaObject).IsAssignableFrom(type))
                return System.Convert.ChangeType(o.Unboxed, type);
            if (typeof(IJavaObject).IsAssignableFrom(type))
            {
                var h = item is IJavaObject j ? j.Handle : Box(item);
                return typeof(Java.Lang.Object).GetMethod(nameof(Java.Lang.Object.GetObject), new[] { typeof(IntPtr), typeof(JniHandleOwnership) })
                    .MakeGenericMethod(type).Invoke(null, new object[] { h, JniHandleOwnership.DoNotTransfer });
            }
            return System.Convert.ChangeType(item, type);
        }

        static IntPtr Box(object item) => item switch
        {
            int i => ((Java.Lang.Object)i).Handle,
            long l => ((Java.Lang.Object)l).Handle,
            double d => ((Java.Lang.Object)d).Handle,
            bool b => ((Java.Lang.Object)b).Handle,
            _ => NewHandle(item),
        };

        // A static method or field that answers an object of its own class (getInstance(), an enum constant) answers
        // the one Java-side instance behind it, as the Java library would; other calls answer the default.
        static IntPtr OwnInstance(IntPtr klass, IntPtr member)
        {
            if (!(Value(klass) is string cls) || !(Value(member) is string key) || !(key.EndsWith(")" + cls + ";") || key.EndsWith(":" + cls + ";")))
                return IntPtr.Zero;
            lock (gate)
            {
                if (!ids.TryGetValue("=" + key, out var h))
                    ids["=" + key] = h = NewHandle(klass);
                return h;
            }
        }

        public static IntPtr GetStaticObjectField(IntPtr klass, IntPtr field) => OwnInstance(klass, field);
        /// <summary>
        /// Field reads here give the type's default and field writes are dropped, where JNI reads
        /// and stores the Java field.
        /// </summary>
        public static bool GetStaticBooleanField(IntPtr klass, IntPtr field) => false;
        public static IntPtr GetObjectField(IntPtr handle, IntPtr field) => IntPtr.Zero;
        public static int GetIntField(IntPtr handle, IntPtr field) => 0;
        public static bool GetBooleanField(IntPtr handle, IntPtr field) => false;
        public static void SetField(IntPtr handle, IntPtr field, int value) { }
        public static void SetField(IntPtr handle, IntPtr field, bool value) { }
        public static void SetField(IntPtr handle, IntPtr field, IntPtr value) { }
        public static void SetStaticField(IntPtr klass, IntPtr field, int value) { }
        public static void SetStaticField(IntPtr klass, IntPtr field, bool value) { }
        public static void SetStaticField(IntPtr klass, IntPtr field, IntPtr value) { }

        // Calls on a Java-side object: no Java code runs behind them. A Java object keeps what its setters were given
        // (setX(v) then getX() / isX() answers v), as a plain bean would; every other call answers its type's default.
        static readonly Dictionary<(IntPtr, string), long> properties = new Dictionary<(IntPtr, string), long>();

        static string MethodName(IntPtr m)
        {
            var key = Value(m) as string ?? "";
            int dot = key.IndexOf('.'), paren = key.IndexOf('(');
            return dot < 0 || paren < dot ? "" : key.Substring(dot + 1, paren - dot - 1);
        }

        static void Call(IntPtr o, IntPtr m, JValue* a)
        {
            var name = MethodName(m);
            if (name.Length > 3 && name.StartsWith("set") && a != null)
                lock (gate)
                    properties[(o, name.Substring(3))] = a[0].Raw;
        }

        static long Get(IntPtr o, IntPtr m)
        {
            var name = MethodName(m);
            var property = name.StartsWith("get") ? name.Substring(3) : name.StartsWith("is") ? name.Substring(2) : null;
            lock (gate)
                return property != null && properties.TryGetValue((o, property), out var v) ? v : 0;
        }

        static void Call(IntPtr o, IntPtr m, JValue[] a)
        {
            fixed (JValue* p = a)
                Call(o, m, a == null || a.Length != 1 ? null : p);
        }

        public static void CallVoidMethod(IntPtr o, IntPtr m, params JValue[] a) => Call(o, m, a);
        public static void CallVoidMethod(IntPtr o, IntPtr m, JValue* a) => Call(o, m, a);
        public static IntPtr CallObjectMethod(IntPtr o, IntPtr m, params JValue[] a) => new IntPtr(Get(o, m));
        public static IntPtr CallObjectMethod(IntPtr o, IntPtr m, JValue* a) => new IntPtr(Get(o, m));
        public static bool CallBooleanMethod(IntPtr o, IntPtr m, params JValue[] a) => Get(o, m) != 0;
        public static bool CallBooleanMethod(IntPtr o, IntPtr m, JValue* a) => Get(o, m) != 0;
        public static int CallIntMethod(IntPtr o, IntPtr m, params JValue[] a) => (int)Get(o, m);
        public static int CallIntMethod(IntPtr o, IntPtr m, JValue* a) => (int)Get(o, m);
        public static long CallLongMethod(IntPtr o, IntPtr m, params JValue[] a) => Get(o, m);
        public static long CallLongMethod(IntPtr o, IntPtr m, JValue* a) => Get(o, m);
        public static float CallFloatMethod(IntPtr o, IntPtr m, params JValue[] a) => BitConverter.Int32BitsToSingle((int)Get(o, m));
        public static float CallFloatMethod(IntPtr o, IntPtr m, JValue* a) => BitConverter.Int32BitsToSingle((int)Get(o, m));
        public static void CallNonvirtualVoidMethod(IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => Call(o, m, a);
        public static void CallNonvirtualVoidMethod(IntPtr o, IntPtr c, IntPtr m, JValue* a) => Call(o, m, a);
        public static IntPtr CallNonvirtualObjectMethod(IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => new IntPtr(Get(o, m));
        public static IntPtr CallNonvirtualObjectMethod(IntPtr o, IntPtr c, IntPtr m, JValue* a) => new IntPtr(Get(o, m));
        public static bool CallNonvirtualBooleanMethod(IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => Get(o, m) != 0;
        public static bool CallNonvirtualBooleanMethod(IntPtr o, IntPtr c, IntPtr m, JValue* a) => Get(o, m) != 0;
        public static int CallNonvirtualIntMethod(IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => (int)Get(o, m);
        public static int CallNonvirtualIntMethod(IntPtr o, IntPtr c, IntPtr m, JValue* a) => (int)Get(o, m);
        public static long CallNonvirtualLongMethod(IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => Get(o, m);
        public static long CallNonvirtualLongMethod(IntPtr o, IntPtr c, IntPtr m, JValue* a) => Get(o, m);
        public static float CallNonvirtualFloatMethod(IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => BitConverter.Int32BitsToSingle((int)Get(o, m));
        public static float CallNonvirtualFloatMethod(IntPtr o, IntPtr c, IntPtr m, JValue* a) => BitConverter.Int32BitsToSingle((int)Get(o, m));
        /// <summary>
        /// Static void calls do nothing, and the static boolean and int calls below answer false
        /// and 0 without calling into Java.
        /// </summary>
        public static void CallStaticVoidMethod(IntPtr c, IntPtr m, params JValue[] a) { }
        public static void CallStaticVoidMethod(IntPtr c, IntPtr m, JValue* a) { }
        public static IntPtr CallStaticObjectMethod(IntPtr c, IntPtr m, params JValue[] a) => OwnInstance(c, m);
        public static IntPtr CallStaticObjectMethod(IntPtr c, IntPtr m, JValue* a) => OwnInstance(c, m);
        public static bool CallStaticBooleanMethod(IntPtr c, IntPtr m, params JValue[] a) => false;
        public static bool CallStaticBooleanMethod(IntPtr c, IntPtr m, JValue* a) => false;
        public static int CallStaticIntMethod(IntPtr c, IntPtr m, params JValue[] a) => 0;
        public static int CallStaticIntMethod(IntPtr c, IntPtr m, JValue* a) => 0;
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }
}
