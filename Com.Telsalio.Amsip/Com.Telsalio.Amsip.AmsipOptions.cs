using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/AmsipOptions", DoNotGenerateAcw=true)]
	public class AmsipOptions : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_AUDIO_ENABLE_DENOISE_LEVEL']"
		[Register ("AMSIP_OPTION_AUDIO_ENABLE_DENOISE_LEVEL")]
		public const int AmsipOptionAudioEnableDenoiseLevel = (int) 5004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_AUDIO_ENABLE_MIXER']"
		[Register ("AMSIP_OPTION_AUDIO_ENABLE_MIXER")]
		public const int AmsipOptionAudioEnableMixer = (int) 5017;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_AUDIO_SET_JITTER']"
		[Register ("AMSIP_OPTION_AUDIO_SET_JITTER")]
		public const int AmsipOptionAudioSetJitter = (int) 5001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_AUDIO_SET_RATE']"
		[Register ("AMSIP_OPTION_AUDIO_SET_RATE")]
		public const int AmsipOptionAudioSetRate = (int) 5000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_AUDIO_SET_VOLUME_CAPTURE_GAIN']"
		[Register ("AMSIP_OPTION_AUDIO_SET_VOLUME_CAPTURE_GAIN")]
		public const int AmsipOptionAudioSetVolumeCaptureGain = (int) 5013;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_AUDIO_SET_VOLUME_PLAYBACK_GAIN']"
		[Register ("AMSIP_OPTION_AUDIO_SET_VOLUME_PLAYBACK_GAIN")]
		public const int AmsipOptionAudioSetVolumePlaybackGain = (int) 5012;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_AUTO_MASQUERADE_CONTACT']"
		[Register ("AMSIP_OPTION_AUTO_MASQUERADE_CONTACT")]
		public const int AmsipOptionAutoMasqueradeContact = (int) 1025;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_DISABLE_FILTER']"
		[Register ("AMSIP_OPTION_DISABLE_FILTER")]
		public const int AmsipOptionDisableFilter = (int) 1024;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_AUTOANSWERBYE']"
		[Register ("AMSIP_OPTION_ENABLE_AUTOANSWERBYE")]
		public const int AmsipOptionEnableAutoanswerbye = (int) 2003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_AUTOMATIC_RFC5168']"
		[Register ("AMSIP_OPTION_ENABLE_AUTOMATIC_RFC5168")]
		public const int AmsipOptionEnableAutomaticRfc5168 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_DNS_CACHE']"
		[Register ("AMSIP_OPTION_ENABLE_DNS_CACHE")]
		public const int AmsipOptionEnableDnsCache = (int) 1022;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_FILTER']"
		[Register ("AMSIP_OPTION_ENABLE_FILTER")]
		public const int AmsipOptionEnableFilter = (int) 1023;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_FINGERPRINT']"
		[Register ("AMSIP_OPTION_ENABLE_FINGERPRINT")]
		public const int AmsipOptionEnableFingerprint = (int) 1031;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_HOST_CANDIDATE']"
		[Register ("AMSIP_OPTION_ENABLE_HOST_CANDIDATE")]
		public const int AmsipOptionEnableHostCandidate = (int) 1032;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_IPV6']"
		[Register ("AMSIP_OPTION_ENABLE_IPV6")]
		public const int AmsipOptionEnableIpv6 = (int) 2004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_NAPTR']"
		[Register ("AMSIP_OPTION_ENABLE_NAPTR")]
		public const int AmsipOptionEnableNaptr = (int) 1005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_OPTIONNAL_ENCRYPTION']"
		[Register ("AMSIP_OPTION_ENABLE_OPTIONNAL_ENCRYPTION")]
		public const int AmsipOptionEnableOptionnalEncryption = (int) 1006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_OUTBOUND']"
		[Register ("AMSIP_OPTION_ENABLE_OUTBOUND")]
		public const int AmsipOptionEnableOutbound = (int) 1034;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_REUSE_TCP_PORT']"
		[Register ("AMSIP_OPTION_ENABLE_REUSE_TCP_PORT")]
		public const int AmsipOptionEnableReuseTcpPort = (int) 2005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_RPORT']"
		[Register ("AMSIP_OPTION_ENABLE_RPORT")]
		public const int AmsipOptionEnableRport = (int) 1003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_SDP_RINGBACKTONE']"
		[Register ("AMSIP_OPTION_ENABLE_SDP_RINGBACKTONE")]
		public const int AmsipOptionEnableSdpRingbacktone = (int) 2006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_SYMMETRICRTP']"
		[Register ("AMSIP_OPTION_ENABLE_SYMMETRICRTP")]
		public const int AmsipOptionEnableSymmetricrtp = (int) 1002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_ENABLE_UNENCRYPTED_SRTCP']"
		[Register ("AMSIP_OPTION_ENABLE_UNENCRYPTED_SRTCP")]
		public const int AmsipOptionEnableUnencryptedSrtcp = (int) 1030;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_NAPTR_LOOKUP']"
		[Register ("AMSIP_OPTION_NAPTR_LOOKUP")]
		public const int AmsipOptionNaptrLookup = (int) 1033;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_AUDIO_DSCP']"
		[Register ("AMSIP_OPTION_SET_AUDIO_DSCP")]
		public const int AmsipOptionSetAudioDscp = (int) 1009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_AUDIO_RTP_PROFILE']"
		[Register ("AMSIP_OPTION_SET_AUDIO_RTP_PROFILE")]
		public const int AmsipOptionSetAudioRtpProfile = (int) 1014;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_DATAEVENTS_RTP_PROFILE']"
		[Register ("AMSIP_OPTION_SET_DATAEVENTS_RTP_PROFILE")]
		public const int AmsipOptionSetDataeventsRtpProfile = (int) 1029;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_DNS_CACHE']"
		[Register ("AMSIP_OPTION_SET_DNS_CACHE")]
		public const int AmsipOptionSetDnsCache = (int) 1013;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_HEADER_ACCEPT']"
		[Register ("AMSIP_OPTION_SET_HEADER_ACCEPT")]
		public const int AmsipOptionSetHeaderAccept = (int) 1206;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_HEADER_ALLOWED']"
		[Register ("AMSIP_OPTION_SET_HEADER_ALLOWED")]
		public const int AmsipOptionSetHeaderAllowed = (int) 1204;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_HEADER_ALLOWED_EVENTS']"
		[Register ("AMSIP_OPTION_SET_HEADER_ALLOWED_EVENTS")]
		public const int AmsipOptionSetHeaderAllowedEvents = (int) 1205;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_HEADER_DATE']"
		[Register ("AMSIP_OPTION_SET_HEADER_DATE")]
		public const int AmsipOptionSetHeaderDate = (int) 1202;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_HEADER_SUPPORTED']"
		[Register ("AMSIP_OPTION_SET_HEADER_SUPPORTED")]
		public const int AmsipOptionSetHeaderSupported = (int) 1203;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_HEADER_USER_AGENT']"
		[Register ("AMSIP_OPTION_SET_HEADER_USER_AGENT")]
		public const int AmsipOptionSetHeaderUserAgent = (int) 1200;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_INITIALAUDIOPORT']"
		[Register ("AMSIP_OPTION_SET_INITIALAUDIOPORT")]
		public const int AmsipOptionSetInitialaudioport = (int) 1001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_IPV4_FOR_GATEWAY']"
		[Register ("AMSIP_OPTION_SET_IPV4_FOR_GATEWAY")]
		public const int AmsipOptionSetIpv4ForGateway = (int) 1021;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_KEEPALIVE_INTERVAL']"
		[Register ("AMSIP_OPTION_SET_KEEPALIVE_INTERVAL")]
		public const int AmsipOptionSetKeepaliveInterval = (int) 1007;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_NORTPPROXY']"
		[Register ("AMSIP_OPTION_SET_NORTPPROXY")]
		public const int AmsipOptionSetNortpproxy = (int) 2000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_SCREENSHARING_RTP_PROFILE']"
		[Register ("AMSIP_OPTION_SET_SCREENSHARING_RTP_PROFILE")]
		public const int AmsipOptionSetScreensharingRtpProfile = (int) 1028;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_SESSIONTIMERS']"
		[Register ("AMSIP_OPTION_SET_SESSIONTIMERS")]
		public const int AmsipOptionSetSessiontimers = (int) 1201;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_SIP_DSCP']"
		[Register ("AMSIP_OPTION_SET_SIP_DSCP")]
		public const int AmsipOptionSetSipDscp = (int) 1008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_SIP_INSTANCE']"
		[Register ("AMSIP_OPTION_SET_SIP_INSTANCE")]
		public const int AmsipOptionSetSipInstance = (int) 1208;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_STUN_SERVER']"
		[Register ("AMSIP_OPTION_SET_STUN_SERVER")]
		public const int AmsipOptionSetStunServer = (int) 1019;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_STUN_SERVER_NOICE']"
		[Register ("AMSIP_OPTION_SET_STUN_SERVER_NOICE")]
		public const int AmsipOptionSetStunServerNoice = (int) 1018;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_TEXT_DSCP']"
		[Register ("AMSIP_OPTION_SET_TEXT_DSCP")]
		public const int AmsipOptionSetTextDscp = (int) 1011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_TEXT_RTP_PROFILE']"
		[Register ("AMSIP_OPTION_SET_TEXT_RTP_PROFILE")]
		public const int AmsipOptionSetTextRtpProfile = (int) 1016;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_TURN_SERVER']"
		[Register ("AMSIP_OPTION_SET_TURN_SERVER")]
		public const int AmsipOptionSetTurnServer = (int) 1020;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_TURN_SERVER_LOGIN']"
		[Register ("AMSIP_OPTION_SET_TURN_SERVER_LOGIN")]
		public const int AmsipOptionSetTurnServerLogin = (int) 1026;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_TURN_SERVER_PASSWORD']"
		[Register ("AMSIP_OPTION_SET_TURN_SERVER_PASSWORD")]
		public const int AmsipOptionSetTurnServerPassword = (int) 1027;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_UDPFTP_DSCP']"
		[Register ("AMSIP_OPTION_SET_UDPFTP_DSCP")]
		public const int AmsipOptionSetUdpftpDscp = (int) 1012;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_UDPFTP_RTP_PROFILE']"
		[Register ("AMSIP_OPTION_SET_UDPFTP_RTP_PROFILE")]
		public const int AmsipOptionSetUdpftpRtpProfile = (int) 1017;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_VIDEO_DSCP']"
		[Register ("AMSIP_OPTION_SET_VIDEO_DSCP")]
		public const int AmsipOptionSetVideoDscp = (int) 1010;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_SET_VIDEO_RTP_PROFILE']"
		[Register ("AMSIP_OPTION_SET_VIDEO_RTP_PROFILE")]
		public const int AmsipOptionSetVideoRtpProfile = (int) 1015;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/field[@name='AMSIP_OPTION_TLS_CHECK_CERTIFICATE']"
		[Register ("AMSIP_OPTION_TLS_CHECK_CERTIFICATE")]
		public const int AmsipOptionTlsCheckCertificate = (int) 0;

		/// <summary>
		/// Handle of the Java class com/telsalio/amsip/AmsipOptions, resolved through _members. The
		/// numbered setting codes above are compile-time constants and never pass through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own member table makes base Java.Lang.Object calls resolve
			// against com/telsalio/amsip/AmsipOptions rather than java/lang/Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Used with ThresholdType so the runtime can tell an instance of this exact type from
			// one of a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped. transfer says whether this wrapper takes
		/// over the JNI reference it is given.
		/// </summary>
		protected AmsipOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipOptions']/constructor[@name='AmsipOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AmsipOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// A non-zero handle means a Java object is already attached to this wrapper. Returning
			// here keeps a second one from being created over it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(AmsipOptions) means a managed subclass is
				// created as its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before the Java constructor runs, so FinishCreateInstance
				// has a bound object to call it on. TransferLocalRef hands the local reference to
				// this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor "()V" on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The JNI class name must stay identical to the one in the Register attribute on the
		/// class, or member lookups resolve against a different class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/AmsipOptions", typeof (AmsipOptions));
	}
}
