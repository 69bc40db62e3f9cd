/*
 * Managed wrapper for the Java ConstraintEntity class, which carries an id string, an int count
 * and a long range. The public constructor creates the Java object over JNI and binds this wrapper
 * to it, while the internal constructor adopts an existing Java reference. Each property reads its
 * value by calling the matching Java getter nonvirtually, so no field values are stored on the
 * managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Limits.Storage {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='ConstraintEntity']"
	[global::Android.Runtime.Register ("com/elnonix/automation/limits/storage/ConstraintEntity", DoNotGenerateAcw=true)]
	public sealed partial class ConstraintEntity : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class and the constructor and method lookups used by every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/limits/storage/ConstraintEntity", typeof (ConstraintEntity));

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

		internal ConstraintEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='ConstraintEntity']/constructor[@name='ConstraintEntity' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register (".ctor", "(Ljava/lang/String;IJ)V", "")]
		public unsafe ConstraintEntity (string id, int count, long range) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This JNI signature selects the Java constructor taking String, int and long.
			const string __id = "(Ljava/lang/String;IJ)V";

			// Skips creating a Java object when the wrapper already has a handle at this point.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The id becomes a Java string local reference, which the finally block deletes
			// whether construction succeeds or throws.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (count);
				__args [2] = new JniArgumentValue (range);
				// The handle is set between StartCreateInstance and FinishCreateInstance, so the
				// wrapper is bound to the new Java object before construction completes.
				// TransferLocalRef hands the returned local reference to the wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		public unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='ConstraintEntity']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "")]
			get {
				const string __id = "getCount.()I";
				// Calls the ConstraintEntity getter itself rather than any override, and returns
				// its int as is.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='ConstraintEntity']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is released once it has been converted to a managed
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe long Range {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='ConstraintEntity']/method[@name='getRange' and count(parameter)=0]"
			[Register ("getRange", "()J", "")]
			get {
				const string __id = "getRange.()J";
				// Returns the Java long as a managed long, with no conversion of its value.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}
	}
}
