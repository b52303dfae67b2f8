/*
 * Binds the Java class com/telsalio/amsip/H264MediaCodecDecoder with one readable and writable
 * static field, MMediaCodecInfo, of type AmsipMediaCodecInfo. The field belongs to this Java
 * class, so it is stored apart from the field of the same name in H264MediaCodecEncoder. There is
 * no public constructor; instances are only wrapped from Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='H264MediaCodecDecoder']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/H264MediaCodecDecoder", DoNotGenerateAcw=true)]
	public class H264MediaCodecDecoder : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the decoder's Java class and caches the ID of its static field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/H264MediaCodecDecoder", typeof (H264MediaCodecDecoder));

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

		protected H264MediaCodecDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='H264MediaCodecDecoder']/field[@name='mMediaCodecInfo']"
		[Register ("mMediaCodecInfo")]
		public static global::Com.Telsalio.Amsip.AmsipMediaCodecInfo? MMediaCodecInfo {
			get {
				const string __id = "mMediaCodecInfo.Lcom/telsalio/amsip/AmsipMediaCodecInfo;";

				// GetObject with TransferLocalRef wraps the returned local reference as an
				// AmsipMediaCodecInfo peer and takes ownership of that reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telsalio.Amsip.AmsipMediaCodecInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mMediaCodecInfo.Lcom/telsalio/amsip/AmsipMediaCodecInfo;";

				try {
					// A null value stores a Java null; otherwise the peer's handle is written into
					// the Java static field.
					_members.StaticFields.SetValue (__id, new JniObjectReference ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle));
				} finally {
					// Keeps value alive until SetValue returns, so its handle cannot be released
					// in the middle of the call.
					GC.KeepAlive (value);
				}
			}
		}
	}
}
