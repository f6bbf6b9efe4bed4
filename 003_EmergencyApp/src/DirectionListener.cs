/*
 * Forwards each routing result to the onResult delegate, together with the activity, map view and
 * float array stored in the public fields beforehand. When no delegate is set, the result is
 * dropped.
 */
using System;
using Android.App;
using Android.Locations;
using EmergencyApp.PCL;
using Com.Galravio;
using Com.Galravio.Util.Location;
using System.Collections.Generic;
using Android.Support.V4.Content;
using Com.Galravio.Layers;
using Com.Galravio.Apis.Routing;
using Com.Galravio.Core;
using Android.Graphics;
using Polyline = Com.Galravio.Layers.Polyline;
using Trip = Com.Galravio.Apis.Routing.Trip;

namespace EmergencyApp
{
	public class DirectionListener : Java.Lang.Object, IDirectionListener
	{
		public Action<Activity, MapView, int, IList<Trip>, float[]> onResult;
		public Activity activity;
		public MapView map;
		public float [] key;
		public void OnResult (int p0, IList<Trip> p1)
		{
			onResult?.Invoke (activity, map, p0, p1, key);
		}
	}
}
