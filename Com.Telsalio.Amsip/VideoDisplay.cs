/*
 * Managed peer of a Java ImageView subclass. It exposes a method that takes two ints and returns a
 * Bitmap, and a no-argument void method. Managed calls reach the Java methods through virtual JNI
 * dispatch, keyed by a name-plus-signature string. Calls from Java to a managed override come back
 * through the static n_ methods, whose delegates are produced by the handler getters named in each
 * Register attribute. Both public constructors create the Java object only when no handle is
 * attached yet.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='VideoDisplay']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/VideoDisplay", DoNotGenerateAcw=true)]
	public partial class VideoDisplay : global::Android.Widget.ImageView {

		/// <summary>
		/// Shared member lookup for this Java class; it resolves constructors and methods from
		/// their signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/VideoDisplay", typeof (VideoDisplay));

		/// <summary>
		/// Hides the inherited class_ref with this class's own handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this reports the Java class and managed type for this level
		/// of the hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; no Java constructor runs.
		/// </summary>
		protected VideoDisplay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static Delegate? cb_lockIncomingImage_II;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the shared delegate. Its marshal type matches two ints and an object
		/// return.
		/// </summary>
		static Delegate GetLockIncomingImage_IIHandler ()
		{
			if (cb_lockIncomingImage_II == null)
				cb_lockIncomingImage_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_LockIncomingImage_II);
			return cb_lockIncomingImage_II;
		}

		static IntPtr n_LockIncomingImage_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsalio.Amsip.VideoDisplay? __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.VideoDisplay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local reference that Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.LockIncomingImage (p0, p1));
		}
#pragma warning restore 0169


		static Delegate? cb_unlockIncomingImage;
#pragma warning disable 0169
		static Delegate GetUnlockIncomingImageHandler ()
		{
			if (cb_unlockIncomingImage == null)
				cb_unlockIncomingImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnlockIncomingImage);
			return cb_unlockIncomingImage;
		}

		/// <summary>
		/// Entry point for Java calls to unlock. It forwards to the managed method, which may be
		/// overridden.
		/// </summary>
		static void n_UnlockIncomingImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsalio.Amsip.VideoDisplay? __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.VideoDisplay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnlockIncomingImage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='VideoDisplay']/constructor[@name='VideoDisplay' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe VideoDisplay (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The runtime type is passed on, so constructing a managed subclass creates the
				// matching Java class. SetHandle then takes ownership of the local reference
				// before the Java constructor finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context reachable until the JNI calls finish, because the argument
				// block refers to it only through JNI.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='VideoDisplay']/constructor[@name='VideoDisplay' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe VideoDisplay (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null attribute set is passed as a null Java reference. Otherwise the cast
				// requires the implementation to derive from Java.Lang.Object.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both managed arguments are kept alive through the whole creation, even if it
				// throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='VideoDisplay']/method[@name='lockIncomingImage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("lockIncomingImage", "(II)Landroid/graphics/Bitmap;", "GetLockIncomingImage_IIHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap? LockIncomingImage (int p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The name and signature pick the Java method. Virtual dispatch lets a Java-side
			// override run.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("lockIncomingImage.(II)Landroid/graphics/Bitmap;", this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper. A null Java
			// result maps to null despite the !.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='VideoDisplay']/method[@name='unlockIncomingImage' and count(parameter)=0]"
		[Register ("unlockIncomingImage", "()V", "GetUnlockIncomingImageHandler")]
		public virtual unsafe void UnlockIncomingImage ()
		{
			// Passes no argument block because the method has no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unlockIncomingImage.()V", this, null);
		}

	}
}
