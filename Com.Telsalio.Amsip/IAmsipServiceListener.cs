/*
 * Exposes a Java callback interface with four void methods to .NET, and supplies the wrapper used
 * when managed code must call a Java object that implements it. Managed calls on
 * IAmsipServiceListenerInvoker look up each Java method ID on first use, against the object's
 * concrete class, and then call it through JNI. Calls that start in Java and target a managed
 * implementation come in through the static n_ methods. Each of these is reached through a
 * delegate returned by the Get...Handler method named in the matching Register attribute. The
 * invoker holds a global reference to the object's class from construction until Dispose, and
 * every cached method ID is resolved against it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsalio.amsip']/interface[@name='IAmsipServiceListener']"
	[Register ("com/telsalio/amsip/IAmsipServiceListener", "", "Com.Telsalio.Amsip.IAmsipServiceListenerInvoker")]
	public partial interface IAmsipServiceListener : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The Register attribute binds this member to the Java method name and its JNI signature,
		/// which takes one AmsipCall and returns void. The connector string names the handler
		/// getter and the type that holds it, so a call from Java can be routed to a managed
		/// implementation.
		/// </summary>
		[Register ("onNewAmsipCallEvent", "(Lcom/telsalio/amsip/AmsipCall;)V", "GetOnNewAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_Handler:Com.Telsalio.Amsip.IAmsipServiceListenerInvoker, Com.Telsalio.Amsip")]
		void OnNewAmsipCallEvent (global::Com.Telsalio.Amsip.AmsipCall? p0);

		/// <summary>
		/// The signature takes int, String, int, String in that order and returns void; p0 to p3
		/// follow that same order.
		/// </summary>
		[Register ("onRegistrationEvent", "(ILjava/lang/String;ILjava/lang/String;)V", "GetOnRegistrationEvent_ILjava_lang_String_ILjava_lang_String_Handler:Com.Telsalio.Amsip.IAmsipServiceListenerInvoker, Com.Telsalio.Amsip")]
		void OnRegistrationEvent (int p0, string? p1, int p2, string? p3);

		[Register ("onRemoveAmsipCallEvent", "(Lcom/telsalio/amsip/AmsipCall;)V", "GetOnRemoveAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_Handler:Com.Telsalio.Amsip.IAmsipServiceListenerInvoker, Com.Telsalio.Amsip")]
		void OnRemoveAmsipCallEvent (global::Com.Telsalio.Amsip.AmsipCall? p0);

		[Register ("onStatusAmsipCallEvent", "(Lcom/telsalio/amsip/AmsipCall;)V", "GetOnStatusAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_Handler:Com.Telsalio.Amsip.IAmsipServiceListenerInvoker, Com.Telsalio.Amsip")]
		void OnStatusAmsipCallEvent (global::Com.Telsalio.Amsip.AmsipCall? p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsalio.amsip']/interface[@name='IAmsipServiceListener']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/IAmsipServiceListener", DoNotGenerateAcw=true)]
	internal class IAmsipServiceListenerInvoker : global::Java.Lang.Object, global::Com.Telsalio.Amsip.IAmsipServiceListener {

		/// <summary>
		/// Shared by every invoker instance; looks up members by the Java interface name rather
		/// than by the class of any wrapped object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/IAmsipServiceListener", typeof (IAmsipServiceListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself. Validate uses it only for the instance-of check,
		/// unlike class_ref, which is the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the per-instance concrete class, not the interface class, so it matches the
		/// class that method IDs are looked up on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Global reference created in the constructor and released in Dispose. Every method ID
		/// below is resolved against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Telsalio.Amsip.IAmsipServiceListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipServiceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored. A handle whose
		/// object does not implement the interface throws InvalidCastException naming both classes,
		/// and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsalio.amsip.IAmsipServiceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only when the value is non-zero, then zeroing it, makes a repeated Dispose
			// skip the delete instead of releasing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAmsipServiceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it stays usable across later calls,
			// and the local one is deleted so it does not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on the first request and kept in a static field, so every instance shares one
		/// delegate.
		/// </summary>
		static Delegate? cb_onNewAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the name in the Register connector, not by a direct call. It wraps
		/// n_OnNewAmsipCallEvent in a native-callable delegate whose marshal type matches two
		/// pointers plus one object reference, returning void.
		/// </summary>
		static Delegate GetOnNewAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_Handler ()
		{
			if (cb_onNewAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ == null)
				cb_onNewAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_);
			return cb_onNewAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_;
		}

		/// <summary>
		/// Entry point for calls from Java. DoNotTransfer leaves ownership of both references with
		/// the Java caller. The ! assumes the receiver always maps to a managed object, while p0
		/// may come back null and is passed on as is.
		/// </summary>
		static void n_OnNewAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsalio.Amsip.IAmsipServiceListener? __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telsalio.Amsip.AmsipCall? p0 = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipCall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewAmsipCallEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNewAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_;
		public unsafe void OnNewAmsipCallEvent (global::Com.Telsalio.Amsip.AmsipCall? p0)
		{
			// The method ID is fetched once per instance and cached. A zero field means it has not
			// been looked up yet.
			if (id_onNewAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ == IntPtr.Zero)
				id_onNewAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ = JNIEnv.GetMethodID (class_ref, "onNewAmsipCallEvent", "(Lcom/telsalio/amsip/AmsipCall;)V");
			// One stack slot for the single argument; it is released when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onNewAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_, __args);
		}

		static Delegate? cb_onRegistrationEvent_ILjava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, shared delegate pattern as above. The marshal type here matches an int, a
		/// reference, an int and a reference.
		/// </summary>
		static Delegate GetOnRegistrationEvent_ILjava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_onRegistrationEvent_ILjava_lang_String_ILjava_lang_String_ == null)
				cb_onRegistrationEvent_ILjava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIL_V) n_OnRegistrationEvent_ILjava_lang_String_ILjava_lang_String_);
			return cb_onRegistrationEvent_ILjava_lang_String_ILjava_lang_String_;
		}

		static void n_OnRegistrationEvent_ILjava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.Telsalio.Amsip.IAmsipServiceListener? __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both Java strings are copied into managed strings; the JNI references stay with the
			// caller.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnRegistrationEvent (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onRegistrationEvent_ILjava_lang_String_ILjava_lang_String_;
		public unsafe void OnRegistrationEvent (int p0, string? p1, int p2, string? p3)
		{
			if (id_onRegistrationEvent_ILjava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_onRegistrationEvent_ILjava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRegistrationEvent", "(ILjava/lang/String;ILjava/lang/String;)V");
			// NewString makes Java strings that are local references. They have to stay alive
			// until CallVoidMethod returns and are deleted right after, so repeated calls do not
			// build up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Four slots, in the order of the JNI signature: int, String, int, String.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (Handle, id_onRegistrationEvent_ILjava_lang_String_ILjava_lang_String_, __args);
			// This cleanup runs only if the call returns normally, because there is no finally
			// block around it.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		static Delegate? cb_onRemoveAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as the other handler getters, routing to the removal callback.
		/// </summary>
		static Delegate GetOnRemoveAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_Handler ()
		{
			if (cb_onRemoveAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ == null)
				cb_onRemoveAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRemoveAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_);
			return cb_onRemoveAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_;
		}

		/// <summary>
		/// Same unwrapping as the new-call entry point, but it forwards to OnRemoveAmsipCallEvent.
		/// </summary>
		static void n_OnRemoveAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsalio.Amsip.IAmsipServiceListener? __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telsalio.Amsip.AmsipCall? p0 = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipCall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoveAmsipCallEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRemoveAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_;
		public unsafe void OnRemoveAmsipCallEvent (global::Com.Telsalio.Amsip.AmsipCall? p0)
		{
			// Cached separately from the other IDs, because each Java method has its own ID.
			if (id_onRemoveAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ == IntPtr.Zero)
				id_onRemoveAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ = JNIEnv.GetMethodID (class_ref, "onRemoveAmsipCallEvent", "(Lcom/telsalio/amsip/AmsipCall;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRemoveAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_, __args);
		}

		static Delegate? cb_onStatusAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the status callback; it builds its delegate once and reuses it.
		/// </summary>
		static Delegate GetOnStatusAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_Handler ()
		{
			if (cb_onStatusAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ == null)
				cb_onStatusAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStatusAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_);
			return cb_onStatusAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_;
		}

		static void n_OnStatusAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// As in the other entry points, the receiver is forced non-null and the call argument
			// may be null.
			global::Com.Telsalio.Amsip.IAmsipServiceListener? __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.IAmsipServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telsalio.Amsip.AmsipCall? p0 = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipCall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStatusAmsipCallEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStatusAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_;
		public unsafe void OnStatusAmsipCallEvent (global::Com.Telsalio.Amsip.AmsipCall? p0)
		{
			// Looked up on the first status call only; later calls reuse the cached ID.
			if (id_onStatusAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ == IntPtr.Zero)
				id_onStatusAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_ = JNIEnv.GetMethodID (class_ref, "onStatusAmsipCallEvent", "(Lcom/telsalio/amsip/AmsipCall;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onStatusAmsipCallEvent_Lcom_telsalio_amsip_AmsipCall_, __args);
		}

	}
}
