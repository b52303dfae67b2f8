using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip
{
    public partial class AmsipTask : Java.Lang.Object
    {
        /// <summary>
        /// Java reaches managed overrides of Aminit through this delegate. Keeping it in a static
        /// field keeps it reachable, so the function pointer handed to the runtime stays valid, and
        /// it is built only once. The marshal type must match the descriptor "(I)I": an environment
        /// pointer and a receiver pointer, then an int in and an int out.
        /// </summary>
        static Delegate GetAminit_IHandler()
        {
            if (cb_aminit_I == null)
                cb_aminit_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_Aminit_I));
            return cb_aminit_I;
        }

        /// <summary>
        /// The receiver handle belongs to the JNI caller. DoNotTransfer leaves it in place, because
        /// deleting it here would invalidate a reference the Java frame still holds.
        /// </summary>
        static int n_Aminit_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Aminit(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='aminit' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("aminit", "(I)I", "GetAminit_IHandler")]
        public virtual unsafe int Aminit(int p0)
        {
            // The argument block lives on the stack only for this call, and the pointer must not
            // be stored. The "name.(signature)" string must match the Java method exactly, or the
            // lookup fails at run time.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("aminit.(I)I", this, __args);
        }

        /// <summary>
        /// The marshal type PPII_J stands for two int arguments and a long result. If the Java
        /// signature changes, this type, the descriptor in Register and the lookup string must all
        /// change together.
        /// </summary>
        static Delegate GetAmeventwait_IIHandler()
        {
            if (cb_ameventwait_II == null)
                cb_ameventwait_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_J(n_Ameventwait_II));
            return cb_ameventwait_II;
        }

        static long n_Ameventwait_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ameventwait(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventwait' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("ameventwait", "(II)J", "GetAmeventwait_IIHandler")]
        public virtual unsafe long Ameventwait(int p0, int p1)
        {
            // The result is a 64-bit value, the type that the ameventget*, ammessageget* and
            // ameventrelease methods take as their first argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // Arguments are passed by index, so slot 0 must hold the first Java parameter and slot
            // 1 the second.
            return _members.InstanceMethods.InvokeVirtualInt64Method("ameventwait.(II)J", this, __args);
        }

        /// <summary>
        /// PPLLLLL_I stands for five object references in and an int out, matching the five
        /// java.lang.String parameters.
        /// </summary>
        static Delegate GetAmexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_amexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_amexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLL_I(n_Amexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
            return cb_amexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        static int n_Amexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each argument is copied into a managed string. DoNotTransfer leaves the Java
            // references to the caller, which frees them when the native call returns.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            var p3 = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
            var p4 = JNIEnv.GetString(native_p4, JniHandleOwnership.DoNotTransfer);
            // The argument order here must match the order of the five parameters in the Java
            // signature.
            return __this.Amexecuteuri(p0, p1, p2, p3, p4);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amexecuteuri' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
        [Register("amexecuteuri", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmexecuteuri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe int Amexecuteuri(string p0, string p1, string p2, string p3, string p4)
        {
            // Each NewString creates a JNI local reference that this method owns and must delete.
            // Local references pile up in the current frame until they are deleted.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            IntPtr native_p3 = JNIEnv.NewString(p3);
            IntPtr native_p4 = JNIEnv.NewString(p4);
            try
            {
                // The five handles go in the same order as the Java parameters. A mix-up is not
                // caught, because every slot has the same type.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(native_p2);
                __args[3] = new JniArgumentValue(native_p3);
                __args[4] = new JniArgumentValue(native_p4);
                return _members.InstanceMethods.InvokeVirtualInt32Method("amexecuteuri.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
            }
            finally
            {
                // Deletion is in the finally block, so the references are freed whether the Java
                // call returns or throws.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
                JNIEnv.DeleteLocalRef(native_p3);
                JNIEnv.DeleteLocalRef(native_p4);
            }
        }

        /// <summary>
        /// PPJ_I stands for one long in and an int out. The same delegate shape is reused by every
        /// single-argument getter below.
        /// </summary>
        static Delegate GetAmeventgetsid_JHandler()
        {
            if (cb_ameventgetsid_J == null)
                cb_ameventgetsid_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ameventgetsid_J));
            return cb_ameventgetsid_J;
        }

        /// <summary>
        /// The long that arrives from Java is passed through unchanged.
        /// </summary>
        static int n_Ameventgetsid_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ameventgetsid(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetsid' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ameventgetsid", "(J)I", "GetAmeventgetsid_JHandler")]
        public virtual unsafe int Ameventgetsid(long p0)
        {
            // The argument is the 64-bit value of the kind Ameventwait returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("ameventgetsid.(J)I", this, __args);
        }

        static Delegate GetAmeventgetrid_JHandler()
        {
            if (cb_ameventgetrid_J == null)
                cb_ameventgetrid_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ameventgetrid_J));
            return cb_ameventgetrid_J;
        }

        static int n_Ameventgetrid_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ameventgetrid(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetrid' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ameventgetrid", "(J)I", "GetAmeventgetrid_JHandler")]
        public virtual unsafe int Ameventgetrid(long p0)
        {
            // Same layout as Ameventgetsid: one long argument and an int result.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("ameventgetrid.(J)I", this, __args);
        }

        static Delegate GetAmeventgetstatuscode_JHandler()
        {
            if (cb_ameventgetstatuscode_J == null)
                cb_ameventgetstatuscode_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ameventgetstatuscode_J));
            return cb_ameventgetstatuscode_J;
        }

        static int n_Ameventgetstatuscode_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ameventgetstatuscode(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetstatuscode' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ameventgetstatuscode", "(J)I", "GetAmeventgetstatuscode_JHandler")]
        public virtual unsafe int Ameventgetstatuscode(long p0)
        {
            // Same layout as Ameventgetsid. The int is returned exactly as the Java method
            // produced it.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("ameventgetstatuscode.(J)I", this, __args);
        }

        static Delegate GetAmeventgettype_JHandler()
        {
            if (cb_ameventgettype_J == null)
                cb_ameventgettype_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ameventgettype_J));
            return cb_ameventgettype_J;
        }

        static int n_Ameventgettype_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ameventgettype(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgettype' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ameventgettype", "(J)I", "GetAmeventgettype_JHandler")]
        public virtual unsafe int Ameventgettype(long p0)
        {
            // Same layout as Ameventgetsid.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("ameventgettype.(J)I", this, __args);
        }

        static Delegate GetAmmessagegetrequestvideortpdirection_JHandler()
        {
            if (cb_ammessagegetrequestvideortpdirection_J == null)
                cb_ammessagegetrequestvideortpdirection_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ammessagegetrequestvideortpdirection_J));
            return cb_ammessagegetrequestvideortpdirection_J;
        }

        static int n_Ammessagegetrequestvideortpdirection_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ammessagegetrequestvideortpdirection(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ammessagegetrequestvideortpdirection' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ammessagegetrequestvideortpdirection", "(J)I", "GetAmmessagegetrequestvideortpdirection_JHandler")]
        public virtual unsafe int Ammessagegetrequestvideortpdirection(long p0)
        {
            // Takes the same 64-bit value as the ameventget* methods and returns an int.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("ammessagegetrequestvideortpdirection.(J)I", this, __args);
        }

        static Delegate GetAmmessageanswer_IIHandler()
        {
            if (cb_ammessageanswer_II == null)
                cb_ammessageanswer_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_I(n_Ammessageanswer_II));
            return cb_ammessageanswer_II;
        }

        /// <summary>
        /// Both arguments are ints here, unlike the getters, which take the 64-bit value from
        /// Ameventwait.
        /// </summary>
        static int n_Ammessageanswer_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ammessageanswer(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ammessageanswer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("ammessageanswer", "(II)I", "GetAmmessageanswer_IIHandler")]
        public virtual unsafe int Ammessageanswer(int p0, int p1)
        {
            // Two int slots, in Java parameter order, to match the descriptor "(II)I".
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            return _members.InstanceMethods.InvokeVirtualInt32Method("ammessageanswer.(II)I", this, __args);
        }

        static Delegate GetAmmessagegetrequestaudiortpdirection_JHandler()
        {
            if (cb_ammessagegetrequestaudiortpdirection_J == null)
                cb_ammessagegetrequestaudiortpdirection_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ammessagegetrequestaudiortpdirection_J));
            return cb_ammessagegetrequestaudiortpdirection_J;
        }

        static int n_Ammessagegetrequestaudiortpdirection_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ammessagegetrequestaudiortpdirection(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ammessagegetrequestaudiortpdirection' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ammessagegetrequestaudiortpdirection", "(J)I", "GetAmmessagegetrequestaudiortpdirection_JHandler")]
        public virtual unsafe int Ammessagegetrequestaudiortpdirection(long p0)
        {
            // Same layout as the video direction getter above.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("ammessagegetrequestaudiortpdirection.(J)I", this, __args);
        }

        static Delegate GetAmeventgettid_JHandler()
        {
            if (cb_ameventgettid_J == null)
                cb_ameventgettid_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ameventgettid_J));
            return cb_ameventgettid_J;
        }

        static int n_Ameventgettid_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ameventgettid(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgettid' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ameventgettid", "(J)I", "GetAmeventgettid_JHandler")]
        public virtual unsafe int Ameventgettid(long p0)
        {
            // Same layout as Ameventgetsid.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("ameventgettid.(J)I", this, __args);
        }

        /// <summary>
        /// PPJLI_L stands for a long, a reference and an int in, and a reference out, matching
        /// "(JLjava/lang/String;I)Ljava/lang/String;".
        /// </summary>
        static Delegate GetAmeventgetrequestheader_JLjava_lang_String_IHandler()
        {
            if (cb_ameventgetrequestheader_JLjava_lang_String_I == null)
                cb_ameventgetrequestheader_JLjava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJLI_L(n_Ameventgetrequestheader_JLjava_lang_String_I));
            return cb_ameventgetrequestheader_JLjava_lang_String_I;
        }

        static IntPtr n_Ameventgetrequestheader_JLjava_lang_String_I(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The name argument is copied into a managed string. The Java reference stays with the
            // caller.
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // NewString gives Java a new local reference as the return value, and the runtime
            // frees it once the native call returns.
            return JNIEnv.NewString(__this.Ameventgetrequestheader(p0, p1, p2));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetrequestheader' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
        [Register("ameventgetrequestheader", "(JLjava/lang/String;I)Ljava/lang/String;", "GetAmeventgetrequestheader_JLjava_lang_String_IHandler")]
        public virtual unsafe global::System.String Ameventgetrequestheader(long p0, string p1, int p2)
        {
            // This reference is owned here and is deleted in the finally block below.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // The slots mix a long, a reference and an int, in Java parameter order. A wrong
                // order would be read with the wrong types.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(p2);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetrequestheader.(JLjava/lang/String;I)Ljava/lang/String;", this, __args);
                // TransferLocalRef makes GetString take ownership of the returned reference and
                // release it after copying, so no separate DeleteLocalRef is needed for __rm.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the argument reference is deleted here. The result reference was already
                // released by GetString.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Same shape as the other single-long getters.
        /// </summary>
        static Delegate GetAmmessagegetresponsevideortpdirection_JHandler()
        {
            if (cb_ammessagegetresponsevideortpdirection_J == null)
                cb_ammessagegetresponsevideortpdirection_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Ammessagegetresponsevideortpdirection_J));
            return cb_ammessagegetresponsevideortpdirection_J;
        }

        static int n_Ammessagegetresponsevideortpdirection_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ammessagegetresponsevideortpdirection(p0);
        }

        /// <summary>
        /// PPJI_L stands for a long and an int in and a reference out. The reference is a Java
        /// byte[], as the descriptor "(JI)[B" shows.
        /// </summary>
        static Delegate GetAmeventgetrequestbody_JIHandler()
        {
            if (cb_ameventgetrequestbody_JI == null)
                cb_ameventgetrequestbody_JI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJI_L(n_Ameventgetrequestbody_JI));
            return cb_ameventgetrequestbody_JI;
        }

        static IntPtr n_Ameventgetrequestbody_JI(IntPtr jnienv, IntPtr native__this, long p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed bytes into a new Java byte[] and returns a local
            // reference to it for Java to use.
            return JNIEnv.NewArray(__this.Ameventgetrequestbody(p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetrequestbody' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
        [Register("ameventgetrequestbody", "(JI)[B", "GetAmeventgetrequestbody_JIHandler")]
        public virtual unsafe byte[] Ameventgetrequestbody(long p0, int p1)
        {
            // There is no string argument here, so nothing needs deleting and no try/finally is
            // used.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetrequestbody.(JI)[B", this, __args);
            // GetArray copies the Java byte[] into a new managed array. TransferLocalRef then lets
            // it release the Java reference once the copy is made.
            return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// PPJL_L stands for a long and a reference in and a reference out. It is shared by the
        /// four "from" and "to" parameter getters.
        /// </summary>
        static Delegate GetAmeventgetrequestfromparam_JLjava_lang_String_Handler()
        {
            if (cb_ameventgetrequestfromparam_JLjava_lang_String_ == null)
                cb_ameventgetrequestfromparam_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJL_L(n_Ameventgetrequestfromparam_JLjava_lang_String_));
            return cb_ameventgetrequestfromparam_JLjava_lang_String_;
        }

        static IntPtr n_Ameventgetrequestfromparam_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The parameter name arrives as a Java string and is copied. The caller keeps
            // ownership of its reference.
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new local reference returned to Java.
            return JNIEnv.NewString(__this.Ameventgetrequestfromparam(p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetrequestfromparam' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
        [Register("ameventgetrequestfromparam", "(JLjava/lang/String;)Ljava/lang/String;", "GetAmeventgetrequestfromparam_JLjava_lang_String_Handler")]
        public virtual unsafe global::System.String Ameventgetrequestfromparam(long p0, string p1)
        {
            // Owned local reference for the parameter name, deleted in finally.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetrequestfromparam.(JLjava/lang/String;)Ljava/lang/String;", this, __args);
                // The returned reference is taken over and released by GetString.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Same shape as the request header getter: a long, a string and an int in, and a string
        /// out.
        /// </summary>
        static Delegate GetAmeventgetresponseheader_JLjava_lang_String_IHandler()
        {
            if (cb_ameventgetresponseheader_JLjava_lang_String_I == null)
                cb_ameventgetresponseheader_JLjava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJLI_L(n_Ameventgetresponseheader_JLjava_lang_String_I));
            return cb_ameventgetresponseheader_JLjava_lang_String_I;
        }

        static IntPtr n_Ameventgetresponseheader_JLjava_lang_String_I(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The returned string becomes a new local reference for the Java caller.
            return JNIEnv.NewString(__this.Ameventgetresponseheader(p0, p1, p2));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetresponseheader' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
        [Register("ameventgetresponseheader", "(JLjava/lang/String;I)Ljava/lang/String;", "GetAmeventgetresponseheader_JLjava_lang_String_IHandler")]
        public virtual unsafe global::System.String Ameventgetresponseheader(long p0, string p1, int p2)
        {
            // Owned local reference for the header name, released in finally even if the call
            // throws.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(p2);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetresponseheader.(JLjava/lang/String;I)Ljava/lang/String;", this, __args);
                // TransferLocalRef releases the result reference after copying.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Same shape as the request "from" parameter getter.
        /// </summary>
        static Delegate GetAmeventgetresponsefromparam_JLjava_lang_String_Handler()
        {
            if (cb_ameventgetresponsefromparam_JLjava_lang_String_ == null)
                cb_ameventgetresponsefromparam_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJL_L(n_Ameventgetresponsefromparam_JLjava_lang_String_));
            return cb_ameventgetresponsefromparam_JLjava_lang_String_;
        }

        static IntPtr n_Ameventgetresponsefromparam_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Ameventgetresponsefromparam(p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetresponsefromparam' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
        [Register("ameventgetresponsefromparam", "(JLjava/lang/String;)Ljava/lang/String;", "GetAmeventgetresponsefromparam_JLjava_lang_String_Handler")]
        public virtual unsafe global::System.String Ameventgetresponsefromparam(long p0, string p1)
        {
            // Owned local reference, deleted in finally.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetresponsefromparam.(JLjava/lang/String;)Ljava/lang/String;", this, __args);
                // The result reference is released by GetString.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// PPJ_V stands for one long in and no result, matching "(J)V".
        /// </summary>
        static Delegate GetAmeventrelease_JHandler()
        {
            if (cb_ameventrelease_J == null)
                cb_ameventrelease_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_Ameventrelease_J));
            return cb_ameventrelease_J;
        }

        /// <summary>
        /// Nothing is marshalled back. Only the receiver lookup and the call happen here.
        /// </summary>
        static void n_Ameventrelease_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Ameventrelease(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventrelease' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("ameventrelease", "(J)V", "GetAmeventrelease_JHandler")]
        public virtual unsafe void Ameventrelease(long p0)
        {
            // The argument is the 64-bit value of the kind Ameventwait returns, passed through
            // unchanged.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("ameventrelease.(J)V", this, __args);
        }

        /// <summary>
        /// Same delegate shape as the other parameter getters.
        /// </summary>
        static Delegate GetAmeventgetrequesttoparam_JLjava_lang_String_Handler()
        {
            if (cb_ameventgetrequesttoparam_JLjava_lang_String_ == null)
                cb_ameventgetrequesttoparam_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJL_L(n_Ameventgetrequesttoparam_JLjava_lang_String_));
            return cb_ameventgetrequesttoparam_JLjava_lang_String_;
        }

        static IntPtr n_Ameventgetrequesttoparam_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Ameventgetrequesttoparam(p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetrequesttoparam' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
        [Register("ameventgetrequesttoparam", "(JLjava/lang/String;)Ljava/lang/String;", "GetAmeventgetrequesttoparam_JLjava_lang_String_Handler")]
        public virtual unsafe global::System.String Ameventgetrequesttoparam(long p0, string p1)
        {
            // Owned local reference for the parameter name, deleted in finally.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetrequesttoparam.(JLjava/lang/String;)Ljava/lang/String;", this, __args);
                // GetString takes ownership of the result reference and releases it.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Same delegate shape as the other parameter getters.
        /// </summary>
        static Delegate GetAmeventgetresponsetoparam_JLjava_lang_String_Handler()
        {
            if (cb_ameventgetresponsetoparam_JLjava_lang_String_ == null)
                cb_ameventgetresponsetoparam_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJL_L(n_Ameventgetresponsetoparam_JLjava_lang_String_));
            return cb_ameventgetresponsetoparam_JLjava_lang_String_;
        }

        static IntPtr n_Ameventgetresponsetoparam_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<AmsipTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Ameventgetresponsetoparam(p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ameventgetresponsetoparam' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
        [Register("ameventgetresponsetoparam", "(JLjava/lang/String;)Ljava/lang/String;", "GetAmeventgetresponsetoparam_JLjava_lang_String_Handler")]
        public virtual unsafe global::System.String Ameventgetresponsetoparam(long p0, string p1)
        {
            // Owned local reference, deleted in finally whether or not the call throws.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ameventgetresponsetoparam.(JLjava/lang/String;)Ljava/lang/String;", this, __args);
                // The result reference is released by GetString after the copy.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }
    }
}
