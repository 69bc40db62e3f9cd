/*
 * Exposes the Java Schedule class and its nested Builder to managed code. NewBuilder calls a
 * static Java factory with either an in-app message or a JSON actions value. Each Builder setter
 * makes one Java call and wraps the builder it returns, and Build wraps the finished Java
 * Schedule. Group, Id and Type call the matching Java getter on every access and copy the result
 * into a managed string. Every call goes through a per-class JniPeerMembers keyed by the Java
 * class name, and managed arguments are kept alive until their Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule']"
	[global::Android.Runtime.Register ("com/elnonix/automation/Schedule", DoNotGenerateAcw=true)]
	public sealed partial class Schedule : global::Java.Lang.Object {
		/// <summary>
		/// Member lookups go through this object, which finds each Java method by the
		/// name-plus-signature string that the member passes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/Schedule", typeof (Schedule));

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
		/// Used when the runtime wraps an existing Java Schedule handle, such as the one returned
		/// by Builder.Build.
		/// </summary>
		internal Schedule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule']/field[@name='TYPE_ACTION']"
		[Register ("TYPE_ACTION")]
		public const string TypeAction = (string) "actions";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule']/field[@name='TYPE_DEFERRED']"
		[Register ("TYPE_DEFERRED")]
		public const string TypeDeferred = (string) "deferred";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule']/field[@name='TYPE_IN_APP_MESSAGE']"
		[Register ("TYPE_IN_APP_MESSAGE")]
		public const string TypeInAppMessage = (string) "in_app_message";

		/// <summary>
		/// Nullable because the Java getter may return null. TransferLocalRef lets GetString copy
		/// the text and release the local reference the call returned.
		/// </summary>
		public unsafe string? Group {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule']/method[@name='getGroup' and count(parameter)=0]"
			[Register ("getGroup", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGroup.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The null-forgiving operator only silences the compiler's nullability check and
				// adds no runtime test, so whatever GetString returns reaches the caller
				// unchanged.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same path as Group and Id: one nonvirtual Java call per read, with no value
				// cached on the managed side.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
		[Register ("newBuilder", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/automation/Schedule$Builder;", "")]
		public static unsafe global::ElnoNix.Automation.Schedule.Builder NewBuilder (global::ElnoNix.Iam.InAppMessage? message)
		{
			// The id pairs the Java method name with its JNI signature. The two NewBuilder
			// overloads share the name newBuilder, so the parameter type in the signature is what
			// picks the Java overload.
			const string __id = "newBuilder.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/automation/Schedule$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null message becomes IntPtr.Zero, which Java receives as null; otherwise the
				// wrapper's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the new Builder wrapper ownership of the local reference
				// the static call returned, so it is released by the wrapper rather than leaked.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the message wrapper reachable until the Java call has returned. Without
				// this, the wrapper could be finalized after its handle was read, and Java would
				// see a released reference.
				global::System.GC.KeepAlive (message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("newBuilder", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/Schedule$Builder;", "")]
		public static unsafe global::ElnoNix.Automation.Schedule.Builder NewBuilder (global::ElnoNix.Json.JsonValue? actions)
		{
			const string __id = "newBuilder.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/Schedule$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same conversion as the message overload: null becomes a Java null, and otherwise
				// the JSON value's handle is passed directly.
				__args [0] = new JniArgumentValue ((actions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actions).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the actions wrapper reachable for the whole Java call, for the same reason
				// as the message overload.
				global::System.GC.KeepAlive (actions);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule.Builder']"
		[global::Android.Runtime.Register ("com/elnonix/automation/Schedule$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The nested Builder has its own peer members keyed by the nested class name with its
			/// dollar separator; inside Builder this field hides the outer Schedule's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/Schedule$Builder", typeof (Builder));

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
			/// Wraps builder handles returned by NewBuilder and by each setter; managed code never
			/// constructs a Builder directly.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/elnonix/automation/Schedule;", "")]
			public unsafe global::ElnoNix.Automation.Schedule Build ()
			{
				const string __id = "build.()Lcom/elnonix/automation/Schedule;";
				// The nonvirtual call runs build exactly as declared on the Java Builder class,
				// and the result is wrapped with ownership of its local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule.Builder']/method[@name='setGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGroup", "(Ljava/lang/String;)Lcom/elnonix/automation/Schedule$Builder;", "")]
			public unsafe global::ElnoNix.Automation.Schedule.Builder SetGroup (string? group)
			{
				const string __id = "setGroup.(Ljava/lang/String;)Lcom/elnonix/automation/Schedule$Builder;";
				// NewString creates a Java string as a local reference, and a null group gives
				// IntPtr.Zero, so Java receives null.
				IntPtr native_group = JNIEnv.NewString (group);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_group);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Chaining continues on the wrapper made here around whatever builder object
					// the Java setter returns.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The finally block frees the temporary Java string even if the call throws.
					// Without it, each call would leave one more local reference in the current
					// JNI frame, which has a limited capacity.
					JNIEnv.DeleteLocalRef (native_group);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule.Builder']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setId", "(Ljava/lang/String;)Lcom/elnonix/automation/Schedule$Builder;", "")]
			public unsafe global::ElnoNix.Automation.Schedule.Builder SetId (string? id)
			{
				const string __id = "setId.(Ljava/lang/String;)Lcom/elnonix/automation/Schedule$Builder;";
				// Same conversion as SetGroup: a temporary Java string, or zero for a null id.
				IntPtr native_id = JNIEnv.NewString (id);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_id);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Released on every path, so repeated SetId calls in one frame do not pile up
					// local references.
					JNIEnv.DeleteLocalRef (native_id);
				}
			}
		}
	}
}
