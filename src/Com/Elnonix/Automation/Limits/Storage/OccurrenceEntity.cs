/*
 * Wraps a Java OccurrenceEntity so managed code can create one from a constraint id and a time,
 * and read both values back through JNI. One static peer-members table, keyed by the Java class
 * path, resolves the constructor and the two getters. Each instance holds a handle to its Java
 * counterpart. The constructor creates the Java object and then attaches its handle to this
 * wrapper. Each getter makes a nonvirtual call on that handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Limits.Storage {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='OccurrenceEntity']"
	[global::Android.Runtime.Register ("com/elnonix/automation/limits/storage/OccurrenceEntity", DoNotGenerateAcw=true)]
	public sealed partial class OccurrenceEntity : global::Java.Lang.Object {
		/// <summary>
		/// Every member below finds its Java constructor or method through this table, which is
		/// keyed by the JNI class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/limits/storage/OccurrenceEntity", typeof (OccurrenceEntity));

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
		/// The runtime uses this when the Java object already exists. The transfer flag says
		/// whether this wrapper takes ownership of the reference it is given.
		/// </summary>
		internal OccurrenceEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='OccurrenceEntity']/constructor[@name='OccurrenceEntity' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Ljava/lang/String;J)V", "")]
		public unsafe OccurrenceEntity (string constraintId, long time) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;J)V";

			// A non-zero handle means a Java object is already attached to this wrapper, so the
			// constructor returns without creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The managed string becomes a JNI local reference that must be freed. The finally
			// block frees it even if creating the object throws.
			IntPtr native_constraintId = JNIEnv.NewString (constraintId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_constraintId);
				__args [1] = new JniArgumentValue (time);
				// The argument order must match the signature: the string comes first, then the
				// 64-bit time (J).
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The local reference to the new Java object is handed to this wrapper, which
				// takes ownership of it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_constraintId);
			}
		}

		public unsafe string ConstraintId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='OccurrenceEntity']/method[@name='getConstraintId' and count(parameter)=0]"
			[Register ("getConstraintId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getConstraintId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the conversion free the returned local reference once its
				// characters have been copied into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe long Time {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='OccurrenceEntity']/method[@name='getTime' and count(parameter)=0]"
			[Register ("getTime", "()J", "")]
			get {
				// The signature ()J means the Java getter returns a long, which is read directly
				// as Int64 with no conversion.
				const string __id = "getTime.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}
	}
}
