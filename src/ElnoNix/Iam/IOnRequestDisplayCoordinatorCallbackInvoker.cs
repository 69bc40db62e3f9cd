/*
 * Wraps a Java object that implements com/elnonix/iam/OnRequestDisplayCoordinatorCallback so
 * managed code can call it through IOnRequestDisplayCoordinatorCallback. It also supplies the
 * static entry point Java uses to call a managed implementation. The constructor first checks the
 * handle against the interface class, then keeps a global reference to the object's own runtime
 * class. OnRequestDisplayCoordinator resolves and caches its method ID against that class on first
 * use, and Dispose releases it before the base object is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	[global::Android.Runtime.Register ("com/elnonix/iam/OnRequestDisplayCoordinatorCallback", DoNotGenerateAcw=true)]
	internal partial class IOnRequestDisplayCoordinatorCallbackInvoker : global::Java.Lang.Object, IOnRequestDisplayCoordinatorCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/OnRequestDisplayCoordinatorCallback", typeof (IOnRequestDisplayCoordinatorCallbackInvoker));

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the constructor
		/// and deleted and zeroed in Dispose, so a repeated Dispose does not delete it twice.
		/// </summary>
		IntPtr class_ref;

		public static IOnRequestDisplayCoordinatorCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnRequestDisplayCoordinatorCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface fails here with
			// InvalidCastException, naming its real class, instead of failing on the first method
			// call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.OnRequestDisplayCoordinatorCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnRequestDisplayCoordinatorCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is promoted to a global one so it
			// outlives the current JNI frame; the local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
		static Delegate GetOnRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			// The delegate is built once and kept in a static field, so every native call reuses
			// the same instance.
			if (cb_onRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_onRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_);
			return cb_onRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_;
		}

		static IntPtr n_OnRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			// Both incoming handles still belong to the Java caller, hence DoNotTransfer. The
			// managed result goes back as a new local reference.
			var __this = global::Java.Lang.Object.GetObject<IOnRequestDisplayCoordinatorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnRequestDisplayCoordinator (message!));
		}
#pragma warning restore 0169

		IntPtr id_onRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_;
		public unsafe global::ElnoNix.Iam.DisplayCoordinator OnRequestDisplayCoordinator (global::ElnoNix.Iam.InAppMessage message)
		{
			// Looked up only on the first call and cached per instance, because class_ref belongs
			// to each wrapped object.
			if (id_onRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
				id_onRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "onRequestDisplayCoordinator", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/DisplayCoordinator;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
			// returned wrapper, which then owns and frees it.
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.DisplayCoordinator> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_onRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret!;
		}

	}
}
