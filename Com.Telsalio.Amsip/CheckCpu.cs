/*
 * Wraps the Java class com/telsalio/amsip/CheckCpu. Managed code can create an instance with the
 * no-argument constructor and call getcpufamily and getcpufeatures, each of which returns an int
 * from Java. Those ints are passed through unchanged; their meaning is set on the Java side. Both
 * methods can be overridden in managed subclasses: Java calls reach the override through a
 * delegate that the matching Get…Handler builds once, and the n_ method that delegate wraps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='CheckCpu']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/CheckCpu", DoNotGenerateAcw=true)]
	public class CheckCpu : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Keyed by the Java class name. Every constructor and method lookup in this class resolves
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/CheckCpu", typeof (CheckCpu));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:Avoid type checks with shared code", Justification = "XA generated; may be shared among different names.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this lets the base compare the runtime type of this peer with
		/// CheckCpu when choosing how to dispatch.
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
		/// Wraps an existing Java object. transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		protected CheckCpu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='CheckCpu']/constructor[@name='CheckCpu' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CheckCpu () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object for the ()V constructor using the runtime type of this peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be bound before FinishCreateInstance, which receives this.
			// TransferLocalRef hands the local reference to the peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Callback delegates stay null until the runtime first asks for the matching handler, then
		/// they are reused.
		/// </summary>
		static Delegate? cb_getcpufamily;

		static Delegate? cb_getcpufeatures;

#pragma warning disable 0169
		/// <summary>
		/// Found by the name in Getcpufamily's Register attribute. It creates the delegate only on
		/// the first request.
		/// </summary>
		static Delegate GetGetcpufamilyHandler ()
		{
			if (cb_getcpufamily == null)
				cb_getcpufamily = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Getcpufamily);
			return cb_getcpufamily;
		}

		static int n_Getcpufamily (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking ownership of the Java reference. The ! assumes
			// the lookup never returns null.
			global::Com.Telsalio.Amsip.CheckCpu __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.CheckCpu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Getcpufamily ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='CheckCpu']/method[@name='getcpufamily' and count(parameter)=0]"
		[Register ("getcpufamily", "()I", "GetGetcpufamilyHandler")]
		public virtual unsafe int Getcpufamily ()
		{
			// The id is the method name plus its JNI signature: no arguments, int result. It must
			// match the Java declaration.
			const string __id = "getcpufamily.()I";
			try {
				// The arguments are null because the Java method takes none.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as GetGetcpufamilyHandler, cached in cb_getcpufeatures.
		/// </summary>
		static Delegate GetGetcpufeaturesHandler ()
		{
			if (cb_getcpufeatures == null)
				cb_getcpufeatures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Getcpufeatures);
			return cb_getcpufeatures;
		}

		static int n_Getcpufeatures (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps its reference, and the virtual call lets a managed override of
			// Getcpufeatures run.
			global::Com.Telsalio.Amsip.CheckCpu __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.CheckCpu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Getcpufeatures ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='CheckCpu']/method[@name='getcpufeatures' and count(parameter)=0]"
		[Register ("getcpufeatures", "()I", "GetGetcpufeaturesHandler")]
		public virtual unsafe int Getcpufeatures ()
		{
			const string __id = "getcpufeatures.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

	}
}
