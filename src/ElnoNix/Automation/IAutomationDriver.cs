/*
 * Describes the Java AutomationDriver interface to managed code: its prepare and ready result
 * codes and two nested callback interfaces. It also supplies invoker classes that let managed code
 * call Java objects implementing these interfaces. The two code families overlap in value:
 * continue is 0 for prepare but 1 for ready, so a value must be read against the right family.
 * Each invoker checks the handle's type before wrapping it and keeps a global reference to the
 * object's concrete class, which Dispose frees. The callback invokers also work in the other
 * direction: a lazily created delegate lets Java call onFinish on a managed implementation, and a
 * cached method ID lets managed code call onFinish on a Java one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver']"
	[Register ("com/elnonix/automation/AutomationDriver", "", "ElnoNix.Automation.IAutomationDriverInvoker")]
	public partial interface IAutomationDriver : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver']/field[@name='PREPARE_RESULT_CANCEL']"
		[Register ("PREPARE_RESULT_CANCEL")]
		public const int PrepareResultCancel = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver']/field[@name='PREPARE_RESULT_CONTINUE']"
		[Register ("PREPARE_RESULT_CONTINUE")]
		public const int PrepareResultContinue = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver']/field[@name='PREPARE_RESULT_RETRY']"
		[Register ("PREPARE_RESULT_RETRY")]
		public const int PrepareResultRetry = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver']/field[@name='READY_RESULT_CONTINUE']"
		[Register ("READY_RESULT_CONTINUE")]
		public const int ReadyResultContinue = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver']/field[@name='READY_RESULT_NOT_READY']"
		[Register ("READY_RESULT_NOT_READY")]
		public const int ReadyResultNotReady = (int) 0;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver.ExecutionCallback']"
		[Register ("com/elnonix/automation/AutomationDriver$ExecutionCallback", "", "ElnoNix.Automation.IAutomationDriverExecutionCallbackInvoker")]
		public partial interface IExecutionCallback : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver.ExecutionCallback']/method[@name='onFinish' and count(parameter)=0]"
			[Register ("onFinish", "()V", "GetOnFinishHandler:ElnoNix.Automation.IAutomationDriverExecutionCallbackInvoker, Airship.Net.Android.Automation")]
			void OnFinish ();

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver.PrepareScheduleCallback']"
		[Register ("com/elnonix/automation/AutomationDriver$PrepareScheduleCallback", "", "ElnoNix.Automation.IAutomationDriverPrepareScheduleCallbackInvoker")]
		public partial interface IPrepareScheduleCallback : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver.PrepareScheduleCallback']/method[@name='onFinish' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onFinish", "(I)V", "GetOnFinish_IHandler:ElnoNix.Automation.IAutomationDriverPrepareScheduleCallbackInvoker, Airship.Net.Android.Automation")]
			void OnFinish (int result);

		}
	}

	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationDriver", DoNotGenerateAcw=true)]
	internal partial class IAutomationDriverInvoker : global::Java.Lang.Object, IAutomationDriver {
		/// <summary>
		/// This static table is for the Java interface and is shared by all invokers of this type.
		/// java_class_ref reads the interface class from it for Validate to check against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationDriver", typeof (IAutomationDriverInvoker));

		/// <summary>
		/// This is the interface class from the static table. Only Validate uses it, for the
		/// instance-of check.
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
			// Unlike the plain class wrappers, this reports the wrapped object's own Java class,
			// held in class_ref, rather than the interface class from the static table. It is zero
			// after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Set once in the constructor and owned by this instance. It is a global reference, so it
		/// must be deleted explicitly, which Dispose does.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw handle to the interface. The transfer flag says whether the returned wrapper
		/// owns the reference. The nullable return type means callers must handle null.
		/// </summary>
		public static IAutomationDriver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAutomationDriver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base-constructor argument, before any wrapper state exists. A
			// handle to an object that does not implement AutomationDriver throws
			// InvalidCastException, and the message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.AutomationDriver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is released before the base wrapper is disposed. Zeroing it
			// means a second Dispose call skips the delete instead of freeing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutomationDriverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to the current JNI frame. It is
			// copied into a global reference that outlives this call, and the local copy is freed
			// immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationDriver$ExecutionCallback", DoNotGenerateAcw=true)]
	internal partial class IAutomationDriverExecutionCallbackInvoker : global::Java.Lang.Object, global::ElnoNix.Automation.IAutomationDriver.IExecutionCallback {
		/// <summary>
		/// Keyed by the nested type name with a dollar sign, which is how JNI names inner
		/// interfaces. The Validate message uses the dotted Java form instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationDriver$ExecutionCallback", typeof (IAutomationDriverExecutionCallbackInvoker));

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

		IntPtr class_ref;

		public static global::ElnoNix.Automation.IAutomationDriver.IExecutionCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver.IExecutionCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The same check as in the driver invoker, made against the ExecutionCallback
			// interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.AutomationDriver.ExecutionCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutomationDriverExecutionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate for calls from Java into managed code. It is static, so one delegate
		/// serves every instance.
		/// </summary>
		static Delegate? cb_onFinish;
#pragma warning disable 0169
		/// <summary>
		/// The name matches the connector string in the Register attribute on
		/// IExecutionCallback.OnFinish, which is how the runtime finds this handler. It creates the
		/// marshaling delegate on the first request and returns the cached one after that.
		/// </summary>
		static Delegate GetOnFinishHandler ()
		{
			if (cb_onFinish == null)
				cb_onFinish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFinish);
			return cb_onFinish;
		}

		static void n_OnFinish (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java. The Java this-reference is turned into the managed
			// IExecutionCallback without taking ownership, since the reference stays with the Java
			// caller; then the managed OnFinish runs.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver.IExecutionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFinish ();
		}
#pragma warning restore 0169

		IntPtr id_onFinish;
		public unsafe void OnFinish ()
		{
			// The method ID is looked up on the concrete class on the first call and reused
			// afterwards. A method ID stays valid while its class is loaded, and the global
			// class_ref keeps the class loaded.
			if (id_onFinish == IntPtr.Zero)
				id_onFinish = JNIEnv.GetMethodID (class_ref, "onFinish", "()V");
			// Null arguments match the ()V signature, which takes no parameters.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinish, null);
		}

	}

	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationDriver$PrepareScheduleCallback", DoNotGenerateAcw=true)]
	internal partial class IAutomationDriverPrepareScheduleCallbackInvoker : global::Java.Lang.Object, global::ElnoNix.Automation.IAutomationDriver.IPrepareScheduleCallback {
		/// <summary>
		/// Follows the same pattern as the ExecutionCallback invoker, but for the onFinish of
		/// PrepareScheduleCallback, which takes one int.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationDriver$PrepareScheduleCallback", typeof (IAutomationDriverPrepareScheduleCallbackInvoker));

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

		IntPtr class_ref;

		public static global::ElnoNix.Automation.IAutomationDriver.IPrepareScheduleCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver.IPrepareScheduleCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.AutomationDriver.PrepareScheduleCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutomationDriverPrepareScheduleCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// This is a separate cache from cb_onFinish because the signature (I)V needs a delegate
		/// type that also carries the int argument.
		/// </summary>
		static Delegate? cb_onFinish_I;
#pragma warning disable 0169
		static Delegate GetOnFinish_IHandler ()
		{
			if (cb_onFinish_I == null)
				cb_onFinish_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnFinish_I);
			return cb_onFinish_I;
		}

		/// <summary>
		/// Java calls this with the raw int. The PrepareResult constants on IAutomationDriver use 0
		/// for continue, 1 for retry and 2 for cancel. The value is forwarded unchanged, so any
		/// other int also reaches the managed OnFinish.
		/// </summary>
		static void n_OnFinish_I (IntPtr jnienv, IntPtr native__this, int native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver.IPrepareScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var result = native_result;
			__this.OnFinish (result);
		}
#pragma warning restore 0169

		IntPtr id_onFinish_I;
		public unsafe void OnFinish (int result)
		{
			// Looked up with the signature (I)V, so the call binds to the onFinish that takes one
			// int, not to a parameterless one.
			if (id_onFinish_I == IntPtr.Zero)
				id_onFinish_I = JNIEnv.GetMethodID (class_ref, "onFinish", "(I)V");
			// The single argument sits in a stack buffer that is valid only during this call,
			// which is as long as CallVoidMethod needs it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinish_I, __args);
		}

	}
}
