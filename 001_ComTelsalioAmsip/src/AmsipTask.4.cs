using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip
{
	public partial class AmsipTask : global::Java.Lang.Object {
#pragma warning disable 0169

		/// <summary>
		/// Returns the delegate the Java side binds to the native method "amoptionsetjittermode"
		/// when a Java subclass overrides it. The delegate is created once and cached in a static
		/// field, so every later lookup hands back the same instance.
		/// </summary>
		static Delegate GetAmoptionsetjittermode_IHandler ()
		{
			// Delegates handed to native code must stay reachable, so the wrapper is kept in a
			// static field and never rebuilt. Two threads racing here can each build one; the last
			// assignment wins and both delegates behave the same.
			if (cb_amoptionsetjittermode_I == null)
				cb_amoptionsetjittermode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amoptionsetjittermode_I);
			return cb_amoptionsetjittermode_I;
		}

		/// <summary>
		/// Entry point called from Java through JNI. The first two pointers are the JNI environment
		/// and the Java object; the remaining parameters follow the "(I)I" signature.
		/// </summary>
		static int n_Amoptionsetjittermode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer leaves the JNI reference owned by the caller, so the managed peer must
			// not release it. The call dispatches virtually, so a managed override of
			// Amoptionsetjittermode runs here.
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetjittermode (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Binds the Java "(II)I" signature, so the marshal delegate type must take two int
		/// arguments after the environment and object pointers. A delegate type with a different
		/// arity would not match the native signature.
		/// </summary>
		static Delegate GetAmoptionsetmuteinsoundcard_IIHandler ()
		{
			if (cb_amoptionsetmuteinsoundcard_II == null)
				cb_amoptionsetmuteinsoundcard_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amoptionsetmuteinsoundcard_II);
			return cb_amoptionsetmuteinsoundcard_II;
		}

		/// <summary>
		/// Both int arguments pass through unchanged, in the same order as the Java call.
		/// </summary>
		static int n_Amoptionsetmuteinsoundcard_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetmuteinsoundcard (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Three int arguments match "(III)I". The delegate type _JniMarshal_PPIII_I encodes the
		/// two pointers, three ints and the int return.
		/// </summary>
		static Delegate GetAmoptionsetmuteoutsoundcard_IIIHandler ()
		{
			if (cb_amoptionsetmuteoutsoundcard_III == null)
				cb_amoptionsetmuteoutsoundcard_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_Amoptionsetmuteoutsoundcard_III);
			return cb_amoptionsetmuteoutsoundcard_III;
		}

		/// <summary>
		/// Arguments are forwarded positionally, so p0, p1 and p2 keep the order the Java caller
		/// used.
		/// </summary>
		static int n_Amoptionsetmuteoutsoundcard_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetmuteoutsoundcard (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Handler for the generic integer option setter. It follows the same lazy caching pattern
		/// as the handlers above.
		/// </summary>
		static Delegate GetAmoptionsetoptioninteger_IIHandler ()
		{
			if (cb_amoptionsetoptioninteger_II == null)
				cb_amoptionsetoptioninteger_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amoptionsetoptioninteger_II);
			return cb_amoptionsetoptioninteger_II;
		}

		/// <summary>
		/// Forwards the option key and value pair to the managed override, or to the base binding
		/// if there is none.
		/// </summary>
		static int n_Amoptionsetoptioninteger_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetoptioninteger (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// The "L" in the marshal type name marks a reference argument, so the string arrives as a
		/// raw JNI handle rather than a managed string.
		/// </summary>
		static Delegate GetAmoptionsetoptionstring_ILjava_lang_String_Handler ()
		{
			if (cb_amoptionsetoptionstring_ILjava_lang_String_ == null)
				cb_amoptionsetoptionstring_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_Amoptionsetoptionstring_ILjava_lang_String_);
			return cb_amoptionsetoptionstring_ILjava_lang_String_;
		}

		/// <summary>
		/// The string arrives as a JNI local reference and is converted to a managed string before
		/// dispatch.
		/// </summary>
		static int n_Amoptionsetoptionstring_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the Java string without deleting the caller's local reference,
			// because Java owns it for the duration of the call. A null handle yields a null
			// managed string.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Amoptionsetoptionstring (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Handler for the three-string password setter. The delegate type _JniMarshal_PPLLL_I
		/// carries three reference arguments.
		/// </summary>
		static Delegate GetAmoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_amoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_amoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_Amoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_amoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the three Java strings is converted separately. Any of them may be null, and
		/// that null is passed on as is.
		/// </summary>
		static int n_Amoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Conversion happens in parameter order, and the results are passed on in that same
			// order.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Amoptionsetpassword (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Handler for the single-int rate setter. The lazy caching matches the other single-int
		/// handlers.
		/// </summary>
		static Delegate GetAmoptionsetrate_IHandler ()
		{
			if (cb_amoptionsetrate_I == null)
				cb_amoptionsetrate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amoptionsetrate_I);
			return cb_amoptionsetrate_I;
		}

		/// <summary>
		/// The int is forwarded unchanged to the managed method.
		/// </summary>
		static int n_Amoptionsetrate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetrate (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// The screen-sharing integer option uses the same "(II)I" shape as the general integer
		/// option.
		/// </summary>
		static Delegate GetAmoptionsetscreensharingoptioninteger_IIHandler ()
		{
			if (cb_amoptionsetscreensharingoptioninteger_II == null)
				cb_amoptionsetscreensharingoptioninteger_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amoptionsetscreensharingoptioninteger_II);
			return cb_amoptionsetscreensharingoptioninteger_II;
		}

		/// <summary>
		/// The key and value pair is forwarded to the managed method.
		/// </summary>
		static int n_Amoptionsetscreensharingoptioninteger_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetscreensharingoptioninteger (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// The screen-sharing string option uses the "(ILjava/lang/String;)I" shape: an int key
		/// followed by a string value.
		/// </summary>
		static Delegate GetAmoptionsetscreensharingoptionstring_ILjava_lang_String_Handler ()
		{
			if (cb_amoptionsetscreensharingoptionstring_ILjava_lang_String_ == null)
				cb_amoptionsetscreensharingoptionstring_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_Amoptionsetscreensharingoptionstring_ILjava_lang_String_);
			return cb_amoptionsetscreensharingoptionstring_ILjava_lang_String_;
		}

		/// <summary>
		/// Only the string needs converting; the int key passes through directly.
		/// </summary>
		static int n_Amoptionsetscreensharingoptionstring_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Amoptionsetscreensharingoptionstring (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Handler for setting supported extensions from one string argument.
		/// </summary>
		static Delegate GetAmoptionsetsupportedextensions_Ljava_lang_String_Handler ()
		{
			if (cb_amoptionsetsupportedextensions_Ljava_lang_String_ == null)
				cb_amoptionsetsupportedextensions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Amoptionsetsupportedextensions_Ljava_lang_String_);
			return cb_amoptionsetsupportedextensions_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the single Java string and dispatches to the managed method.
		/// </summary>
		static int n_Amoptionsetsupportedextensions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Amoptionsetsupportedextensions (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Handler for the text DSCP setter, which takes one int.
		/// </summary>
		static Delegate GetAmoptionsettextdscp_IHandler ()
		{
			if (cb_amoptionsettextdscp_I == null)
				cb_amoptionsettextdscp_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amoptionsettextdscp_I);
			return cb_amoptionsettextdscp_I;
		}

		/// <summary>
		/// The int value is passed to the engine without any range check in this layer.
		/// </summary>
		static int n_Amoptionsettextdscp_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsettextdscp (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Handler for the text profile setter, which takes one string argument.
		/// </summary>
		static Delegate GetAmoptionsettextprofile_Ljava_lang_String_Handler ()
		{
			if (cb_amoptionsettextprofile_Ljava_lang_String_ == null)
				cb_amoptionsettextprofile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Amoptionsettextprofile_Ljava_lang_String_);
			return cb_amoptionsettextprofile_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the profile string and dispatches to the managed method.
		/// </summary>
		static int n_Amoptionsettextprofile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Amoptionsettextprofile (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Handler for the four-string TLS certificate setter. The delegate type
		/// _JniMarshal_PPLLLL_I takes four reference arguments.
		/// </summary>
		static Delegate GetAmoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_amoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_amoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_Amoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_amoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// All four strings are converted before the call, so the managed method always receives
		/// every argument at once.
		/// </summary>
		static int n_Amoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Amoptionsettlscertificate (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Handler for the UDP FTP DSCP setter, which takes one int.
		/// </summary>
		static Delegate GetAmoptionsetudpftpdscp_IHandler ()
		{
			if (cb_amoptionsetudpftpdscp_I == null)
				cb_amoptionsetudpftpdscp_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amoptionsetudpftpdscp_I);
			return cb_amoptionsetudpftpdscp_I;
		}

		/// <summary>
		/// Forwards the int to the managed override.
		/// </summary>
		static int n_Amoptionsetudpftpdscp_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetudpftpdscp (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Handler for the UDP FTP profile string setter.
		/// </summary>
		static Delegate GetAmoptionsetudpftpprofile_Ljava_lang_String_Handler ()
		{
			if (cb_amoptionsetudpftpprofile_Ljava_lang_String_ == null)
				cb_amoptionsetudpftpprofile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Amoptionsetudpftpprofile_Ljava_lang_String_);
			return cb_amoptionsetudpftpprofile_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string and dispatches to the managed method.
		/// </summary>
		static int n_Amoptionsetudpftpprofile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Amoptionsetudpftpprofile (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Handler for the user agent setter, which takes one string.
		/// </summary>
		static Delegate GetAmoptionsetuseragent_Ljava_lang_String_Handler ()
		{
			if (cb_amoptionsetuseragent_Ljava_lang_String_ == null)
				cb_amoptionsetuseragent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Amoptionsetuseragent_Ljava_lang_String_);
			return cb_amoptionsetuseragent_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the user agent string and dispatches to the managed method.
		/// </summary>
		static int n_Amoptionsetuseragent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Amoptionsetuseragent (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Handler for the video DSCP setter, which takes one int.
		/// </summary>
		static Delegate GetAmoptionsetvideodscp_IHandler ()
		{
			if (cb_amoptionsetvideodscp_I == null)
				cb_amoptionsetvideodscp_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amoptionsetvideodscp_I);
			return cb_amoptionsetvideodscp_I;
		}

		/// <summary>
		/// Forwards the int to the managed method.
		/// </summary>
		static int n_Amoptionsetvideodscp_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetvideodscp (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// The video integer option uses the "(II)I" shape.
		/// </summary>
		static Delegate GetAmoptionsetvideooptioninteger_IIHandler ()
		{
			if (cb_amoptionsetvideooptioninteger_II == null)
				cb_amoptionsetvideooptioninteger_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amoptionsetvideooptioninteger_II);
			return cb_amoptionsetvideooptioninteger_II;
		}

		/// <summary>
		/// The key and value pair is forwarded in order.
		/// </summary>
		static int n_Amoptionsetvideooptioninteger_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			return Java.Lang.Object.GetObject<Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amoptionsetvideooptioninteger (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169

		/// <summary>
		/// Handler for the video string option with the "(ILjava/lang/String;)I" shape.
		/// </summary>
		static Delegate GetAmoptionsetvideooptionstring_ILjava_lang_String_Handler ()
		{
			if (cb_amoptionsetvideooptionstring_ILjava_lang_String_ == null)
				cb_amoptionsetvideooptionstring_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_Amoptionsetvideooptionstring_ILjava_lang_String_);
			return cb_amoptionsetvideooptionstring_ILjava_lang_String_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetipv4forgateway' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("amoptionsetipv4forgateway", "(Ljava/lang/String;)I", "GetAmoptionsetipv4forgateway_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetipv4forgateway (string p0)
		{
			// Creates a Java string as a local reference, which must be freed in the finally block
			// below. A null p0 produces a null handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try block ensures the local reference is deleted even if the Java method throws.
			// Long-running threads would otherwise fill the JNI local reference table.
			try {
				// stackalloc keeps the argument array off the managed heap. Its length must equal
				// the parameter count in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The method is resolved by the "name.signature" key. Changing the name or the
				// signature string would make the lookup fail at runtime.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetipv4forgateway.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Freed after the call returns, because the Java side only needs the string during
				// the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetjittermode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amoptionsetjittermode", "(I)I", "GetAmoptionsetjittermode_IHandler")]
		public virtual int Amoptionsetjittermode (int p0)
		{
			// The id must match the Register attribute's name and signature exactly, or the method
			// lookup fails.
			const string __id = "amoptionsetjittermode.(I)I";
			
			// The unsafe block is needed for the stackalloc pointer. Int arguments need no
			// reference cleanup.
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// InvokeVirtualInt32Method honours Java overrides, and the engine's result code is
				// returned unchanged.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetmuteinsoundcard' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amoptionsetmuteinsoundcard", "(II)I", "GetAmoptionsetmuteinsoundcard_IIHandler")]
		public virtual int Amoptionsetmuteinsoundcard (int p0, int p1)
		{
			// The "(II)I" id must match the Register attribute.
			const string __id = "amoptionsetmuteinsoundcard.(II)I";
			
			unsafe {
				// Two slots are allocated, one per int argument in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetmuteoutsoundcard' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("amoptionsetmuteoutsoundcard", "(III)I", "GetAmoptionsetmuteoutsoundcard_IIIHandler")]
		public virtual int Amoptionsetmuteoutsoundcard (int p0, int p1, int p2)
		{
			// The "(III)I" id must match the Register attribute.
			const string __id = "amoptionsetmuteoutsoundcard.(III)I";
			
			unsafe {
				// Three slots are allocated, filled in the order the engine expects p0, p1, p2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetoptioninteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amoptionsetoptioninteger", "(II)I", "GetAmoptionsetoptioninteger_IIHandler")]
		public virtual int Amoptionsetoptioninteger (int p0, int p1)
		{
			// The id for the generic integer option setter.
			const string __id = "amoptionsetoptioninteger.(II)I";
			
			unsafe {
				// Slot 0 holds the option key and slot 1 its value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetoptionstring' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("amoptionsetoptionstring", "(ILjava/lang/String;)I", "GetAmoptionsetoptionstring_ILjava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetoptionstring (int p0, string p1)
		{
			// The string handle is created before the try block, so a failure here leaves nothing
			// to free.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Slot 0 is the int key and slot 1 the string handle, matching
				// "(ILjava/lang/String;)I".
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetoptionstring.(ILjava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Deletes only the string reference; the int key needs no cleanup.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetpassword' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("amoptionsetpassword", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmoptionsetpassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetpassword (string p0, string p1, string p2)
		{
			// All three handles are created before the try block. If a later NewString throws, the
			// earlier handles are not freed by the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Passes the three password strings in the order given.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetpassword.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Each local reference is deleted individually, in creation order.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetrate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amoptionsetrate", "(I)I", "GetAmoptionsetrate_IHandler")]
		public virtual int Amoptionsetrate (int p0)
		{
			// The id for the rate setter.
			const string __id = "amoptionsetrate.(I)I";
			
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetscreensharingoptioninteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amoptionsetscreensharingoptioninteger", "(II)I", "GetAmoptionsetscreensharingoptioninteger_IIHandler")]
		public virtual int Amoptionsetscreensharingoptioninteger (int p0, int p1)
		{
			// The id for the screen-sharing integer option.
			const string __id = "amoptionsetscreensharingoptioninteger.(II)I";
			
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetscreensharingoptionstring' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("amoptionsetscreensharingoptionstring", "(ILjava/lang/String;)I", "GetAmoptionsetscreensharingoptionstring_ILjava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetscreensharingoptionstring (int p0, string p1)
		{
			// Creates the screen-sharing string value as a local reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetscreensharingoptionstring.(ILjava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetsupportedextensions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("amoptionsetsupportedextensions", "(Ljava/lang/String;)I", "GetAmoptionsetsupportedextensions_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetsupportedextensions (string p0)
		{
			// Creates the extensions string as a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetsupportedextensions.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsettextdscp' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amoptionsettextdscp", "(I)I", "GetAmoptionsettextdscp_IHandler")]
		public virtual int Amoptionsettextdscp (int p0)
		{
			// The id for the text DSCP setter.
			const string __id = "amoptionsettextdscp.(I)I";
			
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsettextprofile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("amoptionsettextprofile", "(Ljava/lang/String;)I", "GetAmoptionsettextprofile_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsettextprofile (string p0)
		{
			// Creates the text profile string as a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsettextprofile.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsettlscertificate' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("amoptionsettlscertificate", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmoptionsettlscertificate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsettlscertificate (string p0, string p1, string p2, string p3)
		{
			// All four certificate strings become local references, and each must be deleted after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsettlscertificate.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// All four references are freed whether or not the call succeeds.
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
			// The id for the UDP FTP DSCP setter.
			const string __id = "amoptionsetudpftpdscp.(I)I";
			
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetudpftpprofile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("amoptionsetudpftpprofile", "(Ljava/lang/String;)I", "GetAmoptionsetudpftpprofile_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetudpftpprofile (string p0)
		{
			// Creates the UDP FTP profile string as a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetudpftpprofile.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetuseragent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("amoptionsetuseragent", "(Ljava/lang/String;)I", "GetAmoptionsetuseragent_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetuseragent (string p0)
		{
			// Creates the user agent string as a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetuseragent.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvideodscp' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amoptionsetvideodscp", "(I)I", "GetAmoptionsetvideodscp_IHandler")]
		public virtual int Amoptionsetvideodscp (int p0)
		{
			// The id for the video DSCP setter.
			const string __id = "amoptionsetvideodscp.(I)I";
			
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvideooptioninteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amoptionsetvideooptioninteger", "(II)I", "GetAmoptionsetvideooptioninteger_IIHandler")]
		public virtual int Amoptionsetvideooptioninteger (int p0, int p1)
		{
			// The id for the video integer option.
			const string __id = "amoptionsetvideooptioninteger.(II)I";
			
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}
	}
}
