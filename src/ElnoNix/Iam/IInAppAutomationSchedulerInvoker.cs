/*
 * Wraps a Java object that implements the com/elnonix/iam/InAppAutomationScheduler interface so
 * managed code can query, submit, edit and cancel schedules through JNI. The constructor checks
 * the handle against the interface class and keeps a global reference to the object's runtime
 * class. Each public member looks up its Java method ID on that class the first time it is used,
 * puts its arguments into JValue slots, calls the method and wraps the returned PendingResult. The
 * static n_ methods work the other way, turning a Java call into a call on the managed
 * IInAppAutomationScheduler found for the receiver handle. Dispose releases the class reference
 * that every method-ID lookup depends on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	[global::Android.Runtime.Register ("com/elnonix/iam/InAppAutomationScheduler", DoNotGenerateAcw=true)]
	internal partial class IInAppAutomationSchedulerInvoker : global::Java.Lang.Object, IInAppAutomationScheduler {
		/// <summary>
		/// Peer-member table keyed by the Java interface name and shared by every instance;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppAutomationScheduler", typeof (IInAppAutomationSchedulerInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's concrete class;
		/// Validate uses it to test whether a handle implements the interface.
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
			// Returns the concrete runtime class held in class_ref, the same class that every
			// method ID below is looked up on.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it, every
		/// GetMethodID call reads it, and Dispose deletes and zeroes it, so zero means it is either
		/// not set yet or already released.
		/// </summary>
		IntPtr class_ref;

		public static IInAppAutomationScheduler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the managed peer already tied to the handle or a new wrapper for it, with
			// the reference handled according to transfer; the result is typed as the interface,
			// not necessarily as this invoker.
			return global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a handle whose object does not implement
			// the interface is rejected before any peer exists. The error message names the
			// object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppAutomationScheduler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only when non-zero and then zeroing lets a second Dispose run without
			// deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the base constructor adopts the handle according to transfer;
		/// only after that is Handle usable for the class lookup below.
		/// </summary>
		public IInAppAutomationSchedulerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so it stays valid for later calls made from other
			// frames; Dispose is responsible for releasing it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists the local one is no longer needed, and freeing it
			// keeps the local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached Java-to-managed delegate for getActionSchedules, built on the first request and
		/// then reused. The same cb_ field, Get…Handler method and n_ method pattern repeats for
		/// each member below.
		/// </summary>
		static Delegate? cb_getActionSchedules;
#pragma warning disable 0169
		static Delegate GetGetActionSchedulesHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetActionSchedules so that a managed
			// exception thrown inside it is handled by the runtime rather than unwinding through
			// native JNI frames.
			if (cb_getActionSchedules == null)
				cb_getActionSchedules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActionSchedules);
			return cb_getActionSchedules;
		}

		/// <summary>
		/// Called when Java invokes getActionSchedules on a managed implementation. It finds the
		/// managed object for native__this, reads its ActionSchedules and returns a new local
		/// reference to the result for the Java caller.
		/// </summary>
		static IntPtr n_GetActionSchedules (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the JNI caller and
			// must not be deleted here.
			var __this = global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ActionSchedules);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getActionSchedules. It stays zero until the first call on this
		/// instance and is reused afterwards; because it is per instance, each new invoker repeats
		/// the lookup once.
		/// </summary>
		IntPtr id_getActionSchedules;
		public unsafe global::ElnoNix.PendingResult ActionSchedules {
			get {
				if (id_getActionSchedules == IntPtr.Zero)
					id_getActionSchedules = JNIEnv.GetMethodID (class_ref, "getActionSchedules", "()Lcom/elnonix/PendingResult;");
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
				// PendingResult wrapper, which deletes it, so nothing is left in the local table.
				// The null argument array matches the method's empty parameter list.
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActionSchedules, null), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getMessageSchedules, cached in the same way as
		/// cb_getActionSchedules.
		/// </summary>
		static Delegate? cb_getMessageSchedules;
#pragma warning disable 0169
		static Delegate GetGetMessageSchedulesHandler ()
		{
			if (cb_getMessageSchedules == null)
				cb_getMessageSchedules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageSchedules);
			return cb_getMessageSchedules;
		}

		static IntPtr n_GetMessageSchedules (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MessageSchedules);
		}
#pragma warning restore 0169

		IntPtr id_getMessageSchedules;
		public unsafe global::ElnoNix.PendingResult MessageSchedules {
			get {
				// GetMethodID resolves by both name and descriptor, so both strings must match the
				// Java method exactly or the lookup fails.
				if (id_getMessageSchedules == IntPtr.Zero)
					id_getMessageSchedules = JNIEnv.GetMethodID (class_ref, "getMessageSchedules", "()Lcom/elnonix/PendingResult;");
				// Same ownership handling as ActionSchedules: the returned local reference passes
				// to the wrapper.
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessageSchedules, null), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getSchedules, cached on first request.
		/// </summary>
		static Delegate? cb_getSchedules;
#pragma warning disable 0169
		static Delegate GetGetSchedulesHandler ()
		{
			if (cb_getSchedules == null)
				cb_getSchedules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchedules);
			return cb_getSchedules;
		}

		static IntPtr n_GetSchedules (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Schedules);
		}
#pragma warning restore 0169

		IntPtr id_getSchedules;
		public unsafe global::ElnoNix.PendingResult Schedules {
			get {
				// Looked up once per instance and reused afterwards, like the other
				// zero-initialised ID fields.
				if (id_getSchedules == IntPtr.Zero)
					id_getSchedules = JNIEnv.GetMethodID (class_ref, "getSchedules", "()Lcom/elnonix/PendingResult;");
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSchedules, null), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			}
		}

		/// <summary>
		/// Delegate for cancelSchedule(String). The _JniMarshal_PPL_L cast fits
		/// n_CancelSchedule_Ljava_lang_String_'s three IntPtr parameters (env, receiver, argument)
		/// and its IntPtr result.
		/// </summary>
		static Delegate? cb_cancelSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_cancelSchedule_Ljava_lang_String_ == null)
				cb_cancelSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CancelSchedule_Ljava_lang_String_);
			return cb_cancelSchedule_Ljava_lang_String_;
		}

		static IntPtr n_CancelSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string's text into a managed string without taking over
			// the reference, which Java still owns.
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelSchedule (scheduleId!));
		}
#pragma warning restore 0169

		IntPtr id_cancelSchedule_Ljava_lang_String_;
		/// <summary>
		/// Calls Java cancelSchedule(String). For example, CancelSchedule("abc") creates a Java
		/// string for "abc", puts it in slot 0, calls the method and wraps the returned
		/// PendingResult; the temporary string is freed whatever happens.
		/// </summary>
		public unsafe global::ElnoNix.PendingResult CancelSchedule (string scheduleId)
		{
			if (id_cancelSchedule_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelSchedule_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			// NewString creates a local reference that this method owns and must delete.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				// stackalloc keeps the argument array on the stack, which is why the method is
				// declared unsafe; its length equals the Java method's parameter count.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_scheduleId);
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_cancelSchedule_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			} finally {
				// Runs even when the call or the wrapping throws, so the string reference is freed
				// on every path.
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		static Delegate? cb_cancelScheduleGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelScheduleGroup_Ljava_lang_String_Handler ()
		{
			if (cb_cancelScheduleGroup_Ljava_lang_String_ == null)
				cb_cancelScheduleGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CancelScheduleGroup_Ljava_lang_String_);
			return cb_cancelScheduleGroup_Ljava_lang_String_;
		}

		static IntPtr n_CancelScheduleGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			// The managed implementation's CancelScheduleGroup result is handed back to Java as a
			// fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.CancelScheduleGroup (group!));
		}
#pragma warning restore 0169

		IntPtr id_cancelScheduleGroup_Ljava_lang_String_;
		/// <summary>
		/// Same steps as CancelSchedule, but the group name is passed to cancelScheduleGroup, and
		/// the temporary group string is deleted in the finally block.
		/// </summary>
		public unsafe global::ElnoNix.PendingResult CancelScheduleGroup (string group)
		{
			if (id_cancelScheduleGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelScheduleGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_group = JNIEnv.NewString (group);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_group);
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_cancelScheduleGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			} finally {
				JNIEnv.DeleteLocalRef (native_group);
			}
		}

		static Delegate? cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_;
#pragma warning disable 0169
		static Delegate GetEditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_Handler ()
		{
			if (cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ == null)
				cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_);
			return cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_;
		}

		static IntPtr n_EditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_edits)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			// The edits handle is wrapped as its managed peer without taking ownership; a zero
			// handle yields null.
			var edits = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits> (native_edits, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditSchedule (scheduleId!, edits!));
		}
#pragma warning restore 0169

		IntPtr id_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_;
		/// <summary>
		/// Two-argument call: slot 0 holds a new Java string for scheduleId, and slot 1 borrows the
		/// existing handle of edits.
		/// </summary>
		public unsafe global::ElnoNix.PendingResult EditSchedule (string scheduleId, global::ElnoNix.Automation.ScheduleEdits edits)
		{
			if (id_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ == IntPtr.Zero)
				id_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ = JNIEnv.GetMethodID (class_ref, "editSchedule", "(Ljava/lang/String;Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/PendingResult;");
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_scheduleId);
				// A null edits is passed to Java as null (IntPtr.Zero). Otherwise the peer's own
				// handle is borrowed, so only the string created above is deleted in finally.
				__args [1] = new JValue ((edits == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edits).Handle);
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		static Delegate? cb_getActionSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetActionSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getActionSchedule_Ljava_lang_String_ == null)
				cb_getActionSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetActionSchedule_Ljava_lang_String_);
			return cb_getActionSchedule_Ljava_lang_String_;
		}

		static IntPtr n_GetActionSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			// The string is copied out before the managed call, so the implementation never sees
			// the raw JNI handle.
			return JNIEnv.ToLocalJniHandle (__this.GetActionSchedule (scheduleId!));
		}
#pragma warning restore 0169

		IntPtr id_getActionSchedule_Ljava_lang_String_;
		/// <summary>
		/// Single-argument string call to getActionSchedule; it follows the same create-call-free
		/// sequence as CancelSchedule.
		/// </summary>
		public unsafe global::ElnoNix.PendingResult GetActionSchedule (string scheduleId)
		{
			if (id_getActionSchedule_Ljava_lang_String_ == IntPtr.Zero)
				id_getActionSchedule_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getActionSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_scheduleId);
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActionSchedule_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		static Delegate? cb_getActionScheduleGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetActionScheduleGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getActionScheduleGroup_Ljava_lang_String_ == null)
				cb_getActionScheduleGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetActionScheduleGroup_Ljava_lang_String_);
			return cb_getActionScheduleGroup_Ljava_lang_String_;
		}

		static IntPtr n_GetActionScheduleGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetActionScheduleGroup (group!));
		}
#pragma warning restore 0169

		IntPtr id_getActionScheduleGroup_Ljava_lang_String_;
		/// <summary>
		/// Forwards a group name to getActionScheduleGroup, and the finally block deletes the
		/// temporary Java string.
		/// </summary>
		public unsafe global::ElnoNix.PendingResult GetActionScheduleGroup (string group)
		{
			if (id_getActionScheduleGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_getActionScheduleGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getActionScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_group = JNIEnv.NewString (group);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_group);
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActionScheduleGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			} finally {
				JNIEnv.DeleteLocalRef (native_group);
			}
		}

		static Delegate? cb_getMessageSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMessageSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getMessageSchedule_Ljava_lang_String_ == null)
				cb_getMessageSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMessageSchedule_Ljava_lang_String_);
			return cb_getMessageSchedule_Ljava_lang_String_;
		}

		static IntPtr n_GetMessageSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMessageSchedule (scheduleId!));
		}
#pragma warning restore 0169

		IntPtr id_getMessageSchedule_Ljava_lang_String_;
		/// <summary>
		/// Forwards an id to getMessageSchedule, with the same method-ID caching and string cleanup
		/// as the other string-argument members.
		/// </summary>
		public unsafe global::ElnoNix.PendingResult GetMessageSchedule (string scheduleId)
		{
			if (id_getMessageSchedule_Ljava_lang_String_ == IntPtr.Zero)
				id_getMessageSchedule_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMessageSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_scheduleId);
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessageSchedule_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		static Delegate? cb_getMessageScheduleGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMessageScheduleGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getMessageScheduleGroup_Ljava_lang_String_ == null)
				cb_getMessageScheduleGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMessageScheduleGroup_Ljava_lang_String_);
			return cb_getMessageScheduleGroup_Ljava_lang_String_;
		}

		static IntPtr n_GetMessageScheduleGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMessageScheduleGroup (group!));
		}
#pragma warning restore 0169

		IntPtr id_getMessageScheduleGroup_Ljava_lang_String_;
		/// <summary>
		/// Forwards a group name to getMessageScheduleGroup; the Java string created here lives
		/// only for the duration of the call.
		/// </summary>
		public unsafe global::ElnoNix.PendingResult GetMessageScheduleGroup (string group)
		{
			if (id_getMessageScheduleGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_getMessageScheduleGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMessageScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_group = JNIEnv.NewString (group);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_group);
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessageScheduleGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			} finally {
				JNIEnv.DeleteLocalRef (native_group);
			}
		}

		/// <summary>
		/// Delegate for the single-Schedule overload of schedule. It is separate from the list
		/// overload's delegate because the two have different Java descriptors.
		/// </summary>
		static Delegate? cb_schedule_Lcom_elnonix_automation_Schedule_;
#pragma warning disable 0169
		static Delegate GetSchedule_Lcom_elnonix_automation_Schedule_Handler ()
		{
			if (cb_schedule_Lcom_elnonix_automation_Schedule_ == null)
				cb_schedule_Lcom_elnonix_automation_Schedule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Schedule_Lcom_elnonix_automation_Schedule_);
			return cb_schedule_Lcom_elnonix_automation_Schedule_;
		}

		static IntPtr n_Schedule_Lcom_elnonix_automation_Schedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The schedule is wrapped as its managed peer without ownership, because the JNI
			// caller still owns the reference.
			var schedule = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (schedule!));
		}
#pragma warning restore 0169

		IntPtr id_schedule_Lcom_elnonix_automation_Schedule_;
		/// <summary>
		/// Single-schedule overload. It keeps its own ID cache because Java tells the schedule
		/// overloads apart by descriptor, which here is (Lcom/elnonix/automation/Schedule;).
		/// </summary>
		public unsafe global::ElnoNix.PendingResult Schedule (global::ElnoNix.Automation.Schedule schedule)
		{
			if (id_schedule_Lcom_elnonix_automation_Schedule_ == IntPtr.Zero)
				id_schedule_Lcom_elnonix_automation_Schedule_ = JNIEnv.GetMethodID (class_ref, "schedule", "(Lcom/elnonix/automation/Schedule;)Lcom/elnonix/PendingResult;");
			// There is no try/finally because the only argument is the existing handle of schedule
			// (or IntPtr.Zero for null); this method creates no local reference that it must free.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((schedule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_schedule_Lcom_elnonix_automation_Schedule_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret!;
		}

		static Delegate? cb_schedule_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_util_List_Handler ()
		{
			if (cb_schedule_Ljava_util_List_ == null)
				cb_schedule_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Schedule_Ljava_util_List_);
			return cb_schedule_Ljava_util_List_;
		}

		static IntPtr n_Schedule_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedules)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle exposes the incoming Java list as a managed IList without taking
			// ownership of the reference.
			var schedules = global::Android.Runtime.JavaList<global::ElnoNix.Automation.Schedule>.FromJniHandle (native_schedules, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (schedules!));
		}
#pragma warning restore 0169

		IntPtr id_schedule_Ljava_util_List_;
		/// <summary>
		/// List overload: the managed list is turned into a Java list so that Java's schedule(List)
		/// receives all the schedules in one call.
		/// </summary>
		public unsafe global::ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Automation.Schedule> schedules)
		{
			if (id_schedule_Ljava_util_List_ == IntPtr.Zero)
				id_schedule_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "schedule", "(Ljava/util/List;)Lcom/elnonix/PendingResult;");
			// ToLocalJniHandle returns a local reference to a Java list for schedules. This method
			// owns that reference and deletes it in the finally block.
			IntPtr native_schedules = global::Android.Runtime.JavaList<global::ElnoNix.Automation.Schedule>.ToLocalJniHandle (schedules);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_schedules);
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_schedule_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			} finally {
				// Deleting here keeps a large or repeated submission from leaving list references
				// in the local table.
				JNIEnv.DeleteLocalRef (native_schedules);
			}
		}

	}
}
