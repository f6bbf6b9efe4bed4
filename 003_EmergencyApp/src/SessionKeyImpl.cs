/*
 * Supplies the stored session key as a Bearer authorization value, read from shared preferences
 * each time it is accessed.
 */
using EmergencyApp.PCL;
using Android.App;
using Android;
using Android.Content;

namespace EmergencyApp
{
    public class SessionKeyImpl : ISessionKey
    {
        public string SessionKey
        {
            get
            {
                return "Bearer " + SharedPrefsUtils.GetSessionKey(Application.Context);
            }
        }
    }
}
