using System;
using Com.Galravio.Apis.Place;
using Com.Galravio.Apis.Place.Reversegeocode;

namespace EmergencyApp
{
    /// <summary>
    /// Looks up the address of a position through the map provider; the callback gets null when no
    /// address comes back.
    /// </summary>
    public static class GeoLocationUtil
    {
        public static void GetReversGeoLocation(float latitude, float longitude, Action<string> onAddress)
        {
            new ReverseGeocodeManager().GetReverseGeocode(latitude, longitude, new ReverseGeocodeResult { onAddress = onAddress });
        }

        public static void GetReversGeoLocation(float[] location, Action<string> onAddress)
        {
            if (location == null || location.Length < 2)
            {
                onAddress?.Invoke(null);
                return;
            }
            GetReversGeoLocation(location[0], location[1], onAddress);
        }

        class ReverseGeocodeResult : ReverseGeocodeResultListener
        {
            public Action<string> onAddress;

            public override void OnResult(int p0, Place p1)
            {
                onAddress?.Invoke(p1?.FullAddress);
            }
        }
    }
}
