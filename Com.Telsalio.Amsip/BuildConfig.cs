/*
 * Exposes the Java build settings of the com.telsalio.amsip library as C# constants, and lets
 * managed code create or wrap a Java BuildConfig object. The fields are const, so their values are
 * compiled into every assembly that reads them. A changed Java library is only seen after the
 * managed side is rebuilt with the new values. The rest is the JNI plumbing shared with the other
 * wrappers in this namespace: one member table keyed by the Java class name, plus constructors
 * that either wrap an existing handle or create a new Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.telsalio.amsip";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0";

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// All JNI lookups for BuildConfig resolve through this table. The class name must match
		/// the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/BuildConfig", typeof (BuildConfig));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:Avoid type checks with shared code", Justification = "XA generated; may be shared among different names.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this lets the Java.Lang.Object base compare the runtime type against
		/// this declared type when dispatching.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object. It is internal, so only this assembly can wrap handles
		/// this way; other code uses the public constructor.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base already holds a handle, a Java object is already bound to this peer, so
			// nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Starts creating the Java object for the no-argument constructor, ()V, using the
			// runtime type of this peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binds the new handle to this peer before FinishCreateInstance, which receives this
			// and relies on the handle. TransferLocalRef hands the local reference over to the
			// peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction. It must come after SetHandle and before the peer is used.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
