// Stand-in for the map SDK's place services (nearby, autosuggest, place details): they need the provider's licence
// key, which the app doesn't have, and the stand-in licence server always refuses, so each answers its failure.
using System.Collections.Generic;
using Android.Runtime;
using Com.Galravio.Apis.Place.Autosuggest;
using Com.Galravio.Util;

namespace Com.Galravio.Apis.Place
{
    [Register("com/galravio/apis/place/Place", DoNotGenerateAcw = true)]
    public class Place : Java.Lang.Object
    {
        public string DisplayName { get; set; }
        public string Address { get; set; }
        public string FullAddress { get; set; }
        public GeoPoint GeoPoint { get; set; }
    }

    static class LicenceServer
    {
        // The code a refused key answers with.
        public const int Unauthorized = 401;
    }
}

namespace Com.Galravio.Apis.Place.Nearby
{
    [Register("com/galravio/apis/place/nearby/NearbyListener", DoNotGenerateAcw = true)]
    public abstract class NearbyListener : Java.Lang.Object
    {
        public abstract void OnResult(int p0, IList<Place> p1);
    }

    [Register("com/galravio/apis/place/nearby/NearbyManager", DoNotGenerateAcw = true)]
    public class NearbyManager : Java.Lang.Object
    {
        public void GetNearbyPlaces(string keyword, string filter, GeoPoint location, int page, NearbyListener listener)
            => listener?.OnResult(LicenceServer.Unauthorized, new List<Place>());
    }
}

namespace Com.Galravio.Apis.Place.Details
{
    [Register("com/galravio/apis/place/details/PlaceDetailsListener", DoNotGenerateAcw = true)]
    public abstract class PlaceDetailsListener : Java.Lang.Object
    {
        public abstract void OnResult(int p0, Place p1);
    }

    [Register("com/galravio/apis/place/details/PlaceDetailsManager", DoNotGenerateAcw = true)]
    public class PlaceDetailsManager : Java.Lang.Object
    {
        public void GetPlaceDetails(string placeId, PlaceDetailsListener listener) => listener?.OnResult(LicenceServer.Unauthorized, null);
    }
}

namespace Com.Galravio.Apis.Place.Autosuggest
{
    [Register("com/galravio/apis/place/autosuggest/AutoSuggest", DoNotGenerateAcw = true)]
    public class AutoSuggest : Java.Lang.Object
    {
        public string Addr { get; set; }
        public string PlaceId { get; set; }
    }

    [Register("com/galravio/apis/place/autosuggest/AutoSuggestManager", DoNotGenerateAcw = true)]
    public class AutoSuggestManager : Java.Lang.Object
    {
        public IList<AutoSuggest> GetSuggestions(string query, GeoPoint location, bool tokenize) => new List<AutoSuggest>();
    }
}
