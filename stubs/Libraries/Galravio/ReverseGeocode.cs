// Stand-in for the map SDK's reverse-geocode service: it needs the provider's licence key, which the app doesn't
// have, and the stand-in licence server always refuses, so the listener hears the refusal and no place.
using Android.Runtime;

namespace Com.Galravio.Apis.Place.Reversegeocode
{
    [Register("com/galravio/apis/place/reversegeocode/ReverseGeocodeResultListener", DoNotGenerateAcw = true)]
    public abstract class ReverseGeocodeResultListener : Java.Lang.Object
    {
        public abstract void OnResult(int p0, Place p1);
    }

    [Register("com/galravio/apis/place/reversegeocode/ReverseGeocodeManager", DoNotGenerateAcw = true)]
    public class ReverseGeocodeManager : Java.Lang.Object
    {
        public void GetReverseGeocode(double latitude, double longitude, ReverseGeocodeResultListener listener) => listener?.OnResult(LicenceServer.Unauthorized, null);
    }
}
