// Stand-in for Android.Graphics.Bitmap and BitmapFactory: a bitmap keeps its size and the encoded bytes it was
// decoded from (nothing is decoded or drawn).
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed partial class Bitmap : Java.Lang.Object
    {
        internal byte[] Encoded;
        public int Width { get; internal set; }
        public int Height { get; internal set; }

        public enum Config { Argb8888 }
        public enum CompressFormat { Jpeg, Png }

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap { Width = width, Height = height };
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
            => new Bitmap { Width = dstWidth, Height = dstHeight, Encoded = src.Encoded };

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            if (Encoded != null)
                stream.Write(Encoded, 0, Encoded.Length);
            return true;
        }
    }

    public static class BitmapFactory
    {
        [Register("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
            => length <= 0 ? null : new Bitmap { Encoded = data[offset..(offset + length)] };

        public static Bitmap DecodeFile(string pathName) => File.Exists(pathName) ? DecodeByteArray(File.ReadAllBytes(pathName), 0, (int)new FileInfo(pathName).Length) : null;

        public static Bitmap DecodeStream(Stream stream, Rect outPadding, Options opts)
        {
            if (stream == null)
                return null;
            var bytes = new MemoryStream();
            stream.CopyTo(bytes);
            return opts != null && opts.InJustDecodeBounds ? null : DecodeByteArray(bytes.ToArray(), 0, (int)bytes.Length);
        }
    }
}
