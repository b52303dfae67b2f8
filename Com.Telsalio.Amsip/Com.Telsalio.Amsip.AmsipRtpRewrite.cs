/*
 * Wraps the Java class com/telsalio/amsip/AmsipRtpRewrite so managed code can call its four static
 * hooks, which each take a byte array and an int and return an int. Each hook copies the managed
 * array into a fresh Java byte[], invokes the Java method through the shared _members table, then
 * copies the Java array back into the caller's array before freeing the local reference. A caller
 * therefore gets any bytes the Java side rewrote in place, besides the returned int. No instance
 * is needed for the hooks; the constructors only matter when a Java object of this class is
 * wanted.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipRtpRewrite']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/AmsipRtpRewrite", DoNotGenerateAcw=true)]
	public class AmsipRtpRewrite : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class com/telsalio/amsip/AmsipRtpRewrite. The static hooks below do
		/// not need an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Comes from the same _members table that every static call below resolves
				// through.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether this
		/// wrapper takes over that reference.
		/// </summary>
		protected AmsipRtpRewrite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipRtpRewrite']/constructor[@name='AmsipRtpRewrite' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AmsipRtpRewrite () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// Handle is already set when the Java side created the object and is building its
			// managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than typeof(AmsipRtpRewrite) lets a subclass create its own
				// registered Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java ()V constructor only after SetHandle, so the constructor acts on
				// the object this wrapper already owns.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipRtpRewrite']/method[@name='callback_rtcprewrite_protect' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("callback_rtcprewrite_protect", "([BI)I", "")]
		public static unsafe int Callback_rtcprewrite_protect (byte[] p0, int p1)
		{
			// The Java method works on this copy, not on p0, which is why the finally block copies
			// back.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The key is name plus JNI signature; it must match the Java declaration or the
				// lookup fails at call time.
				var __rm = _members.StaticMethods.InvokeInt32Method ("callback_rtcprewrite_protect.([BI)I", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					if (native_p0 != IntPtr.Zero) {
						// Copying back before DeleteLocalRef lets the caller see rewritten bytes;
						// after deletion the Java array can no longer be read.
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
				// Keeps p0 reachable until the copy-back has finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipRtpRewrite']/method[@name='callback_rtcprewrite_unprotect' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("callback_rtcprewrite_unprotect", "([BI)I", "")]
		public static unsafe int Callback_rtcprewrite_unprotect (byte[] p0, int p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Same copy-in, call, copy-back sequence as the protect hook, against the
				// unprotect method.
				var __rm = _members.StaticMethods.InvokeInt32Method ("callback_rtcprewrite_unprotect.([BI)I", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					if (native_p0 != IntPtr.Zero) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipRtpRewrite']/method[@name='callback_rtprewrite_protect' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("callback_rtprewrite_protect", "([BI)I", "")]
		public static unsafe int Callback_rtprewrite_protect (byte[] p0, int p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Same pattern for the RTP protect hook; the int result comes straight from Java.
				var __rm = _members.StaticMethods.InvokeInt32Method ("callback_rtprewrite_protect.([BI)I", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					if (native_p0 != IntPtr.Zero) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipRtpRewrite']/method[@name='callback_rtprewrite_unprotect' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("callback_rtprewrite_unprotect", "([BI)I", "")]
		public static unsafe int Callback_rtprewrite_unprotect (byte[] p0, int p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Same pattern again; p0 is updated in place only when it was non-null.
				var __rm = _members.StaticMethods.InvokeInt32Method ("callback_rtprewrite_unprotect.([BI)I", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					if (native_p0 != IntPtr.Zero) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One table per class, keyed by the Java class name and managed type, caches the method
		/// lookups used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/AmsipRtpRewrite", typeof (AmsipRtpRewrite));
	}
}
