/*
 * Wraps a Java object implementing the FrequencyChecker interface so managed code can query it,
 * and routes calls from Java to a managed implementation. The IsOverLimit property and the
 * CheckAndIncrement method each resolve their Java method once per instance against the class
 * captured in the constructor. Each then calls it with no arguments and returns the Java boolean
 * unchanged. In the other direction, n_IsOverLimit and n_CheckAndIncrement find the managed peer
 * behind the incoming handle and forward to the same members, through delegates created on first
 * request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Limits {

	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/automation/limits/FrequencyChecker", DoNotGenerateAcw=true)]
	internal partial class IFrequencyCheckerInvoker : global::Java.Lang.Object, IFrequencyChecker {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/limits/FrequencyChecker", typeof (IFrequencyCheckerInvoker));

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

		public static IFrequencyChecker? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFrequencyChecker> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor binds the handle, so a handle to an object not
			// implementing FrequencyChecker throws InvalidCastException instead of producing a
			// wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.limits.FrequencyChecker"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is cleared after deletion so a second Dispose does not delete the global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFrequencyCheckerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is held as a global reference because the local one is only valid during
			// the current native frame; the local one is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isOverLimit;
#pragma warning disable 0169
		static Delegate GetIsOverLimitHandler ()
		{
			// The delegate is built once and the same one is returned for every later request.
			if (cb_isOverLimit == null)
				cb_isOverLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOverLimit);
			return cb_isOverLimit;
		}

		static bool n_IsOverLimit (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming this reference stays owned by Java, and the managed object's property
			// getter provides the returned value.
			var __this = global::Java.Lang.Object.GetObject<IFrequencyChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOverLimit;
		}
#pragma warning restore 0169

		IntPtr id_isOverLimit;
		public unsafe bool IsOverLimit {
			get {
				// Zero marks a method ID not yet looked up. ()Z is a Java method taking nothing
				// and returning boolean.
				if (id_isOverLimit == IntPtr.Zero)
					id_isOverLimit = JNIEnv.GetMethodID (class_ref, "isOverLimit", "()Z");
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isOverLimit, null);
				return __ret;
			}
		}

		static Delegate? cb_checkAndIncrement;
#pragma warning disable 0169
		static Delegate GetCheckAndIncrementHandler ()
		{
			if (cb_checkAndIncrement == null)
				cb_checkAndIncrement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckAndIncrement);
			return cb_checkAndIncrement;
		}

		static bool n_CheckAndIncrement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IFrequencyChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckAndIncrement ();
		}
#pragma warning restore 0169

		IntPtr id_checkAndIncrement;
		public unsafe bool CheckAndIncrement ()
		{
			if (id_checkAndIncrement == IntPtr.Zero)
				id_checkAndIncrement = JNIEnv.GetMethodID (class_ref, "checkAndIncrement", "()Z");
			var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_checkAndIncrement, null);
			return __ret;
		}

	}
}
