using System;
using System.Collections.Generic;
using Com.Galravio.Apis.Routing;

namespace EmergencyApp
{
    /// <summary>
    /// Hands the routing SDK's result to a delegate.
    /// </summary>
    public class DirectionApiResponse : Java.Lang.Object, IDirectionListener
    {
        public Action<int, IList<Trip>> onResult;

        public void OnResult(int p0, IList<Trip> p1)
        {
            onResult?.Invoke(p0, p1);
        }
    }
}
