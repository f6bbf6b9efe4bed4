using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace EmergencyApp
{
    // SKELETON: issue 7 fills this in.
    [Service]
    public class TripTrackingService : Service
    {
        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            throw new NotImplementedException();
        }

        public override IBinder OnBind(Intent intent)
        {
            return new LocationTrackerServiceBinder(this);
        }
    }
}
