/*
 * Detects when a tracked vehicle has stopped and decides how location readings are handled while
 * it stays stopped. Validate is fed each reading with its speed, and after repeated slow readings
 * it records a stop point. Later readings are compared against that point: slower nearby readings
 * move it, readings within 20 m that are not slower are dropped, and readings farther away are
 * buffered. Readings are reported through the UpdateLocation callback from the constructor. The
 * return value tells the caller whether the stop logic held the reading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Locations;
using EmergencyApp.PCL;
using Location = Android.Locations.Location;

namespace EmergencyApp.LocationTracking
{
    public class VehicleStopUtil
    {
        LocationSpeed stoppedLocation;
        Context context;
        Action<Location, double, string> UpdateLocation;

        int hitCount;
        List<LocationSpeed> list = new List<LocationSpeed>();
        int mindistance = 20;

        public VehicleStopUtil(Context context, Action<Location, double, string> updateLocation)
        {
            this.context = context;
            this.UpdateLocation = updateLocation;
        }

        public Location GetStoppedLocation()
        {
            if (stoppedLocation != null)
            {
                return stoppedLocation.Location;
            }
            return null;
        }

        /// <summary>
        /// Returns false while no stop is recorded and when a stop is released. Returns true when
        /// the reading was folded into the stop, dropped within 20 m, or buffered.
        /// </summary>
        public bool Validate(Location location, double currentSpeed)
        {
            if (stoppedLocation == null)
            {
                // Speed under 15 counts as slow. The fourth slow reading in a row (hitCount
                // already 3) becomes the stop point, and any faster reading resets the count.
                // hitCount stays at 3 afterwards, so once a stop is cleared the next slow reading
                // records a new one at once.
                if (currentSpeed < 15)
                {
                    if (hitCount < 3)
                    {
                        hitCount++;
                    }
                    else
                    {
                        stoppedLocation = new LocationSpeed()
                        {
                            Location = location,
                            Speed = currentSpeed,
                            Time = DateTime.Now
                        };
                    }
                }
                else
                {
                    hitCount = 0;
                }
            }
            else
            {
                // DistanceTo gives metres. A slower reading within 20 m replaces the stop point,
                // discards buffered readings and is reported.
                if (currentSpeed < stoppedLocation.Speed && stoppedLocation.Location.DistanceTo(location) < mindistance)
                {
                    stoppedLocation = new LocationSpeed()
                    {
                        Location = location,
                        Speed = currentSpeed,
                        Time = DateTime.Now
                    };
                    list.Clear();
                    UpdateLocation?.Invoke(location, currentSpeed, "");
                    return true;
                }
                else
                {
                    double distance = stoppedLocation.Location.DistanceTo(location);
                    if (distance > mindistance)
                    {
                        LocationSpeed temp = null;
                        if (list.Count == 0)
                        {
                            temp = stoppedLocation;
                        }
                        else
                        {
                            temp = list[list.Count - 1];
                        }
                        // Up to three far readings are buffered. Each gets a speed in km/h
                        // measured from the previous buffered point, or from the stop point for
                        // the first. For example, 100 m covered in 30 s gives 0.1 / (30/3600) = 12
                        // km/h.
                        if (list.Count < 3)
                        {
                            distance = temp.Location.DistanceTo(location) / 1000.0;
                            double speed = distance / (DateTime.Now - temp.Time).TotalHours;
                            list.Add(new LocationSpeed()
                            {
                                Location = location,
                                Speed = speed,
                                Time = DateTime.Now
                            });
                            return true;
                        }
                        else
                        {
                            // A fourth far reading confirms movement: the stop is cleared and the
                            // buffered readings are reported in order. That fourth reading itself
                            // is neither buffered nor reported.
                            stoppedLocation = null;
                            foreach (var item in list)
                            {
                                UpdateLocation?.Invoke(item.Location, item.Speed, "");
                            }
                            list.Clear();
                            return false;
                        }
                    }
                    else
                    {
                        // A reading within 20 m that is not slower is dropped, and any buffered
                        // readings are discarded with it since the vehicle is back near the stop.
                        list.Clear();
                        return true;
                    }
                }
            }
            return false;
        }
    }

    class LocationSpeed
    {
        public Location Location { get; set; }
        public double Speed { get; set; }
        public DateTime Time { get; set; }
    }
}
