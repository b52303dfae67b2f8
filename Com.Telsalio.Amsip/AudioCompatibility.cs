/*
 * Binds the Java class com/telsalio/amsip/AudioCompatibility: six readable and writable static int
 * fields, plus static methods that configure audio from a Context or return int results. Every
 * member reaches Java through the shared static _members table, using inline "name.signature" ids.
 * The field values therefore live only on the Java side, and there is no managed copy to keep in
 * step. A public constructor exists, although all the fields and methods shown are static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/AudioCompatibility", DoNotGenerateAcw=true)]
	public class AudioCompatibility : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']/field[@name='mAudiomanager_audio_source_internal']"
		[Register ("mAudiomanager_audio_source_internal")]
		public static int MAudiomanagerAudioSourceInternal {
			// The suffix .I marks a Java int. Both get and set go straight to the Java static
			// field each time.
			get { return _members.StaticFields.GetInt32Value ("mAudiomanager_audio_source_internal.I"); }
			set { _members.StaticFields.SetValue ("mAudiomanager_audio_source_internal.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']/field[@name='mAudiomanager_audio_source_speakermode']"
		[Register ("mAudiomanager_audio_source_speakermode")]
		public static int MAudiomanagerAudioSourceSpeakermode {
			get { return _members.StaticFields.GetInt32Value ("mAudiomanager_audio_source_speakermode.I"); }
			set { _members.StaticFields.SetValue ("mAudiomanager_audio_source_speakermode.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']/field[@name='mAudiomanager_mode_internal']"
		[Register ("mAudiomanager_mode_internal")]
		public static int MAudiomanagerModeInternal {
			get { return _members.StaticFields.GetInt32Value ("mAudiomanager_mode_internal.I"); }
			set { _members.StaticFields.SetValue ("mAudiomanager_mode_internal.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']/field[@name='mAudiomanager_mode_speakermode']"
		[Register ("mAudiomanager_mode_speakermode")]
		public static int MAudiomanagerModeSpeakermode {
			get { return _members.StaticFields.GetInt32Value ("mAudiomanager_mode_speakermode.I"); }
			set { _members.StaticFields.SetValue ("mAudiomanager_mode_speakermode.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']/field[@name='mAudiomanager_stream_type']"
		[Register ("mAudiomanager_stream_type")]
		public static int MAudiomanagerStreamType {
			get { return _members.StaticFields.GetInt32Value ("mAudiomanager_stream_type.I"); }
			set { _members.StaticFields.SetValue ("mAudiomanager_stream_type.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']/field[@name='mAudiomanager_wa_galaxyS']"
		[Register ("mAudiomanager_wa_galaxyS")]
		public static int MAudiomanagerWaGalaxyS {
			get { return _members.StaticFields.GetInt32Value ("mAudiomanager_wa_galaxyS.I"); }
			set { _members.StaticFields.SetValue ("mAudiomanager_wa_galaxyS.I", value); }
		}

		/// <summary>
		/// The handle of the Java class itself, read through the cached peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This field is declared after the properties that use it, which does no harm: static
		/// initializers run before any static member is first reached.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/AudioCompatibility", typeof (AudioCompatibility));

		/// <summary>
		/// Here the browsability attributes sit on the getters and mark them Advanced. The members
		/// still give the base class this type's member table, Java class and managed type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:Avoid type checks with shared code", Justification = "XA generated; may be shared among different names.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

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
		/// Wraps an existing Java object for the runtime; transfer decides who owns the reference.
		/// </summary>
		protected AudioCompatibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']/constructor[@name='AudioCompatibility' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AudioCompatibility () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object was already bound during the base constructor, so
			// that no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a managed subclass be created as its own Java peer class
			// rather than as AudioCompatibility.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The peer owns the new local reference. The handle is attached before
			// FinishCreateInstance completes construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']/method[@name='configureAudioManagerMode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("configureAudioManagerMode", "(Landroid/content/Context;)V", "")]
		public static unsafe void ConfigureAudioManagerMode (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed to Java as a null reference (IntPtr.Zero) rather than
				// failing here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("configureAudioManagerMode.(Landroid/content/Context;)V", __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so the garbage collector cannot
				// finalize it and release its handle while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']/method[@name='configureAudioManagerStreamType' and count(parameter)=0]"
		[Register ("configureAudioManagerStreamType", "()V", "")]
		public static unsafe void ConfigureAudioManagerStreamType ()
		{
			const string __id = "configureAudioManagerStreamType.()V";
			try {
				// The method takes no arguments, so a null argument pointer is passed.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']/method[@name='configureAudioRecordAudioSource' and count(parameter)=0]"
		[Register ("configureAudioRecordAudioSource", "()V", "")]
		public static unsafe void ConfigureAudioRecordAudioSource ()
		{
			const string __id = "configureAudioRecordAudioSource.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']/method[@name='getAudioRecord_getMinBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAudioRecord_getMinBufferSize", "(I)I", "")]
		public static unsafe int GetAudioRecord_getMinBufferSize (int p0)
		{
			const string __id = "getAudioRecord_getMinBufferSize.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is passed as a Java int unchanged. The int returned by the Java method is
				// handed back as is, with no check here.
				__args [0] = new JniArgumentValue (p0);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AudioCompatibility']/method[@name='getRate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRate", "(I)I", "")]
		public static unsafe int GetRate (int p0)
		{
			const string __id = "getRate.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as GetAudioRecord_getMinBufferSize: one int goes in, and the
				// Java int result comes out.
				__args [0] = new JniArgumentValue (p0);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
			}
		}

	}
}
