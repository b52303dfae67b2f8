// Plain stand-in for the Android host: the audio manager (mode, speaker, stream volumes, focus; the
// ringer mode is set by the host) and ringtones (the device records which one plays).
using Android.Content;
using Android.Host;

namespace Android.Media
{
    public enum Mode
    {
        Invalid = -2,
        Current = -1,
        Normal = 0,
        Ringtone = 1,
        InCall = 2,
        InCommunication = 3
    }

    public enum Stream
    {
        VoiceCall = 0,
        System = 1,
        Ring = 2,
        Music = 3,
        Alarm = 4,
        Notification = 5
    }

    public enum RingerMode
    {
        Silent = 0,
        Vibrate = 1,
        Normal = 2
    }

    public enum AudioFocus
    {
        Gain = 1,
        GainTransient = 2,
        GainTransientMayDuck = 3,
        Loss = -1,
        LossTransient = -2
    }

    public enum AudioFocusRequest
    {
        Failed = 0,
        Granted = 1,
        Delayed = 2
    }

    [System.Flags]
    public enum VolumeNotificationFlags
    {
        ShowUi = 1,
        PlaySound = 4,
        Vibrate = 16
    }

    public enum RingtoneType
    {
        Ringtone = 1,
        Notification = 2,
        Alarm = 4,
        All = 7
    }

    /// <summary>
    /// The starting volumes and the maxima are fixed in this stub; on Android the maximum of each
    /// stream depends on the device.
    /// </summary>
    public class AudioManager : Java.Lang.Object
    {
        private readonly int[] _volumes = { 4, 7, 5, 8, 6, 5 };
        private readonly int[] _max = { 5, 7, 7, 15, 7, 7 };

        internal AudioManager()
        {
        }

        public Mode Mode { get; set; } = Mode.Normal;

        public bool SpeakerphoneOn { get; set; }

        public RingerMode RingerMode
        {
            get => Device.RingerMode;
            set => Device.RingerMode = value;
        }

        internal bool HasAudioFocus { get; private set; }

        /// <summary>
        /// This stub always grants focus and ignores the listener, stream and hint, so no focus
        /// change is ever reported; Android can refuse the request and calls the listener when
        /// focus moves.
        /// </summary>
        public AudioFocusRequest RequestAudioFocus(IOnAudioFocusChangeListener l, Stream streamType, AudioFocus durationHint)
        {
            HasAudioFocus = true;
            return AudioFocusRequest.Granted;
        }

        public AudioFocusRequest AbandonAudioFocus(IOnAudioFocusChangeListener l)
        {
            HasAudioFocus = false;
            return AudioFocusRequest.Granted;
        }

        public int GetStreamVolume(Stream streamType) => _volumes[(int)streamType];

        /// <summary>
        /// Flags are ignored here: no volume UI, sound or vibration follows, unlike Android with
        /// ShowUi, PlaySound or Vibrate set.
        /// </summary>
        public void SetStreamVolume(Stream streamType, int index, VolumeNotificationFlags flags) =>
            _volumes[(int)streamType] = System.Math.Max(0, System.Math.Min(index, _max[(int)streamType]));

        public interface IOnAudioFocusChangeListener
        {
            void OnAudioFocusChange(AudioFocus focusChange);
        }
    }

    public class Ringtone : Java.Lang.Object
    {
        internal Ringtone(Android.Net.Uri uri)
        {
            Uri = uri;
        }

        internal Android.Net.Uri Uri { get; }

        public void Play() => Device.PlayingRingtone = this;

        public void Stop()
        {
            if (Device.PlayingRingtone == this)
            {
                Device.PlayingRingtone = null;
            }
        }
    }

    public class RingtoneManager : Java.Lang.Object
    {
        /// <summary>
        /// Gives a fixed settings URI for the type; Android reads the user's chosen sound, which
        /// may be null.
        /// </summary>
        public static Android.Net.Uri GetActualDefaultRingtoneUri(Context context, RingtoneType type) =>
            Android.Net.Uri.Parse("content://settings/system/" + (type == RingtoneType.Notification ? "notification_sound" : type == RingtoneType.Alarm ? "alarm_alert" : "ringtone"));

        public static Ringtone GetRingtone(Context context, Android.Net.Uri ringtoneUri) => ringtoneUri == null ? null : new Ringtone(ringtoneUri);
    }
}
