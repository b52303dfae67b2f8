/*
 * Wraps the Java class com/telsalio/amsip/AudioOutput for managed code. Two static boolean
 * properties map to Java static fields, Stop calls the Java stop method, and Write_bytes passes a
 * byte array and an int to the Java write_bytes method and returns its int result. Each method
 * also has a callback path, made of a cached delegate and an n_ method, so Java calls on an object
 * with a managed override reach that override. Around each Write_bytes call, in either direction,
 * the array contents are copied across and then copied back, so changes made by the callee reach
 * the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioOutput']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/AudioOutput", DoNotGenerateAcw=true)]
	public class AudioOutput : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioOutput']/field[@name='beready']"
		[Register ("beready")]
		public static bool Beready {
			// Reads and writes the Java static field through JNI on every access; no value is kept
			// on the managed side.
			get { return _members.StaticFields.GetBooleanValue ("beready.Z"); }
			set { _members.StaticFields.SetValue ("beready.Z", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioOutput']/field[@name='restart']"
		[Register ("restart")]
		public static bool Restart {
			get { return _members.StaticFields.GetBooleanValue ("restart.Z"); }
			set { _members.StaticFields.SetValue ("restart.Z", value); }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/AudioOutput", typeof (AudioOutput));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:Avoid type checks with shared code", Justification = "XA generated; may be shared among different names.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:Avoid type checks with shared code", Justification = "XA generated; may be shared among different names.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:Avoid type checks with shared code", Justification = "XA generated; may be shared among different names.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		protected AudioOutput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_stop;

		static Delegate cb_write_bytes_arrayBI;
#pragma warning disable 0169
		/// <summary>
		/// Creates the stop callback once and caches it in cb_stop. The runtime looks this method
		/// up by the name in Stop's Register attribute.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Stop);
			return cb_stop;
		}

		static int n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of its reference (DoNotTransfer). The ! assumes a
			// managed peer is always found.
			global::Com.Telsalio.Amsip.AudioOutput __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AudioOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioOutput']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()I", "GetStopHandler")]
		public virtual unsafe int Stop ()
		{
			// The id is the method name plus its JNI signature: no arguments, int result.
			const string __id = "stop.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Built once and cached in cb_write_bytes_arrayBI. It is found by the name given in
		/// Write_bytes' Register attribute.
		/// </summary>
		static Delegate GetWrite_bytes_arrayBIHandler ()
		{
			if (cb_write_bytes_arrayBI == null)
				cb_write_bytes_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_Write_bytes_arrayBI);
			return cb_write_bytes_arrayBI;
		}

		static int n_Write_bytes_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Telsalio.Amsip.AudioOutput __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AudioOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a new managed array, so the override works on a copy
			// and not on Java memory.
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Write_bytes (p0, p1);
			// Copies whatever the override wrote back into the Java array so the Java caller sees
			// it. A null array skips the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioOutput']/method[@name='write_bytes' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("write_bytes", "([BI)I", "GetWrite_bytes_arrayBIHandler")]
		public virtual unsafe int Write_bytes (byte[]? p0, int p1)
		{
			const string __id = "write_bytes.([BI)I";
			// Copies p0 into a new Java array before the call, because the Java method takes a
			// Java array handle.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// Two JNI arguments on the stack, in signature order: the array handle, then the
				// int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Runs even if the call throws. It copies bytes the Java method wrote back into
				// p0, then frees the local reference so JNI local references do not pile up.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the copy back has finished.
				GC.KeepAlive (p0);
			}
		}

	}
}
