/*
 * Receives config-file update status codes through its Binder stub base and forwards each to
 * onVehicleConfigFileupdate. When no delegate is assigned, the call is dropped.
 */
using System;

namespace Com.Renrenia.Connectnextapp.Aidl
{
    public class VehicleConfigFileUpdateReceiver : IVehicleConfigFileUpdateReceiverStub
    {
        public Action<int> onVehicleConfigFileupdate;

        public override void OnVehicleConfigFileupdate(int Status)
        {
            if (onVehicleConfigFileupdate != null)
            {
                onVehicleConfigFileupdate(Status);
            }
        }
    }
}
