using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace EmergencyApp.LocationTracking
{
    // SKELETON: issue 6/7 fills this in.
    [Service]
    public class ScheduledStartTripService : Service
    {
        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            throw new NotImplementedException();
        }

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }
    }
}
