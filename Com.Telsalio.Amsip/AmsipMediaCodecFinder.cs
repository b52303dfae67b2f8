/*
 * Gives managed code read access to three static fields of the Java class
 * com/telsalio/amsip/AmsipMediaCodecFinder, plus a call into its static listAllMediaCodec method.
 * Nothing is held on the managed side: each property read fetches the Java field again through the
 * shared _members table. Each call to ListAllMediaCodec marshals its four arguments afresh. There
 * is no public constructor, and every member is static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsalio.Amsip {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipMediaCodecFinder']"
	[global::Android.Runtime.Register ("com/telsalio/amsip/AmsipMediaCodecFinder", DoNotGenerateAcw=true)]
	public class AmsipMediaCodecFinder : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class once and caches the field and method IDs used by the static
		/// members below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsalio/amsip/AmsipMediaCodecFinder", typeof (AmsipMediaCodecFinder));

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

		/// <summary>
		/// Only the runtime calls this, to wrap a Java instance it already holds.
		/// </summary>
		protected AmsipMediaCodecFinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipMediaCodecFinder']/field[@name='avcDecoders']"
		[Register ("avcDecoders")]
		public static global::System.Collections.IList? AvcDecoders {
			get {
				const string __id = "avcDecoders.Ljava/util/List;";

				// Each read fetches the field again and wraps the returned local reference in a
				// new JavaList, which takes over that reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipMediaCodecFinder']/field[@name='avcEncoders']"
		[Register ("avcEncoders")]
		public static global::System.Collections.IList? AvcEncoders {
			get {
				const string __id = "avcEncoders.Ljava/util/List;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipMediaCodecFinder']/field[@name='codecLoaded']"
		[Register ("codecLoaded")]
		public static bool CodecLoaded {
			get {
				const string __id = "codecLoaded.Z";

				// Reads a Java boolean as a primitive. There is no setter, so managed code can
				// only observe the value.
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsalio.amsip']/class[@name='AmsipMediaCodecFinder']/method[@name='listAllMediaCodec' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register ("listAllMediaCodec", "(Ljava/lang/String;IZZ)V", "")]
		public static unsafe void ListAllMediaCodec (string? p0, int p1, bool p2, bool p3)
		{
			// The id joins the method name to its signature: a String, an int and two booleans,
			// returning void.
			const string __id = "listAllMediaCodec.(Ljava/lang/String;IZZ)V";
			// The String argument needs a temporary Java String, which is deleted in finally
			// whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The arguments go into a stack array in Java parameter order; stackalloc is the
				// reason the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
