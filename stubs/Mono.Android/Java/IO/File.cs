// Stand-in for Java.IO: File (a path on this machine) and the stream and exception types the bindings name.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public partial class File : Java.Lang.Object, ISerializable
    {
        public File(string pathname) { Path = pathname; }
        public File(File parent, string child) : this(System.IO.Path.Combine(parent?.Path ?? "", child)) { }

        public string Path { get; }
        /// <summary>
        /// Path.GetFullPath resolves "." and ".." segments, which Java's getAbsolutePath leaves in
        /// place.
        /// </summary>
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);

        public bool Mkdirs()
        {
            if (Exists())
                return false;
            System.IO.Directory.CreateDirectory(Path);
            return true;
        }

        public override string ToString() => Path;
    }

    [Register("java/io/Serializable", DoNotGenerateAcw = true)]
    public partial interface ISerializable : IJavaObject
    {
    }

    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public partial class IOException : Java.Lang.Exception
    {
        protected IOException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/io/FilterOutputStream", DoNotGenerateAcw = true)]
    public partial class FilterOutputStream : Java.Lang.Object
    {
        protected FilterOutputStream(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/io/PushbackInputStream", DoNotGenerateAcw = true)]
    public partial class PushbackInputStream : Java.Lang.Object
    {
    }
}
