// Stand-in for Android.Media: the device has no sound; players and the audio manager keep their state.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Media
{
    public enum Stream
    {
        VoiceCall = 0,
        System = 1,
        Ring = 2,
        Music = 3,
        Alarm = 4,
        Notification = 5,
    }

    public enum Mode
    {
        Current = -1,
        Normal = 0,
        Ringtone = 1,
        InCall = 2,
        InCommunication = 3,
    }

    public enum AudioFocus
    {
        Gain = 1,
        GainTransient = 2,
        GainTransientMayDuck = 3,
        Loss = -1,
    }

    public enum AudioFocusRequest
    {
        Failed = 0,
        Granted = 1,
    }

    [Flags]
    public enum VolumeNotificationFlags
    {
        None = 0,
        ShowUi = 1,
        PlaySound = 4,
    }

    public enum RingtoneType
    {
        Ringtone = 1,
        Notification = 2,
        Alarm = 4,
        All = 7,
    }

    [Register("android/media/AudioManager$OnAudioFocusChangeListener", DoNotGenerateAcw = true)]
    public partial interface IOnAudioFocusChangeListener : IJavaObject
    {
        void OnAudioFocusChange(AudioFocus focusChange);
    }

    [Register("android/media/AudioManager", DoNotGenerateAcw = true)]
    public partial class AudioManager : Java.Lang.Object
    {
        readonly int[] volumes = { 5, 5, 5, 8, 5, 5 };

        public Mode Mode { get; set; }
        public bool SpeakerphoneOn { get; set; }
        public bool MicrophoneMute { get; set; }
        public bool IsMusicActive => false;

        /// <summary>
        /// Every stream reports a maximum of 15 here, while on Android the maximum depends on the
        /// stream and the device.
        /// </summary>
        public int GetStreamMaxVolume(Stream streamType) => 15;
        public int GetStreamVolume(Stream streamType) => volumes[(int)streamType];
        public void SetStreamVolume(Stream streamType, int index, VolumeNotificationFlags flags) => volumes[(int)streamType] = index;
        /// <summary>
        /// Always granted, and the listener is never called, whereas Android can refuse focus and
        /// reports later changes through the listener.
        /// </summary>
        public AudioFocusRequest RequestAudioFocus(IOnAudioFocusChangeListener l, Stream streamType, AudioFocus durationHint) => AudioFocusRequest.Granted;
        public AudioFocusRequest AbandonAudioFocus(IOnAudioFocusChangeListener l) => AudioFocusRequest.Granted;
    }

    [Register("android/media/MediaPlayer", DoNotGenerateAcw = true)]
    public partial class MediaPlayer : Java.Lang.Object
    {
        public static MediaPlayer Create(Context context, int resid) => new MediaPlayer();
        public static MediaPlayer Create(Context context, Android.Net.Uri uri) => new MediaPlayer();

        public event EventHandler Completion;

        public bool IsPlaying { get; private set; }
        public bool Looping { get; set; }
        /// <summary>
        /// Fixed at 1000 ms, with the position staying at 0 and Completion never raised.
        /// </summary>
        public int Duration => 1000;
        public int CurrentPosition => 0;

        public void Start() => IsPlaying = true;
        public void Pause() => IsPlaying = false;
        public void Stop() => IsPlaying = false;
        public void Reset() => IsPlaying = false;
        public void Release() => IsPlaying = false;
        public void Prepare() { }
        public void SeekTo(int msec) { }
        public void SetVolume(float leftVolume, float rightVolume) { }
        public void SetAudioStreamType(Stream streamtype) { }
        public void SetDataSource(Context context, Android.Net.Uri uri) { }
    }

    [Register("android/media/AudioAttributes", DoNotGenerateAcw = true)]
    public partial class AudioAttributes : Java.Lang.Object
    {
    }

    public static class RingtoneManager
    {
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) => Android.Net.Uri.Parse("content://settings/system/notification_sound");
    }
}
