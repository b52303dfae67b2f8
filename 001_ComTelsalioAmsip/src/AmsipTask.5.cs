using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']"
	public partial class AmsipTask : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Java calls this when the Java side dispatches amoptionsetvideooptionstring to a managed
		/// override. Both handles are borrowed from the JNI frame, so DoNotTransfer leaves their
		/// lifetime with the caller.
		/// </summary>
		static int n_Amoptionsetvideooptionstring_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string can arrive as null here despite the null-forgiving operator, so
			// overrides should accept a null p1.
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amoptionsetvideooptionstring (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvideooptionstring' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("amoptionsetvideooptionstring", "(ILjava/lang/String;)I", "GetAmoptionsetvideooptionstring_ILjava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetvideooptionstring (int p0, string? p1)
		{
			// NewString creates a JNI local reference. It is released in the finally block so that
			// repeated calls do not fill the thread's local reference table.
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			try {
				// The stackalloc length must equal the parameter count in the JNI signature, here
				// 2, and the slots must follow the signature's order (int, then String).
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (p0);
				__args [1] = new Java.Interop.JniArgumentValue (native_p1);
				// The lookup key is the method name plus the exact JNI signature. It must match
				// the Register attribute character for character, or the method will not be found.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetvideooptionstring.(ILjava/lang/String;)I", this, __args);
			} finally {
				// This runs even if the Java method throws, so the local reference is never leaked
				// on failure.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and kept in a static field. This keeps it reachable for as
		/// long as the runtime might call it through native code. Two threads racing here may each
		/// build a delegate, but both wrap the same method.
		/// </summary>
		static Delegate GetAmoptionsetvideoprofile_Ljava_lang_String_Handler ()
		{
			if (cb_amoptionsetvideoprofile_Ljava_lang_String_ == null)
				cb_amoptionsetvideoprofile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Amoptionsetvideoprofile_Ljava_lang_String_);
			return cb_amoptionsetvideoprofile_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse-call entry point for amoptionsetvideoprofile. The Java object handle and the
		/// string handle are both borrowed, so neither is deleted here.
		/// </summary>
		static int n_Amoptionsetvideoprofile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is null whenever the Java caller passed null.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amoptionsetvideoprofile (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvideoprofile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("amoptionsetvideoprofile", "(Ljava/lang/String;)I", "GetAmoptionsetvideoprofile_Ljava_lang_String_Handler")]
		public virtual unsafe int Amoptionsetvideoprofile (string? p0)
		{
			// The single String argument becomes one local reference, and the finally block frees
			// it.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				// One slot, matching the one-parameter signature (Ljava/lang/String;)I.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetvideoprofile.(Ljava/lang/String;)I", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetAmoptionsetvolumegain_FFHandler ()
		{
			if (cb_amoptionsetvolumegain_FF == null)
				cb_amoptionsetvolumegain_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_I) n_Amoptionsetvolumegain_FF);
			return cb_amoptionsetvolumegain_FF;
		}

		/// <summary>
		/// Floats cross JNI by value, so there are no references to create or free here.
		/// </summary>
		static int n_Amoptionsetvolumegain_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amoptionsetvolumegain (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvolumegain' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("amoptionsetvolumegain", "(FF)I", "GetAmoptionsetvolumegain_FFHandler")]
		public virtual unsafe int Amoptionsetvolumegain (float p0, float p1)
		{
			// Two float slots. JniArgumentValue(float) keeps the value as a JNI float, not a
			// double. This matches F in the signature.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetvolumegain.(FF)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The marshal shape PPII matches (II)I. Changing either parameter type needs a new
		/// delegate type as well as a new signature.
		/// </summary>
		static Delegate GetAmoptionsetvolumeinsoundcard_IIHandler ()
		{
			if (cb_amoptionsetvolumeinsoundcard_II == null)
				cb_amoptionsetvolumeinsoundcard_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amoptionsetvolumeinsoundcard_II);
			return cb_amoptionsetvolumeinsoundcard_II;
		}

		/// <summary>
		/// Primitive ints pass straight through, with no conversion or cleanup.
		/// </summary>
		static int n_Amoptionsetvolumeinsoundcard_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amoptionsetvolumeinsoundcard (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvolumeinsoundcard' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amoptionsetvolumeinsoundcard", "(II)I", "GetAmoptionsetvolumeinsoundcard_IIHandler")]
		public virtual unsafe int Amoptionsetvolumeinsoundcard (int p0, int p1)
		{
			// Slot order follows the parameter order p0, p1. Swapping them silently swaps the
			// values the Java side sees.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetvolumeinsoundcard.(II)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Three int parameters, so the PPIII marshal shape is used. This matches (III)I.
		/// </summary>
		static Delegate GetAmoptionsetvolumeoutsoundcard_IIIHandler ()
		{
			if (cb_amoptionsetvolumeoutsoundcard_III == null)
				cb_amoptionsetvolumeoutsoundcard_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_Amoptionsetvolumeoutsoundcard_III);
			return cb_amoptionsetvolumeoutsoundcard_III;
		}

		static int n_Amoptionsetvolumeoutsoundcard_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amoptionsetvolumeoutsoundcard (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionsetvolumeoutsoundcard' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("amoptionsetvolumeoutsoundcard", "(III)I", "GetAmoptionsetvolumeoutsoundcard_IIIHandler")]
		public virtual unsafe int Amoptionsetvolumeoutsoundcard (int p0, int p1, int p2)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			__args [2] = new Java.Interop.JniArgumentValue (p2);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionsetvolumeoutsoundcard.(III)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The handler for the single-int amoptionvideosetjittermode reverse call is cached like
		/// the others.
		/// </summary>
		static Delegate GetAmoptionvideosetjittermode_IHandler ()
		{
			if (cb_amoptionvideosetjittermode_I == null)
				cb_amoptionvideosetjittermode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amoptionvideosetjittermode_I);
			return cb_amoptionvideosetjittermode_I;
		}

		static int n_Amoptionvideosetjittermode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amoptionvideosetjittermode (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amoptionvideosetjittermode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amoptionvideosetjittermode", "(I)I", "GetAmoptionvideosetjittermode_IHandler")]
		public virtual unsafe int Amoptionvideosetjittermode (int p0)
		{
			// One int slot. Only primitive values pass, so there is no try/finally.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amoptionvideosetjittermode.(I)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The eight-String overload uses the PPLLLLLLLL shape, with one L per java.lang.String
		/// parameter.
		/// </summary>
		static Delegate GetAmpublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_ampublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_ampublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLLL_I) n_Ampublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_ampublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the eight string handles is borrowed from the caller. Every one is converted
		/// with DoNotTransfer and none is deleted here.
		/// </summary>
		static int n_Ampublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Any of p0 through p7 may be null if the Java caller passed null.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			string? p3 = Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			string? p4 = Android.Runtime.JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer)!;
			string? p5 = Android.Runtime.JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer)!;
			string? p6 = Android.Runtime.JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer)!;
			string? p7 = Android.Runtime.JNIEnv.GetString (native_p7, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Ampublishsend (p0, p1, p2, p3, p4, p5, p6, p7);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='ampublishsend' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String']]"
		[Register ("ampublishsend", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmpublishsend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int Ampublishsend (string? p0, string? p1, string? p2, string? p3, string? p4, string? p5, string? p6, string? p7)
		{
			// All eight local references are created before the call. At peak this uses eight
			// entries of the local reference table.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = Android.Runtime.JNIEnv.NewString (p3);
			IntPtr native_p4 = Android.Runtime.JNIEnv.NewString (p4);
			IntPtr native_p5 = Android.Runtime.JNIEnv.NewString (p5);
			IntPtr native_p6 = Android.Runtime.JNIEnv.NewString (p6);
			IntPtr native_p7 = Android.Runtime.JNIEnv.NewString (p7);
			try {
				// The eight slots map one-to-one onto the eight String parameters, in declaration
				// order.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [8];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new Java.Interop.JniArgumentValue (native_p5);
				__args [6] = new Java.Interop.JniArgumentValue (native_p6);
				__args [7] = new Java.Interop.JniArgumentValue (native_p7);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("ampublishsend.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
			} finally {
				// Each reference created above is deleted here, in the finally block, whatever the
				// outcome of the call.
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
		/// The no-argument handler uses the PP shape: only env and this, returning int.
		/// </summary>
		static Delegate GetAmquitHandler ()
		{
			if (cb_amquit == null)
				cb_amquit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Amquit);
			return cb_amquit;
		}

		/// <summary>
		/// The reverse call carries only the object handle. There are no arguments to unmarshal.
		/// </summary>
		static int n_Amquit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amquit ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amquit' and count(parameter)=0]"
		[Register ("amquit", "()I", "GetAmquitHandler")]
		public virtual unsafe int Amquit ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amquit.()I", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// The PPII shape matches amregisterrefresh(II)I.
		/// </summary>
		static Delegate GetAmregisterrefresh_IIHandler ()
		{
			if (cb_amregisterrefresh_II == null)
				cb_amregisterrefresh_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amregisterrefresh_II);
			return cb_amregisterrefresh_II;
		}

		/// <summary>
		/// Both ints are forwarded unchanged to the managed override.
		/// </summary>
		static int n_Amregisterrefresh_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amregisterrefresh (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amregisterrefresh' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amregisterrefresh", "(II)I", "GetAmregisterrefresh_IIHandler")]
		public virtual unsafe int Amregisterrefresh (int p0, int p1)
		{
			// Two int slots in signature order. There are no references, so nothing is released.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amregisterrefresh.(II)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The three-String handler uses the PPLLL shape, matching (Ljava/lang/String; x3)I.
		/// </summary>
		static Delegate GetAmregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_amregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_amregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_Amregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_amregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The three string handles are borrowed, so DoNotTransfer leaves their deletion to the JNI
		/// caller.
		/// </summary>
		static int n_Amregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amregistersendstar (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amregistersendstar' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("amregistersendstar", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmregistersendstar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int Amregistersendstar (string? p0, string? p1, string? p2)
		{
			// One local reference per String argument. They are freed together in the finally
			// block below.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			try {
				// Three slots for the three String references, in order.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new Java.Interop.JniArgumentValue (native_p2);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("amregistersendstar.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
			} finally {
				// These are released even when the invocation throws.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// A mixed signature: three Strings then an int, hence the PPLLLI shape.
		/// </summary>
		static Delegate GetAmregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_amregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_amregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_I) n_Amregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
			return cb_amregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// native_p0 to native_p2 are handles, while p3 arrives as a plain int.
		/// </summary>
		static int n_Amregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amregisterstart (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amregisterstart' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("amregisterstart", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetAmregisterstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe int Amregisterstart (string? p0, string? p1, string? p2, int p3)
		{
			// Only the three String arguments need local references. The int p3 is passed by
			// value.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			try {
				// Four slots. Index 3 holds the int and is not a reference, so it needs no
				// cleanup.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new Java.Interop.JniArgumentValue (p3);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("amregisterstart.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", this, __args);
			} finally {
				// Only the three references created above are deleted. p3 has nothing to release.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Single-int handler for amregisterstop, cached on first request.
		/// </summary>
		static Delegate GetAmregisterstop_IHandler ()
		{
			if (cb_amregisterstop_I == null)
				cb_amregisterstop_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amregisterstop_I);
			return cb_amregisterstop_I;
		}

		/// <summary>
		/// p0 is forwarded unchanged to the managed method.
		/// </summary>
		static int n_Amregisterstop_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amregisterstop (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amregisterstop' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amregisterstop", "(I)I", "GetAmregisterstop_IHandler")]
		public virtual unsafe int Amregisterstop (int p0)
		{
			// One int slot, matching (I)I.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amregisterstop.(I)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Single-int handler for amreset, cached on first request.
		/// </summary>
		static Delegate GetAmreset_IHandler ()
		{
			if (cb_amreset_I == null)
				cb_amreset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amreset_I);
			return cb_amreset_I;
		}

		/// <summary>
		/// p0 is forwarded unchanged to the managed method.
		/// </summary>
		static int n_Amreset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amreset (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amreset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amreset", "(I)I", "GetAmreset_IHandler")]
		public virtual unsafe int Amreset (int p0)
		{
			// One int slot, matching (I)I.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amreset.(I)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The PPII shape matches amsessionadaptvideobitrate(II)I.
		/// </summary>
		static Delegate GetAmsessionadaptvideobitrate_IIHandler ()
		{
			if (cb_amsessionadaptvideobitrate_II == null)
				cb_amsessionadaptvideobitrate_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Amsessionadaptvideobitrate_II);
			return cb_amsessionadaptvideobitrate_II;
		}

		/// <summary>
		/// Both ints are forwarded in order to the managed override.
		/// </summary>
		static int n_Amsessionadaptvideobitrate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amsessionadaptvideobitrate (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionadaptvideobitrate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amsessionadaptvideobitrate", "(II)I", "GetAmsessionadaptvideobitrate_IIHandler")]
		public virtual unsafe int Amsessionadaptvideobitrate (int p0, int p1)
		{
			// Two int slots in signature order.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amsessionadaptvideobitrate.(II)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Single-int handler for amsessionaddvideo.
		/// </summary>
		static Delegate GetAmsessionaddvideo_IHandler ()
		{
			if (cb_amsessionaddvideo_I == null)
				cb_amsessionaddvideo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Amsessionaddvideo_I);
			return cb_amsessionaddvideo_I;
		}

		/// <summary>
		/// p0 is forwarded unchanged to the managed method.
		/// </summary>
		static int n_Amsessionaddvideo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amsessionaddvideo (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionaddvideo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessionaddvideo", "(I)I", "GetAmsessionaddvideo_IHandler")]
		public virtual unsafe int Amsessionaddvideo (int p0)
		{
			// One int slot, matching (I)I.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amsessionaddvideo.(I)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Four ints, hence the PPIIII shape matching (IIII)I.
		/// </summary>
		static Delegate GetAmsessionanswer_IIIIHandler ()
		{
			if (cb_amsessionanswer_IIII == null)
				cb_amsessionanswer_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_I) n_Amsessionanswer_IIII);
			return cb_amsessionanswer_IIII;
		}

		/// <summary>
		/// The four ints are forwarded in order. Reordering them here would change their meaning
		/// for every override.
		/// </summary>
		static int n_Amsessionanswer_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amsessionanswer (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionanswer' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("amsessionanswer", "(IIII)I", "GetAmsessionanswer_IIIIHandler")]
		public virtual unsafe int Amsessionanswer (int p0, int p1, int p2, int p3)
		{
			// Four int slots. The count and order must match (IIII)I.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			__args [2] = new Java.Interop.JniArgumentValue (p2);
			__args [3] = new Java.Interop.JniArgumentValue (p3);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amsessionanswer.(IIII)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Three ints, hence the PPIII shape matching (III)I.
		/// </summary>
		static Delegate GetAmsessionanswerrequest_IIIHandler ()
		{
			if (cb_amsessionanswerrequest_III == null)
				cb_amsessionanswerrequest_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_Amsessionanswerrequest_III);
			return cb_amsessionanswerrequest_III;
		}

		/// <summary>
		/// The three ints are forwarded in order to the managed override.
		/// </summary>
		static int n_Amsessionanswerrequest_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amsessionanswerrequest (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionanswerrequest' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("amsessionanswerrequest", "(III)I", "GetAmsessionanswerrequest_IIIHandler")]
		public virtual unsafe int Amsessionanswerrequest (int p0, int p1, int p2)
		{
			// Three int slots in signature order.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			__args [2] = new Java.Interop.JniArgumentValue (p2);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amsessionanswerrequest.(III)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The parameter is a Java long (J), so the shape is PPJ, not PPI. A 32-bit int here would
		/// truncate the value.
		/// </summary>
		static Delegate GetAmsessionfindbyreplaces_JHandler ()
		{
			if (cb_amsessionfindbyreplaces_J == null)
				cb_amsessionfindbyreplaces_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Amsessionfindbyreplaces_J);
			return cb_amsessionfindbyreplaces_J;
		}

		/// <summary>
		/// p0 is a 64-bit long on both sides of the call.
		/// </summary>
		static int n_Amsessionfindbyreplaces_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Amsessionfindbyreplaces (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionfindbyreplaces' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("amsessionfindbyreplaces", "(J)I", "GetAmsessionfindbyreplaces_JHandler")]
		public virtual unsafe int Amsessionfindbyreplaces (long p0)
		{
			// JniArgumentValue(long) keeps the full 64 bits, matching J in the signature.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("amsessionfindbyreplaces.(J)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This method returns a long, not an int. The delegate type therefore ends in _J, while
		/// the argument is still an int.
		/// </summary>
		static Delegate GetAmsessiongetaudiobandwidth_IHandler ()
		{
			if (cb_amsessiongetaudiobandwidth_I == null)
				cb_amsessiongetaudiobandwidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_Amsessiongetaudiobandwidth_I);
			return cb_amsessiongetaudiobandwidth_I;
		}

		/// <summary>
		/// The return type is long to match the J return in the JNI signature. Narrowing it to int
		/// would lose the upper 32 bits.
		/// </summary>
		static long n_Amsessiongetaudiobandwidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsalio.Amsip.AmsipTask __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			long __ret = __this.Amsessiongetaudiobandwidth (p0);
			return __ret;
		}
#pragma warning restore 0169
	}
}
