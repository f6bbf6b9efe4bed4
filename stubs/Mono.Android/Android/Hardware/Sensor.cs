// Stand-in for Android.Hardware's sensor types (names only: the device has no sensors).
using Android.Runtime;

namespace Android.Hardware
{
    [Register("android/hardware/Sensor", DoNotGenerateAcw = true)]
    public sealed partial class Sensor : Java.Lang.Object
    {
    }

    [Register("android/hardware/SensorEvent", DoNotGenerateAcw = true)]
    public partial class SensorEvent : Java.Lang.Object
    {
    }

    public enum SensorStatus
    {
        NoContact = -1,
        Unreliable = 0,
        AccuracyLow = 1,
        AccuracyMedium = 2,
        AccuracyHigh = 3,
    }

    [Register("android/hardware/SensorEventListener", DoNotGenerateAcw = true)]
    public partial interface ISensorEventListener : IJavaObject
    {
        void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy);
        void OnSensorChanged(SensorEvent e);
    }
}
