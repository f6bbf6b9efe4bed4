// Stand-in for Android.Telephony: the device's SIM (ready), its phone number, calls and SMS (recorded and printed).
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Runtime;

namespace Android.Telephony
{
    public enum SimState
    {
        Unknown = 0,
        Absent = 1,
        Ready = 5,
    }

    public enum CallState
    {
        Idle = 0,
        Ringing = 1,
        Offhook = 2,
    }

    [Flags]
    public enum PhoneStateListenerFlags
    {
        None = 0,
        CallState = 32,
        SignalStrengths = 256,
    }

    [Register("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
    public partial class TelephonyManager : Java.Lang.Object
    {
        public const string ActionPhoneStateChanged = "android.intent.action.PHONE_STATE";
        public const string ExtraState = "state";
        public const string ExtraIncomingNumber = "incoming_number";

        public static readonly string ExtraStateIdle = "IDLE";
        public static readonly string ExtraStateRinging = "RINGING";
        public static readonly string ExtraStateOffhook = "OFFHOOK";

        public string DeviceId => DeviceHost.Phone.Imei;
        public string Line1Number => DeviceHost.Phone.OwnNumber;
        public SimState SimState => SimState.Ready;
        /// <summary>
        /// Any call in progress reads as Offhook; Ringing is never reported here.
        /// </summary>
        public CallState CallState => DeviceHost.Phone.InCall == null ? CallState.Idle : CallState.Offhook;
        public string NetworkOperatorName => "Device";

        public void Listen(PhoneStateListener listener, PhoneStateListenerFlags events) => DeviceHost.Phone.ListenPhoneState(listener, events);
    }

    [Register("android/telephony/PhoneStateListener", DoNotGenerateAcw = true)]
    public partial class PhoneStateListener : Java.Lang.Object
    {
        public virtual void OnSignalStrengthsChanged(SignalStrength signalStrength) { }
        public virtual void OnCallStateChanged(CallState state, string incomingNumber) { }
    }

    [Register("android/telephony/SignalStrength", DoNotGenerateAcw = true)]
    public partial class SignalStrength : Java.Lang.Object
    {
        internal SignalStrength(int gsm) { GsmSignalStrength = gsm; }

        public int GsmSignalStrength { get; }
        public int Level => Math.Min(4, GsmSignalStrength / 8);
        public bool IsGsm => true;

        public override string ToString() => "SignalStrength: " + GsmSignalStrength;
    }

    [Register("android/telephony/SmsManager", DoNotGenerateAcw = true)]
    public partial class SmsManager : Java.Lang.Object
    {
        public static SmsManager Default { get; } = new SmsManager();

        public void SendTextMessage(string destinationAddress, string scAddress, string text, PendingIntent sentIntent, PendingIntent deliveryIntent)
        {
            DeviceHost.Phone.SendSms(destinationAddress, text);
            // Only the sent intent fires, at once; the delivery intent and scAddress are ignored.
            sentIntent?.Send();
        }

        /// <summary>
        /// Never splits: the whole text comes back as one part, where the library divides long text
        /// into SMS-sized parts.
        /// </summary>
        public IList<string> DivideMessage(string text) => new List<string> { text };

        public void SendMultipartTextMessage(string destinationAddress, string scAddress, IList<string> parts, IList<PendingIntent> sentIntents, IList<PendingIntent> deliveryIntents) =>
            SendTextMessage(destinationAddress, scAddress, string.Concat(parts), null, null);
    }

    /// <summary>An SMS as the device delivers it in an SMS_RECEIVED broadcast: its pdu is "sender\nbody" in UTF-8.</summary>
    [Register("android/telephony/SmsMessage", DoNotGenerateAcw = true)]
    public partial class SmsMessage : Java.Lang.Object
    {
        public string OriginatingAddress { get; private set; }
        public string MessageBody { get; private set; }
        public string DisplayMessageBody => MessageBody;
        public string DisplayOriginatingAddress => OriginatingAddress;

        public static SmsMessage CreateFromPdu(byte[] pdu)
        {
            var parts = Encoding.UTF8.GetString(pdu).Split('\n', 2);
            return new SmsMessage { OriginatingAddress = parts[0], MessageBody = parts.Length > 1 ? parts[1] : "" };
        }

        public static SmsMessage CreateFromPdu(byte[] pdu, string format) => CreateFromPdu(pdu);
    }
}
