/*
 * Draws map marker info windows from a custom layout that shows the marker's title and snippet.
 */
using System;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Views;
using Android.Widget;

namespace EmergencyApp
{
    public class NearbyInfoWindowAdapter : Java.Lang.Object, GoogleMap.IInfoWindowAdapter
    {
        Context context;

        public NearbyInfoWindowAdapter(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// Returning null here leaves the default contents, but the Maps API only asks for contents
        /// when GetInfoWindow returns null, which it does not.
        /// </summary>
        public View GetInfoContents(Marker marker)
        {
            return null;
        }

        public View GetInfoWindow(Marker marker)
        {
            View view = LayoutInflater.From(context).Inflate(Resource.Layout.map_info, null);

            TextView tvTitle = view.FindViewById<TextView>(Resource.Id.txtTitle);
            TextView tvSnippet = view.FindViewById<TextView>(Resource.Id.txtSnippet);

            tvTitle.Text = marker.Title;
            tvSnippet.Text = marker.Snippet;

            return view;
        }
    }
}
