/*
 * Binds the Java class com/telsalio/amsip/AmsipCall as a managed peer with no fields or methods of
 * its own, so it serves only as a typed handle for Java objects of that class. There is no public
 * constructor: instances arise only when the runtime wraps a Java reference through the protected
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipCall']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/AmsipCall", DoNotGenerateAcw=true)]
	public class AmsipCall : global::Java.Lang.Object {
		/// <summary>
		/// Resolves and caches the Java class, which the threshold members below report to the base
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/AmsipCall", typeof (AmsipCall));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected AmsipCall (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
