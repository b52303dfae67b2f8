#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip
{
	public partial class AmsipTask : global::Java.Lang.Object
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetaudiobandwidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessiongetaudiobandwidth", "(I)J", "GetAmsessiongetaudiobandwidth_IHandler")]
		public unsafe virtual long Amsessiongetaudiobandwidth (int p0)
		{
			// The id is the Java method name plus its JNI signature. "(I)J" means one int argument
			// and a long result, so the InvokeVirtualInt64Method call and the long return type
			// must agree with it. Changing one without the others makes the method lookup fail at
			// run time.
			const string __id = "amsessiongetaudiobandwidth.(I)J";
			// The argument block is stackalloc'd, so it lives only for this call. The JNI call
			// must finish before the method returns, and the slot count must equal the number of
			// parameters in the "(I)J" signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualInt64Method dispatches virtually. A Java subclass that overrides this
			// method is reached through the Get...Handler callback path, not through this wrapper.
			var __v = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetaudioremotepacketloss' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessiongetaudioremotepacketloss", "(I)F", "GetAmsessiongetaudioremotepacketloss_IHandler")]
		public unsafe virtual float Amsessiongetaudioremotepacketloss (int p0)
		{
			// "(I)F" means one int argument and a float result, hence the Single invoke.
			const string __id = "amsessiongetaudioremotepacketloss.(I)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __v = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetbandwidthdownloadrate' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("amsessiongetbandwidthdownloadrate", "(J)F", "GetAmsessiongetbandwidthdownloadrate_JHandler")]
		public unsafe virtual float Amsessiongetbandwidthdownloadrate (long p0)
		{
			// This method takes a long ("J") where the audio and video getters take an int ("I").
			// The value passed must match that type. An int-sized value is widened here without
			// loss.
			const string __id = "amsessiongetbandwidthdownloadrate.(J)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __v = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetbandwidthpacketloss' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("amsessiongetbandwidthpacketloss", "(J)F", "GetAmsessiongetbandwidthpacketloss_JHandler")]
		public unsafe virtual float Amsessiongetbandwidthpacketloss (long p0)
		{
			const string __id = "amsessiongetbandwidthpacketloss.(J)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __v = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetbandwidthuploadrate' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("amsessiongetbandwidthuploadrate", "(J)F", "GetAmsessiongetbandwidthuploadrate_JHandler")]
		public unsafe virtual float Amsessiongetbandwidthuploadrate (long p0)
		{
			const string __id = "amsessiongetbandwidthuploadrate.(J)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __v = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetvideobandwidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessiongetvideobandwidth", "(I)J", "GetAmsessiongetvideobandwidth_IHandler")]
		public unsafe virtual long Amsessiongetvideobandwidth (int p0)
		{
			const string __id = "amsessiongetvideobandwidth.(I)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __v = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessiongetvideoremotepacketloss' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessiongetvideoremotepacketloss", "(I)F", "GetAmsessiongetvideoremotepacketloss_IHandler")]
		public unsafe virtual float Amsessiongetvideoremotepacketloss (int p0)
		{
			const string __id = "amsessiongetvideoremotepacketloss.(I)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __v = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionhold' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("amsessionhold", "(ILjava/lang/String;)I", "GetAmsessionhold_ILjava_lang_String_Handler")]
		public unsafe virtual int Amsessionhold (int p0, string? p1)
		{
			const string __id = "amsessionhold.(ILjava/lang/String;)I";
			// A Java string is created from the managed string before the call, because JNI takes
			// only Java object references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two argument slots match the "(ILjava/lang/String;)I" signature: the int first,
				// then the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				// The Java string was created only for this call, so its local reference is
				// released in finally, even when the Java method throws. Local references that are
				// never released pile up in the current JNI frame, and a long-running caller can
				// exhaust the local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionmute' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessionmute", "(I)I", "GetAmsessionmute_IHandler")]
		public unsafe virtual int Amsessionmute (int p0)
		{
			const string __id = "amsessionmute.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionmuterecv' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("amsessionmuterecv", "(II)I", "GetAmsessionmuterecv_IIHandler")]
		public unsafe virtual int Amsessionmuterecv (int p0, int p1)
		{
			// "(II)I" takes two ints in this order. Swapping p0 and p1 still compiles but passes
			// the values to the wrong Java parameters.
			const string __id = "amsessionmuterecv.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionoffhold' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessionoffhold", "(I)I", "GetAmsessionoffhold_IHandler")]
		public unsafe virtual int Amsessionoffhold (int p0)
		{
			const string __id = "amsessionoffhold.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionrefer' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("amsessionrefer", "(ILjava/lang/String;Ljava/lang/String;)I", "GetAmsessionrefer_ILjava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual int Amsessionrefer (int p0, string? p1, string? p2)
		{
			// The signature "(ILjava/lang/String;Ljava/lang/String;)I" fixes the argument order as
			// int, string, string, and the slots below follow that order.
			const string __id = "amsessionrefer.(ILjava/lang/String;Ljava/lang/String;)I";
			// Both strings are converted before the try block. If the second NewString throws, the
			// first local reference is not released by the finally below, so conversion order and
			// placement matter if this is restructured.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				// Both strings are released in finally, so neither local reference outlives the
				// call, even if the call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionsenddtmfwithduration' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("amsessionsenddtmfwithduration", "(ILjava/lang/String;I)I", "GetAmsessionsenddtmfwithduration_ILjava_lang_String_IHandler")]
		public unsafe virtual int Amsessionsenddtmfwithduration (int p0, string? p1, int p2)
		{
			// The trailing int in "(ILjava/lang/String;I)I" comes after the string, so slot 2
			// holds p2 and slot 1 holds the string reference.
			const string __id = "amsessionsenddtmfwithduration.(ILjava/lang/String;I)I";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionsendinbanddtmf' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("amsessionsendinbanddtmf", "(ILjava/lang/String;)I", "GetAmsessionsendinbanddtmf_ILjava_lang_String_Handler")]
		public unsafe virtual int Amsessionsendinbanddtmf (int p0, string? p1)
		{
			const string __id = "amsessionsendinbanddtmf.(ILjava/lang/String;)I";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionsendrtpdtmf' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("amsessionsendrtpdtmf", "(ILjava/lang/String;)I", "GetAmsessionsendrtpdtmf_ILjava_lang_String_Handler")]
		public unsafe virtual int Amsessionsendrtpdtmf (int p0, string? p1)
		{
			const string __id = "amsessionsendrtpdtmf.(ILjava/lang/String;)I";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionstart' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("amsessionstart", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetAmsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual int Amsessionstart (string? p0, string? p1, string? p2, string? p3)
		{
			// Four String parameters map to four object slots, each holding a converted local
			// reference rather than the managed string.
			const string __id = "amsessionstart.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
			// The four strings are created before the try block. If one NewString throws, the
			// references already made are not released here.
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
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
				// All four local references are released here, whatever the outcome of the call.
				// If another string parameter is added, its DeleteLocalRef must be added too.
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
			// This has the same shape and cleanup as Amsessionstart. Only the Java method name
			// differs, so any change to one should be mirrored in the other.
			const string __id = "amsessionstartwithvideo.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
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
				var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __v;
			} finally {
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
			// The three ints are passed in declaration order, and the Java side sees them as three
			// int parameters in that same order.
			const string __id = "amsessionstop.(III)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionstopvideo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessionstopvideo", "(I)I", "GetAmsessionstopvideo_IHandler")]
		public unsafe virtual int Amsessionstopvideo (int p0)
		{
			const string __id = "amsessionstopvideo.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipTask']/method[@name='amsessionunmute' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("amsessionunmute", "(I)I", "GetAmsessionunmute_IHandler")]
		public unsafe virtual int Amsessionunmute (int p0)
		{
			const string __id = "amsessionunmute.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __v = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __v;
		}

		/// <summary>
		/// The Register connector name on each method must match one of these static Get...Handler
		/// names exactly, because the runtime finds the callback by that name when a Java subclass
		/// overrides the method. Renaming either side breaks overriding from Java.
		/// </summary>
		static Delegate GetAmsessiongetaudioremotepacketloss_IHandler ()
		{
			// The delegate is built once and cached in a static field, so every later registration
			// reuses the same instance. The cached field also keeps the delegate reachable, which
			// it must be while native code may still call it.
			if (cb_amsessiongetaudioremotepacketloss_I == null)
				cb_amsessiongetaudioremotepacketloss_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_Amsessiongetaudioremotepacketloss_I);
			return cb_amsessiongetaudioremotepacketloss_I;
		}

		static float n_Amsessiongetaudioremotepacketloss_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer is used because the Java runtime still owns the incoming handle, so
			// this wrapper must not release it. The null-forgiving operator assumes the peer
			// object always resolves while Java is calling into it.
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amsessiongetaudioremotepacketloss (p0);
		}

		static Delegate GetAmsessiongetbandwidthdownloadrate_JHandler ()
		{
			if (cb_amsessiongetbandwidthdownloadrate_J == null)
				cb_amsessiongetbandwidthdownloadrate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float>) n_Amsessiongetbandwidthdownloadrate_J);
			return cb_amsessiongetbandwidthdownloadrate_J;
		}

		/// <summary>
		/// Here the Java parameter is a long, so the managed delegate takes a long. An int would
		/// misalign the JNI argument layout.
		/// </summary>
		static float n_Amsessiongetbandwidthdownloadrate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amsessiongetbandwidthdownloadrate (p0);
		}

		static Delegate GetAmsessiongetbandwidthpacketloss_JHandler ()
		{
			if (cb_amsessiongetbandwidthpacketloss_J == null)
				cb_amsessiongetbandwidthpacketloss_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float>) n_Amsessiongetbandwidthpacketloss_J);
			return cb_amsessiongetbandwidthpacketloss_J;
		}

		static float n_Amsessiongetbandwidthpacketloss_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amsessiongetbandwidthpacketloss (p0);
		}

		static Delegate GetAmsessiongetbandwidthuploadrate_JHandler ()
		{
			if (cb_amsessiongetbandwidthuploadrate_J == null)
				cb_amsessiongetbandwidthuploadrate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float>) n_Amsessiongetbandwidthuploadrate_J);
			return cb_amsessiongetbandwidthuploadrate_J;
		}

		static float n_Amsessiongetbandwidthuploadrate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amsessiongetbandwidthuploadrate (p0);
		}

		/// <summary>
		/// The return type in the Func (long) must match "(I)J". A mismatch corrupts the returned
		/// value instead of failing at compile time.
		/// </summary>
		static Delegate GetAmsessiongetvideobandwidth_IHandler ()
		{
			if (cb_amsessiongetvideobandwidth_I == null)
				cb_amsessiongetvideobandwidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_Amsessiongetvideobandwidth_I);
			return cb_amsessiongetvideobandwidth_I;
		}

		static long n_Amsessiongetvideobandwidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amsessiongetvideobandwidth (p0);
		}

		static Delegate GetAmsessiongetvideoremotepacketloss_IHandler ()
		{
			if (cb_amsessiongetvideoremotepacketloss_I == null)
				cb_amsessiongetvideoremotepacketloss_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_Amsessiongetvideoremotepacketloss_I);
			return cb_amsessiongetvideoremotepacketloss_I;
		}

		static float n_Amsessiongetvideoremotepacketloss_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amsessiongetvideoremotepacketloss (p0);
		}

		static Delegate GetAmsessionhold_ILjava_lang_String_Handler ()
		{
			if (cb_amsessionhold_ILjava_lang_String_ == null)
				cb_amsessionhold_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_Amsessionhold_ILjava_lang_String_);
			return cb_amsessionhold_ILjava_lang_String_;
		}

		/// <summary>
		/// The Func signature passed to CreateDelegate must follow the JNI layout: environment
		/// pointer, this handle, then the Java parameters in order, with object parameters as
		/// IntPtr. Here that is int then String, giving Func&lt;IntPtr, IntPtr, int, IntPtr,
		/// int&gt;.
		/// </summary>
		static int n_Amsessionhold_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is read with DoNotTransfer because the caller's local reference belongs
			// to the JNI frame of this callback and is released when the callback returns.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Amsessionhold (p0, p1);
		}

		static Delegate GetAmsessionmute_IHandler ()
		{
			if (cb_amsessionmute_I == null)
				cb_amsessionmute_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Amsessionmute_I);
			return cb_amsessionmute_I;
		}

		static int n_Amsessionmute_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amsessionmute (p0);
		}

		static Delegate GetAmsessionmuterecv_IIHandler ()
		{
			if (cb_amsessionmuterecv_II == null)
				cb_amsessionmuterecv_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_Amsessionmuterecv_II);
			return cb_amsessionmuterecv_II;
		}

		static int n_Amsessionmuterecv_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amsessionmuterecv (p0, p1);
		}

		static Delegate GetAmsessionoffhold_IHandler ()
		{
			if (cb_amsessionoffhold_I == null)
				cb_amsessionoffhold_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Amsessionoffhold_I);
			return cb_amsessionoffhold_I;
		}

		static int n_Amsessionoffhold_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amsessionoffhold (p0);
		}

		static Delegate GetAmsessionrefer_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_amsessionrefer_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_amsessionrefer_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int>) n_Amsessionrefer_ILjava_lang_String_Ljava_lang_String_);
			return cb_amsessionrefer_ILjava_lang_String_Ljava_lang_String_;
		}

		static int n_Amsessionrefer_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each string argument is converted separately. A null Java reference produces a null
			// managed string, which the nullable string? types allow.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.Amsessionrefer (p0, p1, p2);
		}

		static Delegate GetAmsessionsenddtmfwithduration_ILjava_lang_String_IHandler ()
		{
			if (cb_amsessionsenddtmfwithduration_ILjava_lang_String_I == null)
				cb_amsessionsenddtmfwithduration_ILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int>) n_Amsessionsenddtmfwithduration_ILjava_lang_String_I);
			return cb_amsessionsenddtmfwithduration_ILjava_lang_String_I;
		}

		static int n_Amsessionsenddtmfwithduration_ILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Amsessionsenddtmfwithduration (p0, p1, p2);
		}

		static Delegate GetAmsessionsendinbanddtmf_ILjava_lang_String_Handler ()
		{
			if (cb_amsessionsendinbanddtmf_ILjava_lang_String_ == null)
				cb_amsessionsendinbanddtmf_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_Amsessionsendinbanddtmf_ILjava_lang_String_);
			return cb_amsessionsendinbanddtmf_ILjava_lang_String_;
		}

		static int n_Amsessionsendinbanddtmf_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Amsessionsendinbanddtmf (p0, p1);
		}

		static Delegate GetAmsessionsendrtpdtmf_ILjava_lang_String_Handler ()
		{
			if (cb_amsessionsendrtpdtmf_ILjava_lang_String_ == null)
				cb_amsessionsendrtpdtmf_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_Amsessionsendrtpdtmf_ILjava_lang_String_);
			return cb_amsessionsendrtpdtmf_ILjava_lang_String_;
		}

		static int n_Amsessionsendrtpdtmf_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Amsessionsendrtpdtmf (p0, p1);
		}

		static Delegate GetAmsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The six-IntPtr Func is the environment pointer, the this handle, and four object
			// handles, followed by an int result.
			if (cb_amsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_amsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Amsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_amsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static int n_Amsessionstart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// All four strings are read before the managed override runs, so the override receives
			// managed copies and never touches the JNI handles.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return __this.Amsessionstart (p0, p1, p2, p3);
		}

		static Delegate GetAmsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_amsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_amsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Amsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_amsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static int n_Amsessionstartwithvideo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return __this.Amsessionstartwithvideo (p0, p1, p2, p3);
		}

		static Delegate GetAmsessionstop_IIIHandler ()
		{
			if (cb_amsessionstop_III == null)
				cb_amsessionstop_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int>) n_Amsessionstop_III);
			return cb_amsessionstop_III;
		}

		/// <summary>
		/// The ints arrive as plain values, so unlike the string callbacks no conversion or
		/// reference release is needed.
		/// </summary>
		static int n_Amsessionstop_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amsessionstop (p0, p1, p2);
		}

		static Delegate GetAmsessionstopvideo_IHandler ()
		{
			if (cb_amsessionstopvideo_I == null)
				cb_amsessionstopvideo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Amsessionstopvideo_I);
			return cb_amsessionstopvideo_I;
		}

		static int n_Amsessionstopvideo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amsessionstopvideo (p0);
		}

		static Delegate GetAmsessionunmute_IHandler ()
		{
			if (cb_amsessionunmute_I == null)
				cb_amsessionunmute_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Amsessionunmute_I);
			return cb_amsessionunmute_I;
		}

		static int n_Amsessionunmute_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AmsipTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amsessionunmute (p0);
		}

	}
}
