using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']"
    [global::Android.Runtime.Register ("com/telsalio/amsip/AmsipTask", DoNotGenerateAcw=true)]
    public partial class AmsipTask : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_ACK']"
        [Register ("EXOSIP_CALL_ACK")]
        public const int ExosipCallAck = (int) 12;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_ANSWERED']"
        [Register ("EXOSIP_CALL_ANSWERED")]
        public const int ExosipCallAnswered = (int) 7;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_CANCELLED']"
        [Register ("EXOSIP_CALL_CANCELLED")]
        public const int ExosipCallCancelled = (int) 13;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_CLOSED']"
        [Register ("EXOSIP_CALL_CLOSED")]
        public const int ExosipCallClosed = (int) 21;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_GLOBALFAILURE']"
        [Register ("EXOSIP_CALL_GLOBALFAILURE")]
        public const int ExosipCallGlobalfailure = (int) 11;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_INVITE']"
        [Register ("EXOSIP_CALL_INVITE")]
        public const int ExosipCallInvite = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_MESSAGE_ANSWERED']"
        [Register ("EXOSIP_CALL_MESSAGE_ANSWERED")]
        public const int ExosipCallMessageAnswered = (int) 16;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_MESSAGE_GLOBALFAILURE']"
        [Register ("EXOSIP_CALL_MESSAGE_GLOBALFAILURE")]
        public const int ExosipCallMessageGlobalfailure = (int) 20;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_MESSAGE_NEW']"
        [Register ("EXOSIP_CALL_MESSAGE_NEW")]
        public const int ExosipCallMessageNew = (int) 14;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_MESSAGE_PROCEEDING']"
        [Register ("EXOSIP_CALL_MESSAGE_PROCEEDING")]
        public const int ExosipCallMessageProceeding = (int) 15;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_MESSAGE_REDIRECTED']"
        [Register ("EXOSIP_CALL_MESSAGE_REDIRECTED")]
        public const int ExosipCallMessageRedirected = (int) 17;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_MESSAGE_REQUESTFAILURE']"
        [Register ("EXOSIP_CALL_MESSAGE_REQUESTFAILURE")]
        public const int ExosipCallMessageRequestfailure = (int) 18;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_MESSAGE_SERVERFAILURE']"
        [Register ("EXOSIP_CALL_MESSAGE_SERVERFAILURE")]
        public const int ExosipCallMessageServerfailure = (int) 19;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_NOANSWER']"
        [Register ("EXOSIP_CALL_NOANSWER")]
        public const int ExosipCallNoanswer = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_PROCEEDING']"
        [Register ("EXOSIP_CALL_PROCEEDING")]
        public const int ExosipCallProceeding = (int) 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_REDIRECTED']"
        [Register ("EXOSIP_CALL_REDIRECTED")]
        public const int ExosipCallRedirected = (int) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_REINVITE']"
        [Register ("EXOSIP_CALL_REINVITE")]
        public const int ExosipCallReinvite = (int) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_RELEASED']"
        [Register ("EXOSIP_CALL_RELEASED")]
        public const int ExosipCallReleased = (int) 22;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_REQUESTFAILURE']"
        [Register ("EXOSIP_CALL_REQUESTFAILURE")]
        public const int ExosipCallRequestfailure = (int) 9;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_RINGING']"
        [Register ("EXOSIP_CALL_RINGING")]
        public const int ExosipCallRinging = (int) 6;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_CALL_SERVERFAILURE']"
        [Register ("EXOSIP_CALL_SERVERFAILURE")]
        public const int ExosipCallServerfailure = (int) 10;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_IN_SUBSCRIPTION_NEW']"
        [Register ("EXOSIP_IN_SUBSCRIPTION_NEW")]
        public const int ExosipInSubscriptionNew = (int) 38;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_MESSAGE_ANSWERED']"
        [Register ("EXOSIP_MESSAGE_ANSWERED")]
        public const int ExosipMessageAnswered = (int) 25;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_MESSAGE_GLOBALFAILURE']"
        [Register ("EXOSIP_MESSAGE_GLOBALFAILURE")]
        public const int ExosipMessageGlobalfailure = (int) 29;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_MESSAGE_NEW']"
        [Register ("EXOSIP_MESSAGE_NEW")]
        public const int ExosipMessageNew = (int) 23;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_MESSAGE_PROCEEDING']"
        [Register ("EXOSIP_MESSAGE_PROCEEDING")]
        public const int ExosipMessageProceeding = (int) 24;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_MESSAGE_REDIRECTED']"
        [Register ("EXOSIP_MESSAGE_REDIRECTED")]
        public const int ExosipMessageRedirected = (int) 26;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_MESSAGE_REQUESTFAILURE']"
        [Register ("EXOSIP_MESSAGE_REQUESTFAILURE")]
        public const int ExosipMessageRequestfailure = (int) 27;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_MESSAGE_SERVERFAILURE']"
        [Register ("EXOSIP_MESSAGE_SERVERFAILURE")]
        public const int ExosipMessageServerfailure = (int) 28;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_NOTIFICATION_ANSWERED']"
        [Register ("EXOSIP_NOTIFICATION_ANSWERED")]
        public const int ExosipNotificationAnswered = (int) 41;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_NOTIFICATION_GLOBALFAILURE']"
        [Register ("EXOSIP_NOTIFICATION_GLOBALFAILURE")]
        public const int ExosipNotificationGlobalfailure = (int) 45;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_NOTIFICATION_NOANSWER']"
        [Register ("EXOSIP_NOTIFICATION_NOANSWER")]
        public const int ExosipNotificationNoanswer = (int) 39;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_NOTIFICATION_PROCEEDING']"
        [Register ("EXOSIP_NOTIFICATION_PROCEEDING")]
        public const int ExosipNotificationProceeding = (int) 40;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_NOTIFICATION_REDIRECTED']"
        [Register ("EXOSIP_NOTIFICATION_REDIRECTED")]
        public const int ExosipNotificationRedirected = (int) 42;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_NOTIFICATION_REQUESTFAILURE']"
        [Register ("EXOSIP_NOTIFICATION_REQUESTFAILURE")]
        public const int ExosipNotificationRequestfailure = (int) 43;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_NOTIFICATION_SERVERFAILURE']"
        [Register ("EXOSIP_NOTIFICATION_SERVERFAILURE")]
        public const int ExosipNotificationServerfailure = (int) 44;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_REGISTRATION_FAILURE']"
        [Register ("EXOSIP_REGISTRATION_FAILURE")]
        public const int ExosipRegistrationFailure = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_REGISTRATION_SUCCESS']"
        [Register ("EXOSIP_REGISTRATION_SUCCESS")]
        public const int ExosipRegistrationSuccess = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_SUBSCRIPTION_ANSWERED']"
        [Register ("EXOSIP_SUBSCRIPTION_ANSWERED")]
        public const int ExosipSubscriptionAnswered = (int) 32;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_SUBSCRIPTION_GLOBALFAILURE']"
        [Register ("EXOSIP_SUBSCRIPTION_GLOBALFAILURE")]
        public const int ExosipSubscriptionGlobalfailure = (int) 36;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_SUBSCRIPTION_NOANSWER']"
        [Register ("EXOSIP_SUBSCRIPTION_NOANSWER")]
        public const int ExosipSubscriptionNoanswer = (int) 30;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_SUBSCRIPTION_NOTIFY']"
        [Register ("EXOSIP_SUBSCRIPTION_NOTIFY")]
        public const int ExosipSubscriptionNotify = (int) 37;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_SUBSCRIPTION_PROCEEDING']"
        [Register ("EXOSIP_SUBSCRIPTION_PROCEEDING")]
        public const int ExosipSubscriptionProceeding = (int) 31;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_SUBSCRIPTION_REDIRECTED']"
        [Register ("EXOSIP_SUBSCRIPTION_REDIRECTED")]
        public const int ExosipSubscriptionRedirected = (int) 33;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_SUBSCRIPTION_REQUESTFAILURE']"
        [Register ("EXOSIP_SUBSCRIPTION_REQUESTFAILURE")]
        public const int ExosipSubscriptionRequestfailure = (int) 34;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='EXOSIP_SUBSCRIPTION_SERVERFAILURE']"
        [Register ("EXOSIP_SUBSCRIPTION_SERVERFAILURE")]
        public const int ExosipSubscriptionServerfailure = (int) 35;

        /// <summary>
        /// Each field caches one marshalling delegate. The name is the Java method name followed by
        /// the JNI codes of its parameters, so the `_II` in cb_amcodecattrmodify_II matches the
        /// "(II)I" signature. Renaming a Java method or changing its parameters means the field
        /// name and its handler have to change together.
        /// </summary>
        static Delegate cb_ameventgetrequestbody_JI;
        static Delegate cb_ameventgetrequestfromparam_JLjava_lang_String_;
        static Delegate cb_ameventgetrequestheader_JLjava_lang_String_I;
        static Delegate cb_ameventgetrequesttoparam_JLjava_lang_String_;
        static Delegate cb_ameventgetresponsefromparam_JLjava_lang_String_;
        static Delegate cb_ameventgetresponseheader_JLjava_lang_String_I;
        static Delegate cb_ameventgetresponsetoparam_JLjava_lang_String_;
        static Delegate cb_ameventgetrid_J;
        static Delegate cb_ameventgetsid_J;
        static Delegate cb_ameventgetstatuscode_J;
        static Delegate cb_ameventgettid_J;
        static Delegate cb_ameventgettype_J;
        static Delegate cb_ameventrelease_J;
        static Delegate cb_ameventwait_II;
        static Delegate cb_amexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_aminit_I;
        static Delegate cb_ammessageanswer_II;
        static Delegate cb_ammessagegetrequestaudiortpdirection_J;
        static Delegate cb_ammessagegetrequestvideortpdirection_J;
        static Delegate cb_ammessagegetresponsevideortpdirection_J;
        static Delegate cb_ammessagesend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_amnetworkgetnatinfo_Ljava_lang_String_I;
        static Delegate cb_amnetworkmasquerade_Ljava_lang_String_I;
        static Delegate cb_amnetworkstart_Ljava_lang_String_I;
        static Delegate cb_amoptionadddnscache_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_amoptiondisablefilter_Ljava_lang_String_;
        static Delegate cb_amoptionenableagc_III;
        static Delegate cb_amoptionenableautomasqueradecontact_I;
        static Delegate cb_amoptionenableechocanceller_III;
        static Delegate cb_amoptionenablefilter_Ljava_lang_String_;
        static Delegate cb_amoptionenablehalfduplex_III;
        static Delegate cb_amoptionenablekeepalive_I;
        static Delegate cb_amoptionenableoptionnalencryption_I;
        static Delegate cb_amoptionenablerport_I;
        static Delegate cb_amoptionenablertprewrite_II;
        static Delegate cb_amoptionenablesessiontimers_I;
        static Delegate cb_amoptionenablestunserver_Ljava_lang_String_I;
        static Delegate cb_amoptionenablesymmetricrtp_I;
        static Delegate cb_amoptionenableturnserver_Ljava_lang_String_I;
        static Delegate cb_amoptionenablewebrtcapm_IIIIIIIIIII;
        static Delegate cb_amoptiongetversion;
        static Delegate cb_amoptiongetvolumeinsoundcard_I;
        static Delegate cb_amoptiongetvolumeoutsoundcard_II;
        static Delegate cb_amoptionloadplugins_Ljava_lang_String_;
        static Delegate cb_amoptionselectinsoundcard_I;
        static Delegate cb_amoptionselectoutsoundcard_I;
        static Delegate cb_amoptionsetacceptedtypes_Ljava_lang_String_;
        static Delegate cb_amoptionsetallowedmethods_Ljava_lang_String_;
        static Delegate cb_amoptionsetaudiodscp_I;
        static Delegate cb_amoptionsetaudiooptioninteger_II;
        static Delegate cb_amoptionsetaudiooptionstring_ILjava_lang_String_;
        static Delegate cb_amoptionsetaudioprofile_Ljava_lang_String_;
        static Delegate cb_amoptionsetdataeventsoptioninteger_II;
        static Delegate cb_amoptionsetdataeventsoptionstring_ILjava_lang_String_;
        static Delegate cb_amoptionsetdnscapabilities_I;
        static Delegate cb_amoptionsetdscpvalue_I;
        static Delegate cb_amoptionsetecholimitation_IFFFI;
        static Delegate cb_amoptionsetinitialaudioport_I;
        static Delegate cb_amoptionsetipv4forgateway_Ljava_lang_String_;
        static Delegate cb_amoptionsetjittermode_I;
        static Delegate cb_amoptionsetmuteinsoundcard_II;
        static Delegate cb_amoptionsetmuteoutsoundcard_III;
        static Delegate cb_amoptionsetoptioninteger_II;
        static Delegate cb_amoptionsetoptionstring_ILjava_lang_String_;
        static Delegate cb_amoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_amoptionsetrate_I;
        static Delegate cb_amoptionsetscreensharingoptioninteger_II;
        static Delegate cb_amoptionsetscreensharingoptionstring_ILjava_lang_String_;
        static Delegate cb_amoptionsetsupportedextensions_Ljava_lang_String_;
        static Delegate cb_amoptionsettextdscp_I;
        static Delegate cb_amoptionsettextprofile_Ljava_lang_String_;
        static Delegate cb_amoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_amoptionsetudpftpdscp_I;
        static Delegate cb_amoptionsetudpftpprofile_Ljava_lang_String_;
        static Delegate cb_amoptionsetuseragent_Ljava_lang_String_;
        static Delegate cb_amoptionsetvideodscp_I;
        static Delegate cb_amoptionsetvideooptioninteger_II;
        static Delegate cb_amoptionsetvideooptionstring_ILjava_lang_String_;
        static Delegate cb_amoptionsetvideoprofile_Ljava_lang_String_;
        static Delegate cb_amoptionsetvolumegain_FF;
        static Delegate cb_amoptionsetvolumeinsoundcard_II;
        static Delegate cb_amoptionsetvolumeoutsoundcard_III;
        static Delegate cb_amoptionvideosetjittermode_I;
        static Delegate cb_ampublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_amquit;
        static Delegate cb_amregisterrefresh_II;
        static Delegate cb_amregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_amregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
        static Delegate cb_amregisterstop_I;
        static Delegate cb_amreset_I;
        static Delegate cb_amsessionadaptvideobitrate_II;
        static Delegate cb_amsessionaddvideo_I;
        static Delegate cb_amsessionanswer_IIII;
        static Delegate cb_amsessionanswerrequest_III;
        static Delegate cb_amsessionfindbyreplaces_J;
        static Delegate cb_amsessiongetaudiobandwidth_I;
        static Delegate cb_amsessiongetaudioremotepacketloss_I;
        static Delegate cb_amsessiongetbandwidthdownloadrate_J;
        static Delegate cb_amsessiongetbandwidthpacketloss_J;
        static Delegate cb_amsessiongetbandwidthuploadrate_J;
        static Delegate cb_amsessiongetvideobandwidth_I;
        static Delegate cb_amsessiongetvideoremotepacketloss_I;
        static Delegate cb_amsessionhold_ILjava_lang_String_;
        static Delegate cb_amsessionmute_I;
        static Delegate cb_amsessionmuterecv_II;
        static Delegate cb_amsessionoffhold_I;
        static Delegate cb_amsessionrefer_ILjava_lang_String_Ljava_lang_String_;
        static Delegate cb_amsessionsenddtmfwithduration_ILjava_lang_String_I;
        static Delegate cb_amsessionsendinbanddtmf_ILjava_lang_String_;
        static Delegate cb_amsessionsendrtpdtmf_ILjava_lang_String_;
        static Delegate cb_amsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_amsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_amsessionstop_III;
        static Delegate cb_amsessionstopvideo_I;
        static Delegate cb_amsessionunmute_I;
        static Delegate cb_amsubscriptionrefresh_ILjava_lang_String_Ljava_lang_String_I;
        static Delegate cb_amsubscriptionremove_I;
        static Delegate cb_amsubscriptionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
        static Delegate cb_amurigetdisplayname_Ljava_lang_String_;
        static Delegate cb_amurigetdomain_Ljava_lang_String_;
        static Delegate cb_amurigetusername_Ljava_lang_String_;
        static Delegate cb_amvideocodecattrmodify_II;
        static Delegate cb_amvideocodecinfomodify_IILjava_lang_String_III;
        static Delegate cb_registeraudio;
        static Delegate cb_registermsh264mediadecoder_I;
        static Delegate cb_registermsh264mediaencoder_I;
        static Delegate cb_setvideodisplay_Ljava_lang_Object_;
        static Delegate cb_start_Landroid_os_Handler_;
        static Delegate cb_stop;

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared member table. No new reference
        /// is created here, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Every field and method lookup in this class goes through this table. It is bound to the
        /// Java class named in the Register attribute above, "com/telsalio/amsip/AmsipTask".
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returning the static table means all instances share one cache of method and field
            // IDs.
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares an instance against this class to tell a plain bound object from a
        /// managed subclass of it.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // This is the same handle as class_ref, so both always name the same Java class.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This is the managed counterpart of ThresholdClass. It is the type the runtime treats as
        /// the binding itself rather than a subclass.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this, not user code, to wrap a Java object that already exists.
        /// transfer decides whether the wrapper takes over javaReference or leaves it with the
        /// caller. Subclasses need a constructor with this same signature for the runtime to wrap
        /// their instances.
        /// </summary>
        protected AmsipTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static Delegate cb_ambandwidthrelease_J;
#pragma warning disable 0169
        /// <summary>
        /// This handler is named in the Register attribute of Ambandwidthrelease, and the runtime
        /// finds it by that name when it binds native methods for a managed subclass. Renaming it
        /// without updating the attribute breaks the binding.
        /// </summary>
        static Delegate GetAmbandwidthrelease_JHandler ()
        {
            // The delegate is created once and kept in a static field, so the delegate handed to
            // JNI is never collected while Java can still call it.
            if (cb_ambandwidthrelease_J == null)
                cb_ambandwidthrelease_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_Ambandwidthrelease_J);
            return cb_ambandwidthrelease_J;
        }

        /// <summary>
        /// Java calls this when it invokes ambandwidthrelease on an object backed by a managed
        /// subclass. p0 arrives as a Java long, which is 64 bits like the C# long, so no value is
        /// narrowed.
        /// </summary>
        static void n_Ambandwidthrelease_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // DoNotTransfer is used because the this reference belongs to the current JNI call
            // frame, and the wrapper must not delete it.
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The call goes through the virtual method, so a managed override runs instead of the
            // bound Java code.
            __this.Ambandwidthrelease (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ambandwidthrelease' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("ambandwidthrelease", "(J)V", "GetAmbandwidthrelease_JHandler")]
        public virtual unsafe void Ambandwidthrelease (long p0)
        {
            // The key is the method name plus its JNI signature, and the member table uses it to
            // find and cache the method ID. "(J)V" means one long and a void return. It must match
            // the Java declaration exactly, or the lookup fails at call time.
            const string __id = "ambandwidthrelease.(J)V";

            // The arguments live on the stack, so nothing is allocated on the heap. The slot count
            // must equal the number of parameters in the signature: one here.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);

            // This uses virtual dispatch, so an override in a Java subclass is the one that runs.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_amcodecattrmodify_II;
#pragma warning disable 0169
        /// <summary>
        /// This handler is found through the Register attribute on Amcodecattrmodify, the same way
        /// as the other handlers.
        /// </summary>
        static Delegate GetAmcodecattrmodify_IIHandler ()
        {
            if (cb_amcodecattrmodify_II == null)
                cb_amcodecattrmodify_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amcodecattrmodify_II);
            return cb_amcodecattrmodify_II;
        }

        /// <summary>
        /// The int result goes straight back to Java. A Java int and a C# int are both 32 bits, so
        /// the value is returned unchanged.
        /// </summary>
        static int n_Amcodecattrmodify_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Amcodecattrmodify (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amcodecattrmodify' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("amcodecattrmodify", "(II)I", "GetAmcodecattrmodify_IIHandler")]
        public virtual unsafe int Amcodecattrmodify (int p0, int p1)
        {
            const string __id = "amcodecattrmodify.(II)I";

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);

            // The Java int comes back as is, with no conversion.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        static Delegate cb_amcodecinfomodify_IILjava_lang_String_III;
#pragma warning disable 0169
        /// <summary>
        /// The handler name encodes the whole parameter list, including the String in the middle.
        /// </summary>
        static Delegate GetAmcodecinfomodify_IILjava_lang_String_IIIHandler ()
        {
            if (cb_amcodecinfomodify_IILjava_lang_String_III == null)
                cb_amcodecinfomodify_IILjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILIII_I) n_Amcodecinfomodify_IILjava_lang_String_III);
            return cb_amcodecinfomodify_IILjava_lang_String_III;
        }

        /// <summary>
        /// The String parameter arrives as a raw jstring handle, native_p2, between the ints and
        /// the other parameters.
        /// </summary>
        static int n_Amcodecinfomodify_IILjava_lang_String_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, int p4, int p5)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The jstring belongs to the caller's frame, so it is only read here and not deleted.
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Amcodecinfomodify (p0, p1, p2, p3, p4, p5);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amcodecinfomodify' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
        [Register ("amcodecinfomodify", "(IILjava/lang/String;III)I", "GetAmcodecinfomodify_IILjava_lang_String_IIIHandler")]
        public virtual unsafe int Amcodecinfomodify (int p0, int p1, string p2, int p3, int p4, int p5)
        {
            // In "(IILjava/lang/String;III)I", the parameters are int, int, String, int, int, int,
            // and the return is int. That gives the six slots filled below, with the String at
            // index 2.
            const string __id = "amcodecinfomodify.(IILjava/lang/String;III)I";

            // This creates a JNI local reference. It is taken before the try block, so the finally
            // block always has a value to delete.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // The try/finally makes sure the local reference is released even if the Java call
            // throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                // The jstring handle goes into the slot for the third parameter, matching its
                // position in the signature.
                __args [2] = new JniArgumentValue (native_p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Local references are limited per JNI frame, so repeated calls from one native
                // frame would run out of them without this delete.
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        static Delegate cb_ameventget;
#pragma warning disable 0169
        /// <summary>
        /// This follows the same lazy pattern as the other handlers, for a method with no
        /// parameters.
        /// </summary>
        static Delegate GetAmeventgetHandler ()
        {
            if (cb_ameventget == null)
                cb_ameventget = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Ameventget);
            return cb_ameventget;
        }

        /// <summary>
        /// The 64-bit return value is passed back to Java unchanged.
        /// </summary>
        static long n_Ameventget (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            long __ret = __this.Ameventget ();
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventget' and count(parameter)=0]"
        [Register ("ameventget", "()J", "GetAmeventgetHandler")]
        public virtual unsafe long Ameventget ()
        {
            // "()J" means no parameters and a Java long result.
            const string __id = "ameventget.()J";

            // With no parameters, null is passed instead of an argument array.
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            // The full 64-bit value is returned, and nothing is truncated to int.
            return __rm;
        }

        static Delegate cb_ameventgetcid_J;
#pragma warning disable 0169
        /// <summary>
        /// This follows the same lazy pattern as the other handlers.
        /// </summary>
        static Delegate GetAmeventgetcid_JHandler ()
        {
            if (cb_ameventgetcid_J == null)
                cb_ameventgetcid_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Ameventgetcid_J);
            return cb_ameventgetcid_J;
        }

        /// <summary>
        /// This takes a Java long and returns a Java int.
        /// </summary>
        static int n_Ameventgetcid_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Ameventgetcid (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetcid' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("ameventgetcid", "(J)I", "GetAmeventgetcid_JHandler")]
        public virtual unsafe int Ameventgetcid (long p0)
        {
            // "(J)I" means one long parameter and an int result.
            const string __id = "ameventgetcid.(J)I";

            // There is one slot for the single long parameter.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);

            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        static Delegate cb_ameventgetdid_J;
#pragma warning disable 0169
        /// <summary>
        /// This follows the same lazy pattern as the other handlers.
        /// </summary>
        static Delegate GetAmeventgetdid_JHandler ()
        {
            if (cb_ameventgetdid_J == null)
                cb_ameventgetdid_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Ameventgetdid_J);
            return cb_ameventgetdid_J;
        }

        /// <summary>
        /// This takes a Java long and returns a Java int, the same shape as n_Ameventgetcid_J.
        /// </summary>
        static int n_Ameventgetdid_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Ameventgetdid (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetdid' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("ameventgetdid", "(J)I", "GetAmeventgetdid_JHandler")]
        public virtual unsafe int Ameventgetdid (long p0)
        {
            // The signature is identical to ameventgetcid's; only the method name in the key
            // differs.
            const string __id = "ameventgetdid.(J)I";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);

            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        static Delegate cb_ameventgetmethod_J;
#pragma warning disable 0169
        /// <summary>
        /// This handler uses the `_L` marshaller because the method returns an object reference,
        /// not a primitive.
        /// </summary>
        static Delegate GetAmeventgetmethod_JHandler ()
        {
            if (cb_ameventgetmethod_J == null)
                cb_ameventgetmethod_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Ameventgetmethod_J);
            return cb_ameventgetmethod_J;
        }

        /// <summary>
        /// The return type is IntPtr because Java receives a jstring handle, not a managed string.
        /// </summary>
        static IntPtr n_Ameventgetmethod_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This builds a new local jstring that Java receives as the return value. JNI frees
            // that reference when this native call returns, so it is not deleted here.
            return JNIEnv.NewString (__this.Ameventgetmethod (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetmethod' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("ameventgetmethod", "(J)Ljava/lang/String;", "GetAmeventgetmethod_JHandler")]
        public virtual unsafe string Ameventgetmethod (long p0)
        {
            // "(J)Ljava/lang/String;" means one long parameter and a String result.
            const string __id = "ameventgetmethod.(J)Ljava/lang/String;";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);

            // TransferLocalRef makes GetString take ownership of the returned local reference and
            // delete it after copying the characters into a managed string.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_ameventgetnid_J;
#pragma warning disable 0169
        /// <summary>
        /// This follows the same lazy pattern as the other handlers.
        /// </summary>
        static Delegate GetAmeventgetnid_JHandler ()
        {
            if (cb_ameventgetnid_J == null)
                cb_ameventgetnid_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Ameventgetnid_J);
            return cb_ameventgetnid_J;
        }

        /// <summary>
        /// This takes a Java long and returns a Java int.
        /// </summary>
        static int n_Ameventgetnid_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Ameventgetnid (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetnid' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("ameventgetnid", "(J)I", "GetAmeventgetnid_JHandler")]
        public virtual unsafe int Ameventgetnid (long p0)
        {
            // The signature is identical to ameventgetcid's; only the method name in the key
            // differs.
            const string __id = "ameventgetnid.(J)I";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);

            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        static Delegate cb_ameventgetreason_J;
#pragma warning disable 0169
        /// <summary>
        /// This uses the `_L` marshaller because the method returns a String.
        /// </summary>
        static Delegate GetAmeventgetreason_JHandler ()
        {
            if (cb_ameventgetreason_J == null)
                cb_ameventgetreason_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Ameventgetreason_J);
            return cb_ameventgetreason_J;
        }

        /// <summary>
        /// The result is handed back to Java as a jstring handle.
        /// </summary>
        static IntPtr n_Ameventgetreason_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // As in n_Ameventgetmethod_J, JNI releases this local reference when the call returns.
            return JNIEnv.NewString (__this.Ameventgetreason (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetreason' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("ameventgetreason", "(J)Ljava/lang/String;", "GetAmeventgetreason_JHandler")]
        public virtual unsafe string Ameventgetreason (long p0)
        {
            // "(J)Ljava/lang/String;" is the same shape as ameventgetmethod's signature.
            const string __id = "ameventgetreason.(J)Ljava/lang/String;";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);

            // Ownership of the returned local reference passes to GetString, which deletes it
            // after conversion.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='global_failure']"
        [Register ("global_failure")]
        public static int GlobalFailure {
            get {
                return _members.StaticFields.GetInt32Value ("global_failure.I");
            }
            set {
                // This is a static field, so the new value is shared by every instance and is seen
                // by Java code at once.
                _members.StaticFields.SetValue ("global_failure.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='running']"
        [Register ("running")]
        public bool Running {
            get {
                // Z is the JNI code for boolean. Every read crosses into Java, so the value always
                // reflects what Java code last stored.
                return _members.InstanceFields.GetBooleanValue ("running.Z", this);
            }
            set {
                // The value is written straight into the Java object's field, with no managed copy
                // kept.
                _members.InstanceFields.SetValue ("running.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='thread_started']"
        [Register ("thread_started")]
        public bool ThreadStarted {
            get {
                // This is the same pattern as Running: the key is "thread_started" with the
                // boolean type Z, and the value is read live from the Java object.
                return _members.InstanceFields.GetBooleanValue ("thread_started.Z", this);
            }
            set {
                // Java code reading thread_started sees this value immediately.
                _members.InstanceFields.SetValue ("thread_started.Z", this, value);
            }
        }
    }
}
