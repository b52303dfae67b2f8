/*
 * Gives managed code access to the Java class com/telsalio/amsip/AudioInput through JNI. Four
 * static properties read and write Java static fields, and Stop calls the Java stop method on the
 * wrapped object. Every lookup goes through the single _members table, which is keyed by the Java
 * class name. Calls also run the other way: when Java calls stop on an object whose managed type
 * overrides Stop, the runtime gets a callback from GetStopHandler, and n_Stop finds the managed
 * peer and runs the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioInput']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/AudioInput", DoNotGenerateAcw=true)]
	public class AudioInput : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioInput']/field[@name='beready']"
		[Register ("beready")]
		public static bool Beready {
			// Every get and set is a JNI round trip to the Java static field. The key is the field
			// name plus its JNI type code (Z for boolean), so a wrong name or code fails at run
			// time, not at build time.
			get { return _members.StaticFields.GetBooleanValue ("beready.Z"); }
			set { _members.StaticFields.SetValue ("beready.Z", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioInput']/field[@name='mAudiomanager_audio_source']"
		[Register ("mAudiomanager_audio_source")]
		public static int MAudiomanagerAudioSource {
			get { return _members.StaticFields.GetInt32Value ("mAudiomanager_audio_source.I"); }
			set { _members.StaticFields.SetValue ("mAudiomanager_audio_source.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioInput']/field[@name='muted']"
		[Register ("muted")]
		public static bool Muted {
			get { return _members.StaticFields.GetBooleanValue ("muted.Z"); }
			set { _members.StaticFields.SetValue ("muted.Z", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioInput']/field[@name='restart']"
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

		/// <summary>
		/// Binds this wrapper to the Java class by its slash-separated JNI name. Every field and
		/// method lookup here resolves through it, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/AudioInput", typeof (AudioInput));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:Avoid type checks with shared code", Justification = "XA generated; may be shared among different names.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the Java.Lang.Object base tell this declared type
		/// apart from managed subclasses when it dispatches calls.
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
		/// Wraps an existing Java object. transfer says whether this peer takes over the given JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected AudioInput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_stop;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed callback once and caches it in cb_stop. The runtime finds
		/// this method by the name given in Stop's Register attribute.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Stop);
			return cb_stop;
		}

		static int n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller. Stop is called
			// virtually, so a managed override runs.
			global::Com.Telsalio.Amsip.AudioInput __this = global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AudioInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioInput']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()I", "GetStopHandler")]
		public virtual unsafe int Stop ()
		{
			// The id joins the Java method name to its JNI signature: no parameters and an int
			// result. It must match the Java declaration or the lookup fails.
			const string __id = "stop.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

	}
}
