/*
 * Exposes the Java ScheduleEdits class and its nested Builder to managed code. The static
 * NewBuilder takes no arguments and wraps a fresh Java builder. SetGroup passes a managed string
 * across as a temporary Java string, and Build returns the Java ScheduleEdits wrapped for managed
 * use. Each step is a single JNI call through a JniPeerMembers keyed by the Java class name. Each
 * result is wrapped with ownership of the local reference the call returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']"
	[global::Android.Runtime.Register ("com/elnonix/automation/ScheduleEdits", DoNotGenerateAcw=true)]
	public sealed partial class ScheduleEdits : global::Java.Lang.Object {
		/// <summary>
		/// Member lookups go through this object, using the name-plus-signature strings below to
		/// find methods on the Java ScheduleEdits class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/ScheduleEdits", typeof (ScheduleEdits));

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
		/// Used by the runtime to wrap Java ScheduleEdits handles, such as the one Builder.Build
		/// returns.
		/// </summary>
		internal ScheduleEdits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/elnonix/automation/ScheduleEdits$Builder;", "")]
		public static unsafe global::ElnoNix.Automation.ScheduleEdits.Builder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/elnonix/automation/ScheduleEdits$Builder;";
			// The factory takes no parameters, so null is passed in place of an argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The caller owns the returned Builder wrapper, which in turn owns the local reference
			// from the static call.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']"
		[global::Android.Runtime.Register ("com/elnonix/automation/ScheduleEdits$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Keyed by the nested class name, separate from the outer class's members and hiding
			/// them inside Builder.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/ScheduleEdits$Builder", typeof (Builder));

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
			/// Wraps builder handles returned by NewBuilder and SetGroup.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/elnonix/automation/ScheduleEdits;", "")]
			public unsafe global::ElnoNix.Automation.ScheduleEdits Build ()
			{
				const string __id = "build.()Lcom/elnonix/automation/ScheduleEdits;";
				// Nonvirtual call to the build method declared on the Java Builder class, with no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='setGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGroup", "(Ljava/lang/String;)Lcom/elnonix/automation/ScheduleEdits$Builder;", "")]
			public unsafe global::ElnoNix.Automation.ScheduleEdits.Builder SetGroup (string? group)
			{
				const string __id = "setGroup.(Ljava/lang/String;)Lcom/elnonix/automation/ScheduleEdits$Builder;";
				// A null group yields IntPtr.Zero, so Java receives null; any other value becomes
				// a new local Java string.
				IntPtr native_group = JNIEnv.NewString (group);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_group);
					// The result is wrapped as a Builder so calls can be chained, whatever builder
					// object Java returns.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Frees the temporary Java string on every path, including when the call
					// throws, so local references do not accumulate.
					JNIEnv.DeleteLocalRef (native_group);
				}
			}
		}
	}
}
