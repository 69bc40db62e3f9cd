/*
 * Wraps a Java remote-data-info object holding a URL and a last-modified string, readable through
 * Url and LastModified. The internal constructor adopts an existing Java reference, while the
 * public one creates a new Java instance from two managed strings. Both getters call their Java
 * counterparts non-virtually and copy the results into managed strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.RemoteData {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteDataInfo']"
	[global::Android.Runtime.Register ("com/elnonix/remotedata/RemoteDataInfo", DoNotGenerateAcw=true)]
	public sealed partial class RemoteDataInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/remotedata/RemoteDataInfo", typeof (RemoteDataInfo));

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

		internal RemoteDataInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteDataInfo']/constructor[@name='RemoteDataInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe RemoteDataInfo (string url, string lastModified) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";

			// Base construction with IntPtr.Zero leaves Handle zero. A non-zero handle here means
			// a Java object is already attached, so no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references before the call and are freed in finally,
			// even if construction throws.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_lastModified = JNIEnv.NewString (lastModified);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_lastModified);
				// StartCreateInstance returns the new Java object's local reference, which
				// SetHandle attaches and takes ownership of. FinishCreateInstance then completes
				// construction with the same arguments, so the handle must already be in place.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_lastModified);
			}
		}

		public unsafe string LastModified {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteDataInfo']/method[@name='getLastModified' and count(parameter)=0]"
			[Register ("getLastModified", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLastModified.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed one and releases the local reference; the
				// ! only adjusts declared nullability.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteDataInfo']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts exactly like LastModified, with a fresh Java call on every read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
