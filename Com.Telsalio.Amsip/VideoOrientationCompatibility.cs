/*
 * Managed peer of a Java class built from a SharedPreferences object. It exposes three methods
 * that return an int: two take a single int, and one takes a nullable java.lang.Boolean plus two
 * ints. Each managed call packs its arguments into a stack block and returns the Java int
 * unchanged through virtual JNI dispatch. Java calls meant for managed overrides arrive through
 * the static n_ methods, whose delegates come from the handler getters named in the Register
 * attributes.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='VideoOrientationCompatibility']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/VideoOrientationCompatibility", DoNotGenerateAcw=true)]
	public partial class VideoOrientationCompatibility : global::Java.Lang.Object {

		/// <summary>
		/// Member lookup shared by all instances and keyed by the Java class name; every method
		/// below calls through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/VideoOrientationCompatibility", typeof (VideoOrientationCompatibility));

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
		/// ThresholdClass and ThresholdType describe this level of the hierarchy to the base
		/// binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor.
		/// </summary>
		protected VideoOrientationCompatibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='VideoOrientationCompatibility']/constructor[@name='VideoOrientationCompatibility' and count(parameter)=1 and parameter[1][@type='android.content.SharedPreferences']]"
		[Register (".ctor", "(Landroid/content/SharedPreferences;)V", "")]
		public unsafe VideoOrientationCompatibility (global::Android.Content.ISharedPreferences p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, Java construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null preferences object becomes a null Java reference. A non-null one must
				// derive from Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the runtime type so a managed subclass gets its own Java class. SetHandle
				// takes ownership of the resulting local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/SharedPreferences;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/SharedPreferences;)V", this, __args);
			} finally {
				// Keeps the preferences object alive until construction completes or throws.
				GC.KeepAlive (p0);
			}
		}


		static Delegate? cb_getFrontFacingCameraImageRotation_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the shared delegate for the front-camera method. The marshal type matches
		/// one int in and one int out.
		/// </summary>
		static Delegate GetGetFrontFacingCameraImageRotation_IHandler ()
		{
			if (cb_getFrontFacingCameraImageRotation_I == null)
				cb_getFrontFacingCameraImageRotation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetFrontFacingCameraImageRotation_I);
			return cb_getFrontFacingCameraImageRotation_I;
		}

		/// <summary>
		/// Entry from Java; the int goes straight through with no conversion.
		/// </summary>
		static int n_GetFrontFacingCameraImageRotation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsalio.Amsip.VideoOrientationCompatibility? __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.VideoOrientationCompatibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetFrontFacingCameraImageRotation (p0);
		}
#pragma warning restore 0169


		static Delegate? cb_getRearCameraImageRotation_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern for the rear-camera method.
		/// </summary>
		static Delegate GetGetRearCameraImageRotation_IHandler ()
		{
			if (cb_getRearCameraImageRotation_I == null)
				cb_getRearCameraImageRotation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetRearCameraImageRotation_I);
			return cb_getRearCameraImageRotation_I;
		}

		/// <summary>
		/// Forwards to the possibly overridden managed method and returns its int to Java.
		/// </summary>
		static int n_GetRearCameraImageRotation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsalio.Amsip.VideoOrientationCompatibility? __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.VideoOrientationCompatibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetRearCameraImageRotation (p0);
		}
#pragma warning restore 0169


		static Delegate? cb_saveImageRotation_Ljava_lang_Boolean_II;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type matches one reference and two ints, returning an int.
		/// </summary>
		static Delegate GetSaveImageRotation_Ljava_lang_Boolean_IIHandler ()
		{
			if (cb_saveImageRotation_Ljava_lang_Boolean_II == null)
				cb_saveImageRotation_Ljava_lang_Boolean_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_SaveImageRotation_Ljava_lang_Boolean_II);
			return cb_saveImageRotation_Ljava_lang_Boolean_II;
		}

		static int n_SaveImageRotation_Ljava_lang_Boolean_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Telsalio.Amsip.VideoOrientationCompatibility? __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.VideoOrientationCompatibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boxed Boolean is wrapped without taking its reference and may be null. A Java
			// null reaches the managed method as null.
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SaveImageRotation (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='VideoOrientationCompatibility']/method[@name='getFrontFacingCameraImageRotation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFrontFacingCameraImageRotation", "(I)I", "GetGetFrontFacingCameraImageRotation_IHandler")]
		public virtual unsafe int GetFrontFacingCameraImageRotation (int p0)
		{
			// The single int argument needs no keep-alive, so there is no try/finally here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java int result is returned as is, with no range check.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getFrontFacingCameraImageRotation.(I)I", this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='VideoOrientationCompatibility']/method[@name='getRearCameraImageRotation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRearCameraImageRotation", "(I)I", "GetGetRearCameraImageRotation_IHandler")]
		public virtual unsafe int GetRearCameraImageRotation (int p0)
		{
			// Same dispatch as the front-camera method, but it targets the rear-camera Java
			// method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getRearCameraImageRotation.(I)I", this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='VideoOrientationCompatibility']/method[@name='saveImageRotation' and count(parameter)=3 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("saveImageRotation", "(Ljava/lang/Boolean;II)I", "GetSaveImageRotation_Ljava_lang_Boolean_IIHandler")]
		public virtual unsafe int SaveImageRotation (global::Java.Lang.Boolean? p0, int p1, int p2)
		{
			// try/finally is used only so the Boolean can be kept alive across the call; the ints
			// need no such care.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The Boolean is passed by its Java reference, and the two ints follow in
				// signature order.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("saveImageRotation.(Ljava/lang/Boolean;II)I", this, __args);
				return __rm;
			} finally {
				// Keeps the Boolean wrapper reachable until the JNI call has returned.
				GC.KeepAlive (p0);
			}
		}

	}
}
