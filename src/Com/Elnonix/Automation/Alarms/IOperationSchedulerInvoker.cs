/*
 * Bridges a Java object implementing the OperationScheduler interface and managed code in both
 * directions. Managed callers use Schedule, which resolves the Java method once per instance
 * against the class captured in the constructor, then passes the delay and the runnable's handle
 * over JNI. Java callers reach n_Schedule_JLjava_lang_Runnable_ through the delegate built on
 * first request; it finds the managed peer and calls its Schedule. Dispose releases the class
 * reference that every lookup relies on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Alarms {

	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/automation/alarms/OperationScheduler", DoNotGenerateAcw=true)]
	internal partial class IOperationSchedulerInvoker : global::Java.Lang.Object, IOperationScheduler {
		/// <summary>
		/// Binds the Java type name to this wrapper; java_class_ref reads the interface class from
		/// it for the type check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/alarms/OperationScheduler", typeof (IOperationSchedulerInvoker));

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
		/// Global reference to the runtime class of the wrapped Java object. Method IDs are looked
		/// up against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IOperationScheduler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOperationScheduler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle to an object not implementing the
			// interface throws InvalidCastException before the wrapper is bound to it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.alarms.OperationScheduler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOperationSchedulerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only valid in the current native frame. A global copy
			// is kept and the local one freed, so the local reference table does not fill.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_schedule_JLjava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetSchedule_JLjava_lang_Runnable_Handler ()
		{
			if (cb_schedule_JLjava_lang_Runnable_ == null)
				cb_schedule_JLjava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_Schedule_JLjava_lang_Runnable_);
			return cb_schedule_JLjava_lang_Runnable_;
		}

		static void n_Schedule_JLjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, long native_delay, IntPtr native_operation)
		{
			// DoNotTransfer leaves ownership of both incoming references with Java; the managed
			// objects only borrow them for this call.
			var __this = global::Java.Lang.Object.GetObject<IOperationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var delay = native_delay;
			var operation = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_operation, JniHandleOwnership.DoNotTransfer);
			__this.Schedule (delay, operation!);
		}
#pragma warning restore 0169

		IntPtr id_schedule_JLjava_lang_Runnable_;
		public unsafe void Schedule (long delay, global::Java.Lang.IRunnable operation)
		{
			// The method ID is looked up on first use and cached per instance. The signature takes
			// a long delay and a Runnable and returns void.
			if (id_schedule_JLjava_lang_Runnable_ == IntPtr.Zero)
				id_schedule_JLjava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "schedule", "(JLjava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (delay);
			__args [1] = new JValue ((operation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_schedule_JLjava_lang_Runnable_, __args);
		}

	}
}
