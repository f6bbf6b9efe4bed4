using System;
using System.Threading.Tasks;
using Android.Content;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    // SKELETON: issue 7 fills this in.
    public static class StartTripUtil
    {
        public static Task StartTripInstance(TripScheduleModel tripScheduleModel, Context context, Action afterTripStarted, Action<ErrorModel> afterError)
        {
            throw new NotImplementedException();
        }

        public static void DiscardTripApi(Context context)
        {
            throw new NotImplementedException();
        }
    }
}
