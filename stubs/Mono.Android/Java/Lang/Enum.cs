// Stand-in for Java.Lang.Enum and Java.Lang.Class.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed partial class Class : Object
    {
        internal readonly Type Type;
        Class(Type type) { Type = type; }

        // The Java name: the type's [Register] name, else its namespace lower-cased and its name (Xamarin's LowercaseNamespace scheme).
        public string Name => Type.GetCustomAttribute<RegisterAttribute>(false)?.Name.Replace('/', '.') ?? Type.Namespace?.ToLowerInvariant() + "." + Type.Name;

        public static Class FromType(Type type) => new Class(type);
    }
}
