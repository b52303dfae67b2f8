using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Telsalio.Amsip
{
    public partial class AmsipTask : global::Java.Lang.Object
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionenableturnserver' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register("amoptionenableturnserver", "(Ljava/lang/String;I)I", "GetAmoptionenableturnserver_Ljava_lang_String_IHandler")]
        public unsafe virtual int Amoptionenableturnserver(string p0, int p1)
        {
            // NewString creates a JNI local reference that the method owns. It must be released on
            // every path, which is why the call that follows is wrapped in try/finally.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // The argument buffer lives only for this stack frame. Its length must equal the
                // parameter count in the JNI descriptor, which is two here.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // Arguments are placed by position. Index 0 must hold the jstring handle, because
                // the descriptor lists java.lang.String first.
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                // The lookup key is "javaName.descriptor" and must match the Register attribute
                // exactly. If the two disagree, method resolution fails at runtime rather than at
                // compile time.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionenableturnserver.(Ljava/lang/String;I)I", this, __args);
                return __rm;
            }
            finally
            {
                // Local reference slots are limited per JNI frame. Deleting the reference in
                // finally frees it even when the Java call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this handler by the name given in the Register attribute. It is used
        /// only when a managed subclass overrides the method and the Java side must call back into
        /// managed code.
        /// </summary>
        static Delegate GetAmoptionenablewebrtcapm_IIIIIIIIIIIHandler()
        {
            // The delegate is created once and kept in a static field. Native code then always
            // gets the same delegate, and the garbage collector cannot reclaim it while it is
            // registered.
            if (cb_amoptionenablewebrtcapm_IIIIIIIIIII == null)
                cb_amoptionenablewebrtcapm_IIIIIIIIIII = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIIIIIIIIII_I)n_Amoptionenablewebrtcapm_IIIIIIIIIII);
            return cb_amoptionenablewebrtcapm_IIIIIIIIIII;
        }

        /// <summary>
        /// This is the entry point for calls from Java into managed code. Parameter order and types
        /// must mirror the descriptor exactly, because JNI passes them positionally.
        /// </summary>
        static int n_Amoptionenablewebrtcapm_IIIIIIIIIII(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9, int p10)
        {
            // DoNotTransfer is used because the this-handle belongs to the calling JNI frame.
            // Taking ownership here would release a reference the caller still expects to hold.
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The call dispatches through the virtual method, so a managed override receives the
            // Java call.
            return __this.Amoptionenablewebrtcapm(p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionenablewebrtcapm' and count(parameter)=11 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int']]"
        [Register("amoptionenablewebrtcapm", "(IIIIIIIIIII)I", "GetAmoptionenablewebrtcapm_IIIIIIIIIIIHandler")]
        public unsafe virtual int Amoptionenablewebrtcapm(int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9, int p10)
        {
            // Eleven slots are needed, one for each int in "(IIIIIIIIIII)I". Slot n carries pn, so
            // reordering the assignments silently swaps engine options.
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
            // The int result is passed back unchanged; no translation of its value happens here.
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionenablewebrtcapm.(IIIIIIIIIII)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// The cast selects a marshal type that returns an object handle (the trailing L), because
        /// this method returns java.lang.String.
        /// </summary>
        static Delegate GetAmoptiongetversionHandler()
        {
            if (cb_amoptiongetversion == null)
                cb_amoptiongetversion = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Amoptiongetversion);
            return cb_amoptiongetversion;
        }

        /// <summary>
        /// The string returned to Java must be a JNI handle rather than a managed string, so the
        /// managed result is converted before returning.
        /// </summary>
        static IntPtr n_Amoptiongetversion(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString yields a new local reference that is handed back to the JVM as the return
            // value. The calling frame releases it, so it is not deleted here.
            return JNIEnv.NewString(__this.Amoptiongetversion());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptiongetversion' and count(parameter)=0]"
        [Register("amoptiongetversion", "()Ljava/lang/String;", "GetAmoptiongetversionHandler")]
        public unsafe virtual string Amoptiongetversion()
        {
            // TransferLocalRef lets GetString take ownership of the returned local reference and
            // delete it after copying the characters. Without it, each call would leak one local
            // reference slot.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("amoptiongetversion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// This handler is registered only when a managed subclass overrides the method; otherwise
        /// the Java call goes straight to the Java implementation.
        /// </summary>
        static Delegate GetAmoptiongetvolumeinsoundcard_IHandler()
        {
            if (cb_amoptiongetvolumeinsoundcard_I == null)
                cb_amoptiongetvolumeinsoundcard_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptiongetvolumeinsoundcard_I);
            return cb_amoptiongetvolumeinsoundcard_I;
        }

        /// <summary>
        /// The single int arrives by value, so no reference cleanup is needed in this callback.
        /// </summary>
        static int n_Amoptiongetvolumeinsoundcard_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptiongetvolumeinsoundcard(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptiongetvolumeinsoundcard' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptiongetvolumeinsoundcard", "(I)I", "GetAmoptiongetvolumeinsoundcard_IHandler")]
        public unsafe virtual int Amoptiongetvolumeinsoundcard(int p0)
        {
            // One slot matches the single int in "(I)I".
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptiongetvolumeinsoundcard.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// The cast must match "(II)I": env, this, two ints, and an int result.
        /// </summary>
        static Delegate GetAmoptiongetvolumeoutsoundcard_IIHandler()
        {
            if (cb_amoptiongetvolumeoutsoundcard_II == null)
                cb_amoptiongetvolumeoutsoundcard_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_I)n_Amoptiongetvolumeoutsoundcard_II);
            return cb_amoptiongetvolumeoutsoundcard_II;
        }

        static int n_Amoptiongetvolumeoutsoundcard_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptiongetvolumeoutsoundcard(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptiongetvolumeoutsoundcard' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("amoptiongetvolumeoutsoundcard", "(II)I", "GetAmoptiongetvolumeoutsoundcard_IIHandler")]
        public unsafe virtual int Amoptiongetvolumeoutsoundcard(int p0, int p1)
        {
            // Two slots hold p0 then p1, in descriptor order.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptiongetvolumeoutsoundcard.(II)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// The string-argument variant uses a marshal type with an IntPtr parameter (the L), since
        /// Java passes a jstring handle rather than a managed string.
        /// </summary>
        static Delegate GetAmoptionloadplugins_Ljava_lang_String_Handler()
        {
            if (cb_amoptionloadplugins_Ljava_lang_String_ == null)
                cb_amoptionloadplugins_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_Amoptionloadplugins_Ljava_lang_String_);
            return cb_amoptionloadplugins_Ljava_lang_String_;
        }

        /// <summary>
        /// native_p0 is a jstring owned by the Java caller and is valid only for the duration of
        /// this call.
        /// </summary>
        static int n_Amoptionloadplugins_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer copies the text without deleting the caller's reference. Deleting it
            // here would free a reference that JNI releases itself when the native frame returns.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Amoptionloadplugins(p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionloadplugins' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("amoptionloadplugins", "(Ljava/lang/String;)I", "GetAmoptionloadplugins_Ljava_lang_String_Handler")]
        public unsafe virtual int Amoptionloadplugins(string p0)
        {
            // The managed string is copied into a new Java string. The local reference this
            // returns must be deleted in the finally block below.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // The stack buffer holds the handle value only. The Java string itself stays alive
                // because of the local reference until finally runs.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionloadplugins.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Released after the Java call returns, whether it returns normally or throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Same lazy, cached registration pattern as the other handlers. The field is filled on
        /// first request and reused afterwards.
        /// </summary>
        static Delegate GetAmoptionselectinsoundcard_IHandler()
        {
            if (cb_amoptionselectinsoundcard_I == null)
                cb_amoptionselectinsoundcard_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptionselectinsoundcard_I);
            return cb_amoptionselectinsoundcard_I;
        }

        /// <summary>
        /// Java calls arrive here and are forwarded to the virtual managed method, so an override
        /// can intercept the selection.
        /// </summary>
        static int n_Amoptionselectinsoundcard_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionselectinsoundcard(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionselectinsoundcard' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionselectinsoundcard", "(I)I", "GetAmoptionselectinsoundcard_IHandler")]
        public unsafe virtual int Amoptionselectinsoundcard(int p0)
        {
            // One int slot, matching "(I)I".
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionselectinsoundcard.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the output-side counterpart. It is registered by the name given in its
        /// Register attribute.
        /// </summary>
        static Delegate GetAmoptionselectoutsoundcard_IHandler()
        {
            if (cb_amoptionselectoutsoundcard_I == null)
                cb_amoptionselectoutsoundcard_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptionselectoutsoundcard_I);
            return cb_amoptionselectoutsoundcard_I;
        }

        static int n_Amoptionselectoutsoundcard_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionselectoutsoundcard(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionselectoutsoundcard' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionselectoutsoundcard", "(I)I", "GetAmoptionselectoutsoundcard_IHandler")]
        public unsafe virtual int Amoptionselectoutsoundcard(int p0)
        {
            // One int slot, matching "(I)I".
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionselectoutsoundcard.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// The marshal type _JniMarshal_PPL_I means env, this, one object handle, and an int
        /// result. It must match "(Ljava/lang/String;)I".
        /// </summary>
        static Delegate GetAmoptionsetacceptedtypes_Ljava_lang_String_Handler()
        {
            if (cb_amoptionsetacceptedtypes_Ljava_lang_String_ == null)
                cb_amoptionsetacceptedtypes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_Amoptionsetacceptedtypes_Ljava_lang_String_);
            return cb_amoptionsetacceptedtypes_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming jstring is owned by the JVM caller, so it is read but not deleted.
        /// </summary>
        static int n_Amoptionsetacceptedtypes_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the caller's reference intact while the text is copied out.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetacceptedtypes(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetacceptedtypes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("amoptionsetacceptedtypes", "(Ljava/lang/String;)I", "GetAmoptionsetacceptedtypes_Ljava_lang_String_Handler")]
        public unsafe virtual int Amoptionsetacceptedtypes(string p0)
        {
            // This local reference must be deleted in finally, even if the Java method throws.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetacceptedtypes.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Frees the local reference created above.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached so that registering the same callback again reuses one delegate instance.
        /// </summary>
        static Delegate GetAmoptionsetallowedmethods_Ljava_lang_String_Handler()
        {
            if (cb_amoptionsetallowedmethods_Ljava_lang_String_ == null)
                cb_amoptionsetallowedmethods_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_Amoptionsetallowedmethods_Ljava_lang_String_);
            return cb_amoptionsetallowedmethods_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback from Java. The string argument's reference belongs to the caller.
        /// </summary>
        static int n_Amoptionsetallowedmethods_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The text is copied without taking ownership of the handle.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetallowedmethods(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetallowedmethods' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("amoptionsetallowedmethods", "(Ljava/lang/String;)I", "GetAmoptionsetallowedmethods_Ljava_lang_String_Handler")]
        public unsafe virtual int Amoptionsetallowedmethods(string p0)
        {
            // This creates a local reference that the method must delete in finally.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetallowedmethods.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Frees the local reference on both the success and the exception path.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazy creation of the callback delegate. The static field keeps it reachable for as long
        /// as native code may call it.
        /// </summary>
        static Delegate GetAmoptionsetaudiodscp_IHandler()
        {
            if (cb_amoptionsetaudiodscp_I == null)
                cb_amoptionsetaudiodscp_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptionsetaudiodscp_I);
            return cb_amoptionsetaudiodscp_I;
        }

        /// <summary>
        /// The int is passed by value, so there is no reference to release.
        /// </summary>
        static int n_Amoptionsetaudiodscp_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetaudiodscp(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetaudiodscp' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionsetaudiodscp", "(I)I", "GetAmoptionsetaudiodscp_IHandler")]
        public unsafe virtual int Amoptionsetaudiodscp(int p0)
        {
            // One int slot, matching "(I)I".
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetaudiodscp.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// The cast must match "(II)I".
        /// </summary>
        static Delegate GetAmoptionsetaudiooptioninteger_IIHandler()
        {
            if (cb_amoptionsetaudiooptioninteger_II == null)
                cb_amoptionsetaudiooptioninteger_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_I)n_Amoptionsetaudiooptioninteger_II);
            return cb_amoptionsetaudiooptioninteger_II;
        }

        /// <summary>
        /// p0 and p1 are forwarded in the same order Java sent them.
        /// </summary>
        static int n_Amoptionsetaudiooptioninteger_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetaudiooptioninteger(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetaudiooptioninteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("amoptionsetaudiooptioninteger", "(II)I", "GetAmoptionsetaudiooptioninteger_IIHandler")]
        public unsafe virtual int Amoptionsetaudiooptioninteger(int p0, int p1)
        {
            // Two int slots. The slot order is the parameter order of the Java method.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetaudiooptioninteger.(II)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Marshal type PPIL_I: env, this, int, object handle, and an int result. It matches
        /// "(ILjava/lang/String;)I".
        /// </summary>
        static Delegate GetAmoptionsetaudiooptionstring_ILjava_lang_String_Handler()
        {
            if (cb_amoptionsetaudiooptionstring_ILjava_lang_String_ == null)
                cb_amoptionsetaudiooptionstring_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_I)n_Amoptionsetaudiooptionstring_ILjava_lang_String_);
            return cb_amoptionsetaudiooptionstring_ILjava_lang_String_;
        }

        /// <summary>
        /// The int comes before the jstring, following the descriptor order.
        /// </summary>
        static int n_Amoptionsetaudiooptionstring_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the string parameter needs conversion, and the caller keeps ownership of its
            // reference.
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetaudiooptionstring(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetaudiooptionstring' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register("amoptionsetaudiooptionstring", "(ILjava/lang/String;)I", "GetAmoptionsetaudiooptionstring_ILjava_lang_String_Handler")]
        public unsafe virtual int Amoptionsetaudiooptionstring(int p0, string p1)
        {
            // Only the string argument needs a local reference; the int goes by value.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                // Two slots: the int first, then the jstring handle, as the descriptor lists them.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetaudiooptionstring.(ILjava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Frees the one local reference this method created.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the audio profile callback.
        /// </summary>
        static Delegate GetAmoptionsetaudioprofile_Ljava_lang_String_Handler()
        {
            if (cb_amoptionsetaudioprofile_Ljava_lang_String_ == null)
                cb_amoptionsetaudioprofile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_Amoptionsetaudioprofile_Ljava_lang_String_);
            return cb_amoptionsetaudioprofile_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming jstring is not owned here and must not be deleted.
        /// </summary>
        static int n_Amoptionsetaudioprofile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetaudioprofile(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetaudioprofile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("amoptionsetaudioprofile", "(Ljava/lang/String;)I", "GetAmoptionsetaudioprofile_Ljava_lang_String_Handler")]
        public unsafe virtual int Amoptionsetaudioprofile(string p0)
        {
            // This local reference is owned by this method until finally runs.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetaudioprofile.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Freed whether or not the Java call succeeds.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The cast must match "(II)I".
        /// </summary>
        static Delegate GetAmoptionsetdataeventsoptioninteger_IIHandler()
        {
            if (cb_amoptionsetdataeventsoptioninteger_II == null)
                cb_amoptionsetdataeventsoptioninteger_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_I)n_Amoptionsetdataeventsoptioninteger_II);
            return cb_amoptionsetdataeventsoptioninteger_II;
        }

        /// <summary>
        /// The two ints are forwarded by value and in order.
        /// </summary>
        static int n_Amoptionsetdataeventsoptioninteger_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetdataeventsoptioninteger(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetdataeventsoptioninteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("amoptionsetdataeventsoptioninteger", "(II)I", "GetAmoptionsetdataeventsoptioninteger_IIHandler")]
        public unsafe virtual int Amoptionsetdataeventsoptioninteger(int p0, int p1)
        {
            // Two int slots in descriptor order.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetdataeventsoptioninteger.(II)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Marshal type PPIL_I matches "(ILjava/lang/String;)I".
        /// </summary>
        static Delegate GetAmoptionsetdataeventsoptionstring_ILjava_lang_String_Handler()
        {
            if (cb_amoptionsetdataeventsoptionstring_ILjava_lang_String_ == null)
                cb_amoptionsetdataeventsoptionstring_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_I)n_Amoptionsetdataeventsoptionstring_ILjava_lang_String_);
            return cb_amoptionsetdataeventsoptionstring_ILjava_lang_String_;
        }

        /// <summary>
        /// The int comes first, then a caller-owned jstring.
        /// </summary>
        static int n_Amoptionsetdataeventsoptionstring_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The text is copied while the reference stays with the JVM caller.
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetdataeventsoptionstring(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetdataeventsoptionstring' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register("amoptionsetdataeventsoptionstring", "(ILjava/lang/String;)I", "GetAmoptionsetdataeventsoptionstring_ILjava_lang_String_Handler")]
        public unsafe virtual int Amoptionsetdataeventsoptionstring(int p0, string p1)
        {
            // This creates a local reference that must be deleted in finally.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                // Slot 0 holds the int and slot 1 the jstring handle, in descriptor order.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetdataeventsoptionstring.(ILjava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Frees the local reference on every exit path.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazy, cached delegate creation for the callback.
        /// </summary>
        static Delegate GetAmoptionsetdnscapabilities_IHandler()
        {
            if (cb_amoptionsetdnscapabilities_I == null)
                cb_amoptionsetdnscapabilities_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptionsetdnscapabilities_I);
            return cb_amoptionsetdnscapabilities_I;
        }

        static int n_Amoptionsetdnscapabilities_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetdnscapabilities(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetdnscapabilities' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionsetdnscapabilities", "(I)I", "GetAmoptionsetdnscapabilities_IHandler")]
        public unsafe virtual int Amoptionsetdnscapabilities(int p0)
        {
            // One int slot, matching "(I)I".
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetdnscapabilities.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler looked up by the name given in its Register attribute.
        /// </summary>
        static Delegate GetAmoptionsetdscpvalue_IHandler()
        {
            if (cb_amoptionsetdscpvalue_I == null)
                cb_amoptionsetdscpvalue_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptionsetdscpvalue_I);
            return cb_amoptionsetdscpvalue_I;
        }

        static int n_Amoptionsetdscpvalue_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetdscpvalue(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetdscpvalue' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionsetdscpvalue", "(I)I", "GetAmoptionsetdscpvalue_IHandler")]
        public unsafe virtual int Amoptionsetdscpvalue(int p0)
        {
            // One int slot, matching "(I)I".
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetdscpvalue.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// The cast mixes ints and floats: PPIFFFI_I is env, this, int, three floats, int, and an
        /// int result. It must match "(IFFFI)I".
        /// </summary>
        static Delegate GetAmoptionsetecholimitation_IFFFIHandler()
        {
            if (cb_amoptionsetecholimitation_IFFFI == null)
                cb_amoptionsetecholimitation_IFFFI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIFFFI_I)n_Amoptionsetecholimitation_IFFFI);
            return cb_amoptionsetecholimitation_IFFFI;
        }

        /// <summary>
        /// The floats arrive as JNI jfloat, which is the same 32-bit size as a C# float, so no
        /// conversion is needed.
        /// </summary>
        static int n_Amoptionsetecholimitation_IFFFI(IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2, float p3, int p4)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetecholimitation(p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetecholimitation' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='int']]"
        [Register("amoptionsetecholimitation", "(IFFFI)I", "GetAmoptionsetecholimitation_IFFFIHandler")]
        public unsafe virtual int Amoptionsetecholimitation(int p0, float p1, float p2, float p3, int p4)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
            __args[0] = new JniArgumentValue(p0);
            // The float constructor overload is chosen here, so the value goes in as a jfloat and
            // keeps its bits.
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            __args[3] = new JniArgumentValue(p3);
            __args[4] = new JniArgumentValue(p4);
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetecholimitation.(IFFFI)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the first-audio-port callback.
        /// </summary>
        static Delegate GetAmoptionsetinitialaudioport_IHandler()
        {
            if (cb_amoptionsetinitialaudioport_I == null)
                cb_amoptionsetinitialaudioport_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Amoptionsetinitialaudioport_I);
            return cb_amoptionsetinitialaudioport_I;
        }

        static int n_Amoptionsetinitialaudioport_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetinitialaudioport(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetinitialaudioport' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("amoptionsetinitialaudioport", "(I)I", "GetAmoptionsetinitialaudioport_IHandler")]
        public unsafe virtual int Amoptionsetinitialaudioport(int p0)
        {
            // One int slot. The value is passed as given, with no range check in this wrapper.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("amoptionsetinitialaudioport.(I)I", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Marshal type PPL_I: a single jstring argument and an int result.
        /// </summary>
        static Delegate GetAmoptionsetipv4forgateway_Ljava_lang_String_Handler()
        {
            if (cb_amoptionsetipv4forgateway_Ljava_lang_String_ == null)
                cb_amoptionsetipv4forgateway_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_Amoptionsetipv4forgateway_Ljava_lang_String_);
            return cb_amoptionsetipv4forgateway_Ljava_lang_String_;
        }

        /// <summary>
        /// The jstring belongs to the Java caller for this call only.
        /// </summary>
        static int n_Amoptionsetipv4forgateway_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The text is copied out without releasing the caller's reference.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Amoptionsetipv4forgateway(p0);
        }
#pragma warning restore 0169
    }
}
