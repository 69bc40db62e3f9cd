/*
 * Declares IJsonSerializable, the managed view of the Java com/elnonix/json/JsonSerializable
 * interface with its single ToJsonValue method. It also declares an invoker that lets managed code
 * call that method on any Java object implementing it. The Register attribute on the interface
 * names the invoker and the GetToJsonValueHandler connector, which supplies the native entry point
 * when Java calls a managed implementation. The invoker validates each handle against the
 * interface class and resolves the method ID against the object's own runtime class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Json {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.json']/interface[@name='JsonSerializable']"
	[Register ("com/elnonix/json/JsonSerializable", "", "ElnoNix.Json.IJsonSerializableInvoker")]
	public partial interface IJsonSerializable : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/interface[@name='JsonSerializable']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler:ElnoNix.Json.IJsonSerializableInvoker, Airship.Net.Android.Automation")]
		global::ElnoNix.Json.JsonValue? ToJsonValue ();

	}

	[global::Android.Runtime.Register ("com/elnonix/json/JsonSerializable", DoNotGenerateAcw=true)]
	internal partial class IJsonSerializableInvoker : global::Java.Lang.Object, IJsonSerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/JsonSerializable", typeof (IJsonSerializableInvoker));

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
		/// Per-instance global reference to the object's runtime class. ToJsonValue resolves its
		/// method ID against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static IJsonSerializable? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJsonSerializable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Construction fails with InvalidCastException when the object does not implement the
			// interface; the message names its actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.elnonix.json.JsonSerializable'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroed after deletion, so a repeated Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJsonSerializableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_toJsonValue;
#pragma warning disable 0169
		static Delegate GetToJsonValueHandler ()
		{
			// Created once, cached in a static field and reused for every native call into
			// n_ToJsonValue.
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToJsonValue));
			return cb_toJsonValue;
		}

		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this. The managed result is
			// returned as a fresh local reference, or zero when it is null.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.IJsonSerializable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
#pragma warning restore 0169

		IntPtr id_toJsonValue;
		public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
		{
			// Looked up on the first call only; later calls on this instance reuse the cached ID.
			if (id_toJsonValue == IntPtr.Zero)
				id_toJsonValue = JNIEnv.GetMethodID (class_ref, "toJsonValue", "()Lcom/elnonix/json/JsonValue;");
			// Gives null if the Java method returns null; otherwise the wrapper takes ownership of
			// the returned local reference.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toJsonValue), JniHandleOwnership.TransferLocalRef);
		}

	}
}
