/*
 * Lets managed code use a Java object implementing the FrequencyLimitDao interface, and lets Java
 * call a managed implementation of it. Outgoing calls turn managed strings and collections into
 * local JNI references and call the Java method on the wrapped handle. They free those references
 * in finally blocks and wrap any returned Java list, taking over its reference. Incoming calls
 * through the n_ methods borrow Java's references, forward to the managed object, and return any
 * list as a new local reference. The Java overloads of delete, insert and getConstraints are told
 * apart by JNI signature, each with its own cached method ID.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Limits.Storage {

	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/automation/limits/storage/FrequencyLimitDao", DoNotGenerateAcw=true)]
	internal partial class IFrequencyLimitDaoInvoker : global::Java.Lang.Object, IFrequencyLimitDao {
		/// <summary>
		/// Names the Java interface this wrapper stands for; Validate checks incoming handles
		/// against the class it resolves.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/limits/storage/FrequencyLimitDao", typeof (IFrequencyLimitDaoInvoker));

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
		/// Per-instance global reference to the wrapped object's runtime class; every method ID in
		/// this wrapper is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static IFrequencyLimitDao? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the managed object tied to the handle, reusing an existing wrapper when
			// there is one, with ownership set by transfer.
			return global::Java.Lang.Object.GetObject<IFrequencyLimitDao> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle to an object that is not a
			// FrequencyLimitDao throws InvalidCastException before any wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.limits.storage.FrequencyLimitDao"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset keep a repeated Dispose from deleting the global class
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFrequencyLimitDaoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame, so a global copy is kept and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getConstraints;
#pragma warning disable 0169
		static Delegate GetGetConstraintsHandler ()
		{
			// Creates the callback delegate on first request and returns the same one afterwards.
			if (cb_getConstraints == null)
				cb_getConstraints = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConstraints);
			return cb_getConstraints;
		}

		/// <summary>
		/// Entry point for Java's call to the parameterless getConstraints on a managed
		/// implementation; it reads the managed Constraints property.
		/// </summary>
		static IntPtr n_GetConstraints (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IFrequencyLimitDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is handed back as a new local reference, which Java receives as the
			// method's return value.
			return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity>.ToLocalJniHandle (__this.Constraints);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the parameterless getConstraints, zero until first use.
		/// </summary>
		IntPtr id_getConstraints;
		public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity> Constraints {
			get {
				// ()Ljava/util/List; selects the getConstraints overload with no parameters. It is
				// kept apart from the Collection overload below by its own field.
				if (id_getConstraints == IntPtr.Zero)
					id_getConstraints = JNIEnv.GetMethodID (class_ref, "getConstraints", "()Ljava/util/List;");
				// TransferLocalRef hands the local reference Java returned to the list wrapper, so
				// no reference is freed in this getter.
				var __ret = global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConstraints, null), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			}
		}

		static Delegate? cb_delete_Lcom_elnonix_automation_limits_storage_ConstraintEntity_;
#pragma warning disable 0169
		static Delegate GetDelete_Lcom_elnonix_automation_limits_storage_ConstraintEntity_Handler ()
		{
			if (cb_delete_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ == null)
				cb_delete_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Delete_Lcom_elnonix_automation_limits_storage_ConstraintEntity_);
			return cb_delete_Lcom_elnonix_automation_limits_storage_ConstraintEntity_;
		}

		/// <summary>
		/// Both incoming references stay owned by Java. The entity is wrapped without taking
		/// ownership before the managed Delete is called.
		/// </summary>
		static void n_Delete_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
		{
			var __this = global::Java.Lang.Object.GetObject<IFrequencyLimitDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var entity = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
			__this.Delete (entity!);
		}
#pragma warning restore 0169

		IntPtr id_delete_Lcom_elnonix_automation_limits_storage_ConstraintEntity_;
		public unsafe void Delete (global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity entity)
		{
			// Resolves the delete overload that takes a single ConstraintEntity, separate from the
			// overload that takes a Collection of ids.
			if (id_delete_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ == IntPtr.Zero)
				id_delete_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ = JNIEnv.GetMethodID (class_ref, "delete", "(Lcom/elnonix/automation/limits/storage/ConstraintEntity;)V");
			JValue* __args = stackalloc JValue [1];
			// A null entity reaches Java as a null reference; how that is handled is up to the
			// Java side.
			__args [0] = new JValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_delete_Lcom_elnonix_automation_limits_storage_ConstraintEntity_, __args);
		}

		static Delegate? cb_delete_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetDelete_Ljava_util_Collection_Handler ()
		{
			if (cb_delete_Ljava_util_Collection_ == null)
				cb_delete_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Delete_Ljava_util_Collection_);
			return cb_delete_Ljava_util_Collection_;
		}

		/// <summary>
		/// Entry point for Java's delete(Collection); it reaches the managed overload that takes
		/// string ids.
		/// </summary>
		static void n_Delete_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constraintIds)
		{
			var __this = global::Java.Lang.Object.GetObject<IFrequencyLimitDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java collection is wrapped without taking ownership, so the wrapper
			// leaves Java's reference in place.
			var constraintIds = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_constraintIds, JniHandleOwnership.DoNotTransfer);
			__this.Delete (constraintIds!);
		}
#pragma warning restore 0169

		IntPtr id_delete_Ljava_util_Collection_;
		public unsafe void Delete (global::System.Collections.Generic.ICollection<string> constraintIds)
		{
			if (id_delete_Ljava_util_Collection_ == IntPtr.Zero)
				id_delete_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "delete", "(Ljava/util/Collection;)V");
			// Turns the managed id collection into a local JNI reference; the finally block
			// deletes it even if the Java call throws.
			IntPtr native_constraintIds = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (constraintIds);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_constraintIds);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_delete_Ljava_util_Collection_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_constraintIds);
			}
		}

		static Delegate? cb_getConstraints_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetGetConstraints_Ljava_util_Collection_Handler ()
		{
			// Delegate for Java calls to the Collection overload of getConstraints, created once
			// like the others.
			if (cb_getConstraints_Ljava_util_Collection_ == null)
				cb_getConstraints_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetConstraints_Ljava_util_Collection_);
			return cb_getConstraints_Ljava_util_Collection_;
		}

		static IntPtr n_GetConstraints_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constraintIds)
		{
			var __this = global::Java.Lang.Object.GetObject<IFrequencyLimitDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var constraintIds = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_constraintIds, JniHandleOwnership.DoNotTransfer);
			// The ids arrive as a borrowed Java collection, and the managed result leaves as a
			// fresh local reference for Java to own.
			return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity>.ToLocalJniHandle (__this.GetConstraints (constraintIds!));
		}
#pragma warning restore 0169

		IntPtr id_getConstraints_Ljava_util_Collection_;
		public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity> GetConstraints (global::System.Collections.Generic.ICollection<string> constraintIds)
		{
			// This getConstraints overload takes a Collection and returns a List, unlike the
			// parameterless Constraints getter.
			if (id_getConstraints_Ljava_util_Collection_ == IntPtr.Zero)
				id_getConstraints_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "getConstraints", "(Ljava/util/Collection;)Ljava/util/List;");
			IntPtr native_constraintIds = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (constraintIds);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_constraintIds);
				// The argument reference is freed in finally, while the returned list's reference
				// passes to its wrapper through TransferLocalRef; the two have separate lifetimes.
				var __ret = global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConstraints_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			} finally {
				JNIEnv.DeleteLocalRef (native_constraintIds);
			}
		}

		static Delegate? cb_getOccurrences_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetOccurrences_Ljava_lang_String_Handler ()
		{
			if (cb_getOccurrences_Ljava_lang_String_ == null)
				cb_getOccurrences_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetOccurrences_Ljava_lang_String_);
			return cb_getOccurrences_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java's getOccurrences call on a managed implementation.
		/// </summary>
		static IntPtr n_GetOccurrences_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constraintId)
		{
			var __this = global::Java.Lang.Object.GetObject<IFrequencyLimitDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The constraint id is read from Java's string without releasing Java's reference.
			var constraintId = JNIEnv.GetString (native_constraintId, JniHandleOwnership.DoNotTransfer);
			// Returns OccurrenceEntity items as a local list reference; this is the only method
			// here that hands occurrences back to Java.
			return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Limits.Storage.OccurrenceEntity>.ToLocalJniHandle (__this.GetOccurrences (constraintId!));
		}
#pragma warning restore 0169

		IntPtr id_getOccurrences_Ljava_lang_String_;
		public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Limits.Storage.OccurrenceEntity> GetOccurrences (string constraintId)
		{
			if (id_getOccurrences_Ljava_lang_String_ == IntPtr.Zero)
				id_getOccurrences_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getOccurrences", "(Ljava/lang/String;)Ljava/util/List;");
			// The id becomes a Java string local reference that lives only until the finally block
			// below.
			IntPtr native_constraintId = JNIEnv.NewString (constraintId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_constraintId);
				// The list Java returns is wrapped as a managed IList of OccurrenceEntity, which
				// takes over its local reference.
				var __ret = global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Limits.Storage.OccurrenceEntity>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getOccurrences_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret!;
			} finally {
				JNIEnv.DeleteLocalRef (native_constraintId);
			}
		}

		static Delegate? cb_insert_Lcom_elnonix_automation_limits_storage_ConstraintEntity_;
#pragma warning disable 0169
		static Delegate GetInsert_Lcom_elnonix_automation_limits_storage_ConstraintEntity_Handler ()
		{
			// The delegate for the ConstraintEntity insert is kept apart from the one for
			// OccurrenceEntity, since each unpacks a different Java type before forwarding.
			if (cb_insert_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ == null)
				cb_insert_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Insert_Lcom_elnonix_automation_limits_storage_ConstraintEntity_);
			return cb_insert_Lcom_elnonix_automation_limits_storage_ConstraintEntity_;
		}

		static void n_Insert_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constraint)
		{
			var __this = global::Java.Lang.Object.GetObject<IFrequencyLimitDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The constraint is borrowed from Java and passed to the managed Insert that takes a
			// ConstraintEntity.
			var constraint = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity> (native_constraint, JniHandleOwnership.DoNotTransfer);
			__this.Insert (constraint!);
		}
#pragma warning restore 0169

		IntPtr id_insert_Lcom_elnonix_automation_limits_storage_ConstraintEntity_;
		public unsafe void Insert (global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity constraint)
		{
			// Two Java insert overloads exist. The signature here picks the one taking a
			// ConstraintEntity, and its ID is cached in its own field.
			if (id_insert_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ == IntPtr.Zero)
				id_insert_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ = JNIEnv.GetMethodID (class_ref, "insert", "(Lcom/elnonix/automation/limits/storage/ConstraintEntity;)V");
			JValue* __args = stackalloc JValue [1];
			// A null constraint is sent to Java as a null reference rather than being rejected on
			// the managed side.
			__args [0] = new JValue ((constraint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constraint).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_insert_Lcom_elnonix_automation_limits_storage_ConstraintEntity_, __args);
		}

		static Delegate? cb_insert_Lcom_elnonix_automation_limits_storage_OccurrenceEntity_;
#pragma warning disable 0169
		static Delegate GetInsert_Lcom_elnonix_automation_limits_storage_OccurrenceEntity_Handler ()
		{
			if (cb_insert_Lcom_elnonix_automation_limits_storage_OccurrenceEntity_ == null)
				cb_insert_Lcom_elnonix_automation_limits_storage_OccurrenceEntity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Insert_Lcom_elnonix_automation_limits_storage_OccurrenceEntity_);
			return cb_insert_Lcom_elnonix_automation_limits_storage_OccurrenceEntity_;
		}

		static void n_Insert_Lcom_elnonix_automation_limits_storage_OccurrenceEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_occurrence)
		{
			var __this = global::Java.Lang.Object.GetObject<IFrequencyLimitDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's occurrence is borrowed and forwarded to the managed Insert overload for
			// OccurrenceEntity.
			var occurrence = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Limits.Storage.OccurrenceEntity> (native_occurrence, JniHandleOwnership.DoNotTransfer);
			__this.Insert (occurrence!);
		}
#pragma warning restore 0169

		IntPtr id_insert_Lcom_elnonix_automation_limits_storage_OccurrenceEntity_;
		public unsafe void Insert (global::Com.Elnonix.Automation.Limits.Storage.OccurrenceEntity occurrence)
		{
			// The OccurrenceEntity signature routes this call to the second insert overload on the
			// Java object.
			if (id_insert_Lcom_elnonix_automation_limits_storage_OccurrenceEntity_ == IntPtr.Zero)
				id_insert_Lcom_elnonix_automation_limits_storage_OccurrenceEntity_ = JNIEnv.GetMethodID (class_ref, "insert", "(Lcom/elnonix/automation/limits/storage/OccurrenceEntity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((occurrence == null) ? IntPtr.Zero : ((global::Java.Lang.Object) occurrence).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_insert_Lcom_elnonix_automation_limits_storage_OccurrenceEntity_, __args);
		}

		static Delegate? cb_update_Lcom_elnonix_automation_limits_storage_ConstraintEntity_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_elnonix_automation_limits_storage_ConstraintEntity_Handler ()
		{
			if (cb_update_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ == null)
				cb_update_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Update_Lcom_elnonix_automation_limits_storage_ConstraintEntity_);
			return cb_update_Lcom_elnonix_automation_limits_storage_ConstraintEntity_;
		}

		static void n_Update_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constraint)
		{
			var __this = global::Java.Lang.Object.GetObject<IFrequencyLimitDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var constraint = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity> (native_constraint, JniHandleOwnership.DoNotTransfer);
			// Forwards the borrowed constraint to the managed Update, with Java keeping ownership
			// of the reference.
			__this.Update (constraint!);
		}
#pragma warning restore 0169

		IntPtr id_update_Lcom_elnonix_automation_limits_storage_ConstraintEntity_;
		public unsafe void Update (global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity constraint)
		{
			// update takes one ConstraintEntity and returns void. Like every outgoing call here,
			// it runs on the handle this wrapper holds.
			if (id_update_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ == IntPtr.Zero)
				id_update_Lcom_elnonix_automation_limits_storage_ConstraintEntity_ = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/elnonix/automation/limits/storage/ConstraintEntity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((constraint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constraint).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update_Lcom_elnonix_automation_limits_storage_ConstraintEntity_, __args);
		}

	}
}
