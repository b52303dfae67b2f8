/*
 * Java-visible object that turns each listener callback into a call on a matching managed
 * EventHandler field. Each handler receives the stored sender and a freshly built EventArgs. The
 * constructor creates the Java-side instance in two steps, start and finish, with a no-argument
 * constructor. __IsEmpty lets a caller find out when no handler is attached any more.
 */
using Android.Runtime;

namespace Com.Telsalio.Amsip
{
	[Register ("mono/com/telsalio/amsip/IAmsipServiceListenerImplementor")]
	internal sealed partial class IAmsipServiceListenerImplementor : global::Java.Lang.Object, global::Com.Telsalio.Amsip.IAmsipServiceListener
	{
		/// <summary>
		/// Passed as the sender argument to every handler; it is set once in the constructor.
		/// </summary>
		object sender;
 
		/// <summary>
		/// StartCreateInstance allocates the Java object, and the base constructor takes over its
		/// local reference.
		/// </summary>
		public IAmsipServiceListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/telsalio/amsip/IAmsipServiceListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Finishes the no-argument Java construction only after the managed peer holds the
			// handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::Com.Telsalio.Amsip.NewAmsipCallEventEventArgs>? OnNewAmsipCallEventHandler;
		public void OnNewAmsipCallEvent (global::Com.Telsalio.Amsip.AmsipCall? p0)
		{
			// The handler is copied to a local first, so a subscriber removed between the null
			// check and the invoke cannot cause a call on null.
			var __h = OnNewAmsipCallEventHandler;
			if (__h != null)
				__h (sender, new global::Com.Telsalio.Amsip.NewAmsipCallEventEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Telsalio.Amsip.RegistrationEventEventArgs>? OnRegistrationEventHandler;
		public void OnRegistrationEvent (int p0, string? p1, int p2, string? p3)
		{
			// With no subscriber, the callback is dropped silently.
			var __h = OnRegistrationEventHandler;
			if (__h != null)
				__h (sender, new global::Com.Telsalio.Amsip.RegistrationEventEventArgs (p0, p1, p2, p3));
		}

		public global::System.EventHandler<global::Com.Telsalio.Amsip.RemoveAmsipCallEventEventArgs>? OnRemoveAmsipCallEventHandler;
		public void OnRemoveAmsipCallEvent (global::Com.Telsalio.Amsip.AmsipCall? p0)
		{
			var __h = OnRemoveAmsipCallEventHandler;
			if (__h != null)
				__h (sender, new global::Com.Telsalio.Amsip.RemoveAmsipCallEventEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Telsalio.Amsip.StatusAmsipCallEventEventArgs>? OnStatusAmsipCallEventHandler;
		public void OnStatusAmsipCallEvent (global::Com.Telsalio.Amsip.AmsipCall? p0)
		{
			var __h = OnStatusAmsipCallEventHandler;
			if (__h != null)
				__h (sender, new global::Com.Telsalio.Amsip.StatusAmsipCallEventEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all four handler fields are null. A single attached handler, of
		/// any kind, makes it false.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Telsalio.Amsip.IAmsipServiceListenerImplementor value)
		{
			return value.OnNewAmsipCallEventHandler == null && value.OnRegistrationEventHandler == null && value.OnRemoveAmsipCallEventHandler == null && value.OnStatusAmsipCallEventHandler == null;
		}
	}
}
