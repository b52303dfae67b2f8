/*
 * Exposes the Java class com/telsalio/amsip/AmsipAccount to managed code as a peer object. Its
 * seven properties read and write the public fields of the backing Java instance directly through
 * JNI, on every access, with nothing held on the managed side. Every field access goes through the
 * shared static _members table, which resolves the Java class and caches field IDs keyed by
 * "name.signature" strings. A property can only be used once the peer is bound to a Java object:
 * the public constructor creates one, and the protected constructor wraps a reference the runtime
 * already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipAccount']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/AmsipAccount", DoNotGenerateAcw=true)]
	public class AmsipAccount : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances. Each id string passed to it joins the Java member name to its
		/// JNI type signature, for example "domain.Ljava/lang/String;" for a String field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/AmsipAccount", typeof (AmsipAccount));

		/// <summary>
		/// The raw JNI handle of the Java class, read from the same cached peer type that
		/// ThresholdClass uses.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so calls made by the base
		/// class resolve against com/telsalio/amsip/AmsipAccount.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and the managed type
		/// that this binding declares. The base class uses them to tell this declared type apart
		/// from managed subclasses.
		/// </summary>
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
		/// The runtime uses this when it wraps an existing Java AmsipAccount; transfer says whether
		/// the peer takes over the given reference.
		/// </summary>
		protected AmsipAccount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipAccount']/constructor[@name='AmsipAccount' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AmsipAccount () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object may already be attached during the base constructor, for example
			// through a subclass or Java-side activation. Returning here keeps a second object
			// from being created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type rather than typeof(AmsipAccount) lets a managed subclass be
			// created as its own Java peer class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The peer takes the local reference as its own. The handle is set before
			// FinishCreateInstance, so the peer is already attached when construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipAccount']/field[@name='domain']"
		[Register ("domain")]
		public string? Domain {
			get {
				// The field read yields a local reference to a Java String. GetString with
				// TransferLocalRef converts it and releases that reference, so repeated reads
				// don't pile up local references.
				const string __id = "domain.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "domain.Ljava/lang/String;";

				// NewString makes a temporary Java String for the call. It is deleted in finally,
				// even when SetValue throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipAccount']/field[@name='identity']"
		[Register ("identity")]
		public string? Identity {
			get {
				const string __id = "identity.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "identity.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipAccount']/field[@name='outbound_proxy']"
		[Register ("outbound_proxy")]
		public string? OutboundProxy {
			get {
				const string __id = "outbound_proxy.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "outbound_proxy.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipAccount']/field[@name='passwd']"
		[Register ("passwd")]
		public string? Passwd {
			get {
				const string __id = "passwd.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "passwd.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipAccount']/field[@name='register_interval']"
		[Register ("register_interval")]
		public int RegisterInterval {
			get {
				const string __id = "register_interval.I";

				// The int field moves as a primitive, so unlike the String properties no reference
				// is created or deleted.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "register_interval.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipAccount']/field[@name='transport']"
		[Register ("transport")]
		public string? Transport {
			get {
				const string __id = "transport.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "transport.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipAccount']/field[@name='userid']"
		[Register ("userid")]
		public string? Userid {
			get {
				const string __id = "userid.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "userid.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
