// Stand-in for Android.OS.Bundle (continued): the value kinds intents carry between the device and the app.
namespace Android.OS
{
    public sealed partial class Bundle
    {
        public void PutIntArray(string key, int[] value) => map[key] = value;
        public int[] GetIntArray(string key) => Read<int[]>(key, null);
        public void PutBundle(string key, Bundle value) => map[key] = value;
        public Bundle GetBundle(string key) => Read<Bundle>(key, null);
        public void PutParcelable(string key, IParcelable value) => map[key] = value;
        public Java.Lang.Object GetParcelable(string key) => Read<Java.Lang.Object>(key, null);
    }
}

namespace Android.OS
{
    [Android.Runtime.Register("android/os/Parcelable", DoNotGenerateAcw = true)]
    public partial interface IParcelable : Android.Runtime.IJavaObject
    {
    }
}
