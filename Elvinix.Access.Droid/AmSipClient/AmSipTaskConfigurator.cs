/*
 * Wraps one amsip task and pushes settings read from the app's default shared preferences into it:
 * codecs, audio processing, gains, video rates, network options, credentials and encryption. The
 * class is a lazily created singleton, so every caller shares the same preferences handle, task
 * reference and video port. Init must run before any other instance method, because it is the only
 * place `_amsipTask` is assigned. After that, the Configure methods translate preference strings
 * and booleans into native option calls. StartNetwork and StartRegistration then return the native
 * result codes to the caller.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Elvinix.Logging;
using System;
using System.Globalization;

namespace Elvinix.Access.Droid.AmSipClient
{
	public class AmSipTaskConfigurator
	{
		/// <summary>
		/// Created on the first GetInstance call and reused for the life of the process, so the
		/// random video port below is picked only once.
		/// </summary>
		private static AmSipTaskConfigurator _instance;

		private const string TAG = "AmSipTaskConfigurator";
		/// <summary>
		/// Read at construction and read again at the start of ConfigureCodecs, so that method sees
		/// the current default preferences.
		/// </summary>
		private ISharedPreferences _configuration;
		/// <summary>
		/// Stays null until Init runs; every other member dereferences it.
		/// </summary>
		private Com.Telsalio.Amsip.AmsipTask _amsipTask;
		/// <summary>
		/// Fixed for this instance's lifetime. Random.Next excludes its upper bound, so the value
		/// lies between 50101 and 50979.
		/// </summary>
		public int SocketReaderVideoPort { get; }


		/// <summary>
		/// Returns the shared instance, building it on the first call only.
		/// </summary>
		public static AmSipTaskConfigurator GetInstance()
		{
			if (_instance == null)
			{
				_instance = new AmSipTaskConfigurator();
			}
			return _instance;

		}

		private AmSipTaskConfigurator()
		{
			_configuration = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
			// Drawn once here; Init later passes it to the task through option -1000.
			SocketReaderVideoPort = new Random().Next(50101, 50980);
		}

		/// <summary>
		/// Fetches the amsip task and initialises it. If initialisation succeeds, it also sets the
		/// video port option, registers audio and, when the codec finder reports MediaCodec
		/// support, registers the H264 MediaCodec encoder and decoder.
		/// </summary>
		public void Init()
		{
			_amsipTask = Com.Telsalio.Amsip.AmsipTask.GetAmsipTask();
			// A nonzero result returns early, which skips the port option, audio registration and
			// codec registration. `_amsipTask` is already assigned at that point.
			int result = _amsipTask.Aminit(6);
			if (result != 0)
			{
				return;
			}
			_amsipTask.Amoptionsetoptioninteger(-1000, SocketReaderVideoPort);
			_amsipTask.Registeraudio();

			if (Com.Telsalio.Amsip.AmsipMediaCodecFinder.CodecLoaded)
			{
				if (Com.Telsalio.Amsip.AmsipMediaCodecFinder.AvcEncoders.Count > 0)
				{
					// The SDK level of the running device is passed to the registration. The log
					// line appears only when the result is not negative.
					result = _amsipTask.Registermsh264mediaencoder((int)Android.OS.Build.VERSION.SdkInt);
					if (result >= 0)
						Log.WriteLog(LogMsgType.Debug, "MediaCodec Encoder H264 available");
					// Stores the first encoder the finder reported. The `as` cast leaves the
					// static null if that entry is not an AmsipMediaCodecInfo.
					Com.Telsalio.Amsip.H264MediaCodecEncoder.MMediaCodecInfo = Com.Telsalio.Amsip.AmsipMediaCodecFinder.AvcEncoders[0] as Com.Telsalio.Amsip.AmsipMediaCodecInfo;
				}
				if (Com.Telsalio.Amsip.AmsipMediaCodecFinder.AvcDecoders.Count > 0)
				{
					result = _amsipTask.Registermsh264mediadecoder((int)Android.OS.Build.VERSION.SdkInt);
					if (result >= 0)
						Log.WriteLog(LogMsgType.Debug, "MediaCodec Decoder H264 available");
					Com.Telsalio.Amsip.H264MediaCodecDecoder.MMediaCodecInfo = Com.Telsalio.Amsip.AmsipMediaCodecFinder.AvcDecoders[0] as Com.Telsalio.Amsip.AmsipMediaCodecInfo;
				}
				// Runs after both registrations. It leaves the x264 encoder filter enabled and
				// both MediaCodec filters disabled.
				_amsipTask.Amoptiondisablefilter("MSH264MediaCodecEnc");
				_amsipTask.Amoptionenablefilter("MSX264Enc");
				_amsipTask.Amoptiondisablefilter("MSH264MediaCodecDec");
			}
		}

		/// <summary>
		/// Applies the amsip echo handling, choosing one of three paths: earpiece mode, speaker
		/// mode with the echo limiter (the default), and speaker mode without it. The four limiter
		/// values are parsed with the invariant culture, so "0.02" parses the same on any locale.
		/// The sustain value uses int.Parse with the current culture. A malformed value is logged
		/// and skips only the limitation call on that path.
		/// </summary>
		private void AmsipApmConfigure(bool earpieceMode)
		{
			if (earpieceMode)
			{
				_amsipTask.Amoptionenableechocanceller(0, 0, 0);
				Log.WriteLog(LogMsgType.Debug, "earpiece_mode: echo canceller disabled");
				try
				{
					// The first argument to Amoptionsetecholimitation is 0 in the earpiece path
					// and in the no-limiter path, and 1 only in the limiter path.
					float thres = float.Parse(_configuration.GetString("key_threshold", "0.02"), CultureInfo.InvariantCulture);
					float speed = float.Parse(_configuration.GetString("key_speed", "0.02"), CultureInfo.InvariantCulture);
					float force = float.Parse(_configuration.GetString("key_force", "50.0"), CultureInfo.InvariantCulture);
					int sustain = int.Parse(_configuration.GetString("key_sustain", "300"));
					_amsipTask.Amoptionsetecholimitation(0, thres, speed, force, sustain);
					Log.WriteLog(LogMsgType.Debug, "earpiece_mode: echo limitation disabled");
				}
				catch (Exception e)
				{
					Log.WriteLog(e);
				}
			}
			else
			{
				bool ec = _configuration.GetBoolean("key_echo_limiter", true);
				if (ec)
				{ //It seems that echo canceller doesn't work correctly on all devices. Do not use it for the time being.
					_amsipTask.Amoptionenableechocanceller(0, 0, 0);
					Log.WriteLog(LogMsgType.Debug, "speaker_mode: echo canceller enabled");
					try
					{
						float thres = float.Parse(_configuration.GetString("key_threshold", "0.02"), CultureInfo.InvariantCulture);
						float speed = float.Parse(_configuration.GetString("key_speed", "0.02"), CultureInfo.InvariantCulture);
						float force = float.Parse(_configuration.GetString("key_force", "50.0"), CultureInfo.InvariantCulture);
						int sustain = int.Parse(_configuration.GetString("key_sustain", "300"));
						_amsipTask.Amoptionsetecholimitation(1, thres, speed, force, sustain);
						Log.WriteLog(LogMsgType.Debug, "speaker_mode: echo limitation enabled");
					}
					catch (Exception e)
					{
						Log.WriteLog(e);
					}
				}
				else
				{
					// In this path the limitation call comes first. The canceller call below runs
					// even if parsing failed, because it sits outside the try.
					try
					{
						float thres = float.Parse(_configuration.GetString("key_threshold", "0.02"), CultureInfo.InvariantCulture);
						float speed = float.Parse(_configuration.GetString("key_speed", "0.02"), CultureInfo.InvariantCulture);
						float force = float.Parse(_configuration.GetString("key_force", "50.0"), CultureInfo.InvariantCulture);
						int sustain = int.Parse(_configuration.GetString("key_sustain", "300"));
						_amsipTask.Amoptionsetecholimitation(0, thres, speed, force, sustain);
						Log.WriteLog(LogMsgType.Debug, "speaker_mode: echo limitation disabled");
					}
					catch (Exception e)
					{
						Log.WriteLog(e);
					}
					// This is the only place in the class where the canceller gets nonzero
					// arguments.
					_amsipTask.Amoptionenableechocanceller(1, 160, 3200);
					Log.WriteLog(LogMsgType.Debug, "speaker_mode: echo canceller enabled");

				}
			}
		}

		/// <summary>
		/// Builds the WebRTC audio-processing flags from preferences. Echo cancellation is set to 1
		/// unconditionally, while AGC, noise suppression and the high-pass filter follow their
		/// preferences. The three numeric preferences are parsed without a try, so a non-numeric
		/// value throws out of this method before the native call.
		/// </summary>
		private void WebrtcApmConfigure(bool earpieceMode)
		{
			int echocancellationEnabled = 0;
			int gainControlEnabled = 0;
			int noisesuppressionEnabled = 0;
			int highpassfilterEnabled = 0;
			echocancellationEnabled = 1;
			if (_configuration.GetBoolean("key_agc", false))
			{
				gainControlEnabled = 1;
			}
			if (_configuration.GetBoolean("key_noisesuppression", true))
			{
				noisesuppressionEnabled = 1;
			}
			if (_configuration.GetBoolean("key_highpassfilter", false))
			{
				highpassfilterEnabled = 1;
			}

			int comfort = _configuration.GetBoolean("ext_key_comfortnoise", true) ? 1 : 0;
			// Routing is 4 when the loudspeakerphone preference is true (the default) and 3
			// otherwise. AGC mode is 1 or 2 by the same pattern.
			int route = _configuration.GetBoolean("ext_key_loudspeakerphone", true) ? 4 : 3;
			int ns = int.Parse(_configuration.GetString("ext_key_rtc_supression", "3"));
			int target = int.Parse(_configuration.GetString("ext_key_rtc_targetlevel", "5"));
			int mode = _configuration.GetBoolean("ext_key_rtc_mode", true) ? 1 : 2;
			int comp = int.Parse(_configuration.GetString("ext_key_rtc_compression", "9"));

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("aec: ").Append(echocancellationEnabled)
				.Append("; comfort noise: ").Append(comfort)
				.Append("; routingMode: ").Append(route)
				.Append(" | noise supression: ").Append(noisesuppressionEnabled)
				.Append("; supression: ").Append(ns)
				.Append(" | agc: ").Append(gainControlEnabled)
				.Append("; agcMode: ").Append(mode)
				.Append("; targetLevel: ").Append(target)
				.Append("; compression: ").Append(comp)
				.Append(" | hpf: ").Append(highpassfilterEnabled);
			// The first argument to Amoptionenablewebrtcapm is 1 whenever any of the four feature
			// flags is 1. The remaining arguments are passed unchanged either way.
			if (echocancellationEnabled == 1 || gainControlEnabled == 1 || noisesuppressionEnabled == 1 || highpassfilterEnabled == 1)
			{
				_amsipTask.Amoptionenablewebrtcapm(1, echocancellationEnabled, comfort, route, noisesuppressionEnabled, ns, gainControlEnabled, mode, target, comp, highpassfilterEnabled);
				Log.WriteLog(LogMsgType.Debug, "speaker_mode: audio processing (aec/ns/agc/hpf) enabled");
			}
			else
			{
				_amsipTask.Amoptionenablewebrtcapm(0, echocancellationEnabled, comfort, route, noisesuppressionEnabled, ns, gainControlEnabled, mode, target, comp, highpassfilterEnabled);
				Log.WriteLog(LogMsgType.Debug, "speaker_mode: audio processing (aec/ns/agc/hpf) disabled");
			}
		}


		/// <summary>
		/// Reads the speaker-on gains and applies them. Output is parsed before input, so a bad
		/// input string still keeps a parsed output. For example, output "1.5" with input "x"
		/// applies input 1.0 and output 1.5.
		/// </summary>
		public void ConfigureSpeakerModeOn()
		{
			float output = 1.0f;
			float input = 1.0f;
			try { output = float.Parse(_configuration.GetString("key_outputgain_speakeron", "1.0"), CultureInfo.InvariantCulture); input = float.Parse(_configuration.GetString("key_inputgain_speakeron", "1.0"), CultureInfo.InvariantCulture); }
			catch { Log.WriteLog(LogMsgType.Debug, "setSpeakerModeOn: Exception for gain settings"); }
			// The native call takes input gain first, then output gain. It runs even when parsing
			// failed, with the 1.0 fallbacks.
			_amsipTask.Amoptionsetvolumegain(input, output);
			if (output != 1.0 || input != 1.0)
			{
				Log.WriteLog(LogMsgType.Debug, "setSpeakerModeOn: amoptionsetvolumegain enabled (input=" + input + "output=" + output + ")");
			}
		}

		/// <summary>
		/// Same as ConfigureSpeakerModeOn, but it uses the speaker-off preference keys.
		/// </summary>
		public void ConfigureSpeakerModeOff()
		{
			float output = 1.0f;
			float input = 1.0f;
			try { output = float.Parse(_configuration.GetString("key_outputgain_speakeroff", "1.0"), CultureInfo.InvariantCulture); input = float.Parse(_configuration.GetString("key_inputgain_speakeroff", "1.0"), CultureInfo.InvariantCulture); }
			catch { Log.WriteLog(LogMsgType.Debug, "setSpeakerModeOff: Exception for gain settings"); }
			_amsipTask.Amoptionsetvolumegain(input, output);
			if (output != 1.0 || input != 1.0)
			{
				Log.WriteLog(LogMsgType.Debug, "setSpeakerModeOff: amoptionsetvolumegain enabled (input=" + input + "output=" + output + ")");
			}
		}

		/// <summary>
		/// The default "0" selects the WebRTC processing path. Any other stored string selects the
		/// amsip path, always in speaker mode.
		/// </summary>
		public void ConfigureApmSettings()
		{
			String apm_mode = _configuration.GetString("key_apm_alternative", "0");
			if (apm_mode.Equals("0", StringComparison.OrdinalIgnoreCase))
				this.WebrtcApmConfigure(false);
			else
				this.AmsipApmConfigure(false);
		}

		/// <summary>
		/// Rebuilds the audio and video codec tables from preferences. The MediaCodec statics are
		/// cleared first, so they end up non-null only when the finder reports an encoder or
		/// decoder.
		/// </summary>
		public void ConfigureCodecs()
		{
			_configuration = PreferenceManager.GetDefaultSharedPreferences(Application.Context);

			Com.Telsalio.Amsip.H264MediaCodecEncoder.MMediaCodecInfo = null;
			Com.Telsalio.Amsip.H264MediaCodecDecoder.MMediaCodecInfo = null;
			if (Com.Telsalio.Amsip.AmsipMediaCodecFinder.CodecLoaded)
			{
				if (Com.Telsalio.Amsip.AmsipMediaCodecFinder.AvcEncoders.Count > 0)
				{
					var result = _amsipTask.Registermsh264mediaencoder((int)Android.OS.Build.VERSION.SdkInt);
					if (result >= 0)
						Log.WriteLog(LogMsgType.Debug, "MediaCodec Encoder H264 available");
					Com.Telsalio.Amsip.H264MediaCodecEncoder.MMediaCodecInfo = Com.Telsalio.Amsip.AmsipMediaCodecFinder.AvcEncoders[0] as Com.Telsalio.Amsip.AmsipMediaCodecInfo;
				}
				if (Com.Telsalio.Amsip.AmsipMediaCodecFinder.AvcDecoders.Count > 0)
				{
					var result = _amsipTask.Registermsh264mediadecoder((int)Android.OS.Build.VERSION.SdkInt);
					if (result >= 0)
						Log.WriteLog(LogMsgType.Debug, "MediaCodec Decoder H264 available");
					Com.Telsalio.Amsip.H264MediaCodecDecoder.MMediaCodecInfo = Com.Telsalio.Amsip.AmsipMediaCodecFinder.AvcDecoders[0] as Com.Telsalio.Amsip.AmsipMediaCodecInfo;
					// Unlike in Init, the filter switching here happens only when a decoder is
					// present.
					_amsipTask.Amoptiondisablefilter("MSH264MediaCodecEnc");
					_amsipTask.Amoptionenablefilter("MSX264Enc");
					_amsipTask.Amoptiondisablefilter("MSH264MediaCodecDec");
				}
			}

			// Resets audio slots 0 to 4 to disabled PCMU entries, so slots that no preference
			// fills stay disabled.
			for (int i = 0; i < 5; i++)
			{
				_amsipTask.Amcodecinfomodify(i, 0, "PCMU/8000", 0, 0, 0);
			}

			// Counts the enabled audio codecs and gives each one the next slot in the fixed
			// priority order below. For example, with only opus and pcma enabled, slot 0 is
			// OPUS/48000 and slot 1 is PCMA/8000, and slots 2 to 4 stay disabled.
			int idecodec = 0;
			if (_configuration.GetBoolean("key_audiocodec_silkwb", false))
			{
				_amsipTask.Amcodecinfomodify(idecodec, 1, "SILK/16000", 0, 0, 0);
				idecodec++;
			}
			if (_configuration.GetBoolean("key_audiocodec_opus", false))
			{
				_amsipTask.Amcodecinfomodify(idecodec, 1, "OPUS/48000", 65, 0, 1);
				idecodec++;
			}
			if (_configuration.GetBoolean("key_audiocodec_speex16", false))
			{
				_amsipTask.Amcodecinfomodify(idecodec, 1, "speex/16000", 6, 0, 0);
				idecodec++;
			}
			if (_configuration.GetBoolean("key_audiocodec_silknb", false))
			{
				_amsipTask.Amcodecinfomodify(idecodec, 1, "SILK/8000", 0, 0, 0);
				idecodec++;
			}
			if (_configuration.GetBoolean("key_audiocodec_speex8", false))
			{
				_amsipTask.Amcodecinfomodify(idecodec, 1, "speex/8000", 6, 0, 0);
				idecodec++;
			}
			if (_configuration.GetBoolean("key_audiocodec_ilbc", false))
			{
				_amsipTask.Amcodecinfomodify(idecodec, 1, "iLBC/8000", 30, 0, 0);
				idecodec++;
			}
			if (_configuration.GetBoolean("key_audiocodec_g729", false))
			{
				_amsipTask.Amcodecinfomodify(idecodec, 1, "g729/8000", 0, 0, 0);
				idecodec++;
			}
			if (_configuration.GetBoolean("key_audiocodec_pcmu", false))
			{
				_amsipTask.Amcodecinfomodify(idecodec, 1, "PCMU/8000", 0, 0, 0);
				idecodec++;
			}
			if (_configuration.GetBoolean("key_audiocodec_pcma", false))
			{
				_amsipTask.Amcodecinfomodify(idecodec, 1, "PCMA/8000", 0, 0, 0);
				idecodec++;
			}
			// When no audio codec preference is set, a fixed list of five enabled codecs fills
			// slots 0 to 4.
			if (idecodec == 0)
			{
				_amsipTask.Amcodecinfomodify(0, 1, "SILK/8000", 0, 0, 0);
				_amsipTask.Amcodecinfomodify(1, 1, "GSM/8000", 0, 0, 0);
				_amsipTask.Amcodecinfomodify(2, 1, "iLBC/8000", 0, 0, 0);
				_amsipTask.Amcodecinfomodify(3, 1, "PCMU/8000", 0, 0, 0);
				_amsipTask.Amcodecinfomodify(4, 1, "PCMA/8000", 0, 0, 0);
			}

			_amsipTask.Amcodecattrmodify(0, 0);

			// Video slots are reset the same way. VP8, H264 and H263-1998 are then enabled in
			// slots 0 to 2 regardless of preferences.
			for (int i = 0; i < 5; i++)
			{
				_amsipTask.Amvideocodecinfomodify(i, 0, "VP8/90000", 0, 0, 0);
			}
			_amsipTask.Amvideocodecinfomodify(0, 1, "VP8/90000", 0, 0, 0);
			_amsipTask.Amvideocodecinfomodify(1, 1, "H264/90000", 1, 0, 0);
			_amsipTask.Amvideocodecinfomodify(2, 1, "H263-1998/90000", 0, 0, 0);
			_amsipTask.Amoptionsetoptioninteger(Com.Telsalio.Amsip.AmsipOptions.AmsipOptionAutoMasqueradeContact, 0);
		}

		/// <summary>
		/// Sets the video upload and download rates, defaulting to 128. A value that fails to parse
		/// is logged through the Android log and keeps 128.
		/// </summary>
		public void ConfigureUpDownRate()
		{
			int upRate = 128;
			int downRate = 128;
			String videoUploadRate = _configuration.GetString("key_videouploadrate", "128");
			String videoDownloadRate = _configuration.GetString("key_videodownloadrate", "128");
			if (videoUploadRate != null)
			{
				try
				{
					upRate = int.Parse(videoUploadRate);
				}
				catch (Exception e)
				{
					Android.Util.Log.Info("ConfigureUpDownRate", e.Message);
				}
			}
			if (videoDownloadRate != null)
			{
				try
				{
					downRate = int.Parse(videoDownloadRate);
				}
				catch (Exception e)
				{
					Android.Util.Log.Info("ConfigureUpDownRate", e.Message);
				}
			}
			// Unless wifi_mode is true, both rates become 64, which overrides the preferences. For
			// example, an upload preference of "512" without wifi_mode applies 64.
			if (!_configuration.GetBoolean("wifi_mode", false))
			{
				upRate = 64;
				downRate = 64;
			}
			_amsipTask.Amvideocodecattrmodify(upRate, downRate);
		}

		/// <summary>
		/// Uses 16000 as the base when any of five wideband codec preferences is enabled, and 8000
		/// otherwise. The value is passed through AudioCompatibility.GetRate before the native
		/// call. A nonzero result is only logged.
		/// </summary>
		public void ConfigureAudioRate()
		{
			int result;
			if (_configuration.GetBoolean("key_audiocodec_g722", false) ||
				_configuration.GetBoolean("key_audiocodec_isac16", false) ||
				_configuration.GetBoolean("key_audiocodec_speex16", false) ||
				_configuration.GetBoolean("key_audiocodec_silkwb", false) ||
				_configuration.GetBoolean("key_audiocodec_opus", false))
				result = _amsipTask.Amoptionsetrate(Com.Telsalio.Amsip.AudioCompatibility.GetRate(16000));
			else
				result = _amsipTask.Amoptionsetrate(Com.Telsalio.Amsip.AudioCompatibility.GetRate(8000));
			if (result != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionsetrate failed");
			}
		}

		/// <summary>
		/// Applies a fixed sequence of network and SIP options. Each failure is logged and the
		/// sequence continues, so one failed option does not stop the rest. Only the gateway option
		/// depends on the account, through its domain.
		/// </summary>
		public void ConfigureNetworkStuffs(Com.Telsalio.Amsip.AmsipAccount account)
		{
			var result = _amsipTask.Amoptionenablerport(1);
			if (result != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionenablerport failed");
			}
			result = _amsipTask.Amoptionsetdnscapabilities(2);
			if (result != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionsetdnscapabilities failed");
			}

			result = _amsipTask.Amoptionsetinitialaudioport(18066);
			if (result != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionsetinitialaudioport failed");
			}
			result = _amsipTask.Amoptionselectinsoundcard(0);
			if (result != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionselectinsoundcard failed");
			}

			result = _amsipTask.Amoptionselectoutsoundcard(0);
			if (result != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionselectoutsoundcard failed");
			}

			result = _amsipTask.Amoptionsetallowedmethods("INVITE, ACK, BYE, OPTIONS, CANCEL, INFO, UPDATE, REFER, NOTIFY, MESSAGE");
			if (result != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionsetallowedmethods failed");
			}

			result = _amsipTask.Amoptionsetsupportedextensions("100rel, replaces");
			if (result != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionsetsupportedextensions failed");
			}

			result = _amsipTask.Amoptionenablesessiontimers(0);
			if (result != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionenablesessiontimers failed");
			}

			result = _amsipTask.Amoptionsetipv4forgateway(account.Domain);
			if (result != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionsetipv4forgateway failed");
			}

			result = _amsipTask.Amoptionenablesymmetricrtp(1);
			if (result != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionenablesymmetricrtp failed");
			}
		}

		/// <summary>
		/// A null password returns without setting credentials. Otherwise the user id and password
		/// are passed to the task, and a nonzero result is only logged.
		/// </summary>
		public void ConfigureUsernamePassword(Com.Telsalio.Amsip.AmsipAccount account)
		{
			string password = account.Passwd;
			if (password == null)
			{
				return;
			}

			var result = _amsipTask.Amoptionsetpassword("", account.Userid, password);
			if (result != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionsetpassword failed");
			}
		}

		public void configureEncryption()
		{
			int ret;

			String encryption = "RTP";
			if (encryption.Equals("optional SRTP", StringComparison.OrdinalIgnoreCase))
			{
				ret = _amsipTask.Amoptionenableoptionnalencryption(1);
			}
			else if (encryption.Equals("SRTP", StringComparison.OrdinalIgnoreCase))
			{
				ret = _amsipTask.Amoptionenableoptionnalencryption(0);
				ret = _amsipTask.Amoptionsetvideoprofile("RTP/SAVP");
			}
			else
			{ // "none"
				ret = _amsipTask.Amoptionenableoptionnalencryption(0);
			}
			// Checks only the value returned by the last call in the branch that ran.
			if (ret != 0)
			{
				Log.WriteLog(LogMsgType.Error, "amoptionenableoptionnalencryption failed");
			}
		}

		/// <summary>
		/// Starts the network on the account's transport and returns the native result code
		/// unchanged.
		/// </summary>
		public int StartNetwork(Com.Telsalio.Amsip.AmsipAccount account)
		{
			return _amsipTask.Amnetworkstart(account.Transport, 0);
		}

		public int StartRegistration(Com.Telsalio.Amsip.AmsipAccount account)
		{
			// The domain gets the "sip:" prefix before registration; a domain d is sent as
			// "sip:d". The outbound proxy and the interval are passed as stored on the account.
			return _amsipTask.Amregisterstart(account.Identity, "sip:" + account.Domain, account.OutboundProxy, account.RegisterInterval);
		}

		/// <summary>
		/// Sets capture and playback gain directly through the same native call the speaker-mode
		/// methods use, and returns its result code.
		/// </summary>
		public int SetVolumnGain(float capture, float playback)
		{
			return _amsipTask.Amoptionsetvolumegain(capture, playback);
		}
	}
}
