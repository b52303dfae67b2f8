/*
 * A lazily created singleton that sets up Android audio for amsip calls. Construction runs Init,
 * which reads the default shared preferences, applies the amsip audio compatibility settings,
 * starts a background H.264 codec lookup, loads the default ringtone and drops the vibrator when
 * the device reports none. Callers switch between call audio and normal audio with
 * SetAudioInCallMode and SetAudioNormalMode, which share the _inCallAudioMode flag so repeated
 * calls do nothing. StartRinging chooses vibration, ringtone or both from the ringer mode and a
 * system setting, and StopPlayer cancels both.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.App;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Preferences;
using Com.Telsalio.Amsip;

using Elvinix.Logging;

namespace Elvinix.Access.Droid.AmSipClient
{
    public class SipAudioManager
    {
        private readonly Context _context;
        /// <summary>
        /// Shared by every caller of GetInstance; the context from the first call is the one kept.
        /// </summary>
        private static SipAudioManager _instance;
        private Ringtone _playerRingtone;
        private ISharedPreferences _configuration;
        private Vibrator _vibrator;
        private AudioManager _audioManager;
        /// <summary>
        /// SetAudioInCallMode sets this flag and SetAudioNormalMode clears it; each returns early
        /// when the flag already matches.
        /// </summary>
        private bool _inCallAudioMode;
        private int _originalAudioVolume;

        /// <summary>
        /// Used as the repeat index for Vibrator.Vibrate, where 0 restarts the pattern from its
        /// first entry, so vibration runs until Cancel.
        /// </summary>
        private const int INFINITE_VIBRATO = 0;
        /// <summary>
        /// Read as off/on/off milliseconds: wait 0, vibrate 800, pause 200.
        /// </summary>
        private static readonly long[] VibratePattern = { 0L, 800L, 200L };

        private SipAudioManager(Context context)
        {
            _context = context;
            Init();
        }

        /// <summary>
        /// The first call builds the instance and runs Init; later calls return it and ignore their
        /// context.
        /// </summary>
        public static SipAudioManager GetInstance(Context context)
        {
            if (_instance == null)
                _instance = new SipAudioManager(context);

            return _instance;
        }

        public void Init()
        {
            _configuration = PreferenceManager.GetDefaultSharedPreferences(_context);
            _audioManager = (AudioManager)_context.GetSystemService(Context.AudioService);

            // These settings comes from amsip sip_account_settings.dart
            AudioCompatibility.ConfigureAudioManagerMode(_context);
            AudioCompatibility.ConfigureAudioManagerStreamType();
            AudioCompatibility.ConfigureAudioRecordAudioSource();
            // Copies the source value only after the three Configure calls above have run.
            AudioInput.MAudiomanagerAudioSource = AudioCompatibility.MAudiomanagerAudioSourceInternal;

            InitCodecs();
            InitRingtonePlayer();
            InitVibrator();
        }

        private void InitVibrator()
        {
            _vibrator = (Vibrator)_context.GetSystemService(Context.VibratorService);

            try
            {
                // With no vibrator the field becomes null, which Vibrate and StopPlayer check
                // before use.
                if (_vibrator.HasVibrator != true)
                    _vibrator = null;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
            }
        }

        private void InitRingtonePlayer()
        {
            try
            {
                // If this fails the field stays null, and PlayRingtone looks the ringtone up again
                // before playing.
                _playerRingtone = RingtoneManager.GetRingtone(Application.Context,
                    RingtoneManager.GetActualDefaultRingtoneUri(Application.Context, RingtoneType.Ringtone));
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
                _playerRingtone = null;
            }
        }

        private void InitCodecs()
        {
            // Codec lookup runs only on JellyBean or later; earlier versions skip it.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
            {
                // Runs in the background so Init does not wait for the codec scan; nothing awaits
                // the task, so its errors are only logged here.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // Both hardware flags are false when the preference has never been set.
                        var enableHardwareEncoding = _configuration.GetBoolean("key_videocodec_h264_hw_encoder", false);
                        var enableHardwareDec = _configuration.GetBoolean("key_videocodec_h264_hw_decoder", false);

                        AmsipMediaCodecFinder.ListAllMediaCodec("video/avc",
                            1, //MEDIACODEC_FIND_DEFAULT
                            enableHardwareEncoding,
                            enableHardwareDec);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog(ex);
                    }
                });
            }
        }

        // Called by UI interface when media is changed OUTSIDE of media - only need to call microSetSpeakerOn
        public void SetSpeakerModeOn()
        {
            Log.WriteLog(LogMsgType.Debug, "AudioMode: setSpeakerModeOn");

            // The mode is forced to InCommunication unless the compatibility mode already equals
            // the speaker mode.
            if (AudioCompatibility.MAudiomanagerModeInternal != AudioCompatibility.MAudiomanagerModeSpeakermode)
                _audioManager.Mode = Mode.InCommunication;

            _audioManager.SpeakerphoneOn = true;
        }

        // Called by UI interface when media is changed OUTSIDE of media - only need to call microSetSpeakerOn
        public void SetSpeakerModeOff()
        {
            Log.WriteLog(LogMsgType.Debug, "AudioMode: setSpeakerModeOff");

            if (AudioCompatibility.MAudiomanagerModeInternal != AudioCompatibility.MAudiomanagerModeSpeakermode)
                _audioManager.Mode = Mode.InCommunication;

            _audioManager.SpeakerphoneOn = false;
        }

        public void SetAudioNormalMode()
        {
            // Returns at once unless SetAudioInCallMode has run, so focus is not abandoned twice.
            if (!_inCallAudioMode)
                return;

            Log.WriteLog(LogMsgType.Debug, "AudioMode: MODE_NORMAL (using: " + AudioCompatibility.MAudiomanagerModeInternal.ToString() + ")");
            _audioManager.Mode = Mode.Normal;
            _inCallAudioMode = false;

            // Audio focus calls are skipped below Froyo, after the mode has been reset.
            if (Build.VERSION.SdkInt < BuildVersionCodes.Froyo)
                return;

            try
            {
                _audioManager.AbandonAudioFocus(null);
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
            }
        }

        public void SetAudioInCallMode()
        {
            if (_inCallAudioMode == true)
                return;

            if (Build.VERSION.SdkInt >= BuildVersionCodes.Froyo)
            {
                try
                {
                    // Passing no listener means focus changes from other apps are not reported
                    // back.
                    _audioManager.RequestAudioFocus(null, Stream.VoiceCall, AudioFocus.Gain);
                }
                catch (Exception ex)
                {
                    Log.WriteLog(ex);
                }
            }

            _audioManager.Mode = Mode.InCommunication;
            // Writes the current voice-call volume back unchanged with flags 0, so no volume UI
            // appears.
            _originalAudioVolume = _audioManager.GetStreamVolume(Stream.VoiceCall);
            _audioManager.SetStreamVolume(Stream.VoiceCall, _originalAudioVolume, 0);

            // Needed for headset button detection
            AudioInput.Restart = true;
            AudioOutput.Restart = true;
            // Set last, so an exception in the earlier steps leaves the flag false and a later
            // call tries again.
            _inCallAudioMode = true;
        }

        public void StopPlayer()
        {
            _vibrator?.Cancel();
            _playerRingtone?.Stop();
        }

        /// <summary>
        /// repeat is the pattern index to loop from; -1 plays VibratePattern once.
        /// </summary>
        public void Vibrate(int repeat)
        {
            if (_vibrator != null)
            {
                _vibrator.Vibrate(VibratePattern, repeat);
                return;
            }

            Log.WriteLog(LogMsgType.Debug, "no vibrator");
        }

        public void StartRinging()
        {
            // For example, Normal mode with the system setting at 1 both vibrates and plays the
            // ringtone, Vibrate mode only vibrates, and Silent does neither.
            var mode = GetRingerMode();
            bool vibrate = CheckIfVibrateOnRinging(Application.Context);

            switch (mode)
            {
                case RingerMode.Silent:
                    break;

                case RingerMode.Vibrate:
                    Vibrate(INFINITE_VIBRATO);
                    break;

                case RingerMode.Normal:
                    if (vibrate)
                        Vibrate(INFINITE_VIBRATO);

                    PlayRingtone();
                    break;
            }
        }

        private void PlayRingtone()
        {
            try
            {
                // The ringtone is looked up on every call, so a new default set since Init is
                // used.
                _playerRingtone = RingtoneManager.GetRingtone(Application.Context,
                    RingtoneManager.GetActualDefaultRingtoneUri(Application.Context, RingtoneType.Ringtone));
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
                _playerRingtone = null;
            }

            try
            {
                // Nothing plays when the lookup above failed.
                _playerRingtone?.Play();
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
                _playerRingtone = null;
            }
        }

        private RingerMode GetRingerMode()
        {
            return _audioManager.RingerMode;
        }

        private bool CheckIfVibrateOnRinging(Context context)
        {
            // A missing setting counts as 0, so only an explicit 1 adds vibration in Normal ringer
            // mode.
            return Settings.System.GetInt(context.ContentResolver, Settings.System.VibrateWhenRinging, 0) == 1;
        }
    }
}
