/*
 * Declares the managed view of a Java in-app message adapter interface, with its integer
 * constants, its four callbacks and a nested factory interface, and provides an invoker that lets
 * managed code call a Java factory object. The Register attributes map each managed method to its
 * Java name and JNI descriptor, and they name the handler method used when Java calls a managed
 * implementation. The factory invoker checks the handle against the factory interface, keeps a
 * global reference to the object's runtime class for method-ID lookups, and wraps the adapter that
 * createAdapter returns. Dispose releases that class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']"
	[Register ("com/elnonix/iam/InAppMessageAdapter", "", "ElnoNix.Iam.IInAppMessageAdapterInvoker")]
	public partial interface IInAppMessageAdapter : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']/field[@name='CANCEL']"
		[Register ("CANCEL")]
		public const int Cancel = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']/field[@name='OK']"
		[Register ("OK")]
		public const int Ok = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']/field[@name='RETRY']"
		[Register ("RETRY")]
		public const int Retry = (int) 1;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']/method[@name='isReady' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isReady", "(Landroid/content/Context;)Z", "GetIsReady_Landroid_content_Context_Handler:ElnoNix.Iam.IInAppMessageAdapterInvoker, Airship.Net.Android.Automation")]
		bool IsReady (global::Android.Content.Context? context);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']/method[@name='onDisplay' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.DisplayHandler']]"
		[Register ("onDisplay", "(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V", "GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler:ElnoNix.Iam.IInAppMessageAdapterInvoker, Airship.Net.Android.Automation")]
		void OnDisplay (global::Android.Content.Context? context, global::ElnoNix.Iam.DisplayHandler? displayHandler);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']/method[@name='onFinish' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onFinish", "(Landroid/content/Context;)V", "GetOnFinish_Landroid_content_Context_Handler:ElnoNix.Iam.IInAppMessageAdapterInvoker, Airship.Net.Android.Automation")]
		void OnFinish (global::Android.Content.Context? context);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']/method[@name='onPrepare' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.assets.Assets']]"
		[Register ("onPrepare", "(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I", "GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler:ElnoNix.Iam.IInAppMessageAdapterInvoker, Airship.Net.Android.Automation")]
		int OnPrepare (global::Android.Content.Context? context, global::ElnoNix.Iam.Assets.Assets? assets);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter.Factory']"
		[Register ("com/elnonix/iam/InAppMessageAdapter$Factory", "", "ElnoNix.Iam.IInAppMessageAdapterFactoryInvoker")]
		public partial interface IFactory : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter.Factory']/method[@name='createAdapter' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
			[Register ("createAdapter", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;", "GetCreateAdapter_Lcom_elnonix_iam_InAppMessage_Handler:ElnoNix.Iam.IInAppMessageAdapterFactoryInvoker, Airship.Net.Android.Automation")]
			global::ElnoNix.Iam.IInAppMessageAdapter? CreateAdapter (global::ElnoNix.Iam.InAppMessage? message);

		}
	}

	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageAdapter$Factory", DoNotGenerateAcw=true)]
	internal partial class IInAppMessageAdapterFactoryInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageAdapter.IFactory {
		/// <summary>
		/// Peer-member table keyed by the nested Java name InAppMessageAdapter$Factory; the $ form
		/// is the JNI spelling of a nested interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageAdapter$Factory", typeof (IInAppMessageAdapterFactoryInvoker));

		/// <summary>
		/// Interface class handle used only by Validate's instance check.
		/// </summary>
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
			// Returns the object's concrete runtime class, which is also where createAdapter's
			// method ID is looked up.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference created in the constructor and released in Dispose; a value of
		/// zero means it is not held.
		/// </summary>
		IntPtr class_ref;

		public static global::ElnoNix.Iam.IInAppMessageAdapter.IFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter.IFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle that does not implement the factory
			// interface throws before any peer is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppMessageAdapter.Factory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The release is guarded and followed by zeroing so that a repeated Dispose does not
			// delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppMessageAdapterFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed, so only the
			// global reference remains.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_createAdapter_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
		static Delegate GetCreateAdapter_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			// The delegate is created on first request and reused afterwards; it wraps
			// n_CreateAdapter so managed exceptions do not cross JNI frames.
			if (cb_createAdapter_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_createAdapter_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateAdapter_Lcom_elnonix_iam_InAppMessage_);
			return cb_createAdapter_Lcom_elnonix_iam_InAppMessage_;
		}

		/// <summary>
		/// Called when Java invokes createAdapter on a managed factory. It resolves the receiver
		/// and the message without taking ownership and returns the adapter as a new local
		/// reference.
		/// </summary>
		static IntPtr n_CreateAdapter_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter.IFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero message handle becomes null here, and that null is passed on to the managed
			// CreateAdapter.
			var message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateAdapter (message!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on the first CreateAdapter call.
		/// </summary>
		IntPtr id_createAdapter_Lcom_elnonix_iam_InAppMessage_;
		public unsafe global::ElnoNix.Iam.IInAppMessageAdapter? CreateAdapter (global::ElnoNix.Iam.InAppMessage? message)
		{
			if (id_createAdapter_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
				id_createAdapter_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "createAdapter", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;");
			JValue* __args = stackalloc JValue [1];
			// A null message is sent to Java as null; otherwise the message peer's handle is
			// borrowed and not freed here.
			__args [0] = new JValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			// The returned local reference passes to the adapter wrapper through TransferLocalRef.
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createAdapter_Lcom_elnonix_iam_InAppMessage_, __args), JniHandleOwnership.TransferLocalRef);
			// There is no null-forgiving operator here, so a null adapter from Java reaches the
			// caller as null, which matches the nullable return type.
			return __ret;
		}

	}
}
