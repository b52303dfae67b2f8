/*
 * Lets .NET for Android code drive a Java class through JNI. Every public member forwards to the
 * Java method or field of the same JNI name through the shared member table _members, turning .NET
 * strings, byte arrays and numbers into JNI values and back. Managed callers use the public
 * virtual methods, which find the Java method by name and signature and invoke it. Java reaches a
 * managed override through the static Get…Handler named in that method's Register attribute; it
 * caches a wrapped delegate to the matching n_… method, which recovers the managed object and
 * calls the virtual method. Each JNI string or array created as a local reference is deleted in a
 * finally block, or handed over with TransferLocalRef or as a native return value. The integer
 * constants are compile-time copies of Java static fields, while GlobalFailure, Running and
 * ThreadStarted read and write the live Java fields on every access, and no argument, handle or
 * call order is checked here.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using System.Text;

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

        static Delegate cb_ameventgetrequestbody_JI;
        static Delegate cb_ameventgetrequestfromparam_JLjava_lang_String_;
        static Delegate cb_ameventgetrequestheader_JLjava_lang_String_I;
        static Delegate cb_ameventgetrequesttoparam_JLjava_lang_String_;
        static Delegate cb_ameventgetresponsefromparam_JLjava_lang_String_;
        static Delegate cb_ameventgetresponseheader_JLjava_lang_String_I;
        static Delegate cb_ameventgetresponsetoparam_JLjava_lang_String_;
        /// <summary>
        /// The accessors cached on this and the neighbouring lines each take a single long, the
        /// same JNI type that Ameventget and Ameventwait return.
        /// </summary>
        static Delegate cb_ameventgetrid_J;
        static Delegate cb_ameventgetsid_J;
        static Delegate cb_ameventgetstatuscode_J;
        static Delegate cb_ameventgettid_J;
        static Delegate cb_ameventgettype_J;
        static Delegate cb_ameventrelease_J;
        static Delegate cb_ameventwait_II;
        /// <summary>
        /// Five String parameters, matching amexecuteuri's five-string signature. Its connector
        /// builds a _JniMarshal_PPLLLLL_I delegate, with one L for each string, which arrives as an
        /// IntPtr jstring.
        /// </summary>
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
        /// <summary>
        /// IFFFI reads as int, float, float, float, int, the order in which
        /// Amoptionsetecholimitation packs its arguments.
        /// </summary>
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
        /// <summary>
        /// FF means two float parameters, passed as JNI jfloat values with no conversion, since
        /// .NET float and jfloat have the same 32-bit layout.
        /// </summary>
        static Delegate cb_amoptionsetvolumegain_FF;
        static Delegate cb_amoptionsetvolumeinsoundcard_II;
        static Delegate cb_amoptionsetvolumeoutsoundcard_III;
        static Delegate cb_amoptionvideosetjittermode_I;
        /// <summary>
        /// Eight String parameters for ampublishsend; the connector's delegate type
        /// _JniMarshal_PPLLLLLLLL_I carries one L per string, after the two JNI pointers.
        /// </summary>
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
        /// <summary>
        /// No suffix because registeraudio takes no parameters; its delegate type _JniMarshal_PP_I
        /// has only the JNI environment, the Java this and an int result.
        /// </summary>
        static Delegate cb_registeraudio;
        static Delegate cb_registermsh264mediadecoder_I;
        static Delegate cb_registermsh264mediaencoder_I;
        static Delegate cb_setvideodisplay_Ljava_lang_Object_;
        static Delegate cb_start_Landroid_os_Handler_;
        static Delegate cb_stop;

        /// <summary>
        /// Raw JNI handle of the Java class this type binds to, read from the member table. The
        /// table owns the underlying reference, so code using the handle must not delete it.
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
            get { return _members; }
        }

        /// <summary>
        /// Class handle the runtime consults when an instance may belong to a managed subclass.
        /// Here it is the same handle that class_ref returns.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type that maps directly onto the Java class. It is typeof(AmsipTask), the type
        /// given to the member table when it was created, so an instance whose runtime type differs
        /// is known to be a managed subclass.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to wrap an existing Java object rather than create one. The runtime passes the JNI
        /// handle and says whether this wrapper takes over that reference or only copies it
        /// (DoNotTransfer). GetObject calls it when a Java object reaches managed code with no
        /// managed peer yet, for instance through GetAmsipTask.
        /// </summary>
        protected AmsipTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cache for the ambandwidthrelease connector; it stays null until
        /// GetAmbandwidthrelease_JHandler first runs.
        /// </summary>
        static Delegate cb_ambandwidthrelease_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of Ambandwidthrelease. The runtime finds it by
        /// that name through reflection when it registers Java natives for a managed subclass that
        /// overrides the method, so no C# code here calls it.
        /// </summary>
        static Delegate GetAmbandwidthrelease_JHandler ()
        {
            // Built once, then reused. JNINativeWrapper.CreateDelegate wraps
            // n_Ambandwidthrelease_J so that a managed exception is handed to the runtime's
            // unhandled-exception handling instead of unwinding through Java frames. The cast
            // fixes the shape: JNI environment and Java this as IntPtr, one long, void result,
            // which matches the signature (J)V.
            if (cb_ambandwidthrelease_J == null)
                cb_ambandwidthrelease_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_Ambandwidthrelease_J);
            return cb_ambandwidthrelease_J;
        }

        /// <summary>
        /// Entry point Java reaches when it calls ambandwidthrelease on an object whose managed
        /// class overrides it. jnienv is the calling thread's JNI environment and native__this is a
        /// reference to the Java object.
        /// </summary>
        static void n_Ambandwidthrelease_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Finds the managed object already paired with that Java object, or creates a wrapper.
            // DoNotTransfer is used because the reference belongs to the JNI call frame, and Java
            // frees it when this native call returns.
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a managed override runs. The long arrives as a JNI jlong with the
            // same 64-bit layout and passes through unchanged.
            __this.Ambandwidthrelease (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ambandwidthrelease' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("ambandwidthrelease", "(J)V", "GetAmbandwidthrelease_JHandler")]
        public virtual unsafe void Ambandwidthrelease (long p0)
        {
            // Key into the member table: the Java method name, a dot, then its JNI signature,
            // where (J)V means one long parameter and no result. The table resolves the method ID
            // on first use and caches it under this string, so a mistyped key fails only when the
            // call is first made.
            const string __id = "ambandwidthrelease.(J)V";

            // Argument block on the stack, one slot per JNI parameter in signature order. Its
            // length must equal the parameter count in the signature, here one.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);

            // When this object is exactly AmsipTask, the Java method is called with normal virtual
            // dispatch. When it is a managed subclass, this class's own Java implementation is
            // called non-virtually, so a managed override that calls base reaches Java instead of
            // re-entering itself.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cache for the amcodecattrmodify connector: two ints in, int out.
        /// </summary>
        static Delegate cb_amcodecattrmodify_II;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Amcodecattrmodify, found by name through its Register attribute. It
        /// matters only when Java must route the call into a managed override.
        /// </summary>
        static Delegate GetAmcodecattrmodify_IIHandler ()
        {
            // The cast picks _JniMarshal_PPII_I: environment and Java this as IntPtr, then two
            // ints and an int result, mirroring (II)I.
            if (cb_amcodecattrmodify_II == null)
                cb_amcodecattrmodify_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amcodecattrmodify_II);
            return cb_amcodecattrmodify_II;
        }

        /// <summary>
        /// The ints arrive as JNI jint values, which are the same as .NET int, so no conversion is
        /// needed before the virtual call.
        /// </summary>
        static int n_Amcodecattrmodify_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Whatever the managed method, or an override of it, returns is handed back to Java as
            // the jint result.
            int __ret = __this.Amcodecattrmodify (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amcodecattrmodify' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("amcodecattrmodify", "(II)I", "GetAmcodecattrmodify_IIHandler")]
        public virtual unsafe int Amcodecattrmodify (int p0, int p1)
        {
            const string __id = "amcodecattrmodify.(II)I";

            // Two stack slots filled in signature order. Swapping p0 and p1 here would swap them
            // on the Java side with no error.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);

            // The int Java returns is passed back unchanged; nothing in this layer interprets it
            // as success or failure.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Cache for amcodecinfomodify, whose parameters are int, int, String, int, int, int.
        /// </summary>
        static Delegate cb_amcodecinfomodify_IILjava_lang_String_III;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Amcodecinfomodify, looked up by the name given in its Register attribute.
        /// </summary>
        static Delegate GetAmcodecinfomodify_IILjava_lang_String_IIIHandler ()
        {
            // _JniMarshal_PPIILIII_I: the L in third place is the String, which the native side
            // receives as an IntPtr jstring rather than as a .NET string.
            if (cb_amcodecinfomodify_IILjava_lang_String_III == null)
                cb_amcodecinfomodify_IILjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILIII_I) n_Amcodecinfomodify_IILjava_lang_String_III);
            return cb_amcodecinfomodify_IILjava_lang_String_III;
        }

        /// <summary>
        /// native_p2 is a jstring reference owned by the Java caller. It must be copied into a .NET
        /// string before the managed method can use it.
        /// </summary>
        static int n_Amcodecinfomodify_IILjava_lang_String_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, int p4, int p5)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the characters into a new .NET string. DoNotTransfer leaves the
            // jstring to Java, which frees it when this native call returns.
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            // The five ints pass through untouched; only the String needed converting.
            int __ret = __this.Amcodecinfomodify (p0, p1, p2, p3, p4, p5);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amcodecinfomodify' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
        [Register ("amcodecinfomodify", "(IILjava/lang/String;III)I", "GetAmcodecinfomodify_IILjava_lang_String_IIIHandler")]
        public virtual unsafe int Amcodecinfomodify (int p0, int p1, string p2, int p3, int p4, int p5)
        {
            // Signature (IILjava/lang/String;III)I: int, int, String, int, int, int, six
            // parameters in all, with an int result.
            const string __id = "amcodecinfomodify.(IILjava/lang/String;III)I";

            // Creates a Java copy of p2 and a JNI local reference to it. That reference lives
            // until it is deleted or the thread returns to Java, so the finally block below
            // releases it.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                // Six slots. Slot 2 holds the jstring handle, not the .NET string; the other slots
                // hold the ints by value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                // Only the Java method's int result leaves this block; the local reference is
                // still released in finally before the caller sees the value.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Runs whether the call returns or throws, so a Java exception surfacing as a
                // managed one does not leak the reference. On a thread that stays in managed code,
                // leaked local references would pile up in the JNI local reference table.
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        /// <summary>
        /// Cache for the ameventget connector, which takes no arguments and returns a long.
        /// </summary>
        static Delegate cb_ameventget;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Ameventget, used only when Java dispatches the call into a managed
        /// override.
        /// </summary>
        static Delegate GetAmeventgetHandler ()
        {
            // _JniMarshal_PP_J carries just the two JNI pointers and a long result, matching ()J.
            if (cb_ameventget == null)
                cb_ameventget = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Ameventget);
            return cb_ameventget;
        }

        /// <summary>
        /// No parameters besides the JNI environment and the Java object; the long result goes
        /// straight back to Java.
        /// </summary>
        static long n_Ameventget (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A managed override, if any, supplies the long; otherwise the base method below calls
            // into Java again for this object.
            long __ret = __this.Ameventget ();
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventget' and count(parameter)=0]"
        [Register ("ameventget", "()J", "GetAmeventgetHandler")]
        public virtual unsafe long Ameventget ()
        {
            // ()J means no parameters and a long result, so InvokeVirtualInt64Method is the
            // matching invoke variant.
            const string __id = "ameventget.()J";

            // Passes null instead of an argument block because the signature has no parameters.
            // The long comes back unchanged, and zero or negative values are not treated
            // specially.
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Cache for ameventgetcid: a long in, an int out.
        /// </summary>
        static Delegate cb_ameventgetcid_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Ameventgetcid, resolved by name from its Register attribute.
        /// </summary>
        static Delegate GetAmeventgetcid_JHandler ()
        {
            // _JniMarshal_PPJ_I: JNI environment, Java this, a long argument, an int result,
            // matching (J)I.
            if (cb_ameventgetcid_J == null)
                cb_ameventgetcid_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Ameventgetcid_J);
            return cb_ameventgetcid_J;
        }

        /// <summary>
        /// Receives the long exactly as Java passed it.
        /// </summary>
        static int n_Ameventgetcid_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's int, or the base method's Java result, goes back as the jint return
            // value.
            int __ret = __this.Ameventgetcid (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetcid' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("ameventgetcid", "(J)I", "GetAmeventgetcid_JHandler")]
        public virtual unsafe int Ameventgetcid (long p0)
        {
            // (J)I: one long parameter, an int result.
            const string __id = "ameventgetcid.(J)I";

            // One slot holding the long by value; no JNI reference is created, so nothing needs
            // releasing.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);

            // With no local references to free, no try/finally is needed, unlike the methods that
            // take strings.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        static Delegate cb_ameventgetdid_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Ameventgetdid, reached only through its Register attribute's connector
        /// name.
        /// </summary>
        static Delegate GetAmeventgetdid_JHandler ()
        {
            if (cb_ameventgetdid_J == null)
                cb_ameventgetdid_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Ameventgetdid_J);
            return cb_ameventgetdid_J;
        }

        /// <summary>
        /// Java-side entry for ameventgetdid on an object with a managed override.
        /// </summary>
        static int n_Ameventgetdid_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch, so a managed subclass can replace the result Java receives.
            int __ret = __this.Ameventgetdid (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetdid' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("ameventgetdid", "(J)I", "GetAmeventgetdid_JHandler")]
        public virtual unsafe int Ameventgetdid (long p0)
        {
            // Lookup key for ameventgetdid; a method of that name with a different signature would
            // not match this key.
            const string __id = "ameventgetdid.(J)I";

            // The single long is copied into the stack argument block.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);

            // The int result passes back with no check or mapping.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Cache for ameventgetmethod, the first accessor here whose result is an object, a Java
        /// String.
        /// </summary>
        static Delegate cb_ameventgetmethod_J;
#pragma warning disable 0169
        static Delegate GetAmeventgetmethod_JHandler ()
        {
            // _JniMarshal_PPJ_L: the trailing L means the native method returns an object
            // reference as an IntPtr.
            if (cb_ameventgetmethod_J == null)
                cb_ameventgetmethod_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Ameventgetmethod_J);
            return cb_ameventgetmethod_J;
        }

        /// <summary>
        /// Returns a jstring handle to Java rather than a .NET string.
        /// </summary>
        static IntPtr n_Ameventgetmethod_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a fresh local reference holding the managed result. It is not
            // deleted here: Java receives it as the return value, and the JVM frees a native
            // method's local references when the call returns.
            return JNIEnv.NewString (__this.Ameventgetmethod (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetmethod' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("ameventgetmethod", "(J)Ljava/lang/String;", "GetAmeventgetmethod_JHandler")]
        public virtual unsafe string Ameventgetmethod (long p0)
        {
            // (J)Ljava/lang/String; means one long in and a String out.
            const string __id = "ameventgetmethod.(J)Ljava/lang/String;";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);

            // InvokeVirtualObjectMethod yields a local reference to the returned jstring.
            // GetString with TransferLocalRef copies it into a .NET string and deletes that
            // reference, so nothing is left to free.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_ameventgetnid_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Ameventgetnid, named in its Register attribute.
        /// </summary>
        static Delegate GetAmeventgetnid_JHandler ()
        {
            // Created on first request and cached, so every later registration reuses the same
            // wrapper.
            if (cb_ameventgetnid_J == null)
                cb_ameventgetnid_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Ameventgetnid_J);
            return cb_ameventgetnid_J;
        }

        /// <summary>
        /// Java calls this when the object's managed class overrides Ameventgetnid.
        /// </summary>
        static int n_Ameventgetnid_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed method's int goes back to Java as is.
            int __ret = __this.Ameventgetnid (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetnid' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("ameventgetnid", "(J)I", "GetAmeventgetnid_JHandler")]
        public virtual unsafe int Ameventgetnid (long p0)
        {
            // Key for ameventgetnid with signature (J)I.
            const string __id = "ameventgetnid.(J)I";

            // One long argument placed in slot 0.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);

            // The Java int result is returned directly.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Cache for ameventgetreason, which returns a String for a long.
        /// </summary>
        static Delegate cb_ameventgetreason_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Ameventgetreason.
        /// </summary>
        static Delegate GetAmeventgetreason_JHandler ()
        {
            // Same _JniMarshal_PPJ_L shape as ameventgetmethod: a long in, an object reference
            // out.
            if (cb_ameventgetreason_J == null)
                cb_ameventgetreason_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Ameventgetreason_J);
            return cb_ameventgetreason_J;
        }

        /// <summary>
        /// Returns a new jstring to Java rather than a .NET string.
        /// </summary>
        static IntPtr n_Ameventgetreason_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string becomes a new local reference that Java receives as the result,
            // so it is not deleted here.
            return JNIEnv.NewString (__this.Ameventgetreason (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetreason' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("ameventgetreason", "(J)Ljava/lang/String;", "GetAmeventgetreason_JHandler")]
        public virtual unsafe string Ameventgetreason (long p0)
        {
            // (J)Ljava/lang/String;: a long in, a String out.
            const string __id = "ameventgetreason.(J)Ljava/lang/String;";

            // Slot 0 carries the long by value.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);

            // TransferLocalRef makes GetString delete the returned reference after copying,
            // keeping the local reference table from growing across repeated calls.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='global_failure']"
        [Register ("global_failure")]
        public static int GlobalFailure {
            get {
                // Reads the Java static int field global_failure through JNI on every get. The
                // value is shared by every instance and is not cached on the managed side, so two
                // reads can differ if Java changes it in between.
                return _members.StaticFields.GetInt32Value ("global_failure.I");
            }
            set {
                // Writes straight into the Java static field. The key global_failure.I names the
                // field and its JNI type; a type letter that does not match the Java field makes
                // the lookup fail when first used.
                _members.StaticFields.SetValue ("global_failure.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='running']"
        [Register ("running")]
        public bool Running {
            get {
                // Reads this particular Java object's boolean field running; the key running.Z
                // uses Z, the JNI letter for boolean. Every access is a JNI round trip.
                return _members.InstanceFields.GetBooleanValue ("running.Z", this);
            }
            set {
                // Sets the Java field directly, so Java code reading running on this object sees
                // what was written here. No lock or other ordering is added by this layer.
                _members.InstanceFields.SetValue ("running.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/field[@name='thread_started']"
        [Register ("thread_started")]
        public bool ThreadStarted {
            get {
                // Same pattern for the boolean field thread_started (thread_started.Z), read from
                // the Java object each time.
                return _members.InstanceFields.GetBooleanValue ("thread_started.Z", this);
            }
            set {
                // This write is independent of Running: setting one property never changes the
                // other here.
                _members.InstanceFields.SetValue ("thread_started.Z", this, value);
            }
        }
    }
}

namespace Com.Telsalio.Amsip
{
    public partial class AmsipTask : Java.Lang.Object
    {
        /// <summary>
        /// Connector for Aminit. This part builds its delegates with new _JniMarshal_…(…) instead
        /// of a cast, which produces the same delegate.
        /// </summary>
        static Delegate GetAminit_IHandler()
        {
            // _JniMarshal_PPI_I: one int in, int out, matching (I)I.
            if (cb_aminit_I == null)
                cb_aminit_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_Aminit_I));
            return cb_aminit_I;
        }

        /// <summary>
        /// Java-side entry for aminit; the managed result is returned to Java directly.
        /// </summary>
        static int n_Aminit_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            // Recovers the managed peer of the Java object without taking over its reference.
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a managed override of Aminit decides the int Java receives.
            return __this.Aminit(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='aminit' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("aminit", "(I)I", "GetAminit_IHandler")]
        public virtual unsafe int Aminit(int p0)
        {
            // aminit takes one int. In this part the Java name and signature are written inline at
            // the call rather than in an __id constant, with the same effect.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("aminit.(I)I", this, __args);
        }

        /// <summary>
        /// Connector for Ameventwait, two ints in and a long out.
        /// </summary>
        static Delegate GetAmeventwait_IIHandler()
        {
            // _JniMarshal_PPII_J: environment, Java this, two ints and a long result, mirroring
            // (II)J.
            if (cb_ameventwait_II == null)
                cb_ameventwait_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_J(n_Ameventwait_II));
            return cb_ameventwait_II;
        }

        /// <summary>
        /// The two ints arrive in the order Java passed them.
        /// </summary>
        static long n_Ameventwait_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The long returned by the managed method, or by the base call into Java, goes back
            // unchanged.
            return __this.Ameventwait(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventwait' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("ameventwait", "(II)J", "GetAmeventwait_IIHandler")]
        public virtual unsafe long Ameventwait(int p0, int p1)
        {
            // Two slots: p0 first, p1 second, matching the order in (II)J.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // InvokeVirtualInt64Method because the J return letter means a 64-bit long.
            return _members.InstanceMethods.InvokeVirtualInt64Method("ameventwait.(II)J", this, __args);
        }

        /// <summary>
        /// Connector for Amexecuteuri, which takes five Strings and returns an int.
        /// </summary>
        static Delegate GetAmexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            // _JniMarshal_PPLLLLL_I: each L is a jstring passed as an IntPtr, five in all.
            if (cb_amexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_amexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLL_I(n_Amexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
            return cb_amexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Each of the five jstrings must be copied before the managed method can run.
        /// </summary>
        static int n_Amexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies are made one by one with DoNotTransfer; Java still owns all five references
            // and frees them on return.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            var p3 = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
            var p4 = JNIEnv.GetString(native_p4, JniHandleOwnership.DoNotTransfer);
            // All five converted strings go to the virtual method in the same order Java passed
            // them.
            return __this.Amexecuteuri(p0, p1, p2, p3, p4);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amexecuteuri' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
        [Register("amexecuteuri", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe int Amexecuteuri(string p0, string p1, string p2, string p3, string p4)
        {
            // Creates five Java strings and five local references, in parameter order, before the
            // try block.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            IntPtr native_p3 = JNIEnv.NewString(p3);
            IntPtr native_p4 = JNIEnv.NewString(p4);
            try
            {
                // Five slots, each holding a jstring handle in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(native_p2);
                __args[3] = new JniArgumentValue(native_p3);
                __args[4] = new JniArgumentValue(native_p4);
                // Only the int result leaves the try block.
                return _members.InstanceMethods.InvokeVirtualInt32Method("amexecuteuri.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
            }
            finally
            {
                // Releases all five local references in the order they were created, whether the
                // call returned or threw.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
                JNIEnv.DeleteLocalRef(native_p3);
                JNIEnv.DeleteLocalRef(native_p4);
            }
        }

        static Delegate GetAmeventgetsid_JHandler()
        {
            // Same delegate shape as the other long-to-int accessors, targeting n_Ameventgetsid_J.
            if (cb_ameventgetsid_J == null)
                cb_ameventgetsid_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ameventgetsid_J));
            return cb_ameventgetsid_J;
        }

        /// <summary>
        /// Java-side entry for ameventgetsid.
        /// </summary>
        static int n_Ameventgetsid_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed method's int is returned to Java.
            return __this.Ameventgetsid(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetsid' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ameventgetsid", "(J)I", "GetAmeventgetsid_JHandler")]
        public virtual unsafe int Ameventgetsid(long p0)
        {
            // One long slot; the sid name is used as it stands and its meaning is not interpreted
            // here.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The result comes back exactly as Java produced it.
            return _members.InstanceMethods.InvokeVirtualInt32Method("ameventgetsid.(J)I", this, __args);
        }

        /// <summary>
        /// Connector for Ameventgetrid, also (J)I.
        /// </summary>
        static Delegate GetAmeventgetrid_JHandler()
        {
            // Built lazily and cached in cb_ameventgetrid_J.
            if (cb_ameventgetrid_J == null)
                cb_ameventgetrid_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ameventgetrid_J));
            return cb_ameventgetrid_J;
        }

        /// <summary>
        /// Java-side entry for ameventgetrid.
        /// </summary>
        static int n_Ameventgetrid_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a managed subclass can supply the result.
            return __this.Ameventgetrid(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetrid' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ameventgetrid", "(J)I", "GetAmeventgetrid_JHandler")]
        public virtual unsafe int Ameventgetrid(long p0)
        {
            // Single long argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The int result passes through with no mapping.
            return _members.InstanceMethods.InvokeVirtualInt32Method("ameventgetrid.(J)I", this, __args);
        }

        /// <summary>
        /// Connector for Ameventgetstatuscode.
        /// </summary>
        static Delegate GetAmeventgetstatuscode_JHandler()
        {
            // Wraps n_Ameventgetstatuscode_J in a (long) → int delegate.
            if (cb_ameventgetstatuscode_J == null)
                cb_ameventgetstatuscode_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ameventgetstatuscode_J));
            return cb_ameventgetstatuscode_J;
        }

        /// <summary>
        /// Entry for ameventgetstatuscode calls coming from Java.
        /// </summary>
        static int n_Ameventgetstatuscode_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns whatever int the managed method yields.
            return __this.Ameventgetstatuscode(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetstatuscode' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ameventgetstatuscode", "(J)I", "GetAmeventgetstatuscode_JHandler")]
        public virtual unsafe int Ameventgetstatuscode(long p0)
        {
            // The long is passed by value in slot 0.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // No range check: any int Java returns is handed back as is.
            return _members.InstanceMethods.InvokeVirtualInt32Method("ameventgetstatuscode.(J)I", this, __args);
        }

        /// <summary>
        /// Connector for Ameventgettype.
        /// </summary>
        static Delegate GetAmeventgettype_JHandler()
        {
            if (cb_ameventgettype_J == null)
                cb_ameventgettype_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ameventgettype_J));
            return cb_ameventgettype_J;
        }

        /// <summary>
        /// Entry for ameventgettype from Java.
        /// </summary>
        static int n_Ameventgettype_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call into the managed method.
            return __this.Ameventgettype(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgettype' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ameventgettype", "(J)I", "GetAmeventgettype_JHandler")]
        public virtual unsafe int Ameventgettype(long p0)
        {
            // One long argument for ameventgettype.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The int result is returned as is; this layer does not compare it with the constants
            // above.
            return _members.InstanceMethods.InvokeVirtualInt32Method("ameventgettype.(J)I", this, __args);
        }

        /// <summary>
        /// Connector for Ammessagegetrequestvideortpdirection, long in and int out.
        /// </summary>
        static Delegate GetAmmessagegetrequestvideortpdirection_JHandler()
        {
            if (cb_ammessagegetrequestvideortpdirection_J == null)
                cb_ammessagegetrequestvideortpdirection_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ammessagegetrequestvideortpdirection_J));
            return cb_ammessagegetrequestvideortpdirection_J;
        }

        /// <summary>
        /// Java-side entry for ammessagegetrequestvideortpdirection.
        /// </summary>
        static int n_Ammessagegetrequestvideortpdirection_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed method's int goes back to Java.
            return __this.Ammessagegetrequestvideortpdirection(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ammessagegetrequestvideortpdirection' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ammessagegetrequestvideortpdirection", "(J)I", "GetAmmessagegetrequestvideortpdirection_JHandler")]
        public virtual unsafe int Ammessagegetrequestvideortpdirection(long p0)
        {
            // One long slot.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The int result from Java is returned unchanged.
            return _members.InstanceMethods.InvokeVirtualInt32Method("ammessagegetrequestvideortpdirection.(J)I", this, __args);
        }

        /// <summary>
        /// Connector for Ammessageanswer, two ints in and an int out.
        /// </summary>
        static Delegate GetAmmessageanswer_IIHandler()
        {
            // _JniMarshal_PPII_I, the same shape as for Amcodecattrmodify.
            if (cb_ammessageanswer_II == null)
                cb_ammessageanswer_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_I(n_Ammessageanswer_II));
            return cb_ammessageanswer_II;
        }

        /// <summary>
        /// The ints are received in Java's order and passed on untouched.
        /// </summary>
        static int n_Ammessageanswer_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a managed override can answer for Java.
            return __this.Ammessageanswer(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ammessageanswer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("ammessageanswer", "(II)I", "GetAmmessageanswer_IIHandler")]
        public virtual unsafe int Ammessageanswer(int p0, int p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // The int result is returned unchanged.
            return _members.InstanceMethods.InvokeVirtualInt32Method("ammessageanswer.(II)I", this, __args);
        }

        /// <summary>
        /// Connector for Ammessagegetrequestaudiortpdirection.
        /// </summary>
        static Delegate GetAmmessagegetrequestaudiortpdirection_JHandler()
        {
            if (cb_ammessagegetrequestaudiortpdirection_J == null)
                cb_ammessagegetrequestaudiortpdirection_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ammessagegetrequestaudiortpdirection_J));
            return cb_ammessagegetrequestaudiortpdirection_J;
        }

        /// <summary>
        /// Java-side entry for ammessagegetrequestaudiortpdirection.
        /// </summary>
        static int n_Ammessagegetrequestaudiortpdirection_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed method's int.
            return __this.Ammessagegetrequestaudiortpdirection(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ammessagegetrequestaudiortpdirection' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ammessagegetrequestaudiortpdirection", "(J)I", "GetAmmessagegetrequestaudiortpdirection_JHandler")]
        public virtual unsafe int Ammessagegetrequestaudiortpdirection(long p0)
        {
            // One long argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The int from Java passes through.
            return _members.InstanceMethods.InvokeVirtualInt32Method("ammessagegetrequestaudiortpdirection.(J)I", this, __args);
        }

        /// <summary>
        /// Connector for Ameventgettid.
        /// </summary>
        static Delegate GetAmeventgettid_JHandler()
        {
            // Same long-to-int wrapper pattern, stored in cb_ameventgettid_J.
            if (cb_ameventgettid_J == null)
                cb_ameventgettid_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ameventgettid_J));
            return cb_ameventgettid_J;
        }

        /// <summary>
        /// Java-side entry for ameventgettid.
        /// </summary>
        static int n_Ameventgettid_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call into the managed method.
            return __this.Ameventgettid(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgettid' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ameventgettid", "(J)I", "GetAmeventgettid_JHandler")]
        public virtual unsafe int Ameventgettid(long p0)
        {
            // A single long slot.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The int result is returned as Java produced it.
            return _members.InstanceMethods.InvokeVirtualInt32Method("ameventgettid.(J)I", this, __args);
        }

        /// <summary>
        /// Connector for Ameventgetrequestheader, which takes a long, a String and an int and
        /// returns a String.
        /// </summary>
        static Delegate GetAmeventgetrequestheader_JLjava_lang_String_IHandler()
        {
            // _JniMarshal_PPJLI_L: long, jstring, int in, with an object reference out.
            if (cb_ameventgetrequestheader_JLjava_lang_String_I == null)
                cb_ameventgetrequestheader_JLjava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJLI_L(n_Ameventgetrequestheader_JLjava_lang_String_I));
            return cb_ameventgetrequestheader_JLjava_lang_String_I;
        }

        /// <summary>
        /// Both directions need conversion here: the String argument comes in as a jstring and the
        /// String result must go back as one.
        /// </summary>
        static IntPtr n_Ameventgetrequestheader_JLjava_lang_String_I(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string argument; the reference stays with Java.
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new local reference that Java receives and frees, so it
            // is not deleted here.
            return JNIEnv.NewString(__this.Ameventgetrequestheader(p0, p1, p2));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetrequestheader' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
        [Register("ameventgetrequestheader", "(JLjava/lang/String;I)Ljava/lang/String;", "GetAmeventgetrequestheader_JLjava_lang_String_IHandler")]
        public virtual unsafe global::System.String Ameventgetrequestheader(long p0, string p1, int p2)
        {
            // One local reference for the String argument, released in finally.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Three slots in signature order: long, jstring handle, int.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(p2);
                // The key's return part, Ljava/lang/String;, is why the object variant of invoke
                // is used.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetrequestheader.(JLjava/lang/String;I)Ljava/lang/String;", this, __args);
                // Copies the returned jstring and, through TransferLocalRef, deletes its
                // reference; the argument's reference is still released in finally.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument's local reference even if the Java call throws.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Connector for Ammessagegetresponsevideortpdirection; the public method it serves is
        /// defined further down in this part.
        /// </summary>
        static Delegate GetAmmessagegetresponsevideortpdirection_JHandler()
        {
            if (cb_ammessagegetresponsevideortpdirection_J == null)
                cb_ammessagegetresponsevideortpdirection_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ammessagegetresponsevideortpdirection_J));
            return cb_ammessagegetresponsevideortpdirection_J;
        }

        /// <summary>
        /// Java-side entry for ammessagegetresponsevideortpdirection.
        /// </summary>
        static int n_Ammessagegetresponsevideortpdirection_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call into the managed method.
            return __this.Ammessagegetresponsevideortpdirection(p0);
        }

        /// <summary>
        /// Connector for Ameventgetrequestbody, the one method here that returns a byte array.
        /// </summary>
        static Delegate GetAmeventgetrequestbody_JIHandler()
        {
            // _JniMarshal_PPJI_L: a long and an int in, an object reference out, here a Java
            // byte[].
            if (cb_ameventgetrequestbody_JI == null)
                cb_ameventgetrequestbody_JI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJI_L(n_Ameventgetrequestbody_JI));
            return cb_ameventgetrequestbody_JI;
        }

        /// <summary>
        /// Returns a jbyteArray handle to Java.
        /// </summary>
        static IntPtr n_Ameventgetrequestbody_JI(IntPtr jnienv, IntPtr native__this, long p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed bytes into a new Java byte[] and returns a local
            // reference that Java receives as the result.
            return JNIEnv.NewArray(__this.Ameventgetrequestbody(p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetrequestbody' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
        [Register("ameventgetrequestbody", "(JI)[B", "GetAmeventgetrequestbody_JIHandler")]
        public virtual unsafe byte[] Ameventgetrequestbody(long p0, int p1)
        {
            // (JI)[B: slot 0 takes the long, slot 1 the int; [B means a Java byte[] comes back.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // Returns a local reference to the Java array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetrequestbody.(JI)[B", this, __args);
            // GetArray copies the Java bytes into a new managed byte[], and TransferLocalRef
            // deletes the reference afterwards. The cast is needed because GetArray returns a
            // general Array.
            return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Connector for Ameventgetrequestfromparam: a long and a String in, a String out.
        /// </summary>
        static Delegate GetAmeventgetrequestfromparam_JLjava_lang_String_Handler()
        {
            // _JniMarshal_PPJL_L: long and jstring in, object reference out.
            if (cb_ameventgetrequestfromparam_JLjava_lang_String_ == null)
                cb_ameventgetrequestfromparam_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJL_L(n_Ameventgetrequestfromparam_JLjava_lang_String_));
            return cb_ameventgetrequestfromparam_JLjava_lang_String_;
        }

        /// <summary>
        /// Converts in both directions, the same as the header accessors.
        /// </summary>
        static IntPtr n_Ameventgetrequestfromparam_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the argument with DoNotTransfer, leaving Java's reference alone.
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The managed result is handed to Java as a new jstring local reference.
            return JNIEnv.NewString(__this.Ameventgetrequestfromparam(p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetrequestfromparam' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
        [Register("ameventgetrequestfromparam", "(JLjava/lang/String;)Ljava/lang/String;", "GetAmeventgetrequestfromparam_JLjava_lang_String_Handler")]
        public virtual unsafe global::System.String Ameventgetrequestfromparam(long p0, string p1)
        {
            // Creates the argument's local reference before the try block.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Two slots: the long and the jstring handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                // Object-returning invoke, matching the String return in the key.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetrequestfromparam.(JLjava/lang/String;)Ljava/lang/String;", this, __args);
                // The result's reference is deleted by TransferLocalRef after copying.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument's reference on every path.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Connector for Ameventgetresponseheader, the response-side twin of
        /// Ameventgetrequestheader with the same (long, String, int) → String shape.
        /// </summary>
        static Delegate GetAmeventgetresponseheader_JLjava_lang_String_IHandler()
        {
            // Reuses the _JniMarshal_PPJLI_L delegate type with a different target.
            if (cb_ameventgetresponseheader_JLjava_lang_String_I == null)
                cb_ameventgetresponseheader_JLjava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJLI_L(n_Ameventgetresponseheader_JLjava_lang_String_I));
            return cb_ameventgetresponseheader_JLjava_lang_String_I;
        }

        /// <summary>
        /// Java-side entry for ameventgetresponseheader.
        /// </summary>
        static IntPtr n_Ameventgetresponseheader_JLjava_lang_String_I(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the String argument; ownership stays with Java.
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Returns the managed string to Java as a new local reference.
            return JNIEnv.NewString(__this.Ameventgetresponseheader(p0, p1, p2));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetresponseheader' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
        [Register("ameventgetresponseheader", "(JLjava/lang/String;I)Ljava/lang/String;", "GetAmeventgetresponseheader_JLjava_lang_String_IHandler")]
        public virtual unsafe global::System.String Ameventgetresponseheader(long p0, string p1, int p2)
        {
            // Local reference for the String argument.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Three slots: long, jstring handle, int.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(p2);
                // Calls ameventgetresponseheader through the object invoke variant.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetresponseheader.(JLjava/lang/String;I)Ljava/lang/String;", this, __args);
                // Converts the result and releases its reference in one step.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the argument reference whatever the call did.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Connector for Ameventgetresponsefromparam, a long and a String in, a String out.
        /// </summary>
        static Delegate GetAmeventgetresponsefromparam_JLjava_lang_String_Handler()
        {
            // Same (J, String) → String delegate shape as the request-side accessor.
            if (cb_ameventgetresponsefromparam_JLjava_lang_String_ == null)
                cb_ameventgetresponsefromparam_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJL_L(n_Ameventgetresponsefromparam_JLjava_lang_String_));
            return cb_ameventgetresponsefromparam_JLjava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for ameventgetresponsefromparam.
        /// </summary>
        static IntPtr n_Ameventgetresponsefromparam_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the incoming jstring.
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The result goes back as a fresh jstring owned by the Java caller.
            return JNIEnv.NewString(__this.Ameventgetresponsefromparam(p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetresponsefromparam' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
        [Register("ameventgetresponsefromparam", "(JLjava/lang/String;)Ljava/lang/String;", "GetAmeventgetresponsefromparam_JLjava_lang_String_Handler")]
        public virtual unsafe global::System.String Ameventgetresponsefromparam(long p0, string p1)
        {
            // Creates the argument's local reference.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Two slots in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                // Object invoke, matching the String return.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetresponsefromparam.(JLjava/lang/String;)Ljava/lang/String;", this, __args);
                // The returned reference is consumed by GetString.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument reference.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Connector for Ameventrelease, long in and no result.
        /// </summary>
        static Delegate GetAmeventrelease_JHandler()
        {
            // _JniMarshal_PPJ_V, the same void shape as ambandwidthrelease.
            if (cb_ameventrelease_J == null)
                cb_ameventrelease_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_Ameventrelease_J));
            return cb_ameventrelease_J;
        }

        /// <summary>
        /// Void entry point: nothing is returned to Java.
        /// </summary>
        static void n_Ameventrelease_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A managed override of Ameventrelease runs here if one exists.
            __this.Ameventrelease(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventrelease' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ameventrelease", "(J)V", "GetAmeventrelease_JHandler")]
        public virtual unsafe void Ameventrelease(long p0)
        {
            // One long slot for ameventrelease.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // InvokeVirtualVoidMethod because of the V return letter. Calling it again with the
            // same long is not guarded against here.
            _members.InstanceMethods.InvokeVirtualVoidMethod("ameventrelease.(J)V", this, __args);
        }

        /// <summary>
        /// Connector for Ameventgetrequesttoparam, a long and a String in, a String out.
        /// </summary>
        static Delegate GetAmeventgetrequesttoparam_JLjava_lang_String_Handler()
        {
            // Caches a _JniMarshal_PPJL_L wrapper for
            // n_Ameventgetrequesttoparam_JLjava_lang_String_.
            if (cb_ameventgetrequesttoparam_JLjava_lang_String_ == null)
                cb_ameventgetrequesttoparam_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJL_L(n_Ameventgetrequesttoparam_JLjava_lang_String_));
            return cb_ameventgetrequesttoparam_JLjava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for ameventgetrequesttoparam.
        /// </summary>
        static IntPtr n_Ameventgetrequesttoparam_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The String argument is copied, not taken over.
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The result becomes a jstring that Java owns once this returns.
            return JNIEnv.NewString(__this.Ameventgetrequesttoparam(p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetrequesttoparam' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
        [Register("ameventgetrequesttoparam", "(JLjava/lang/String;)Ljava/lang/String;", "GetAmeventgetrequesttoparam_JLjava_lang_String_Handler")]
        public virtual unsafe global::System.String Ameventgetrequesttoparam(long p0, string p1)
        {
            // Local reference for the argument string.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Slots for the long and the jstring handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                // Invokes ameventgetrequesttoparam with the object-returning variant.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetrequesttoparam.(JLjava/lang/String;)Ljava/lang/String;", this, __args);
                // TransferLocalRef frees the result's reference after it is copied.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Argument reference released in finally.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Connector for Ameventgetresponsetoparam.
        /// </summary>
        static Delegate GetAmeventgetresponsetoparam_JLjava_lang_String_Handler()
        {
            // Same (J, String) → String delegate shape.
            if (cb_ameventgetresponsetoparam_JLjava_lang_String_ == null)
                cb_ameventgetresponsetoparam_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJL_L(n_Ameventgetresponsetoparam_JLjava_lang_String_));
            return cb_ameventgetresponsetoparam_JLjava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for ameventgetresponsetoparam.
        /// </summary>
        static IntPtr n_Ameventgetresponsetoparam_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the jstring argument with DoNotTransfer.
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Hands Java a new jstring holding the managed result.
            return JNIEnv.NewString(__this.Ameventgetresponsetoparam(p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetresponsetoparam' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
        [Register("ameventgetresponsetoparam", "(JLjava/lang/String;)Ljava/lang/String;", "GetAmeventgetresponsetoparam_JLjava_lang_String_Handler")]
        public virtual unsafe global::System.String Ameventgetresponsetoparam(long p0, string p1)
        {
            // Creates the argument's local reference.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Two slots: the long and the string handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                // Object invoke for the String result.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetresponsetoparam.(JLjava/lang/String;)Ljava/lang/String;", this, __args);
                // Converts the result and drops its reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument reference on every path.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ammessagegetresponsevideortpdirection' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ammessagegetresponsevideortpdirection", "(J)I", "GetAmmessagegetresponsevideortpdirection_JHandler")]
        public virtual unsafe int Ammessagegetresponsevideortpdirection(long p0)
        {
            // Public side of ammessagegetresponsevideortpdirection; its connector appears earlier
            // in this part. Signature (J)I.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Returns Java's int unchanged.
            return _members.InstanceMethods.InvokeVirtualInt32Method("ammessagegetresponsevideortpdirection.(J)I", this, __args);
        }

        /// <summary>
        /// Connector for Amnetworkstart, a String and an int in, an int out.
        /// </summary>
        static Delegate GetAmnetworkstart_Ljava_lang_String_IHandler()
        {
            // _JniMarshal_PPLI_I: jstring and int in, int out.
            if (cb_amnetworkstart_Ljava_lang_String_I == null)
                cb_amnetworkstart_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_I(n_Amnetworkstart_Ljava_lang_String_I));
            return cb_amnetworkstart_Ljava_lang_String_I;
        }

        /// <summary>
        /// Java-side entry for amnetworkstart.
        /// </summary>
        static int n_Amnetworkstart_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the String argument before the managed call.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed int goes back to Java.
            return __this.Amnetworkstart(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amnetworkstart' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register("amnetworkstart", "(Ljava/lang/String;I)I", "GetAmnetworkstart_Ljava_lang_String_IHandler")]
        public virtual unsafe int Amnetworkstart(string p0, int p1)
        {
            // Local reference for p0, released in finally.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Slot 0 holds the jstring handle and slot 1 the int, matching
                // (Ljava/lang/String;I)I.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                // The int is returned from inside try; finally still runs before the caller gets
                // it.
                return _members.InstanceMethods.InvokeVirtualInt32Method("amnetworkstart.(Ljava/lang/String;I)I", this, __args);
            }
            finally
            {
                // Frees the string reference on every path.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Connector for Amoptiondisablefilter, one String in, int out.
        /// </summary>
        static Delegate GetAmoptiondisablefilter_Ljava_lang_String_Handler()
        {
            // _JniMarshal_PPL_I: a single jstring argument and an int result.
            if (cb_amoptiondisablefilter_Ljava_lang_String_ == null)
                cb_amoptiondisablefilter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_Amoptiondisablefilter_Ljava_lang_String_));
            return cb_amoptiondisablefilter_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for amoptiondisablefilter.
        /// </summary>
        static int n_Amoptiondisablefilter_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the filter name argument as given; an empty string is passed through like any
            // other.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so an override may handle the request.
            return __this.Amoptiondisablefilter(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptiondisablefilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("amoptiondisablefilter", "(Ljava/lang/String;)I", "GetAmoptiondisablefilter_Ljava_lang_String_Handler")]
        public virtual unsafe int Amoptiondisablefilter(string p0)
        {
            // Creates the single local reference this call needs.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One slot holding the jstring handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Returns Java's int; this layer does not read it.
                return _members.InstanceMethods.InvokeVirtualInt32Method("amoptiondisablefilter.(Ljava/lang/String;)I", this, __args);
            }
            finally
            {
                // Releases the reference even if the call throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Connector for Amoptionenableechocanceller, three ints in and an int out.
        /// </summary>
        static Delegate GetAmoptionenableechocanceller_IIIHandler()
        {
            // _JniMarshal_PPIII_I: three int arguments, int result.
            if (cb_amoptionenableechocanceller_III == null)
                cb_amoptionenableechocanceller_III = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIII_I(n_Amoptionenableechocanceller_III));
            return cb_amoptionenableechocanceller_III;
        }

        /// <summary>
        /// Java-side entry; the three ints arrive in Java's order.
        /// </summary>
        static int n_Amoptionenableechocanceller_III(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The ints are forwarded unchanged to the virtual method.
            return __this.Amoptionenableechocanceller(p0, p1, p2);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionenableechocanceller' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("amoptionenableechocanceller", "(III)I", "GetAmoptionenableechocanceller_IIIHandler")]
        public virtual unsafe int Amoptionenableechocanceller(int p0, int p1, int p2)
        {
            // Three slots, in the order of (III)I.
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            // Returns the Java int directly.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionenableechocanceller.(III)I", this, __args);
        }

        /// <summary>
        /// Connector for Amoptionenablefilter, the counterpart of Amoptiondisablefilter with the
        /// same String → int shape.
        /// </summary>
        static Delegate GetAmoptionenablefilter_Ljava_lang_String_Handler()
        {
            // Reuses the _JniMarshal_PPL_I delegate type.
            if (cb_amoptionenablefilter_Ljava_lang_String_ == null)
                cb_amoptionenablefilter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_Amoptionenablefilter_Ljava_lang_String_));
            return cb_amoptionenablefilter_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for amoptionenablefilter.
        /// </summary>
        static int n_Amoptionenablefilter_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the jstring argument.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Passes it to the virtual method.
            return __this.Amoptionenablefilter(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionenablefilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("amoptionenablefilter", "(Ljava/lang/String;)I", "GetAmoptionenablefilter_Ljava_lang_String_Handler")]
        public virtual unsafe int Amoptionenablefilter(string p0)
        {
            // Local reference for the argument.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One slot for the string handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Returns Java's int.
                return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionenablefilter.(Ljava/lang/String;)I", this, __args);
            }
            finally
            {
                // Frees the reference in finally.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Connector for Amoptionenableoptionnalencryption, an int in and an int out; the spelling
        /// follows the Java name exactly, as it must for the lookup to succeed.
        /// </summary>
        static Delegate GetAmoptionenableoptionnalencryption_IHandler()
        {
            // _JniMarshal_PPI_I wrapper, cached once.
            if (cb_amoptionenableoptionnalencryption_I == null)
                cb_amoptionenableoptionnalencryption_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_Amoptionenableoptionnalencryption_I));
            return cb_amoptionenableoptionnalencryption_I;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionenableoptionnalencryption_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call with the single int.
            return __this.Amoptionenableoptionnalencryption(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionenableoptionnalencryption' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionenableoptionnalencryption", "(I)I", "GetAmoptionenableoptionnalencryption_IHandler")]
        public virtual unsafe int Amoptionenableoptionnalencryption(int p0)
        {
            // One int slot.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The key repeats the Java spelling; any correction made only on the managed side
            // would break the lookup.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionenableoptionnalencryption.(I)I", this, __args);
        }

        /// <summary>
        /// Connector for Amoptionenablerport, int in and int out.
        /// </summary>
        static Delegate GetAmoptionenablerport_IHandler()
        {
            // Cached int-to-int wrapper.
            if (cb_amoptionenablerport_I == null)
                cb_amoptionenablerport_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_Amoptionenablerport_I));
            return cb_amoptionenablerport_I;
        }

        /// <summary>
        /// Java-side entry for amoptionenablerport.
        /// </summary>
        static int n_Amoptionenablerport_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int to the managed method.
            return __this.Amoptionenablerport(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionenablerport' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionenablerport", "(I)I", "GetAmoptionenablerport_IHandler")]
        public virtual unsafe int Amoptionenablerport(int p0)
        {
            // One int argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Returns the Java result as is.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionenablerport.(I)I", this, __args);
        }

        /// <summary>
        /// Connector for Amoptionenablesessiontimers.
        /// </summary>
        static Delegate GetAmoptionenablesessiontimers_IHandler()
        {
            if (cb_amoptionenablesessiontimers_I == null)
                cb_amoptionenablesessiontimers_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_Amoptionenablesessiontimers_I));
            return cb_amoptionenablesessiontimers_I;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionenablesessiontimers_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call with the int.
            return __this.Amoptionenablesessiontimers(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionenablesessiontimers' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionenablesessiontimers", "(I)I", "GetAmoptionenablesessiontimers_IHandler")]
        public virtual unsafe int Amoptionenablesessiontimers(int p0)
        {
            // Single int slot.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The int from Java is returned unchanged.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionenablesessiontimers.(I)I", this, __args);
        }

        /// <summary>
        /// Connector for Amoptionenablesymmetricrtp.
        /// </summary>
        static Delegate GetAmoptionenablesymmetricrtp_IHandler()
        {
            if (cb_amoptionenablesymmetricrtp_I == null)
                cb_amoptionenablesymmetricrtp_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_Amoptionenablesymmetricrtp_I));
            return cb_amoptionenablesymmetricrtp_I;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionenablesymmetricrtp_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual method.
            return __this.Amoptionenablesymmetricrtp(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionenablesymmetricrtp' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionenablesymmetricrtp", "(I)I", "GetAmoptionenablesymmetricrtp_IHandler")]
        public virtual unsafe int Amoptionenablesymmetricrtp(int p0)
        {
            // One int slot.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Returns Java's int.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionenablesymmetricrtp.(I)I", this, __args);
        }
    }
}

namespace Com.Telsalio.Amsip
{
    public partial class AmsipTask : global::Java.Lang.Object
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionenableturnserver' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register("amoptionenableturnserver", "(Ljava/lang/String;I)I", "GetAmoptionenableturnserver_Ljava_lang_String_IHandler")]
        public unsafe virtual int Amoptionenableturnserver(string p0, int p1)
        {
            // Creates the local reference for the String argument; this part spells out global::
            // names, which changes nothing at run time.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // Two slots: jstring handle, then int, per (Ljava/lang/String;I)I.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                // Result of amoptionenableturnserver, held until finally has run.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionenableturnserver.(Ljava/lang/String;I)I", this, __args);
                return __rm;
            }
            finally
            {
                // Releases the argument's local reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionenablewebrtcapm, the widest signature here with eleven ints.
        /// </summary>
        static Delegate GetAmoptionenablewebrtcapm_IIIIIIIIIIIHandler()
        {
            // _JniMarshal_PPIIIIIIIIIII_I: two JNI pointers, eleven ints, an int result.
            if (cb_amoptionenablewebrtcapm_IIIIIIIIIII == null)
                cb_amoptionenablewebrtcapm_IIIIIIIIIII = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIIIIIIIIII_I)n_Amoptionenablewebrtcapm_IIIIIIIIIII);
            return cb_amoptionenablewebrtcapm_IIIIIIIIIII;
        }

        /// <summary>
        /// All eleven ints arrive as parameters in Java's order.
        /// </summary>
        static int n_Amoptionenablewebrtcapm_IIIIIIIIIII(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9, int p10)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards them positionally; the names p0 to p10 carry no meaning of their own.
            return __this.Amoptionenablewebrtcapm(p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionenablewebrtcapm' and count(parameter)=11 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int']]"
        [Register("amoptionenablewebrtcapm", "(IIIIIIIIIII)I", "GetAmoptionenablewebrtcapm_IIIIIIIIIIIHandler")]
        public unsafe virtual int Amoptionenablewebrtcapm(int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9, int p10)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[11];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            __args[3] = new JniArgumentValue(p3);
            __args[4] = new JniArgumentValue(p4);
            __args[5] = new JniArgumentValue(p5);
            __args[6] = new JniArgumentValue(p6);
            __args[7] = new JniArgumentValue(p7);
            __args[8] = new JniArgumentValue(p8);
            __args[9] = new JniArgumentValue(p9);
            __args[10] = new JniArgumentValue(p10);
            // Returns the Java int unchanged.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionenablewebrtcapm.(IIIIIIIIIII)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptiongetversion, no arguments and a String result.
        /// </summary>
        static Delegate GetAmoptiongetversionHandler()
        {
            // _JniMarshal_PP_L: only the JNI pointers in, object reference out.
            if (cb_amoptiongetversion == null)
                cb_amoptiongetversion = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Amoptiongetversion);
            return cb_amoptiongetversion;
        }

        /// <summary>
        /// Java-side entry returning a jstring.
        /// </summary>
        static IntPtr n_Amoptiongetversion(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string becomes a new local reference that Java takes as the return
            // value.
            return JNIEnv.NewString(__this.Amoptiongetversion());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptiongetversion' and count(parameter)=0]"
        [Register("amoptiongetversion", "()Ljava/lang/String;", "GetAmoptiongetversionHandler")]
        public unsafe virtual string Amoptiongetversion()
        {
            // No arguments, so null is passed as the block. The returned jstring is copied, and
            // its reference deleted through TransferLocalRef.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("amoptiongetversion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptiongetvolumeinsoundcard, int in and int out.
        /// </summary>
        static Delegate GetAmoptiongetvolumeinsoundcard_IHandler()
        {
            if (cb_amoptiongetvolumeinsoundcard_I == null)
                cb_amoptiongetvolumeinsoundcard_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptiongetvolumeinsoundcard_I);
            return cb_amoptiongetvolumeinsoundcard_I;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptiongetvolumeinsoundcard_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed method's int.
            return __this.Amoptiongetvolumeinsoundcard(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptiongetvolumeinsoundcard' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptiongetvolumeinsoundcard", "(I)I", "GetAmoptiongetvolumeinsoundcard_IHandler")]
        public unsafe virtual int Amoptiongetvolumeinsoundcard(int p0)
        {
            // One int slot.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Returns Java's int unchanged.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptiongetvolumeinsoundcard.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptiongetvolumeoutsoundcard; unlike the in variant it takes two ints.
        /// </summary>
        static Delegate GetAmoptiongetvolumeoutsoundcard_IIHandler()
        {
            // _JniMarshal_PPII_I wrapper.
            if (cb_amoptiongetvolumeoutsoundcard_II == null)
                cb_amoptiongetvolumeoutsoundcard_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_I)n_Amoptiongetvolumeoutsoundcard_II);
            return cb_amoptiongetvolumeoutsoundcard_II;
        }

        /// <summary>
        /// Java-side entry point with two ints.
        /// </summary>
        static int n_Amoptiongetvolumeoutsoundcard_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards both ints in order.
            return __this.Amoptiongetvolumeoutsoundcard(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptiongetvolumeoutsoundcard' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("amoptiongetvolumeoutsoundcard", "(II)I", "GetAmoptiongetvolumeoutsoundcard_IIHandler")]
        public unsafe virtual int Amoptiongetvolumeoutsoundcard(int p0, int p1)
        {
            // Two slots, so the out variant cannot share the in variant's one-slot block.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // Returns Java's int.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptiongetvolumeoutsoundcard.(II)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionloadplugins, String in and int out.
        /// </summary>
        static Delegate GetAmoptionloadplugins_Ljava_lang_String_Handler()
        {
            // _JniMarshal_PPL_I wrapper.
            if (cb_amoptionloadplugins_Ljava_lang_String_ == null)
                cb_amoptionloadplugins_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_Amoptionloadplugins_Ljava_lang_String_);
            return cb_amoptionloadplugins_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionloadplugins_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the String argument; Java keeps its reference.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Holds the managed result before returning it to Java.
            int __ret = __this.Amoptionloadplugins(p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionloadplugins' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("amoptionloadplugins", "(Ljava/lang/String;)I", "GetAmoptionloadplugins_Ljava_lang_String_Handler")]
        public unsafe virtual int Amoptionloadplugins(string p0)
        {
            // Creates the argument's local reference.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // One slot holding the jstring handle.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Result of amoptionloadplugins.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionloadplugins.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Frees the reference in finally.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionselectinsoundcard.
        /// </summary>
        static Delegate GetAmoptionselectinsoundcard_IHandler()
        {
            if (cb_amoptionselectinsoundcard_I == null)
                cb_amoptionselectinsoundcard_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptionselectinsoundcard_I);
            return cb_amoptionselectinsoundcard_I;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionselectinsoundcard_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call with the int.
            return __this.Amoptionselectinsoundcard(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionselectinsoundcard' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionselectinsoundcard", "(I)I", "GetAmoptionselectinsoundcard_IHandler")]
        public unsafe virtual int Amoptionselectinsoundcard(int p0)
        {
            // One int slot.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Returns the int Java gives back.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionselectinsoundcard.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionselectoutsoundcard.
        /// </summary>
        static Delegate GetAmoptionselectoutsoundcard_IHandler()
        {
            if (cb_amoptionselectoutsoundcard_I == null)
                cb_amoptionselectoutsoundcard_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptionselectoutsoundcard_I);
            return cb_amoptionselectoutsoundcard_I;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionselectoutsoundcard_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int.
            return __this.Amoptionselectoutsoundcard(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionselectoutsoundcard' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionselectoutsoundcard", "(I)I", "GetAmoptionselectoutsoundcard_IHandler")]
        public unsafe virtual int Amoptionselectoutsoundcard(int p0)
        {
            // One int slot.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Returns Java's int.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionselectoutsoundcard.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetacceptedtypes, String in and int out.
        /// </summary>
        static Delegate GetAmoptionsetacceptedtypes_Ljava_lang_String_Handler()
        {
            // _JniMarshal_PPL_I wrapper.
            if (cb_amoptionsetacceptedtypes_Ljava_lang_String_ == null)
                cb_amoptionsetacceptedtypes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_Amoptionsetacceptedtypes_Ljava_lang_String_);
            return cb_amoptionsetacceptedtypes_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionsetacceptedtypes_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the string argument.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Passes it to the virtual method.
            return __this.Amoptionsetacceptedtypes(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetacceptedtypes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("amoptionsetacceptedtypes", "(Ljava/lang/String;)I", "GetAmoptionsetacceptedtypes_Ljava_lang_String_Handler")]
        public unsafe virtual int Amoptionsetacceptedtypes(string p0)
        {
            // Local reference for the argument.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // Single jstring slot.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Result of amoptionsetacceptedtypes.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetacceptedtypes.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Released on every path.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetallowedmethods.
        /// </summary>
        static Delegate GetAmoptionsetallowedmethods_Ljava_lang_String_Handler()
        {
            // Cached String → int wrapper.
            if (cb_amoptionsetallowedmethods_Ljava_lang_String_ == null)
                cb_amoptionsetallowedmethods_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_Amoptionsetallowedmethods_Ljava_lang_String_);
            return cb_amoptionsetallowedmethods_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionsetallowedmethods_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the jstring argument.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards it.
            return __this.Amoptionsetallowedmethods(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetallowedmethods' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("amoptionsetallowedmethods", "(Ljava/lang/String;)I", "GetAmoptionsetallowedmethods_Ljava_lang_String_Handler")]
        public unsafe virtual int Amoptionsetallowedmethods(string p0)
        {
            // Creates the argument's local reference.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // One slot for the string handle.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Result of amoptionsetallowedmethods.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetallowedmethods.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Frees the reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetaudiodscp, int in and int out.
        /// </summary>
        static Delegate GetAmoptionsetaudiodscp_IHandler()
        {
            if (cb_amoptionsetaudiodscp_I == null)
                cb_amoptionsetaudiodscp_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptionsetaudiodscp_I);
            return cb_amoptionsetaudiodscp_I;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionsetaudiodscp_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int unchanged; no range is enforced here.
            return __this.Amoptionsetaudiodscp(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetaudiodscp' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionsetaudiodscp", "(I)I", "GetAmoptionsetaudiodscp_IHandler")]
        public unsafe virtual int Amoptionsetaudiodscp(int p0)
        {
            // One int slot.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Returns Java's int.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetaudiodscp.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetaudiooptioninteger, two ints in.
        /// </summary>
        static Delegate GetAmoptionsetaudiooptioninteger_IIHandler()
        {
            // _JniMarshal_PPII_I wrapper.
            if (cb_amoptionsetaudiooptioninteger_II == null)
                cb_amoptionsetaudiooptioninteger_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_I)n_Amoptionsetaudiooptioninteger_II);
            return cb_amoptionsetaudiooptioninteger_II;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionsetaudiooptioninteger_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards both ints in order.
            return __this.Amoptionsetaudiooptioninteger(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetaudiooptioninteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("amoptionsetaudiooptioninteger", "(II)I", "GetAmoptionsetaudiooptioninteger_IIHandler")]
        public unsafe virtual int Amoptionsetaudiooptioninteger(int p0, int p1)
        {
            // Two int slots.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // Returns Java's int.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetaudiooptioninteger.(II)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetaudiooptionstring, an int and a String in.
        /// </summary>
        static Delegate GetAmoptionsetaudiooptionstring_ILjava_lang_String_Handler()
        {
            // _JniMarshal_PPIL_I: int first, then a jstring, then an int result.
            if (cb_amoptionsetaudiooptionstring_ILjava_lang_String_ == null)
                cb_amoptionsetaudiooptionstring_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_I)n_Amoptionsetaudiooptionstring_ILjava_lang_String_);
            return cb_amoptionsetaudiooptionstring_ILjava_lang_String_;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionsetaudiooptionstring_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the second argument needs converting.
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards the int and the copied string.
            return __this.Amoptionsetaudiooptionstring(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetaudiooptionstring' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register("amoptionsetaudiooptionstring", "(ILjava/lang/String;)I", "GetAmoptionsetaudiooptionstring_ILjava_lang_String_Handler")]
        public unsafe virtual int Amoptionsetaudiooptionstring(int p0, string p1)
        {
            // Local reference for p1 only; p0 needs none.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                // Slot 0 holds the int and slot 1 the jstring, per (ILjava/lang/String;)I.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                // Result of amoptionsetaudiooptionstring.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetaudiooptionstring.(ILjava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Frees p1's reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetaudioprofile, String in and int out.
        /// </summary>
        static Delegate GetAmoptionsetaudioprofile_Ljava_lang_String_Handler()
        {
            // Cached _JniMarshal_PPL_I wrapper.
            if (cb_amoptionsetaudioprofile_Ljava_lang_String_ == null)
                cb_amoptionsetaudioprofile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_Amoptionsetaudioprofile_Ljava_lang_String_);
            return cb_amoptionsetaudioprofile_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionsetaudioprofile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the jstring argument.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards it to the virtual method.
            return __this.Amoptionsetaudioprofile(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetaudioprofile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("amoptionsetaudioprofile", "(Ljava/lang/String;)I", "GetAmoptionsetaudioprofile_Ljava_lang_String_Handler")]
        public unsafe virtual int Amoptionsetaudioprofile(string p0)
        {
            // Creates the argument's local reference.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // One jstring slot.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Result of amoptionsetaudioprofile.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetaudioprofile.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Released in finally.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetdataeventsoptioninteger.
        /// </summary>
        static Delegate GetAmoptionsetdataeventsoptioninteger_IIHandler()
        {
            // Two-int wrapper.
            if (cb_amoptionsetdataeventsoptioninteger_II == null)
                cb_amoptionsetdataeventsoptioninteger_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_I)n_Amoptionsetdataeventsoptioninteger_II);
            return cb_amoptionsetdataeventsoptioninteger_II;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionsetdataeventsoptioninteger_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards both ints.
            return __this.Amoptionsetdataeventsoptioninteger(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetdataeventsoptioninteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("amoptionsetdataeventsoptioninteger", "(II)I", "GetAmoptionsetdataeventsoptioninteger_IIHandler")]
        public unsafe virtual int Amoptionsetdataeventsoptioninteger(int p0, int p1)
        {
            // Two int slots in order.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // Returns Java's int.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetdataeventsoptioninteger.(II)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetdataeventsoptionstring, an int and a String in.
        /// </summary>
        static Delegate GetAmoptionsetdataeventsoptionstring_ILjava_lang_String_Handler()
        {
            // _JniMarshal_PPIL_I wrapper.
            if (cb_amoptionsetdataeventsoptionstring_ILjava_lang_String_ == null)
                cb_amoptionsetdataeventsoptionstring_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_I)n_Amoptionsetdataeventsoptionstring_ILjava_lang_String_);
            return cb_amoptionsetdataeventsoptionstring_ILjava_lang_String_;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionsetdataeventsoptionstring_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the String argument.
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards the int and the string.
            return __this.Amoptionsetdataeventsoptionstring(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetdataeventsoptionstring' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register("amoptionsetdataeventsoptionstring", "(ILjava/lang/String;)I", "GetAmoptionsetdataeventsoptionstring_ILjava_lang_String_Handler")]
        public unsafe virtual int Amoptionsetdataeventsoptionstring(int p0, string p1)
        {
            // Local reference for p1.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                // Int slot, then jstring slot.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                // Result of amoptionsetdataeventsoptionstring.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetdataeventsoptionstring.(ILjava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Frees p1's reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetdnscapabilities.
        /// </summary>
        static Delegate GetAmoptionsetdnscapabilities_IHandler()
        {
            if (cb_amoptionsetdnscapabilities_I == null)
                cb_amoptionsetdnscapabilities_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptionsetdnscapabilities_I);
            return cb_amoptionsetdnscapabilities_I;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionsetdnscapabilities_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int.
            return __this.Amoptionsetdnscapabilities(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetdnscapabilities' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionsetdnscapabilities", "(I)I", "GetAmoptionsetdnscapabilities_IHandler")]
        public unsafe virtual int Amoptionsetdnscapabilities(int p0)
        {
            // One int slot.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Returns Java's int.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetdnscapabilities.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetdscpvalue.
        /// </summary>
        static Delegate GetAmoptionsetdscpvalue_IHandler()
        {
            if (cb_amoptionsetdscpvalue_I == null)
                cb_amoptionsetdscpvalue_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptionsetdscpvalue_I);
            return cb_amoptionsetdscpvalue_I;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionsetdscpvalue_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int unchanged.
            return __this.Amoptionsetdscpvalue(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetdscpvalue' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionsetdscpvalue", "(I)I", "GetAmoptionsetdscpvalue_IHandler")]
        public unsafe virtual int Amoptionsetdscpvalue(int p0)
        {
            // One int slot.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Returns Java's int.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetdscpvalue.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetecholimitation, which mixes ints and floats.
        /// </summary>
        static Delegate GetAmoptionsetecholimitation_IFFFIHandler()
        {
            // _JniMarshal_PPIFFFI_I: int, three floats, int, then an int result.
            if (cb_amoptionsetecholimitation_IFFFI == null)
                cb_amoptionsetecholimitation_IFFFI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIFFFI_I)n_Amoptionsetecholimitation_IFFFI);
            return cb_amoptionsetecholimitation_IFFFI;
        }

        /// <summary>
        /// Floats arrive as jfloat values identical to .NET float.
        /// </summary>
        static int n_Amoptionsetecholimitation_IFFFI(IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2, float p3, int p4)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // All five values are forwarded in Java's order.
            return __this.Amoptionsetecholimitation(p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetecholimitation' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='int']]"
        [Register("amoptionsetecholimitation", "(IFFFI)I", "GetAmoptionsetecholimitation_IFFFIHandler")]
        public unsafe virtual int Amoptionsetecholimitation(int p0, float p1, float p2, float p3, int p4)
        {
            // Five slots; the float constructor of JniArgumentValue is chosen for slots 1 to 3 by
            // overload, so passing a double here would not compile without a cast.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            __args[3] = new JniArgumentValue(p3);
            __args[4] = new JniArgumentValue(p4);
            // Returns Java's int.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetecholimitation.(IFFFI)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetinitialaudioport.
        /// </summary>
        static Delegate GetAmoptionsetinitialaudioport_IHandler()
        {
            if (cb_amoptionsetinitialaudioport_I == null)
                cb_amoptionsetinitialaudioport_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptionsetinitialaudioport_I);
            return cb_amoptionsetinitialaudioport_I;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionsetinitialaudioport_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int; no port range is checked here.
            return __this.Amoptionsetinitialaudioport(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetinitialaudioport' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionsetinitialaudioport", "(I)I", "GetAmoptionsetinitialaudioport_IHandler")]
        public unsafe virtual int Amoptionsetinitialaudioport(int p0)
        {
            // One int slot.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Returns Java's int.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetinitialaudioport.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Amoptionsetipv4forgateway; its public method appears in the next part of
        /// the class.
        /// </summary>
        static Delegate GetAmoptionsetipv4forgateway_Ljava_lang_String_Handler()
        {
            // _JniMarshal_PPL_I wrapper.
            if (cb_amoptionsetipv4forgateway_Ljava_lang_String_ == null)
                cb_amoptionsetipv4forgateway_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_Amoptionsetipv4forgateway_Ljava_lang_String_);
            return cb_amoptionsetipv4forgateway_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry point.
        /// </summary>
        static int n_Amoptionsetipv4forgateway_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the String argument as given, with no format check.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards it to the virtual method.
            return __this.Amoptionsetipv4forgateway(p0);
        }
#pragma warning restore 0169
    }
}

namespace Com.Telsalio.Amsip
{
	public partial class AmsipTask : global::Java.Lang.Object {
#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetjittermode, int in and int out.
		/// </summary>
		static Delegate GetAmoptionsetjittermode_IHandler ()
		{
			// Cast to _JniMarshal_PPI_I and cached.
			if (cb_amoptionsetjittermode_I == null)
				cb_amoptionsetjittermode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amoptionsetjittermode_I);
			return cb_amoptionsetjittermode_I;
		}

		/// <summary>
		/// This part writes the Java-side entries as one expression: recover the managed peer, then
		/// call the virtual method.
		/// </summary>
		static int n_Amoptionsetjittermode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// GetObject and the virtual call are chained, so the int result goes straight back to
			// Java.
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetjittermode (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetmuteinsoundcard, two ints in.
		/// </summary>
		static Delegate GetAmoptionsetmuteinsoundcard_IIHandler ()
		{
			// _JniMarshal_PPII_I wrapper.
			if (cb_amoptionsetmuteinsoundcard_II == null)
				cb_amoptionsetmuteinsoundcard_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amoptionsetmuteinsoundcard_II);
			return cb_amoptionsetmuteinsoundcard_II;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetmuteinsoundcard_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// Recovers the peer and forwards both ints in one expression.
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetmuteinsoundcard (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetmuteoutsoundcard; the out variant takes three ints, one more
		/// than the in variant.
		/// </summary>
		static Delegate GetAmoptionsetmuteoutsoundcard_IIIHandler ()
		{
			// _JniMarshal_PPIII_I wrapper.
			if (cb_amoptionsetmuteoutsoundcard_III == null)
				cb_amoptionsetmuteoutsoundcard_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_Amoptionsetmuteoutsoundcard_III);
			return cb_amoptionsetmuteoutsoundcard_III;
		}

		/// <summary>
		/// Java-side entry point with three ints.
		/// </summary>
		static int n_Amoptionsetmuteoutsoundcard_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			// Forwards all three in order.
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetmuteoutsoundcard (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetoptioninteger.
		/// </summary>
		static Delegate GetAmoptionsetoptioninteger_IIHandler ()
		{
			// Two-int wrapper.
			if (cb_amoptionsetoptioninteger_II == null)
				cb_amoptionsetoptioninteger_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amoptionsetoptioninteger_II);
			return cb_amoptionsetoptioninteger_II;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetoptioninteger_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// Forwards both ints.
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetoptioninteger (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetoptionstring, an int and a String in.
		/// </summary>
		static Delegate GetAmoptionsetoptionstring_ILjava_lang_String_Handler ()
		{
			// _JniMarshal_PPIL_I wrapper.
			if (cb_amoptionsetoptionstring_ILjava_lang_String_ == null)
				cb_amoptionsetoptionstring_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_Amoptionsetoptionstring_ILjava_lang_String_);
			return cb_amoptionsetoptionstring_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point; this one needs a conversion step, so it is written in full.
		/// </summary>
		static int n_Amoptionsetoptionstring_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the jstring argument with DoNotTransfer.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards the int and the copied string.
			int __ret = __this.Amoptionsetoptionstring (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetpassword, three Strings in and an int out.
		/// </summary>
		static Delegate GetAmoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPLLL_I: three jstrings.
			if (cb_amoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_amoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_Amoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_amoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each of the three jstrings is copied in turn; Java keeps all three references.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards the three strings in Java's order.
			int __ret = __this.Amoptionsetpassword (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetrate.
		/// </summary>
		static Delegate GetAmoptionsetrate_IHandler ()
		{
			if (cb_amoptionsetrate_I == null)
				cb_amoptionsetrate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amoptionsetrate_I);
			return cb_amoptionsetrate_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetrate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int in a single expression.
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetrate (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetscreensharingoptioninteger.
		/// </summary>
		static Delegate GetAmoptionsetscreensharingoptioninteger_IIHandler ()
		{
			// Two-int wrapper.
			if (cb_amoptionsetscreensharingoptioninteger_II == null)
				cb_amoptionsetscreensharingoptioninteger_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amoptionsetscreensharingoptioninteger_II);
			return cb_amoptionsetscreensharingoptioninteger_II;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetscreensharingoptioninteger_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// Forwards both ints.
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetscreensharingoptioninteger (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetscreensharingoptionstring.
		/// </summary>
		static Delegate GetAmoptionsetscreensharingoptionstring_ILjava_lang_String_Handler ()
		{
			// Int-then-String wrapper.
			if (cb_amoptionsetscreensharingoptionstring_ILjava_lang_String_ == null)
				cb_amoptionsetscreensharingoptionstring_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_Amoptionsetscreensharingoptionstring_ILjava_lang_String_);
			return cb_amoptionsetscreensharingoptionstring_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetscreensharingoptionstring_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the string argument.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both arguments.
			int __ret = __this.Amoptionsetscreensharingoptionstring (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetsupportedextensions.
		/// </summary>
		static Delegate GetAmoptionsetsupportedextensions_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_I wrapper.
			if (cb_amoptionsetsupportedextensions_Ljava_lang_String_ == null)
				cb_amoptionsetsupportedextensions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Amoptionsetsupportedextensions_Ljava_lang_String_);
			return cb_amoptionsetsupportedextensions_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetsupportedextensions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the jstring.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards it.
			int __ret = __this.Amoptionsetsupportedextensions (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsettextdscp.
		/// </summary>
		static Delegate GetAmoptionsettextdscp_IHandler ()
		{
			if (cb_amoptionsettextdscp_I == null)
				cb_amoptionsettextdscp_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amoptionsettextdscp_I);
			return cb_amoptionsettextdscp_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsettextdscp_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int.
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsettextdscp (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsettextprofile.
		/// </summary>
		static Delegate GetAmoptionsettextprofile_Ljava_lang_String_Handler ()
		{
			// String → int wrapper.
			if (cb_amoptionsettextprofile_Ljava_lang_String_ == null)
				cb_amoptionsettextprofile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Amoptionsettextprofile_Ljava_lang_String_);
			return cb_amoptionsettextprofile_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsettextprofile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the jstring.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards it to the virtual method.
			int __ret = __this.Amoptionsettextprofile (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsettlscertificate, four Strings in.
		/// </summary>
		static Delegate GetAmoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPLLLL_I: four jstrings, int result.
			if (cb_amoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_amoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_Amoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_amoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the four jstrings one after another, leaving every reference with Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards the four strings in Java's order.
			int __ret = __this.Amoptionsettlscertificate (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetudpftpdscp.
		/// </summary>
		static Delegate GetAmoptionsetudpftpdscp_IHandler ()
		{
			if (cb_amoptionsetudpftpdscp_I == null)
				cb_amoptionsetudpftpdscp_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amoptionsetudpftpdscp_I);
			return cb_amoptionsetudpftpdscp_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetudpftpdscp_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int.
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetudpftpdscp (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetudpftpprofile.
		/// </summary>
		static Delegate GetAmoptionsetudpftpprofile_Ljava_lang_String_Handler ()
		{
			// String → int wrapper.
			if (cb_amoptionsetudpftpprofile_Ljava_lang_String_ == null)
				cb_amoptionsetudpftpprofile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Amoptionsetudpftpprofile_Ljava_lang_String_);
			return cb_amoptionsetudpftpprofile_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetudpftpprofile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the jstring.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards it.
			int __ret = __this.Amoptionsetudpftpprofile (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetuseragent.
		/// </summary>
		static Delegate GetAmoptionsetuseragent_Ljava_lang_String_Handler ()
		{
			// String → int wrapper.
			if (cb_amoptionsetuseragent_Ljava_lang_String_ == null)
				cb_amoptionsetuseragent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Amoptionsetuseragent_Ljava_lang_String_);
			return cb_amoptionsetuseragent_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetuseragent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the string argument as Java sent it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards it.
			int __ret = __this.Amoptionsetuseragent (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetvideodscp.
		/// </summary>
		static Delegate GetAmoptionsetvideodscp_IHandler ()
		{
			if (cb_amoptionsetvideodscp_I == null)
				cb_amoptionsetvideodscp_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amoptionsetvideodscp_I);
			return cb_amoptionsetvideodscp_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetvideodscp_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int.
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetvideodscp (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetvideooptioninteger.
		/// </summary>
		static Delegate GetAmoptionsetvideooptioninteger_IIHandler ()
		{
			// Two-int wrapper.
			if (cb_amoptionsetvideooptioninteger_II == null)
				cb_amoptionsetvideooptioninteger_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amoptionsetvideooptioninteger_II);
			return cb_amoptionsetvideooptioninteger_II;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetvideooptioninteger_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// Forwards both ints.
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetvideooptioninteger (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Connector for Amoptionsetvideooptionstring; the n_ method it wraps appears in the next
		/// part, which C# allows across partial declarations.
		/// </summary>
		static Delegate GetAmoptionsetvideooptionstring_ILjava_lang_String_Handler ()
		{
			// Int-then-String wrapper cached in
			// cb_amoptionsetvideooptionstring_ILjava_lang_String_.
			if (cb_amoptionsetvideooptionstring_ILjava_lang_String_ == null)
				cb_amoptionsetvideooptionstring_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_Amoptionsetvideooptionstring_ILjava_lang_String_);
			return cb_amoptionsetvideooptionstring_ILjava_lang_String_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetipv4forgateway' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("amoptionsetipv4forgateway", "(Ljava/lang/String;)I", "GetAmoptionsetipv4forgateway_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetipv4forgateway (string p0)
		{
			// Creates the argument's local reference for amoptionsetipv4forgateway.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One jstring slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Result of the Java call.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetipv4forgateway.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Frees the reference in finally.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetjittermode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amoptionsetjittermode", "(I)I", "GetAmoptionsetjittermode_IHandler")]
		public virtual int Amoptionsetjittermode (int p0)
		{
			// Key for amoptionsetjittermode with signature (I)I.
			const string __id = "amoptionsetjittermode.(I)I";
			
			// The method is not declared unsafe, so the pointer work sits in an unsafe block;
			// stackalloc into a pointer is only allowed in such a context.
			unsafe {
				// One int slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Returns Java's int from inside the block.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetmuteinsoundcard' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amoptionsetmuteinsoundcard", "(II)I", "GetAmoptionsetmuteinsoundcard_IIHandler")]
		public virtual int Amoptionsetmuteinsoundcard (int p0, int p1)
		{
			// Key for amoptionsetmuteinsoundcard, (II)I.
			const string __id = "amoptionsetmuteinsoundcard.(II)I";
			
			// Unsafe block for the stack argument pointer.
			unsafe {
				// Two slots, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Result of the Java call, returned unchanged.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetmuteoutsoundcard' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("amoptionsetmuteoutsoundcard", "(III)I", "GetAmoptionsetmuteoutsoundcard_IIIHandler")]
		public virtual int Amoptionsetmuteoutsoundcard (int p0, int p1, int p2)
		{
			// Key for amoptionsetmuteoutsoundcard, (III)I: three ints.
			const string __id = "amoptionsetmuteoutsoundcard.(III)I";
			
			// Unsafe block for the argument pointer.
			unsafe {
				// Three slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Returns Java's int.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetoptioninteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amoptionsetoptioninteger", "(II)I", "GetAmoptionsetoptioninteger_IIHandler")]
		public virtual int Amoptionsetoptioninteger (int p0, int p1)
		{
			// Key for amoptionsetoptioninteger.
			const string __id = "amoptionsetoptioninteger.(II)I";
			
			// Unsafe block for the stack pointer.
			unsafe {
				// Two int slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Returns Java's int.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetoptionstring' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("amoptionsetoptionstring", "(ILjava/lang/String;)I", "GetAmoptionsetoptionstring_ILjava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetoptionstring (int p0, string p1)
		{
			// Local reference for the String argument p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Int slot, then jstring slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Result of amoptionsetoptionstring.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetoptionstring.(ILjava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Frees p1's reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetpassword' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("amoptionsetpassword", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetpassword (string p0, string p1, string p2)
		{
			// Three local references created in order before try.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three jstring slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Result of amoptionsetpassword.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetpassword.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// All three references are released on every path.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetrate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amoptionsetrate", "(I)I", "GetAmoptionsetrate_IHandler")]
		public virtual int Amoptionsetrate (int p0)
		{
			// Key for amoptionsetrate.
			const string __id = "amoptionsetrate.(I)I";
			
			// Unsafe block for the argument pointer.
			unsafe {
				// One int slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Java's int result.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetscreensharingoptioninteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amoptionsetscreensharingoptioninteger", "(II)I", "GetAmoptionsetscreensharingoptioninteger_IIHandler")]
		public virtual int Amoptionsetscreensharingoptioninteger (int p0, int p1)
		{
			// Key for amoptionsetscreensharingoptioninteger.
			const string __id = "amoptionsetscreensharingoptioninteger.(II)I";
			
			// Unsafe block.
			unsafe {
				// Two int slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Returns Java's int.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetscreensharingoptionstring' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("amoptionsetscreensharingoptionstring", "(ILjava/lang/String;)I", "GetAmoptionsetscreensharingoptionstring_ILjava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetscreensharingoptionstring (int p0, string p1)
		{
			// Local reference for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Int slot and jstring slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Result of amoptionsetscreensharingoptionstring.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetscreensharingoptionstring.(ILjava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Frees p1's reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetsupportedextensions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("amoptionsetsupportedextensions", "(Ljava/lang/String;)I", "GetAmoptionsetsupportedextensions_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetsupportedextensions (string p0)
		{
			// Local reference for the argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One jstring slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Result of amoptionsetsupportedextensions.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetsupportedextensions.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Released in finally.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsettextdscp' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amoptionsettextdscp", "(I)I", "GetAmoptionsettextdscp_IHandler")]
		public virtual int Amoptionsettextdscp (int p0)
		{
			// Key for amoptionsettextdscp.
			const string __id = "amoptionsettextdscp.(I)I";
			
			// Unsafe block.
			unsafe {
				// One int slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Returns Java's int.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsettextprofile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("amoptionsettextprofile", "(Ljava/lang/String;)I", "GetAmoptionsettextprofile_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsettextprofile (string p0)
		{
			// Local reference for the argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One jstring slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Result of amoptionsettextprofile.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsettextprofile.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Frees it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsettlscertificate' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("amoptionsettlscertificate", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsettlscertificate (string p0, string p1, string p2, string p3)
		{
			// Four local references, created in parameter order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four jstring slots in order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Result of amoptionsettlscertificate.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsettlscertificate.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Releases all four references in creation order.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetudpftpdscp' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amoptionsetudpftpdscp", "(I)I", "GetAmoptionsetudpftpdscp_IHandler")]
		public virtual int Amoptionsetudpftpdscp (int p0)
		{
			// Key for amoptionsetudpftpdscp.
			const string __id = "amoptionsetudpftpdscp.(I)I";
			
			// Unsafe block.
			unsafe {
				// One int slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Returns Java's int.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetudpftpprofile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("amoptionsetudpftpprofile", "(Ljava/lang/String;)I", "GetAmoptionsetudpftpprofile_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetudpftpprofile (string p0)
		{
			// Local reference for the argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One jstring slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Result of amoptionsetudpftpprofile.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetudpftpprofile.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Released in finally.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetuseragent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("amoptionsetuseragent", "(Ljava/lang/String;)I", "GetAmoptionsetuseragent_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetuseragent (string p0)
		{
			// Local reference for the argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One jstring slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Result of amoptionsetuseragent.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetuseragent.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Freed in finally.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvideodscp' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amoptionsetvideodscp", "(I)I", "GetAmoptionsetvideodscp_IHandler")]
		public virtual int Amoptionsetvideodscp (int p0)
		{
			// Key for amoptionsetvideodscp.
			const string __id = "amoptionsetvideodscp.(I)I";
			
			// Unsafe block.
			unsafe {
				// One int slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Returns Java's int.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvideooptioninteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amoptionsetvideooptioninteger", "(II)I", "GetAmoptionsetvideooptioninteger_IIHandler")]
		public virtual int Amoptionsetvideooptioninteger (int p0, int p1)
		{
			// Key for amoptionsetvideooptioninteger.
			const string __id = "amoptionsetvideooptioninteger.(II)I";
			
			// Unsafe block.
			unsafe {
				// Two int slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Returns Java's int.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
	}
}

namespace Com.Telsalio.Amsip {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']"
	public partial class AmsipTask : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Java-side entry for amoptionsetvideooptionstring; its connector is in the previous part.
		/// </summary>
		static int n_Amoptionsetvideooptionstring_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// The trailing ! tells the compiler to treat the result as non-null; it performs no
			// runtime check.
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stored as string? even after !, so the managed method is declared to accept null.
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int and the copied string.
			int __ret = __this.Amoptionsetvideooptionstring (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvideooptionstring' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("amoptionsetvideooptionstring", "(ILjava/lang/String;)I", "GetAmoptionsetvideooptionstring_ILjava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetvideooptionstring (int p0, string? p1)
		{
			// Local reference for p1.
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Int slot, then jstring slot.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (p0);
				__args [1] = new Java.Interop.JniArgumentValue (native_p1);
				// Returns directly from inside try; finally still frees the reference first.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetvideooptionstring.(ILjava/lang/String;)I", this, __args);
			} finally {
				// Releases p1's reference.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amoptionsetvideoprofile.
		/// </summary>
		static Delegate GetAmoptionsetvideoprofile_Ljava_lang_String_Handler ()
		{
			// String → int wrapper.
			if (cb_amoptionsetvideoprofile_Ljava_lang_String_ == null)
				cb_amoptionsetvideoprofile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Amoptionsetvideoprofile_Ljava_lang_String_);
			return cb_amoptionsetvideoprofile_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetvideoprofile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the jstring; ! affects only nullable analysis.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards it.
			int __ret = __this.Amoptionsetvideoprofile (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvideoprofile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("amoptionsetvideoprofile", "(Ljava/lang/String;)I", "GetAmoptionsetvideoprofile_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetvideoprofile (string? p0)
		{
			// Local reference for the argument.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				// One jstring slot.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				// Returns Java's int from inside try.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetvideoprofile.(Ljava/lang/String;)I", this, __args);
			} finally {
				// Frees the reference.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amoptionsetvolumegain, two floats in.
		/// </summary>
		static Delegate GetAmoptionsetvolumegain_FFHandler ()
		{
			// _JniMarshal_PPFF_I: two jfloats, int result.
			if (cb_amoptionsetvolumegain_FF == null)
				cb_amoptionsetvolumegain_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_I) n_Amoptionsetvolumegain_FF);
			return cb_amoptionsetvolumegain_FF;
		}

		/// <summary>
		/// The floats arrive unchanged.
		/// </summary>
		static int n_Amoptionsetvolumegain_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both floats.
			int __ret = __this.Amoptionsetvolumegain (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvolumegain' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("amoptionsetvolumegain", "(FF)I", "GetAmoptionsetvolumegain_FFHandler")]
		public virtual unsafe int Amoptionsetvolumegain (float p0, float p1)
		{
			// Two float slots, in the order of (FF)I.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetvolumegain.(FF)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amoptionsetvolumeinsoundcard.
		/// </summary>
		static Delegate GetAmoptionsetvolumeinsoundcard_IIHandler ()
		{
			// Two-int wrapper.
			if (cb_amoptionsetvolumeinsoundcard_II == null)
				cb_amoptionsetvolumeinsoundcard_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amoptionsetvolumeinsoundcard_II);
			return cb_amoptionsetvolumeinsoundcard_II;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetvolumeinsoundcard_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both ints.
			int __ret = __this.Amoptionsetvolumeinsoundcard (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvolumeinsoundcard' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amoptionsetvolumeinsoundcard", "(II)I", "GetAmoptionsetvolumeinsoundcard_IIHandler")]
		public virtual unsafe int Amoptionsetvolumeinsoundcard (int p0, int p1)
		{
			// Two int slots.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetvolumeinsoundcard.(II)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amoptionsetvolumeoutsoundcard, three ints in.
		/// </summary>
		static Delegate GetAmoptionsetvolumeoutsoundcard_IIIHandler ()
		{
			// _JniMarshal_PPIII_I wrapper.
			if (cb_amoptionsetvolumeoutsoundcard_III == null)
				cb_amoptionsetvolumeoutsoundcard_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_Amoptionsetvolumeoutsoundcard_III);
			return cb_amoptionsetvolumeoutsoundcard_III;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionsetvolumeoutsoundcard_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards all three ints.
			int __ret = __this.Amoptionsetvolumeoutsoundcard (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvolumeoutsoundcard' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("amoptionsetvolumeoutsoundcard", "(III)I", "GetAmoptionsetvolumeoutsoundcard_IIIHandler")]
		public virtual unsafe int Amoptionsetvolumeoutsoundcard (int p0, int p1, int p2)
		{
			// Three int slots.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			__args [2] = new Java.Interop.JniArgumentValue (p2);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetvolumeoutsoundcard.(III)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amoptionvideosetjittermode, a separate Java method from
		/// amoptionsetjittermode.
		/// </summary>
		static Delegate GetAmoptionvideosetjittermode_IHandler ()
		{
			if (cb_amoptionvideosetjittermode_I == null)
				cb_amoptionvideosetjittermode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amoptionvideosetjittermode_I);
			return cb_amoptionvideosetjittermode_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amoptionvideosetjittermode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int.
			int __ret = __this.Amoptionvideosetjittermode (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionvideosetjittermode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amoptionvideosetjittermode", "(I)I", "GetAmoptionvideosetjittermode_IHandler")]
		public virtual unsafe int Amoptionvideosetjittermode (int p0)
		{
			// One int slot.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionvideosetjittermode.(I)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Ampublishsend, eight Strings in.
		/// </summary>
		static Delegate GetAmpublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Builds and caches the eight-jstring wrapper.
			if (cb_ampublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_ampublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLLL_I) n_Ampublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_ampublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry with eight jstring arguments.
		/// </summary>
		static int n_Ampublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The eight strings are copied one by one; Java keeps every reference.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			string? p3 = Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			string? p4 = Android.Runtime.JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer)!;
			string? p5 = Android.Runtime.JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer)!;
			string? p6 = Android.Runtime.JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer)!;
			string? p7 = Android.Runtime.JNIEnv.GetString (native_p7, JniHandleOwnership.DoNotTransfer)!;
			// Forwards all eight in Java's order.
			int __ret = __this.Ampublishsend (p0, p1, p2, p3, p4, p5, p6, p7);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ampublishsend' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String']]"
		[Register ("ampublishsend", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmpublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int Ampublishsend (string? p0, string? p1, string? p2, string? p3, string? p4, string? p5, string? p6, string? p7)
		{
			// Creates eight local references, in parameter order, before try.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = Android.Runtime.JNIEnv.NewString (p3);
			IntPtr native_p4 = Android.Runtime.JNIEnv.NewString (p4);
			IntPtr native_p5 = Android.Runtime.JNIEnv.NewString (p5);
			IntPtr native_p6 = Android.Runtime.JNIEnv.NewString (p6);
			IntPtr native_p7 = Android.Runtime.JNIEnv.NewString (p7);
			try {
				// Eight jstring slots.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [8];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new Java.Interop.JniArgumentValue (native_p5);
				__args [6] = new Java.Interop.JniArgumentValue (native_p6);
				__args [7] = new Java.Interop.JniArgumentValue (native_p7);
				// Result of ampublishsend.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("ampublishsend.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
			} finally {
				// Releases all eight references on every path.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p7);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amquit, no arguments and an int result.
		/// </summary>
		static Delegate GetAmquitHandler ()
		{
			// _JniMarshal_PP_I wrapper.
			if (cb_amquit == null)
				cb_amquit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Amquit);
			return cb_amquit;
		}

		/// <summary>
		/// Java-side entry with only the JNI pointers.
		/// </summary>
		static int n_Amquit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed method's int.
			int __ret = __this.Amquit ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amquit' and count(parameter)=0]"
		[Register ("amquit", "()I", "GetAmquitHandler")]
		public virtual unsafe int Amquit ()
		{
			// No parameters, so null is passed for the argument block.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amquit.()I", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amregisterrefresh, two ints in.
		/// </summary>
		static Delegate GetAmregisterrefresh_IIHandler ()
		{
			// Two-int wrapper.
			if (cb_amregisterrefresh_II == null)
				cb_amregisterrefresh_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amregisterrefresh_II);
			return cb_amregisterrefresh_II;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amregisterrefresh_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both ints.
			int __ret = __this.Amregisterrefresh (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amregisterrefresh' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amregisterrefresh", "(II)I", "GetAmregisterrefresh_IIHandler")]
		public virtual unsafe int Amregisterrefresh (int p0, int p1)
		{
			// Two int slots.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amregisterrefresh.(II)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amregistersendstar, three Strings in.
		/// </summary>
		static Delegate GetAmregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPLLL_I wrapper.
			if (cb_amregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_amregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_Amregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_amregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the three jstrings.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Forwards them in order.
			int __ret = __this.Amregistersendstar (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amregistersendstar' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("amregistersendstar", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int Amregistersendstar (string? p0, string? p1, string? p2)
		{
			// Three local references.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			try {
				// Three jstring slots.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new Java.Interop.JniArgumentValue (native_p2);
				// Result of amregistersendstar.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("amregistersendstar.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
			} finally {
				// Releases all three references.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amregisterstart: three Strings and an int in.
		/// </summary>
		static Delegate GetAmregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			// _JniMarshal_PPLLLI_I: three jstrings, then an int.
			if (cb_amregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_amregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_I) n_Amregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
			return cb_amregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the three strings; the int needs no conversion.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Forwards all four arguments.
			int __ret = __this.Amregisterstart (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amregisterstart' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("amregisterstart", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetAmregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe int Amregisterstart (string? p0, string? p1, string? p2, int p3)
		{
			// Local references for the three strings only.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			try {
				// Four slots: three jstring handles, then the int.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new Java.Interop.JniArgumentValue (p3);
				// Result of amregisterstart.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("amregisterstart.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", this, __args);
			} finally {
				// Releases the three string references.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amregisterstop.
		/// </summary>
		static Delegate GetAmregisterstop_IHandler ()
		{
			if (cb_amregisterstop_I == null)
				cb_amregisterstop_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amregisterstop_I);
			return cb_amregisterstop_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amregisterstop_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int.
			int __ret = __this.Amregisterstop (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amregisterstop' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amregisterstop", "(I)I", "GetAmregisterstop_IHandler")]
		public virtual unsafe int Amregisterstop (int p0)
		{
			// One int slot.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amregisterstop.(I)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amreset.
		/// </summary>
		static Delegate GetAmreset_IHandler ()
		{
			if (cb_amreset_I == null)
				cb_amreset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amreset_I);
			return cb_amreset_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amreset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int.
			int __ret = __this.Amreset (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amreset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amreset", "(I)I", "GetAmreset_IHandler")]
		public virtual unsafe int Amreset (int p0)
		{
			// One int slot.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amreset.(I)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amsessionadaptvideobitrate, two ints in.
		/// </summary>
		static Delegate GetAmsessionadaptvideobitrate_IIHandler ()
		{
			// Two-int wrapper.
			if (cb_amsessionadaptvideobitrate_II == null)
				cb_amsessionadaptvideobitrate_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amsessionadaptvideobitrate_II);
			return cb_amsessionadaptvideobitrate_II;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionadaptvideobitrate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both ints.
			int __ret = __this.Amsessionadaptvideobitrate (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionadaptvideobitrate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amsessionadaptvideobitrate", "(II)I", "GetAmsessionadaptvideobitrate_IIHandler")]
		public virtual unsafe int Amsessionadaptvideobitrate (int p0, int p1)
		{
			// Two int slots.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amsessionadaptvideobitrate.(II)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amsessionaddvideo.
		/// </summary>
		static Delegate GetAmsessionaddvideo_IHandler ()
		{
			if (cb_amsessionaddvideo_I == null)
				cb_amsessionaddvideo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amsessionaddvideo_I);
			return cb_amsessionaddvideo_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionaddvideo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int.
			int __ret = __this.Amsessionaddvideo (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionaddvideo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessionaddvideo", "(I)I", "GetAmsessionaddvideo_IHandler")]
		public virtual unsafe int Amsessionaddvideo (int p0)
		{
			// One int slot.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amsessionaddvideo.(I)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amsessionanswer, four ints in.
		/// </summary>
		static Delegate GetAmsessionanswer_IIIIHandler ()
		{
			// _JniMarshal_PPIIII_I wrapper.
			if (cb_amsessionanswer_IIII == null)
				cb_amsessionanswer_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_I) n_Amsessionanswer_IIII);
			return cb_amsessionanswer_IIII;
		}

		/// <summary>
		/// Java-side entry with four ints.
		/// </summary>
		static int n_Amsessionanswer_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards all four in order.
			int __ret = __this.Amsessionanswer (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionanswer' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("amsessionanswer", "(IIII)I", "GetAmsessionanswer_IIIIHandler")]
		public virtual unsafe int Amsessionanswer (int p0, int p1, int p2, int p3)
		{
			// Four int slots.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			__args [2] = new Java.Interop.JniArgumentValue (p2);
			__args [3] = new Java.Interop.JniArgumentValue (p3);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amsessionanswer.(IIII)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amsessionanswerrequest, three ints in.
		/// </summary>
		static Delegate GetAmsessionanswerrequest_IIIHandler ()
		{
			// _JniMarshal_PPIII_I wrapper.
			if (cb_amsessionanswerrequest_III == null)
				cb_amsessionanswerrequest_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_Amsessionanswerrequest_III);
			return cb_amsessionanswerrequest_III;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionanswerrequest_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the three ints.
			int __ret = __this.Amsessionanswerrequest (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionanswerrequest' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("amsessionanswerrequest", "(III)I", "GetAmsessionanswerrequest_IIIHandler")]
		public virtual unsafe int Amsessionanswerrequest (int p0, int p1, int p2)
		{
			// Three int slots.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			__args [2] = new Java.Interop.JniArgumentValue (p2);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amsessionanswerrequest.(III)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amsessionfindbyreplaces, long in and int out.
		/// </summary>
		static Delegate GetAmsessionfindbyreplaces_JHandler ()
		{
			if (cb_amsessionfindbyreplaces_J == null)
				cb_amsessionfindbyreplaces_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Amsessionfindbyreplaces_J);
			return cb_amsessionfindbyreplaces_J;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionfindbyreplaces_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the long.
			int __ret = __this.Amsessionfindbyreplaces (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionfindbyreplaces' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("amsessionfindbyreplaces", "(J)I", "GetAmsessionfindbyreplaces_JHandler")]
		public virtual unsafe int Amsessionfindbyreplaces (long p0)
		{
			// One long slot.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amsessionfindbyreplaces.(J)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Amsessiongetaudiobandwidth, int in and long out.
		/// </summary>
		static Delegate GetAmsessiongetaudiobandwidth_IHandler ()
		{
			if (cb_amsessiongetaudiobandwidth_I == null)
				cb_amsessiongetaudiobandwidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_Amsessiongetaudiobandwidth_I);
			return cb_amsessiongetaudiobandwidth_I;
		}

		/// <summary>
		/// Returns a long to Java.
		/// </summary>
		static long n_Amsessiongetaudiobandwidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Holds the managed long before returning it.
			long __ret = __this.Amsessiongetaudiobandwidth (p0);
			return __ret;
		}
#pragma warning restore 0169
	}
}

#pragma warning disable 1591


namespace Com.Telsalio.Amsip
{
	public partial class AmsipTask : global::Java.Lang.Object
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetaudiobandwidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessiongetaudiobandwidth", "(I)J", "GetAmsessiongetaudiobandwidth_IHandler")]
		public unsafe virtual long Amsessiongetaudiobandwidth (int p0)
		{
			// Key for amsessiongetaudiobandwidth, (I)J.
			const string __id = "amsessiongetaudiobandwidth.(I)J";
			// One int slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualInt64Method because the return letter is J.
			var __v = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetaudioremotepacketloss' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessiongetaudioremotepacketloss", "(I)F", "GetAmsessiongetaudioremotepacketloss_IHandler")]
		public unsafe virtual float Amsessiongetaudioremotepacketloss (int p0)
		{
			// Key with return letter F, so a float comes back.
			const string __id = "amsessiongetaudioremotepacketloss.(I)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot.
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualSingleMethod matches the F return; Single is .NET's name for float.
			var __v = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetbandwidthdownloadrate' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("amsessiongetbandwidthdownloadrate", "(J)F", "GetAmsessiongetbandwidthdownloadrate_JHandler")]
		public unsafe virtual float Amsessiongetbandwidthdownloadrate (long p0)
		{
			// (J)F: a long in, a float out.
			const string __id = "amsessiongetbandwidthdownloadrate.(J)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One long slot.
			__args [0] = new JniArgumentValue (p0);
			// Float result from Java, returned unchanged.
			var __v = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetbandwidthpacketloss' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("amsessiongetbandwidthpacketloss", "(J)F", "GetAmsessiongetbandwidthpacketloss_JHandler")]
		public unsafe virtual float Amsessiongetbandwidthpacketloss (long p0)
		{
			// Key for amsessiongetbandwidthpacketloss, (J)F.
			const string __id = "amsessiongetbandwidthpacketloss.(J)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One long slot.
			__args [0] = new JniArgumentValue (p0);
			// Float result.
			var __v = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetbandwidthuploadrate' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("amsessiongetbandwidthuploadrate", "(J)F", "GetAmsessiongetbandwidthuploadrate_JHandler")]
		public unsafe virtual float Amsessiongetbandwidthuploadrate (long p0)
		{
			// Key for amsessiongetbandwidthuploadrate, (J)F.
			const string __id = "amsessiongetbandwidthuploadrate.(J)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One long slot.
			__args [0] = new JniArgumentValue (p0);
			// Float result.
			var __v = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetvideobandwidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessiongetvideobandwidth", "(I)J", "GetAmsessiongetvideobandwidth_IHandler")]
		public unsafe virtual long Amsessiongetvideobandwidth (int p0)
		{
			// Key for amsessiongetvideobandwidth, (I)J, the video counterpart of the audio call
			// above.
			const string __id = "amsessiongetvideobandwidth.(I)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot.
			__args [0] = new JniArgumentValue (p0);
			// Long result.
			var __v = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetvideoremotepacketloss' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessiongetvideoremotepacketloss", "(I)F", "GetAmsessiongetvideoremotepacketloss_IHandler")]
		public unsafe virtual float Amsessiongetvideoremotepacketloss (int p0)
		{
			// Key for amsessiongetvideoremotepacketloss, (I)F.
			const string __id = "amsessiongetvideoremotepacketloss.(I)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot.
			__args [0] = new JniArgumentValue (p0);
			// Float result.
			var __v = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionhold' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("amsessionhold", "(ILjava/lang/String;)I", "GetAmsessionhold_ILjava_lang_String_Handler")]
		public unsafe virtual int Amsessionhold (int p0, string? p1)
		{
			// Key for amsessionhold: an int and a String in, an int out.
			const string __id = "amsessionhold.(ILjava/lang/String;)I";
			// Local reference for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Int slot, then jstring slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Result of the Java call.
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				// Frees p1's reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionmute' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessionmute", "(I)I", "GetAmsessionmute_IHandler")]
		public unsafe virtual int Amsessionmute (int p0)
		{
			// Key for amsessionmute, (I)I.
			const string __id = "amsessionmute.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot.
			__args [0] = new JniArgumentValue (p0);
			// Java's int result.
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionmuterecv' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amsessionmuterecv", "(II)I", "GetAmsessionmuterecv_IIHandler")]
		public unsafe virtual int Amsessionmuterecv (int p0, int p1)
		{
			// Key for amsessionmuterecv, (II)I.
			const string __id = "amsessionmuterecv.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Two int slots in order.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Java's int result.
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionoffhold' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessionoffhold", "(I)I", "GetAmsessionoffhold_IHandler")]
		public unsafe virtual int Amsessionoffhold (int p0)
		{
			// Key for amsessionoffhold.
			const string __id = "amsessionoffhold.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot.
			__args [0] = new JniArgumentValue (p0);
			// Java's int result.
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionrefer' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("amsessionrefer", "(ILjava/lang/String;Ljava/lang/String;)I", "GetAmsessionrefer_ILjava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual int Amsessionrefer (int p0, string? p1, string? p2)
		{
			// Key for amsessionrefer: an int, then two Strings.
			const string __id = "amsessionrefer.(ILjava/lang/String;Ljava/lang/String;)I";
			// Two local references, for p1 and p2.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots: the int, then two jstring handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Result of amsessionrefer.
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				// Releases both string references.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionsenddtmfwithduration' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("amsessionsenddtmfwithduration", "(ILjava/lang/String;I)I", "GetAmsessionsenddtmfwithduration_ILjava_lang_String_IHandler")]
		public unsafe virtual int Amsessionsenddtmfwithduration (int p0, string? p1, int p2)
		{
			// Key for amsessionsenddtmfwithduration: int, String, int.
			const string __id = "amsessionsenddtmfwithduration.(ILjava/lang/String;I)I";
			// Local reference for the String.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// Result of the Java call.
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				// Frees the string reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionsendinbanddtmf' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("amsessionsendinbanddtmf", "(ILjava/lang/String;)I", "GetAmsessionsendinbanddtmf_ILjava_lang_String_Handler")]
		public unsafe virtual int Amsessionsendinbanddtmf (int p0, string? p1)
		{
			// Key for amsessionsendinbanddtmf, (ILjava/lang/String;)I.
			const string __id = "amsessionsendinbanddtmf.(ILjava/lang/String;)I";
			// Local reference for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Int slot and jstring slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Java's int result.
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				// Released in finally.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionsendrtpdtmf' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("amsessionsendrtpdtmf", "(ILjava/lang/String;)I", "GetAmsessionsendrtpdtmf_ILjava_lang_String_Handler")]
		public unsafe virtual int Amsessionsendrtpdtmf (int p0, string? p1)
		{
			// Key for amsessionsendrtpdtmf, the same shape as amsessionsendinbanddtmf.
			const string __id = "amsessionsendrtpdtmf.(ILjava/lang/String;)I";
			// Local reference for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Java's int result.
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				// Frees the reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionstart' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("amsessionstart", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual int Amsessionstart (string? p0, string? p1, string? p2, string? p3)
		{
			// Key for amsessionstart, four Strings in.
			const string __id = "amsessionstart.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
			// Four local references, in parameter order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four jstring slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Result of amsessionstart.
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				// Releases all four references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionstartwithvideo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("amsessionstartwithvideo", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual int Amsessionstartwithvideo (string? p0, string? p1, string? p2, string? p3)
		{
			// Key for amsessionstartwithvideo; same four-String shape as amsessionstart but a
			// different Java method.
			const string __id = "amsessionstartwithvideo.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
			// Four local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four jstring slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Result of the Java call.
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				// Releases all four references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionstop' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("amsessionstop", "(III)I", "GetAmsessionstop_IIIHandler")]
		public unsafe virtual int Amsessionstop (int p0, int p1, int p2)
		{
			// Key for amsessionstop, (III)I.
			const string __id = "amsessionstop.(III)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Three int slots.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// Java's int result.
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionstopvideo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessionstopvideo", "(I)I", "GetAmsessionstopvideo_IHandler")]
		public unsafe virtual int Amsessionstopvideo (int p0)
		{
			// Key for amsessionstopvideo.
			const string __id = "amsessionstopvideo.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot.
			__args [0] = new JniArgumentValue (p0);
			// Java's int result.
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionunmute' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessionunmute", "(I)I", "GetAmsessionunmute_IHandler")]
		public unsafe virtual int Amsessionunmute (int p0)
		{
			// Key for amsessionunmute.
			const string __id = "amsessionunmute.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot.
			__args [0] = new JniArgumentValue (p0);
			// Java's int result.
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		/// <summary>
		/// Connector for Amsessiongetaudioremotepacketloss. This part uses Func delegates; the type
		/// arguments list JNI environment, Java this, the int, and the float result last, matching
		/// (I)F.
		/// </summary>
		static Delegate GetAmsessiongetaudioremotepacketloss_IHandler ()
		{
			// CreateDelegate wraps the Func the same way it wraps the _JniMarshal delegate types.
			if (cb_amsessiongetaudioremotepacketloss_I == null)
				cb_amsessiongetaudioremotepacketloss_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_Amsessiongetaudioremotepacketloss_I);
			return cb_amsessiongetaudioremotepacketloss_I;
		}

		/// <summary>
		/// Returns a float to Java.
		/// </summary>
		static float n_Amsessiongetaudioremotepacketloss_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The trailing ! is only a nullable hint, not a check.
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int; the managed float goes back as a jfloat.
			return __this.Amsessiongetaudioremotepacketloss (p0);
		}

		/// <summary>
		/// Connector for Amsessiongetbandwidthdownloadrate: long in, float out.
		/// </summary>
		static Delegate GetAmsessiongetbandwidthdownloadrate_JHandler ()
		{
			// Func<IntPtr, IntPtr, long, float> mirrors (J)F.
			if (cb_amsessiongetbandwidthdownloadrate_J == null)
				cb_amsessiongetbandwidthdownloadrate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float>) n_Amsessiongetbandwidthdownloadrate_J);
			return cb_amsessiongetbandwidthdownloadrate_J;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static float n_Amsessiongetbandwidthdownloadrate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the long and returns the float.
			return __this.Amsessiongetbandwidthdownloadrate (p0);
		}

		/// <summary>
		/// Connector for Amsessiongetbandwidthpacketloss.
		/// </summary>
		static Delegate GetAmsessiongetbandwidthpacketloss_JHandler ()
		{
			// Same (J)F Func shape.
			if (cb_amsessiongetbandwidthpacketloss_J == null)
				cb_amsessiongetbandwidthpacketloss_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float>) n_Amsessiongetbandwidthpacketloss_J);
			return cb_amsessiongetbandwidthpacketloss_J;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static float n_Amsessiongetbandwidthpacketloss_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the long.
			return __this.Amsessiongetbandwidthpacketloss (p0);
		}

		/// <summary>
		/// Connector for Amsessiongetbandwidthuploadrate.
		/// </summary>
		static Delegate GetAmsessiongetbandwidthuploadrate_JHandler ()
		{
			// (J)F Func wrapper.
			if (cb_amsessiongetbandwidthuploadrate_J == null)
				cb_amsessiongetbandwidthuploadrate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float>) n_Amsessiongetbandwidthuploadrate_J);
			return cb_amsessiongetbandwidthuploadrate_J;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static float n_Amsessiongetbandwidthuploadrate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the long.
			return __this.Amsessiongetbandwidthuploadrate (p0);
		}

		/// <summary>
		/// Connector for Amsessiongetvideobandwidth.
		/// </summary>
		static Delegate GetAmsessiongetvideobandwidth_IHandler ()
		{
			// Func<IntPtr, IntPtr, int, long> mirrors (I)J.
			if (cb_amsessiongetvideobandwidth_I == null)
				cb_amsessiongetvideobandwidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_Amsessiongetvideobandwidth_I);
			return cb_amsessiongetvideobandwidth_I;
		}

		/// <summary>
		/// Returns a long to Java.
		/// </summary>
		static long n_Amsessiongetvideobandwidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int.
			return __this.Amsessiongetvideobandwidth (p0);
		}

		/// <summary>
		/// Connector for Amsessiongetvideoremotepacketloss.
		/// </summary>
		static Delegate GetAmsessiongetvideoremotepacketloss_IHandler ()
		{
			// (I)F Func wrapper.
			if (cb_amsessiongetvideoremotepacketloss_I == null)
				cb_amsessiongetvideoremotepacketloss_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_Amsessiongetvideoremotepacketloss_I);
			return cb_amsessiongetvideoremotepacketloss_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static float n_Amsessiongetvideoremotepacketloss_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int.
			return __this.Amsessiongetvideoremotepacketloss (p0);
		}

		/// <summary>
		/// Connector for Amsessionhold.
		/// </summary>
		static Delegate GetAmsessionhold_ILjava_lang_String_Handler ()
		{
			// Func<IntPtr, IntPtr, int, IntPtr, int>: the second IntPtr parameter is the jstring.
			if (cb_amsessionhold_ILjava_lang_String_ == null)
				cb_amsessionhold_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_Amsessionhold_ILjava_lang_String_);
			return cb_amsessionhold_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionhold_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the jstring without taking ownership.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both arguments.
			return __this.Amsessionhold (p0, p1);
		}

		/// <summary>
		/// Connector for Amsessionmute.
		/// </summary>
		static Delegate GetAmsessionmute_IHandler ()
		{
			// (I)I Func wrapper.
			if (cb_amsessionmute_I == null)
				cb_amsessionmute_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Amsessionmute_I);
			return cb_amsessionmute_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionmute_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int.
			return __this.Amsessionmute (p0);
		}

		/// <summary>
		/// Connector for Amsessionmuterecv.
		/// </summary>
		static Delegate GetAmsessionmuterecv_IIHandler ()
		{
			// Two-int Func wrapper.
			if (cb_amsessionmuterecv_II == null)
				cb_amsessionmuterecv_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_Amsessionmuterecv_II);
			return cb_amsessionmuterecv_II;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionmuterecv_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both ints.
			return __this.Amsessionmuterecv (p0, p1);
		}

		/// <summary>
		/// Connector for Amsessionoffhold.
		/// </summary>
		static Delegate GetAmsessionoffhold_IHandler ()
		{
			// (I)I Func wrapper.
			if (cb_amsessionoffhold_I == null)
				cb_amsessionoffhold_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Amsessionoffhold_I);
			return cb_amsessionoffhold_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionoffhold_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int.
			return __this.Amsessionoffhold (p0);
		}

		/// <summary>
		/// Connector for Amsessionrefer.
		/// </summary>
		static Delegate GetAmsessionrefer_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			// Func with int and two IntPtr jstrings, int result.
			if (cb_amsessionrefer_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_amsessionrefer_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int>) n_Amsessionrefer_ILjava_lang_String_Ljava_lang_String_);
			return cb_amsessionrefer_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionrefer_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies both jstrings; Java keeps both references.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards the three arguments.
			return __this.Amsessionrefer (p0, p1, p2);
		}

		/// <summary>
		/// Connector for Amsessionsenddtmfwithduration.
		/// </summary>
		static Delegate GetAmsessionsenddtmfwithduration_ILjava_lang_String_IHandler ()
		{
			// Func with int, jstring, int, int result.
			if (cb_amsessionsenddtmfwithduration_ILjava_lang_String_I == null)
				cb_amsessionsenddtmfwithduration_ILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int>) n_Amsessionsenddtmfwithduration_ILjava_lang_String_I);
			return cb_amsessionsenddtmfwithduration_ILjava_lang_String_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionsenddtmfwithduration_ILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the jstring.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards all three arguments in order.
			return __this.Amsessionsenddtmfwithduration (p0, p1, p2);
		}

		/// <summary>
		/// Connector for Amsessionsendinbanddtmf.
		/// </summary>
		static Delegate GetAmsessionsendinbanddtmf_ILjava_lang_String_Handler ()
		{
			// Int-and-jstring Func wrapper.
			if (cb_amsessionsendinbanddtmf_ILjava_lang_String_ == null)
				cb_amsessionsendinbanddtmf_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_Amsessionsendinbanddtmf_ILjava_lang_String_);
			return cb_amsessionsendinbanddtmf_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionsendinbanddtmf_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the jstring.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both arguments.
			return __this.Amsessionsendinbanddtmf (p0, p1);
		}

		/// <summary>
		/// Connector for Amsessionsendrtpdtmf.
		/// </summary>
		static Delegate GetAmsessionsendrtpdtmf_ILjava_lang_String_Handler ()
		{
			// Same Func shape as the in-band variant.
			if (cb_amsessionsendrtpdtmf_ILjava_lang_String_ == null)
				cb_amsessionsendrtpdtmf_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_Amsessionsendrtpdtmf_ILjava_lang_String_);
			return cb_amsessionsendrtpdtmf_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionsendrtpdtmf_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the jstring.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both arguments.
			return __this.Amsessionsendrtpdtmf (p0, p1);
		}

		/// <summary>
		/// Connector for Amsessionstart.
		/// </summary>
		static Delegate GetAmsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Func with four jstring IntPtrs and an int result.
			if (cb_amsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_amsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Amsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_amsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the four jstrings in order.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards them to the virtual method.
			return __this.Amsessionstart (p0, p1, p2, p3);
		}

		/// <summary>
		/// Connector for Amsessionstartwithvideo.
		/// </summary>
		static Delegate GetAmsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Same four-jstring Func shape.
			if (cb_amsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_amsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Amsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_amsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the four jstrings.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards them in order.
			return __this.Amsessionstartwithvideo (p0, p1, p2, p3);
		}

		/// <summary>
		/// Connector for Amsessionstop.
		/// </summary>
		static Delegate GetAmsessionstop_IIIHandler ()
		{
			// Three-int Func wrapper.
			if (cb_amsessionstop_III == null)
				cb_amsessionstop_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int>) n_Amsessionstop_III);
			return cb_amsessionstop_III;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionstop_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the three ints.
			return __this.Amsessionstop (p0, p1, p2);
		}

		/// <summary>
		/// Connector for Amsessionstopvideo.
		/// </summary>
		static Delegate GetAmsessionstopvideo_IHandler ()
		{
			// (I)I Func wrapper.
			if (cb_amsessionstopvideo_I == null)
				cb_amsessionstopvideo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Amsessionstopvideo_I);
			return cb_amsessionstopvideo_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionstopvideo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int.
			return __this.Amsessionstopvideo (p0);
		}

		/// <summary>
		/// Connector for Amsessionunmute.
		/// </summary>
		static Delegate GetAmsessionunmute_IHandler ()
		{
			// (I)I Func wrapper.
			if (cb_amsessionunmute_I == null)
				cb_amsessionunmute_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Amsessionunmute_I);
			return cb_amsessionunmute_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amsessionunmute_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int.
			return __this.Amsessionunmute (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amvideocodecattrmodify' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amvideocodecattrmodify", "(II)I", "GetAmvideocodecattrmodify_IIHandler")]
		public unsafe virtual int Amvideocodecattrmodify (int p0, int p1)
		{
			const string __id = "amvideocodecattrmodify.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Two int slots.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Java's int result.
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		/// <summary>
		/// Connector for Amvideocodecattrmodify; it may follow the method it serves because member
		/// order inside a class does not matter.
		/// </summary>
		static Delegate GetAmvideocodecattrmodify_IIHandler ()
		{
			// _JniMarshal_PPII_I wrapper.
			if (cb_amvideocodecattrmodify_II == null)
				cb_amvideocodecattrmodify_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amvideocodecattrmodify_II);
			return cb_amvideocodecattrmodify_II;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amvideocodecattrmodify_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both ints.
			return __this.Amvideocodecattrmodify (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amvideocodecinfomodify' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("amvideocodecinfomodify", "(IILjava/lang/String;III)I", "GetAmvideocodecinfomodify_IILjava_lang_String_IIIHandler")]
		public unsafe virtual int Amvideocodecinfomodify (int p0, int p1, string p2, int p3, int p4, int p5)
		{
			// Key for amvideocodecinfomodify, (IILjava/lang/String;III)I, the same shape as
			// amcodecinfomodify.
			const string __id = "amvideocodecinfomodify.(IILjava/lang/String;III)I";
			// Local reference for p2, the only reference argument.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Six slots, with the jstring in slot 2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				// Result of the Java call.
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				// Frees p2's reference.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Connector for Amvideocodecinfomodify.
		/// </summary>
		static Delegate GetAmvideocodecinfomodify_IILjava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPIILIII_I wrapper.
			if (cb_amvideocodecinfomodify_IILjava_lang_String_III == null)
				cb_amvideocodecinfomodify_IILjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILIII_I) n_Amvideocodecinfomodify_IILjava_lang_String_III);
			return cb_amvideocodecinfomodify_IILjava_lang_String_III;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Amvideocodecinfomodify_IILjava_lang_String_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, int p4, int p5)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the jstring in third position.
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards all six arguments.
			return __this.Amvideocodecinfomodify (p0, p1, p2, p3, p4, p5);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='registeraudio' and count(parameter)=0]"
		[Register ("registeraudio", "()I", "GetRegisteraudioHandler")]
		public unsafe virtual int Registeraudio ()
		{
			// Key for registeraudio, ()I: no parameters.
			const string __id = "registeraudio.()I";
			// null because there are no arguments.
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __v;
		}

		/// <summary>
		/// Connector for Registeraudio.
		/// </summary>
		static Delegate GetRegisteraudioHandler ()
		{
			// _JniMarshal_PP_I wrapper.
			if (cb_registeraudio == null)
				cb_registeraudio = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Registeraudio);
			return cb_registeraudio;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Registeraudio (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed int.
			return __this.Registeraudio ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='registermsh264mediadecoder' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("registermsh264mediadecoder", "(I)I", "GetRegistermsh264mediadecoder_IHandler")]
		public unsafe virtual int Registermsh264mediadecoder (int p0)
		{
			// Key for registermsh264mediadecoder, (I)I.
			const string __id = "registermsh264mediadecoder.(I)I";
			// One int slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Java's int result.
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		/// <summary>
		/// Connector for Registermsh264mediadecoder.
		/// </summary>
		static Delegate GetRegistermsh264mediadecoder_IHandler ()
		{
			if (cb_registermsh264mediadecoder_I == null)
				cb_registermsh264mediadecoder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Registermsh264mediadecoder_I);
			return cb_registermsh264mediadecoder_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Registermsh264mediadecoder_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int.
			return __this.Registermsh264mediadecoder (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='registermsh264mediaencoder' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("registermsh264mediaencoder", "(I)I", "GetRegistermsh264mediaencoder_IHandler")]
		public unsafe virtual int Registermsh264mediaencoder (int p0)
		{
			// Key for registermsh264mediaencoder, (I)I.
			const string __id = "registermsh264mediaencoder.(I)I";
			// One int slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Java's int result.
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		/// <summary>
		/// Connector for Registermsh264mediaencoder.
		/// </summary>
		static Delegate GetRegistermsh264mediaencoder_IHandler ()
		{
			if (cb_registermsh264mediaencoder_I == null)
				cb_registermsh264mediaencoder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Registermsh264mediaencoder_I);
			return cb_registermsh264mediaencoder_I;
		}

		/// <summary>
		/// Java-side entry point.
		/// </summary>
		static int n_Registermsh264mediaencoder_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int.
			return __this.Registermsh264mediaencoder (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='getAmsipTask' and count(parameter)=0]"
		[Register ("getAmsipTask", "()Lcom/telsalio/amsip/AmsipTask;", "")]
		public static unsafe global::Com.Telsalio.Amsip.AmsipTask? GetAmsipTask ()
		{
			// Key for the static Java method getAmsipTask. Its Register attribute names no
			// connector because a static method cannot be overridden, so Java never routes it into
			// managed code.
			const string __id = "getAmsipTask.()Lcom/telsalio/amsip/AmsipTask;";
			// Called through StaticMethods, so no instance is needed; null because there are no
			// arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef hands the returned reference to GetObject. It returns the managed
			// object already paired with that Java object, or wraps it through the protected
			// constructor; the return type allows null.
			return global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for the Java class com/telsalio/amsip/AmsipTask, used by every lookup in
		/// all parts of this class. It caches method and field IDs by their "name.signature" keys.
		/// The other static fields have no initializers, so where this one sits among the partial
		/// declarations does not affect its being ready before first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/AmsipTask", typeof (AmsipTask));
	}
}
