using Com.Renrenia.Connectnextapp.Aidl;

namespace EmergencyApp
{
    /// <summary>
    /// Vehicle signals the app reads from the ConnectNext service.
    /// </summary>
    public enum SignalsInfo
    {
        LOCATION_SIGNAL_ID = EnumSignalIdentifier.eGPSNMEAdata
    }
}
