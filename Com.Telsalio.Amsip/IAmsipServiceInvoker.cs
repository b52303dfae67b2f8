/*
 * Lets managed code call a Java object that implements the com.telsalio.amsip.IAmsipService
 * interface through JNI, and lets Java call back into a managed implementation of it. The
 * interface mirrors the Java members. IAmsipServiceInvoker implements each member by looking up a
 * Java method ID once per instance, caching it in an id_ field, and calling it on Handle through
 * JNIEnv. For the reverse path, each Register attribute names a Get…Handler connector that builds
 * and caches a delegate to an n_ method; that method finds the managed peer for native__this and
 * calls the matching interface member. Method IDs are resolved against class_ref, which the
 * constructor creates and Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telsalio.amsip']/interface[@name='IAmsipService']"
    [Register ("com/telsalio/amsip/IAmsipService", "", "Com.Telsalio.Amsip.IAmsipServiceInvoker")]
    public partial interface IAmsipService : IJavaObject, IJavaPeerable {
        /// <summary>
        /// The getter maps to Java getAmsipTask; its Register carries the JNI signature and the
        /// connector string naming the invoker's handler method.
        /// </summary>
        global::Com.Telsalio.Amsip.AmsipTask? AmsipTask {
            [Register ("getAmsipTask", "()Lcom/telsalio/amsip/AmsipTask;", "GetGetAmsipTaskHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")] get;
        }

        /// <summary>
        /// Maps to Java getAutoExitApp with signature ()Z, so the value is a plain Java boolean.
        /// </summary>
        bool AutoExitApp {
            [Register ("getAutoExitApp", "()Z", "GetGetAutoExitAppHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")] get;
        }

        /// <summary>
        /// The Java method keeps the name IsHeadesetConnected with no get prefix, so both lookup
        /// directions must use that exact spelling.
        /// </summary>
        bool IsHeadesetConnected {
            [Register ("IsHeadesetConnected", "()Z", "GetIsHeadesetConnectedHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")] get;
        }

        /// <summary>
        /// Signature ()I: the Java int result is returned unchanged, and the shown code gives no
        /// meaning to its values.
        /// </summary>
        [Register ("StartAmsipLayer", "()I", "GetStartAmsipLayerHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        int StartAmsipLayer ();

        [Register ("StopAmsipLayer", "()I", "GetStopAmsipLayerHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        int StopAmsipLayer ();

        /// <summary>
        /// The listener may be null, matching the nullable parameter; the Java method returns
        /// nothing.
        /// </summary>
        [Register ("addListener", "(Lcom/telsalio/amsip/IAmsipServiceListener;)V", "GetAddListener_Lcom_telsalio_amsip_IAmsipServiceListener_Handler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        void AddListener (global::Com.Telsalio.Amsip.IAmsipServiceListener? p0);

        /// <summary>
        /// Signature (Ljava/lang/String;Z)V fixes the argument order: the string first, then the
        /// boolean.
        /// </summary>
        [Register ("initiateOutgoingCall", "(Ljava/lang/String;Z)V", "GetInitiateOutgoingCall_Ljava_lang_String_ZHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        void InitiateOutgoingCall (string p0, bool p1);

        [Register ("initiateOutgoingVideoCall", "(Ljava/lang/String;Z)V", "GetInitiateOutgoingVideoCall_Ljava_lang_String_ZHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        void InitiateOutgoingVideoCall (string p0, bool p1);

        [Register ("removeListener", "(Lcom/telsalio/amsip/IAmsipServiceListener;)V", "GetRemoveListener_Lcom_telsalio_amsip_IAmsipServiceListener_Handler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        void RemoveListener (global::Com.Telsalio.Amsip.IAmsipServiceListener? p0);

        [Register ("restartNetworkDetection", "()V", "GetRestartNetworkDetectionHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        void RestartNetworkDetection ();

        [Register ("setAudioInCallMode", "()V", "GetSetAudioInCallModeHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        void SetAudioInCallMode ();

        [Register ("setAudioNormalMode", "()V", "GetSetAudioNormalModeHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        void SetAudioNormalMode ();

        [Register ("setSpeakerModeOff", "()V", "GetSetSpeakerModeOffHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        void SetSpeakerModeOff ();

        [Register ("setSpeakerModeOn", "()V", "GetSetSpeakerModeOnHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        void SetSpeakerModeOn ();

        [Register ("stopPlayer", "()V", "GetStopPlayerHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        void StopPlayer ();

        [Register ("toggleBluetoothSupport", "()V", "GetToggleBluetoothSupportHandler:Com.Telsalio.Amsip.IAmsipServiceInvoker, Com.Telsalio.Amsip")]
        void ToggleBluetoothSupport ();
    }

    /// <summary>
    /// DoNotGenerateAcw = true means no Java-side wrapper class is made for this type; it only
    /// wraps Java objects that already exist.
    /// </summary>
    [Register("com/telsalio/amsip/IAmsipService", DoNotGenerateAcw = true)]
    internal class IAmsipServiceInvoker : global::Java.Lang.Object, global::Com.Telsalio.Amsip.IAmsipService {
        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not the interface, so that
        /// GetMethodID resolves against the concrete implementation; zero once disposed.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Class reference of the Java interface itself, taken from _members; Validate checks
        /// instances against it.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the concrete class reference held by this instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed peer type recorded in _members, which is IAmsipServiceInvoker.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        /// <summary>
        /// Returns a managed IAmsipService for a raw handle; transfer says whether ownership of the
        /// handle's reference passes to the wrapper.
        /// </summary>
        public static IAmsipService GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IAmsipService> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base-constructor argument, so the type check happens before any wrapper
        /// state exists. If the object does not implement the interface, it throws
        /// InvalidCastException naming the object's actual Java class. Otherwise it returns the
        /// handle unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.telsalio.amsip.IAmsipService"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference before the base dispose runs. Setting it back to zero makes
        /// a second Dispose call skip the delete instead of freeing the same global reference
        /// twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// A local reference is only valid within the current JNI frame. The class is therefore
        /// promoted to a global reference that lasts as long as this wrapper, and the local one is
        /// deleted at once so it does not fill the local reference table.
        /// </summary>
        public IAmsipServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache for the handler delegate, so every registration reuses one instance; the
        /// static field also keeps the delegate reachable while native code may hold a pointer to
        /// it.
        /// </summary>
        static Delegate? cb_getAmsipTask;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate wrapping n_GetAmsipTask on first request and returns the cached one
        /// after that; Java-side registration finds this method through the connector string on the
        /// getter.
        /// </summary>
        static Delegate GetGetAmsipTaskHandler ()
        {
            if (cb_getAmsipTask == null)
                cb_getAmsipTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAmsipTask);
            return cb_getAmsipTask;
        }

        /// <summary>
        /// Entry point for a Java call on a managed implementation. It resolves the managed object
        /// from native__this with DoNotTransfer, because that reference belongs to the JNI caller.
        /// It then reads AmsipTask and converts the result to a local JNI handle to return to Java.
        /// </summary>
        static IntPtr n_GetAmsipTask (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AmsipTask);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache; zero means not looked up yet. It is per instance because
        /// class_ref can differ between wrapped objects.
        /// </summary>
        IntPtr id_getAmsipTask;
        public unsafe global::Com.Telsalio.Amsip.AmsipTask? AmsipTask {
            get {
                if (id_getAmsipTask == IntPtr.Zero)
                    id_getAmsipTask = JNIEnv.GetMethodID (class_ref, "getAmsipTask", "()Lcom/telsalio/amsip/AmsipTask;");
                // TransferLocalRef hands the local reference returned by CallObjectMethod to the
                // resulting wrapper, which becomes responsible for releasing it.
                return global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (JNIEnv.CallObjectMethod (Handle, id_getAmsipTask), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getAutoExitApp;
#pragma warning disable 0169
        /// <summary>
        /// Same caching pattern as the other handlers, here for a delegate of shape (env, this)
        /// returning boolean.
        /// </summary>
        static Delegate GetGetAutoExitAppHandler ()
        {
            if (cb_getAutoExitApp == null)
                cb_getAutoExitApp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAutoExitApp);
            return cb_getAutoExitApp;
        }

        /// <summary>
        /// Reads AutoExitApp from the managed implementation and returns it to Java as the ()Z
        /// result.
        /// </summary>
        static bool n_GetAutoExitApp (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AutoExitApp;
        }
#pragma warning restore 0169

        IntPtr id_getAutoExitApp;
        public bool AutoExitApp {
            get {
                if (id_getAutoExitApp == IntPtr.Zero)
                    id_getAutoExitApp = JNIEnv.GetMethodID (class_ref, "getAutoExitApp", "()Z");
                // CallBooleanMethod takes no argument array because the signature has no
                // parameters.
                return JNIEnv.CallBooleanMethod (Handle, id_getAutoExitApp);
            }
        }

        static Delegate? cb_IsHeadesetConnected;
#pragma warning disable 0169
        static Delegate GetIsHeadesetConnectedHandler ()
        {
            if (cb_IsHeadesetConnected == null)
                cb_IsHeadesetConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHeadesetConnected);
            return cb_IsHeadesetConnected;
        }

        /// <summary>
        /// Lets a managed implementation answer the Java call to IsHeadesetConnected with its own
        /// property value.
        /// </summary>
        static bool n_IsHeadesetConnected (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsHeadesetConnected;
        }
#pragma warning restore 0169

        IntPtr id_IsHeadesetConnected;
        public bool IsHeadesetConnected {
            get {
                if (id_IsHeadesetConnected == IntPtr.Zero)
                    id_IsHeadesetConnected = JNIEnv.GetMethodID (class_ref, "IsHeadesetConnected", "()Z");
                // The method ID is looked up lazily under the unprefixed Java name, then called
                // with no arguments.
                return JNIEnv.CallBooleanMethod (Handle, id_IsHeadesetConnected);
            }
        }

        static Delegate? cb_StartAmsipLayer;
#pragma warning disable 0169
        static Delegate GetStartAmsipLayerHandler ()
        {
            if (cb_StartAmsipLayer == null)
                cb_StartAmsipLayer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StartAmsipLayer);
            return cb_StartAmsipLayer;
        }

        /// <summary>
        /// Forwards a Java call to the managed StartAmsipLayer and passes its int result straight
        /// back.
        /// </summary>
        static int n_StartAmsipLayer (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartAmsipLayer ();
        }
#pragma warning restore 0169

        IntPtr id_StartAmsipLayer;
        public int StartAmsipLayer ()
        {
            if (id_StartAmsipLayer == IntPtr.Zero)
                id_StartAmsipLayer = JNIEnv.GetMethodID (class_ref, "StartAmsipLayer", "()I");
            // The int from the Java method is returned as is, with no mapping to success or
            // failure here.
            return JNIEnv.CallIntMethod (Handle, id_StartAmsipLayer);
        }

        static Delegate? cb_StopAmsipLayer;
#pragma warning disable 0169
        static Delegate GetStopAmsipLayerHandler ()
        {
            if (cb_StopAmsipLayer == null)
                cb_StopAmsipLayer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopAmsipLayer);
            return cb_StopAmsipLayer;
        }

        /// <summary>
        /// Mirror of n_StartAmsipLayer for the stop call, returning the implementation's int to
        /// Java.
        /// </summary>
        static int n_StopAmsipLayer (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StopAmsipLayer ();
        }
#pragma warning restore 0169

        IntPtr id_StopAmsipLayer;
        public int StopAmsipLayer ()
        {
            if (id_StopAmsipLayer == IntPtr.Zero)
                id_StopAmsipLayer = JNIEnv.GetMethodID (class_ref, "StopAmsipLayer", "()I");
            // Same pattern as StartAmsipLayer: lazy ID lookup, then a no-argument int call.
            return JNIEnv.CallIntMethod (Handle, id_StopAmsipLayer);
        }

        static Delegate? cb_addListener_Lcom_telsalio_amsip_IAmsipServiceListener_;
#pragma warning disable 0169
        static Delegate GetAddListener_Lcom_telsalio_amsip_IAmsipServiceListener_Handler ()
        {
            if (cb_addListener_Lcom_telsalio_amsip_IAmsipServiceListener_ == null)
                cb_addListener_Lcom_telsalio_amsip_IAmsipServiceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_telsalio_amsip_IAmsipServiceListener_);
            return cb_addListener_Lcom_telsalio_amsip_IAmsipServiceListener_;
        }

        /// <summary>
        /// Both the target and the listener are resolved with DoNotTransfer, since the caller owns
        /// both references; p0 may be null, matching the nullable parameter.
        /// </summary>
        static void n_AddListener_Lcom_telsalio_amsip_IAmsipServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telsalio.Amsip.IAmsipService __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Telsalio.Amsip.IAmsipServiceListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddListener (p0);
        }
#pragma warning restore 0169

        IntPtr id_addListener_Lcom_telsalio_amsip_IAmsipServiceListener_;
        public unsafe void AddListener (global::Com.Telsalio.Amsip.IAmsipServiceListener? p0)
        {
            if (id_addListener_Lcom_telsalio_amsip_IAmsipServiceListener_ == IntPtr.Zero)
                id_addListener_Lcom_telsalio_amsip_IAmsipServiceListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/telsalio/amsip/IAmsipServiceListener;)V");
            // A one-slot argument buffer on the stack, valid only for this call. Slot 0 wraps the
            // listener object to match the single object parameter in the signature.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_addListener_Lcom_telsalio_amsip_IAmsipServiceListener_, __args);
        }

        static Delegate? cb_initiateOutgoingCall_Ljava_lang_String_Z;
#pragma warning disable 0169
        static Delegate GetInitiateOutgoingCall_Ljava_lang_String_ZHandler ()
        {
            if (cb_initiateOutgoingCall_Ljava_lang_String_Z == null)
                cb_initiateOutgoingCall_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_InitiateOutgoingCall_Ljava_lang_String_Z);
            return cb_initiateOutgoingCall_Ljava_lang_String_Z;
        }

        /// <summary>
        /// GetString with DoNotTransfer copies the Java string into a managed string without
        /// releasing the caller's reference. The null-forgiving operator performs no check, so a
        /// null Java string reaches the implementation as null.
        /// </summary>
        static void n_InitiateOutgoingCall_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Telsalio.Amsip.IAmsipService __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.InitiateOutgoingCall (p0!, p1);
        }
#pragma warning restore 0169

        IntPtr id_initiateOutgoingCall_Ljava_lang_String_Z;
        public unsafe void InitiateOutgoingCall (string p0, bool p1)
        {
            if (id_initiateOutgoingCall_Ljava_lang_String_Z == IntPtr.Zero)
                id_initiateOutgoingCall_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "initiateOutgoingCall", "(Ljava/lang/String;Z)V");
            // NewString makes a local reference holding a Java copy of p0. It must stay alive
            // until the Java method returns, which is why it is deleted only after CallVoidMethod.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // Two slots in signature order, for example a dial string in slot 0 and the boolean
            // flag in slot 1.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_initiateOutgoingCall_Ljava_lang_String_Z, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate? cb_initiateOutgoingVideoCall_Ljava_lang_String_Z;
#pragma warning disable 0169
        static Delegate GetInitiateOutgoingVideoCall_Ljava_lang_String_ZHandler ()
        {
            if (cb_initiateOutgoingVideoCall_Ljava_lang_String_Z == null)
                cb_initiateOutgoingVideoCall_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_InitiateOutgoingVideoCall_Ljava_lang_String_Z);
            return cb_initiateOutgoingVideoCall_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Same conversion as the voice-call handler, but it dispatches to
        /// InitiateOutgoingVideoCall on the managed implementation.
        /// </summary>
        static void n_InitiateOutgoingVideoCall_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Telsalio.Amsip.IAmsipService __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.InitiateOutgoingVideoCall (p0!, p1);
        }
#pragma warning restore 0169

        IntPtr id_initiateOutgoingVideoCall_Ljava_lang_String_Z;
        public unsafe void InitiateOutgoingVideoCall (string p0, bool p1)
        {
            if (id_initiateOutgoingVideoCall_Ljava_lang_String_Z == IntPtr.Zero)
                id_initiateOutgoingVideoCall_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "initiateOutgoingVideoCall", "(Ljava/lang/String;Z)V");
            // Same argument marshalling as InitiateOutgoingCall: a temporary Java string in slot
            // 0, the flag in slot 1, and the string's local reference deleted after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_initiateOutgoingVideoCall_Ljava_lang_String_Z, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate? cb_removeListener_Lcom_telsalio_amsip_IAmsipServiceListener_;
#pragma warning disable 0169
        static Delegate GetRemoveListener_Lcom_telsalio_amsip_IAmsipServiceListener_Handler ()
        {
            if (cb_removeListener_Lcom_telsalio_amsip_IAmsipServiceListener_ == null)
                cb_removeListener_Lcom_telsalio_amsip_IAmsipServiceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lcom_telsalio_amsip_IAmsipServiceListener_);
            return cb_removeListener_Lcom_telsalio_amsip_IAmsipServiceListener_;
        }

        /// <summary>
        /// Mirror of the add-listener handler: both references are borrowed from the caller and the
        /// listener may be null.
        /// </summary>
        static void n_RemoveListener_Lcom_telsalio_amsip_IAmsipServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telsalio.Amsip.IAmsipService __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Telsalio.Amsip.IAmsipServiceListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveListener (p0);
        }
#pragma warning restore 0169

        IntPtr id_removeListener_Lcom_telsalio_amsip_IAmsipServiceListener_;
        public unsafe void RemoveListener (global::Com.Telsalio.Amsip.IAmsipServiceListener? p0)
        {
            if (id_removeListener_Lcom_telsalio_amsip_IAmsipServiceListener_ == IntPtr.Zero)
                id_removeListener_Lcom_telsalio_amsip_IAmsipServiceListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/telsalio/amsip/IAmsipServiceListener;)V");
            // The listener goes into a one-slot stack buffer exactly as in AddListener, so the
            // Java side receives the same handle for removal.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_removeListener_Lcom_telsalio_amsip_IAmsipServiceListener_, __args);
        }

        static Delegate? cb_restartNetworkDetection;
#pragma warning disable 0169
        static Delegate GetRestartNetworkDetectionHandler ()
        {
            if (cb_restartNetworkDetection == null)
                cb_restartNetworkDetection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RestartNetworkDetection);
            return cb_restartNetworkDetection;
        }

        /// <summary>
        /// No arguments to convert; it resolves the managed peer and forwards the call.
        /// </summary>
        static void n_RestartNetworkDetection (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsalio.Amsip.IAmsipService __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RestartNetworkDetection ();
        }
#pragma warning restore 0169

        IntPtr id_restartNetworkDetection;
        public void RestartNetworkDetection ()
        {
            if (id_restartNetworkDetection == IntPtr.Zero)
                id_restartNetworkDetection = JNIEnv.GetMethodID (class_ref, "restartNetworkDetection", "()V");
            // A void call with no argument array, matching signature ()V.
            JNIEnv.CallVoidMethod (Handle, id_restartNetworkDetection);
        }

        static Delegate? cb_setAudioInCallMode;
#pragma warning disable 0169
        static Delegate GetSetAudioInCallModeHandler ()
        {
            if (cb_setAudioInCallMode == null)
                cb_setAudioInCallMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetAudioInCallMode);
            return cb_setAudioInCallMode;
        }

        /// <summary>
        /// Forwards the Java call to the managed SetAudioInCallMode; nothing is returned.
        /// </summary>
        static void n_SetAudioInCallMode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsalio.Amsip.IAmsipService __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetAudioInCallMode ();
        }
#pragma warning restore 0169

        IntPtr id_setAudioInCallMode;
        public void SetAudioInCallMode ()
        {
            if (id_setAudioInCallMode == IntPtr.Zero)
                id_setAudioInCallMode = JNIEnv.GetMethodID (class_ref, "setAudioInCallMode", "()V");
            // The Java method is looked up once per instance and then called with no arguments.
            JNIEnv.CallVoidMethod (Handle, id_setAudioInCallMode);
        }

        static Delegate? cb_setAudioNormalMode;
#pragma warning disable 0169
        static Delegate GetSetAudioNormalModeHandler ()
        {
            if (cb_setAudioNormalMode == null)
                cb_setAudioNormalMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetAudioNormalMode);
            return cb_setAudioNormalMode;
        }

        /// <summary>
        /// Forwards the Java call to the managed SetAudioNormalMode.
        /// </summary>
        static void n_SetAudioNormalMode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsalio.Amsip.IAmsipService __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetAudioNormalMode ();
        }
#pragma warning restore 0169

        IntPtr id_setAudioNormalMode;
        public void SetAudioNormalMode ()
        {
            if (id_setAudioNormalMode == IntPtr.Zero)
                id_setAudioNormalMode = JNIEnv.GetMethodID (class_ref, "setAudioNormalMode", "()V");
            // Same no-argument void call pattern as SetAudioInCallMode, using its own cached
            // method ID.
            JNIEnv.CallVoidMethod (Handle, id_setAudioNormalMode);
        }

        static Delegate? cb_setSpeakerModeOff;
#pragma warning disable 0169
        static Delegate GetSetSpeakerModeOffHandler ()
        {
            if (cb_setSpeakerModeOff == null)
                cb_setSpeakerModeOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetSpeakerModeOff);
            return cb_setSpeakerModeOff;
        }

        /// <summary>
        /// Forwards the Java call to the managed SetSpeakerModeOff.
        /// </summary>
        static void n_SetSpeakerModeOff (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsalio.Amsip.IAmsipService __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetSpeakerModeOff ();
        }
#pragma warning restore 0169

        IntPtr id_setSpeakerModeOff;
        public void SetSpeakerModeOff ()
        {
            if (id_setSpeakerModeOff == IntPtr.Zero)
                id_setSpeakerModeOff = JNIEnv.GetMethodID (class_ref, "setSpeakerModeOff", "()V");
            // Each speaker call has its own ID field, so looking one up does not resolve the
            // other.
            JNIEnv.CallVoidMethod (Handle, id_setSpeakerModeOff);
        }

        static Delegate? cb_setSpeakerModeOn;
#pragma warning disable 0169
        static Delegate GetSetSpeakerModeOnHandler ()
        {
            if (cb_setSpeakerModeOn == null)
                cb_setSpeakerModeOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetSpeakerModeOn);
            return cb_setSpeakerModeOn;
        }

        /// <summary>
        /// Forwards the Java call to the managed SetSpeakerModeOn.
        /// </summary>
        static void n_SetSpeakerModeOn (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsalio.Amsip.IAmsipService __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetSpeakerModeOn ();
        }
#pragma warning restore 0169

        IntPtr id_setSpeakerModeOn;
        public void SetSpeakerModeOn ()
        {
            if (id_setSpeakerModeOn == IntPtr.Zero)
                id_setSpeakerModeOn = JNIEnv.GetMethodID (class_ref, "setSpeakerModeOn", "()V");
            // No-argument void call on the wrapped object, using the ID cached on first use.
            JNIEnv.CallVoidMethod (Handle, id_setSpeakerModeOn);
        }

        static Delegate? cb_stopPlayer;
#pragma warning disable 0169
        static Delegate GetStopPlayerHandler ()
        {
            if (cb_stopPlayer == null)
                cb_stopPlayer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopPlayer);
            return cb_stopPlayer;
        }

        /// <summary>
        /// Forwards the Java call to the managed StopPlayer.
        /// </summary>
        static void n_StopPlayer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsalio.Amsip.IAmsipService __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StopPlayer ();
        }
#pragma warning restore 0169

        IntPtr id_stopPlayer;
        public void StopPlayer ()
        {
            if (id_stopPlayer == IntPtr.Zero)
                id_stopPlayer = JNIEnv.GetMethodID (class_ref, "stopPlayer", "()V");
            // No-argument void call; the cached ID is valid only for the class held in class_ref.
            JNIEnv.CallVoidMethod (Handle, id_stopPlayer);
        }

        static Delegate? cb_toggleBluetoothSupport;
#pragma warning disable 0169
        static Delegate GetToggleBluetoothSupportHandler ()
        {
            if (cb_toggleBluetoothSupport == null)
                cb_toggleBluetoothSupport = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ToggleBluetoothSupport);
            return cb_toggleBluetoothSupport;
        }

        /// <summary>
        /// Forwards the Java call to the managed ToggleBluetoothSupport.
        /// </summary>
        static void n_ToggleBluetoothSupport (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsalio.Amsip.IAmsipService __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ToggleBluetoothSupport ();
        }
#pragma warning restore 0169

        IntPtr id_toggleBluetoothSupport;
        public void ToggleBluetoothSupport ()
        {
            if (id_toggleBluetoothSupport == IntPtr.Zero)
                id_toggleBluetoothSupport = JNIEnv.GetMethodID (class_ref, "toggleBluetoothSupport", "()V");
            // Calls the Java toggle with no arguments; any state it flips lives on the Java side,
            // not in this wrapper.
            JNIEnv.CallVoidMethod (Handle, id_toggleBluetoothSupport);
        }

        /// <summary>
        /// Shared by all instances. It supplies the interface class reference used by Validate and
        /// the managed type reported by ThresholdType, keyed by the Java interface name and this
        /// invoker type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/IAmsipService", typeof (IAmsipServiceInvoker));
    }
}
