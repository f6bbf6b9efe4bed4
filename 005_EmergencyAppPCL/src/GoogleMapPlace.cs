/*
 * Plain classes whose lowercase and snake_case property names mirror the JSON keys of Google
 * Places nearby-search and autocomplete responses, so a JSON deserializer can fill them by name
 * without attributes. NearbyLocation and GoogleMapPlaceClass are the top-level shapes. The other
 * classes nest beneath them, from results through geometry down to coordinates, and from
 * predictions down to matched substrings and terms.
 */
using System.Collections.Generic;

namespace EmergencyApp.PCL
{
    public class Markers
    {
        public string markerName { get; set; }
        public string markerType { get; set; }
    }
    /// <summary>
    /// Northeast and Southwest share this lat/lng shape but are separate types.
    /// </summary>
    public class Location
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Northeast
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Southwest
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    /// <summary>
    /// The two corners bound the area around the place.
    /// </summary>
    public class Viewport
    {
        public Northeast northeast { get; set; }
        public Southwest southwest { get; set; }
    }

    public class Geometry
    {
        public Location location { get; set; }
        public Viewport viewport { get; set; }
    }

    public class OpeningHours
    {
        public bool open_now { get; set; }
        public List<object> weekday_text { get; set; }
    }

    public class Photo
    {
        public int height { get; set; }
        public List<string> html_attributions { get; set; }
        public string photo_reference { get; set; }
        public int width { get; set; }
    }

    public class NearbyResults
    {
        public Geometry geometry { get; set; }
        public string icon { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public OpeningHours opening_hours { get; set; }
        public List<Photo> photos { get; set; }
        public string place_id { get; set; }
        public string reference { get; set; }
        public string scope { get; set; }
        public List<string> types { get; set; }
        public string vicinity { get; set; }
        /// <summary>
        /// Nullable, so a result without a rating stays null instead of becoming 0.
        /// </summary>
        public double? rating { get; set; }


    }

    public class NearbyLocation
    {
        public List<object> html_attributions { get; set; }
        public List<NearbyResults> results { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Present when more results can be fetched with a follow-up request.
        /// </summary>
        public string next_page_token { get; set; }

    }

    public class Prediction
    {
        public string description { get; set; }
        public string id { get; set; }
        public List<MatchedSubstring> matched_substrings { get; set; }
        public string place_id { get; set; }
        public string reference { get; set; }
        public List<Term> terms { get; set; }
        public List<string> types { get; set; }
    }

    public class GoogleMapPlaceClass
    {
        public List<Prediction> predictions { get; set; }
        public string status { get; set; }
    }

    /// <summary>
    /// Offset and length locate a matched span within the prediction's description.
    /// </summary>
    public class MatchedSubstring
    {
        public int length { get; set; }
        public int offset { get; set; }
    }

    public class Term
    {
        public int offset { get; set; }
        public string value { get; set; }
    }

}
