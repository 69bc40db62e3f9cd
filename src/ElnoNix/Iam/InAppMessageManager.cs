/*
 * Wraps a Java in-app message manager object so .NET code can create it, call its methods and
 * receive calls from Java. Each managed method builds a JNI argument block and dispatches through
 * the shared _members peer table by a "name.signature" id. Object arguments travel as raw handles,
 * with null sent as a zero handle, and any Java strings created for a call are released
 * afterwards. Each static n_ method carries calls arriving from Java back to the virtual managed
 * member, so a managed subclass override runs. Two events share one listener implementor
 * registered through AddListener. Two nested interfaces, each with an invoker class, let Java
 * objects act as delegate callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper class is produced for this type. The named
	/// Java class already exists and this type maps onto it.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageManager", DoNotGenerateAcw=true)]
	public class InAppMessageManager : global::Java.Lang.Object {

		/// <summary>
		/// Peer table for the Java class. Every instance call below looks up its JNI method through
		/// this table by the __id string, and the class handle properties read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageManager", typeof (InAppMessageManager));

		internal static IntPtr class_ref {
			// Handle of the Java class itself, not of any instance. The nested invoker classes
			// declare their own class_ref field, which hides this one inside them.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared peer table so base-class machinery resolves members against this
			// Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
			// is bound to. The base peer machinery reads them when a managed subclass derives from
			// this type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes over the passed JNI reference or only borrows it.
		/// </summary>
		protected InAppMessageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object and binds it to this wrapper. The base call starts with no
		/// handle so the Java constructor can run here with the four arguments. Any argument may be
		/// null and is then passed as a zero handle, which Java sees as null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/iam/InAppMessageManager$Delegate;)V", "")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		public unsafe InAppMessageManager (global::Android.Content.Context? context, PreferenceDataStore? dataStore, global::ElnoNix.Analytics.AnalyticsClass? analytics, global::ElnoNix.Iam.InAppMessageManager.IDelegate? @delegate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature with four object parameters (context, data store,
			// analytics, delegate) and a void return. The __args slots below must follow exactly
			// this order.
			const string __id = "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/iam/InAppMessageManager$Delegate;)V";

			// A non-zero handle means this object is already bound to a Java instance. Returning
			// here avoids creating a second Java object for the same managed peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The try makes the KeepAlive calls run even when creation throws.
			try {
				// stackalloc keeps the argument block on the stack for this call only. The JNI
				// layer reads raw handles from it, not managed references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((dataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataStore).Handle);
				__args [2] = new JniArgumentValue ((analytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analytics).Handle);
				__args [3] = new JniArgumentValue ((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				// Passing GetType() rather than the declared class lets a managed subclass be
				// created as its own Java type. A plain instance uses
				// com/elnonix/iam/InAppMessageManager.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef hands the local reference returned by creation to this wrapper.
				// Nothing else should delete it afterwards.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the creation started above with the same id and arguments. It must
				// follow SetHandle because it is passed this wrapper, which by then holds the new
				// handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only raw handles sit in __args, so the four managed wrappers are kept reachable
				// until after the Java call. Otherwise the collector could finalize one and
				// release its handle mid-call.
				GC.KeepAlive (context);
				GC.KeepAlive (dataStore);
				GC.KeepAlive (analytics);
				GC.KeepAlive (@delegate);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getAssetManager. It stays null until the handler is
		/// first requested and is reused after that. Every cb_ field below follows the same
		/// lazy-cache pattern.
		/// </summary>
		static Delegate? cb_getAssetManager;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the AssetManager getter. The runtime
		/// requests it when a managed subclass overrides that getter.
		/// </summary>
		static Delegate GetGetAssetManagerHandler ()
		{
			if (cb_getAssetManager == null)
				cb_getAssetManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAssetManager);
			return cb_getAssetManager;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer for the calling object
		/// without taking its reference and reads the virtual property so an override runs. The
		/// result goes back to the JNI caller as a new local reference.
		/// </summary>
		static IntPtr n_GetAssetManager (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame, so the
			// lookup must not release it. The trailing ! only silences the nullable warning and
			// performs no check.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AssetManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter on every read; nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::ElnoNix.Iam.Assets.AssetManager? AssetManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='getAssetManager' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAssetManager", "()Lcom/elnonix/iam/assets/AssetManager;", "GetGetAssetManagerHandler")]
			get {
				const string __id = "getAssetManager.()Lcom/elnonix/iam/assets/AssetManager;";
				// Virtual dispatch means the getAssetManager implementation of the actual Java
				// object runs, which may be a Java subclass override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own the local reference from the
				// call. A zero handle yields null despite the ! operator, which matches the
				// nullable return type.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.AssetManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Mirrors the Java constant of the registered name. As a C# const, its value 0 is copied
		/// into calling code at build time, so callers must be rebuilt to see any change.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_DISPLAY_INTERVAL_MS")]
		public const long DefaultDisplayIntervalMs = (long) 0L;

		/// <summary>
		/// Same lazy delegate cache, here for getDisplayInterval.
		/// </summary>
		static Delegate? cb_getDisplayInterval;
#pragma warning disable 0169
		static Delegate GetGetDisplayIntervalHandler ()
		{
			if (cb_getDisplayInterval == null)
				cb_getDisplayInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDisplayInterval);
			return cb_getDisplayInterval;
		}

		/// <summary>
		/// Returns the long unchanged. Primitives cross JNI by value, so no reference handling is
		/// needed.
		/// </summary>
		static long n_GetDisplayInterval (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplayInterval;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual getter over Java getDisplayInterval. The value comes back as a 64-bit integer
		/// with no unit conversion on this side.
		/// </summary>
		public virtual unsafe long DisplayInterval {
			[global::Android.Runtime.Register ("getDisplayInterval", "()J", "GetGetDisplayIntervalHandler")]
			get {
				const string __id = "getDisplayInterval.()J";
				// null is passed as the argument block because the getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_addListener_Lcom_elnonix_iam_InAppMessageListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_elnonix_iam_InAppMessageListener_Handler ()
		{
			if (cb_addListener_Lcom_elnonix_iam_InAppMessageListener_ == null)
				cb_addListener_Lcom_elnonix_iam_InAppMessageListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_elnonix_iam_InAppMessageListener_);
			return cb_addListener_Lcom_elnonix_iam_InAppMessageListener_;
		}

		/// <summary>
		/// Entry point when Java calls addListener on a managed subclass. The listener handle is
		/// wrapped without taking ownership; a zero handle gives null.
		/// </summary>
		static void n_AddListener_Lcom_elnonix_iam_InAppMessageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers a listener on the Java object, passing null as a zero handle. The
		/// MessageDisplayed and MessageFinished event accessors also call this, so direct calls and
		/// events can both be active.
		/// </summary>
		[global::Android.Runtime.Register ("addListener", "(Lcom/elnonix/iam/InAppMessageListener;)V", "GetAddListener_Lcom_elnonix_iam_InAppMessageListener_Handler")]
		public virtual unsafe void AddListener (global::ElnoNix.Iam.IInAppMessageListener? listener)
		{
			const string __id = "addListener.(Lcom/elnonix/iam/InAppMessageListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to reach its handle. Implementations
				// must derive from Java.Lang.Object, or this cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the Java call has returned, since
				// only its raw handle was passed.
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_notifyDisplayConditionsChanged;
#pragma warning disable 0169
		static Delegate GetNotifyDisplayConditionsChangedHandler ()
		{
			if (cb_notifyDisplayConditionsChanged == null)
				cb_notifyDisplayConditionsChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyDisplayConditionsChanged);
			return cb_notifyDisplayConditionsChanged;
		}

		/// <summary>
		/// Java-to-managed path for notifyDisplayConditionsChanged. There are no arguments to
		/// convert, so it forwards straight to the virtual method.
		/// </summary>
		static void n_NotifyDisplayConditionsChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyDisplayConditionsChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Notifies the Java object with no arguments and no return value, so no cleanup is needed.
		/// </summary>
		[global::Android.Runtime.Register ("notifyDisplayConditionsChanged", "()V", "GetNotifyDisplayConditionsChangedHandler")]
		public virtual unsafe void NotifyDisplayConditionsChanged ()
		{
			const string __id = "notifyDisplayConditionsChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onAirshipReady;
#pragma warning disable 0169
		static Delegate GetOnAirshipReadyHandler ()
		{
			if (cb_onAirshipReady == null)
				cb_onAirshipReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAirshipReady);
			return cb_onAirshipReady;
		}

		/// <summary>
		/// Forwards a Java call on a managed subclass to the virtual OnReadiness-style hook below
		/// with no arguments.
		/// </summary>
		static void n_OnAirshipReady (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAirshipReady ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Flagged obsolete as internal API. It forwards to the Java method of the registered name
		/// with no arguments.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("onAirshipReady", "()V", "GetOnAirshipReadyHandler")]
		public virtual unsafe void OnAirshipReady ()
		{
			const string __id = "onAirshipReady.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onCheckExecutionReadiness_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnCheckExecutionReadiness_Ljava_lang_String_Handler ()
		{
			if (cb_onCheckExecutionReadiness_Ljava_lang_String_ == null)
				cb_onCheckExecutionReadiness_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_OnCheckExecutionReadiness_Ljava_lang_String_);
			return cb_onCheckExecutionReadiness_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string, giving null for a zero handle, and calls
		/// the virtual method. Its int result goes back to Java unchanged.
		/// </summary>
		static int n_OnCheckExecutionReadiness_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return __this.OnCheckExecutionReadiness (scheduleId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever int Java onCheckExecutionReadiness yields for the schedule id. This
		/// wrapper attaches no meaning to the value.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("onCheckExecutionReadiness", "(Ljava/lang/String;)I", "GetOnCheckExecutionReadiness_Ljava_lang_String_Handler")]
		public virtual unsafe int OnCheckExecutionReadiness (string? scheduleId)
		{
			const string __id = "onCheckExecutionReadiness.(Ljava/lang/String;)I";
			// Creates a Java string as a local reference that no wrapper owns. The finally block
			// must delete it, or it stays in the thread's local reference table until the native
			// frame ends.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs even when the Java call throws, so a failing call does not leak the local
				// string reference.
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		static Delegate? cb_onExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_;
#pragma warning disable 0169
		static Delegate GetOnExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_Handler ()
		{
			if (cb_onExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ == null)
				cb_onExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_);
			return cb_onExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_;
		}

		/// <summary>
		/// Java callers arrive here with the schedule id and an execution callback. Both are
		/// converted without taking their references.
		/// </summary>
		static void n_OnExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver.IExecutionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.OnExecute (scheduleId, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the schedule id and an execution callback to Java onExecute. The string is freed
		/// in finally. The callback is only kept alive, because its handle belongs to its wrapper.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("onExecute", "(Ljava/lang/String;Lcom/elnonix/automation/AutomationDriver$ExecutionCallback;)V", "GetOnExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_Handler")]
		public virtual unsafe void OnExecute (string? scheduleId, global::ElnoNix.Automation.IAutomationDriver.IExecutionCallback? callback)
		{
			const string __id = "onExecute.(Ljava/lang/String;Lcom/elnonix/automation/AutomationDriver$ExecutionCallback;)V";
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_scheduleId);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
				GC.KeepAlive (callback);
			}
		}

		static Delegate? cb_onExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
		static Delegate GetOnExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			if (cb_onExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_onExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_);
			return cb_onExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_;
		}

		/// <summary>
		/// Rebuilds managed views of all four Java arguments. Each object argument may be a zero
		/// handle and then arrives as null.
		/// </summary>
		static void n_OnExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_campaigns, IntPtr native_reportingContext, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			var campaigns = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_campaigns, JniHandleOwnership.DoNotTransfer);
			var reportingContext = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_reportingContext, JniHandleOwnership.DoNotTransfer);
			var message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnExecutionInterrupted (scheduleId, campaigns, reportingContext, message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards an interrupted execution to Java with the schedule id, two JSON values and the
		/// message, in the order fixed by the signature.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("onExecutionInterrupted", "(Ljava/lang/String;Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Lcom/elnonix/iam/InAppMessage;)V", "GetOnExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Handler")]
		public virtual unsafe void OnExecutionInterrupted (string? scheduleId, global::ElnoNix.Json.JsonValue? campaigns, global::ElnoNix.Json.JsonValue? reportingContext, global::ElnoNix.Iam.InAppMessage? message)
		{
			const string __id = "onExecutionInterrupted.(Ljava/lang/String;Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Lcom/elnonix/iam/InAppMessage;)V";
			// Only the string needs a new reference. The other three arguments reuse the handles
			// their wrappers already hold.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_scheduleId);
				__args [1] = new JniArgumentValue ((campaigns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) campaigns).Handle);
				__args [2] = new JniArgumentValue ((reportingContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reportingContext).Handle);
				__args [3] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The string reference created above is deleted, then the three borrowed-handle
				// wrappers are kept reachable up to this point.
				JNIEnv.DeleteLocalRef (native_scheduleId);
				GC.KeepAlive (campaigns);
				GC.KeepAlive (reportingContext);
				GC.KeepAlive (message);
			}
		}

		static Delegate? cb_onExecutionInvalidated_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnExecutionInvalidated_Ljava_lang_String_Handler ()
		{
			if (cb_onExecutionInvalidated_Ljava_lang_String_ == null)
				cb_onExecutionInvalidated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnExecutionInvalidated_Ljava_lang_String_);
			return cb_onExecutionInvalidated_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for onExecutionInvalidated; only the schedule id string is
		/// converted.
		/// </summary>
		static void n_OnExecutionInvalidated_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			__this.OnExecutionInvalidated (scheduleId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards onExecutionInvalidated with only a schedule id. It follows the same string
		/// ownership rule as the other methods that take an id.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("onExecutionInvalidated", "(Ljava/lang/String;)V", "GetOnExecutionInvalidated_Ljava_lang_String_Handler")]
		public virtual unsafe void OnExecutionInvalidated (string? scheduleId)
		{
			const string __id = "onExecutionInvalidated.(Ljava/lang/String;)V";
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		static Delegate? cb_onMessageScheduleFinished_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnMessageScheduleFinished_Ljava_lang_String_Handler ()
		{
			if (cb_onMessageScheduleFinished_Ljava_lang_String_ == null)
				cb_onMessageScheduleFinished_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageScheduleFinished_Ljava_lang_String_);
			return cb_onMessageScheduleFinished_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for onMessageScheduleFinished, converting the id string before
		/// calling the virtual method.
		/// </summary>
		static void n_OnMessageScheduleFinished_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageScheduleFinished (scheduleId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards onMessageScheduleFinished with the schedule id. The local string is released in
		/// finally.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("onMessageScheduleFinished", "(Ljava/lang/String;)V", "GetOnMessageScheduleFinished_Ljava_lang_String_Handler")]
		public virtual unsafe void OnMessageScheduleFinished (string? scheduleId)
		{
			const string __id = "onMessageScheduleFinished.(Ljava/lang/String;)V";
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		static Delegate? cb_onNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
		static Delegate GetOnNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			if (cb_onNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_onNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_);
			return cb_onNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
		}

		/// <summary>
		/// Entry for onNewMessageSchedule from Java. Both the id and the message are converted as
		/// borrowed values.
		/// </summary>
		static void n_OnNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			var message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnNewMessageSchedule (scheduleId, message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a new schedule id and its message to Java onNewMessageSchedule. The string is
		/// freed and the message kept alive in finally.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("onNewMessageSchedule", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)V", "GetOnNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler")]
		public virtual unsafe void OnNewMessageSchedule (string? scheduleId, global::ElnoNix.Iam.InAppMessage? message)
		{
			const string __id = "onNewMessageSchedule.(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)V";
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_scheduleId);
				__args [1] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
				GC.KeepAlive (message);
			}
		}

		static Delegate? cb_onPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_experiment_ExperimentResult_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_;
#pragma warning disable 0169
		static Delegate GetOnPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_experiment_ExperimentResult_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_Handler ()
		{
			if (cb_onPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_experiment_ExperimentResult_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ == null)
				cb_onPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_experiment_ExperimentResult_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_V) n_OnPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_experiment_ExperimentResult_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_);
			return cb_onPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_experiment_ExperimentResult_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_;
		}

		/// <summary>
		/// Entry for onPrepare from Java with six arguments: string id, two JSON values, message,
		/// experiment result and prepare callback. Each is rebuilt as a borrowed wrapper, so
		/// nothing here releases them.
		/// </summary>
		static void n_OnPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_experiment_ExperimentResult_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_campaigns, IntPtr native_reportingContext, IntPtr native_inAppMessage, IntPtr native_experimentResult, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			var campaigns = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_campaigns, JniHandleOwnership.DoNotTransfer);
			var reportingContext = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_reportingContext, JniHandleOwnership.DoNotTransfer);
			var inAppMessage = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_inAppMessage, JniHandleOwnership.DoNotTransfer);
			var experimentResult = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Experiment.ExperimentResult> (native_experimentResult, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver.IPrepareScheduleCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.OnPrepare (scheduleId, campaigns, reportingContext, inAppMessage, experimentResult, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// The largest forward. Its six __args slots must follow the signature order, because a
		/// misplaced slot would hand Java the wrong object for a parameter.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("onPrepare", "(Ljava/lang/String;Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/experiment/ExperimentResult;Lcom/elnonix/automation/AutomationDriver$PrepareScheduleCallback;)V", "GetOnPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_experiment_ExperimentResult_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_Handler")]
		public virtual unsafe void OnPrepare (string? scheduleId, global::ElnoNix.Json.JsonValue? campaigns, global::ElnoNix.Json.JsonValue? reportingContext, global::ElnoNix.Iam.InAppMessage? inAppMessage, global::Com.Elnonix.Experiment.ExperimentResult? experimentResult, global::ElnoNix.Automation.IAutomationDriver.IPrepareScheduleCallback? callback)
		{
			const string __id = "onPrepare.(Ljava/lang/String;Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/experiment/ExperimentResult;Lcom/elnonix/automation/AutomationDriver$PrepareScheduleCallback;)V";
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				// Six slots: index 0 holds the id string and indexes 1 to 5 hold object handles,
				// each zero when its argument is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_scheduleId);
				__args [1] = new JniArgumentValue ((campaigns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) campaigns).Handle);
				__args [2] = new JniArgumentValue ((reportingContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reportingContext).Handle);
				__args [3] = new JniArgumentValue ((inAppMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAppMessage).Handle);
				__args [4] = new JniArgumentValue ((experimentResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) experimentResult).Handle);
				__args [5] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the id reference and keeps the five wrappers alive, the same pattern as
				// the smaller methods.
				JNIEnv.DeleteLocalRef (native_scheduleId);
				GC.KeepAlive (campaigns);
				GC.KeepAlive (reportingContext);
				GC.KeepAlive (inAppMessage);
				GC.KeepAlive (experimentResult);
				GC.KeepAlive (callback);
			}
		}

		static Delegate? cb_removeListener_Lcom_elnonix_iam_InAppMessageListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_elnonix_iam_InAppMessageListener_Handler ()
		{
			if (cb_removeListener_Lcom_elnonix_iam_InAppMessageListener_ == null)
				cb_removeListener_Lcom_elnonix_iam_InAppMessageListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lcom_elnonix_iam_InAppMessageListener_);
			return cb_removeListener_Lcom_elnonix_iam_InAppMessageListener_;
		}

		/// <summary>
		/// Java-to-managed path for removeListener; the listener handle is wrapped without
		/// ownership.
		/// </summary>
		static void n_RemoveListener_Lcom_elnonix_iam_InAppMessageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unregisters a listener on the Java object. The event remove accessors below call it once
		/// their shared implementor reports no handlers left.
		/// </summary>
		[global::Android.Runtime.Register ("removeListener", "(Lcom/elnonix/iam/InAppMessageListener;)V", "GetRemoveListener_Lcom_elnonix_iam_InAppMessageListener_Handler")]
		public virtual unsafe void RemoveListener (global::ElnoNix.Iam.IInAppMessageListener? listener)
		{
			const string __id = "removeListener.(Lcom/elnonix/iam/InAppMessageListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_setAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_;
#pragma warning disable 0169
		static Delegate GetSetAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_Handler ()
		{
			if (cb_setAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_ == null)
				cb_setAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_);
			return cb_setAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_;
		}

		/// <summary>
		/// Entry for setAdapterFactory from Java. The display type string and factory are converted
		/// as borrowed values.
		/// </summary>
		static void n_SetAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayType, IntPtr native_factory)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var displayType = JNIEnv.GetString (native_displayType, JniHandleOwnership.DoNotTransfer);
			var factory = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter.IFactory> (native_factory, JniHandleOwnership.DoNotTransfer);
			__this.SetAdapterFactory (displayType, factory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers a factory for one display type. The StringDef attribute lists the InAppMessage
		/// constants intended for displayType, but it is metadata only: nothing here rejects other
		/// strings.
		/// </summary>
		[global::Android.Runtime.Register ("setAdapterFactory", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessageAdapter$Factory;)V", "GetSetAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_Handler")]
		public virtual unsafe void SetAdapterFactory ([global::Android.Runtime.StringDef (Type="ElnoNix.Iam.InAppMessage", Fields=new string [] { "TypeBanner", "TypeCustom", "TypeFullscreen", "TypeModal", "TypeHtml", "TypeAirshipLayout" })] string? displayType, global::ElnoNix.Iam.IInAppMessageAdapter.IFactory? factory)
		{
			const string __id = "setAdapterFactory.(Ljava/lang/String;Lcom/elnonix/iam/InAppMessageAdapter$Factory;)V";
			// displayType becomes a local Java string that is freed in finally, like the schedule
			// ids elsewhere.
			IntPtr native_displayType = JNIEnv.NewString (displayType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_displayType);
				__args [1] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_displayType);
				GC.KeepAlive (factory);
			}
		}

		static Delegate? cb_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_;
#pragma warning disable 0169
		static Delegate GetSetDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_Handler ()
		{
			if (cb_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_ == null)
				cb_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_);
			return cb_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_;
		}

		/// <summary>
		/// Entry for setDisplayDelegate from Java, wrapping the delegate handle without taking it.
		/// </summary>
		static void n_SetDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayDelegate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var displayDelegate = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager.IDisplayDelegate> (native_displayDelegate, JniHandleOwnership.DoNotTransfer);
			__this.SetDisplayDelegate (displayDelegate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the display delegate on the Java object. When a managed IDisplayDelegate is passed,
		/// Java isReady calls on it come back through the IDisplayDelegateInvoker handler named in
		/// the interface's connector string.
		/// </summary>
		[global::Android.Runtime.Register ("setDisplayDelegate", "(Lcom/elnonix/iam/InAppMessageManager$DisplayDelegate;)V", "GetSetDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_Handler")]
		public virtual unsafe void SetDisplayDelegate (global::ElnoNix.Iam.InAppMessageManager.IDisplayDelegate? displayDelegate)
		{
			const string __id = "setDisplayDelegate.(Lcom/elnonix/iam/InAppMessageManager$DisplayDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((displayDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayDelegate).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (displayDelegate);
			}
		}

		static Delegate? cb_setDisplayInterval_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetDisplayInterval_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setDisplayInterval_JLjava_util_concurrent_TimeUnit_ == null)
				cb_setDisplayInterval_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_SetDisplayInterval_JLjava_util_concurrent_TimeUnit_);
			return cb_setDisplayInterval_JLjava_util_concurrent_TimeUnit_;
		}

		/// <summary>
		/// time arrives as a primitive long; only the TimeUnit needs wrapping.
		/// </summary>
		static void n_SetDisplayInterval_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long time, IntPtr native_timeUnit)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var timeUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_timeUnit, JniHandleOwnership.DoNotTransfer);
			__this.SetDisplayInterval (time, timeUnit);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the amount and unit through unchanged. For example, SetDisplayInterval(5,
		/// TimeUnit.Seconds) sends 5 and the Seconds handle. Any conversion behind the value
		/// DisplayInterval later reports happens in Java, not here.
		/// </summary>
		[global::Android.Runtime.Register ("setDisplayInterval", "(JLjava/util/concurrent/TimeUnit;)V", "GetSetDisplayInterval_JLjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe void SetDisplayInterval (long time, global::Java.Util.Concurrent.TimeUnit? timeUnit)
		{
			const string __id = "setDisplayInterval.(JLjava/util/concurrent/TimeUnit;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The long is stored as a JNI jlong, matching the J in the signature.
				__args [0] = new JniArgumentValue (time);
				__args [1] = new JniArgumentValue ((timeUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeUnit).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (timeUnit);
			}
		}

		static Delegate? cb_setMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_;
#pragma warning disable 0169
		static Delegate GetSetMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_Handler ()
		{
			if (cb_setMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_ == null)
				cb_setMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_);
			return cb_setMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_;
		}

		/// <summary>
		/// Entry for setMessageExtender from Java; the extender is wrapped without ownership.
		/// </summary>
		static void n_SetMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extender)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var extender = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageExtender> (native_extender, JniHandleOwnership.DoNotTransfer);
			__this.SetMessageExtender (extender);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets a message extender on the Java object, using the same handle-and-keep-alive pattern
		/// as the listener methods.
		/// </summary>
		[global::Android.Runtime.Register ("setMessageExtender", "(Lcom/elnonix/iam/InAppMessageExtender;)V", "GetSetMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_Handler")]
		public virtual unsafe void SetMessageExtender (global::ElnoNix.Iam.IInAppMessageExtender? extender)
		{
			const string __id = "setMessageExtender.(Lcom/elnonix/iam/InAppMessageExtender;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((extender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extender).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (extender);
			}
		}

		static Delegate? cb_setOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_;
#pragma warning disable 0169
		static Delegate GetSetOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_Handler ()
		{
			if (cb_setOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_ == null)
				cb_setOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_);
			return cb_setOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_;
		}

		/// <summary>
		/// Entry for setOnRequestDisplayCoordinatorCallback from Java.
		/// </summary>
		static void n_SetOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var callback = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IOnRequestDisplayCoordinatorCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetOnRequestDisplayCoordinatorCallback (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the display coordinator callback on the Java object. A null callback is passed as a
		/// zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("setOnRequestDisplayCoordinatorCallback", "(Lcom/elnonix/iam/OnRequestDisplayCoordinatorCallback;)V", "GetSetOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_Handler")]
		public virtual unsafe void SetOnRequestDisplayCoordinatorCallback (global::ElnoNix.Iam.IOnRequestDisplayCoordinatorCallback? callback)
		{
			const string __id = "setOnRequestDisplayCoordinatorCallback.(Lcom/elnonix/iam/OnRequestDisplayCoordinatorCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper. It creates the listener implementor that carries Java
		/// listener calls to the event handlers, passing this manager to it.
		/// </summary>
		IInAppMessageListenerImplementor __CreateIInAppMessageListenerImplementor ()
		{
			return new IInAppMessageListenerImplementor (this);
		}

		/// <summary>
		/// Weak reference to the single implementor shared by both events. Because it is weak, this
		/// field alone does not keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_AddListener;

		/// <summary>
		/// Adding a handler goes through EventHelper. If no live implementor is referenced, one is
		/// created and registered with AddListener; the handler is then attached to its
		/// displayed-message delegate.
		/// </summary>
		public event EventHandler<MessageDisplayedEventArgs> MessageDisplayed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Iam.IInAppMessageListener, global::ElnoNix.Iam.IInAppMessageListenerImplementor>(
						ref weak_implementor_AddListener,
						__CreateIInAppMessageListenerImplementor,
						AddListener,
						__h => __h.OnMessageDisplayedHandler += value);
			}
			// Removing detaches the handler. Once __IsEmpty reports the implementor empty,
			// EventHelper unregisters it with RemoveListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Iam.IInAppMessageListener, global::ElnoNix.Iam.IInAppMessageListenerImplementor>(
						ref weak_implementor_AddListener,
						global::ElnoNix.Iam.IInAppMessageListenerImplementor.__IsEmpty,
						RemoveListener,
						__h => __h.OnMessageDisplayedHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor with MessageDisplayed. For example, subscribing to Displayed and
		/// then Finished calls AddListener once, because the second add finds the live implementor.
		/// </summary>
		public event EventHandler<MessageFinishedEventArgs> MessageFinished {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Iam.IInAppMessageListener, global::ElnoNix.Iam.IInAppMessageListenerImplementor>(
						ref weak_implementor_AddListener,
						__CreateIInAppMessageListenerImplementor,
						AddListener,
						__h => __h.OnMessageFinishedHandler += value);
			}
			// Detaches the finished handler. Unregistration happens only when __IsEmpty reports no
			// remaining handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Iam.IInAppMessageListener, global::ElnoNix.Iam.IInAppMessageListenerImplementor>(
						ref weak_implementor_AddListener,
						global::ElnoNix.Iam.IInAppMessageListenerImplementor.__IsEmpty,
						RemoveListener,
						__h => __h.OnMessageFinishedHandler -= value);
			}
		}

		/// <summary>
		/// Callback interface for the Java Delegate type passed to the constructor. The Register
		/// attribute names IDelegateInvoker as the wrapper used when such a Java object reaches
		/// managed code.
		/// </summary>
		[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageManager$Delegate", "", "ElnoNix.Iam.InAppMessageManager/IDelegateInvoker")]
		public interface IDelegate : IJavaObject, IDisposable, IJavaPeerable
		{

			/// <summary>
			/// The connector string names the handler method and the invoker type. The runtime uses
			/// it to route Java onReadinessChanged calls to a managed implementation.
			/// </summary>
			[global::Android.Runtime.Register ("onReadinessChanged", "()V", "GetOnReadinessChangedHandler:ElnoNix.Iam.InAppMessageManager/IDelegateInvoker, Airship.Net.Android.Automation")]
			void OnReadinessChanged ();

		}
		/// <summary>
		/// Managed proxy for a Java object that implements Delegate. Calls go through JNI method
		/// IDs looked up on the object's own class.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageManager$Delegate", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		internal class IDelegateInvoker : global::Java.Lang.Object, ElnoNix.Iam.InAppMessageManager.IDelegate {
			/// <summary>
			/// Peer table for the interface type. It supplies the class handle for Validate and the
			/// ThresholdType value.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageManager$Delegate", typeof (IDelegateInvoker));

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
				// Unlike the outer class, this returns the per-instance class_ref: the runtime
				// class of the wrapped object, not the interface.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, owned by this invoker. It is created
			/// in the constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps or finds the managed object for a handle typed as the interface. transfer
			/// controls whether the handle is taken over.
			/// </summary>
			public static global::ElnoNix.Iam.InAppMessageManager.IDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager.IDelegate> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so an object that does not implement Delegate
			/// throws InvalidCastException, naming both types, before any wrapper takes its handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppMessageManager.Delegate"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and zeroes the field, so a second Dispose does
			/// not delete it again. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate checks the handle first. The object's class is then fetched as a local
			/// reference, promoted to a global one that stays valid beyond the current JNI frame,
			/// and the local is freed at once.
			/// </summary>
			public IDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onReadinessChanged;
#pragma warning disable 0169
			static Delegate GetOnReadinessChangedHandler ()
			{
				if (cb_onReadinessChanged == null)
					cb_onReadinessChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnReadinessChanged);
				return cb_onReadinessChanged;
			}

			/// <summary>
			/// A Java call to onReadinessChanged on a managed implementation lands here and is
			/// forwarded to its OnReadinessChanged.
			/// </summary>
			static void n_OnReadinessChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::ElnoNix.Iam.InAppMessageManager.IDelegate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnReadinessChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker after first use. JNI method IDs stay valid while the
			/// class is loaded, and the global class_ref keeps that class referenced.
			/// </summary>
			IntPtr id_onReadinessChanged;
			/// <summary>
			/// Looks up the ID on the object's actual class on the first call, then invokes
			/// onReadinessChanged on the wrapped object.
			/// </summary>
			public void OnReadinessChanged ()
			{
				if (id_onReadinessChanged == IntPtr.Zero)
					id_onReadinessChanged = JNIEnv.GetMethodID (class_ref, "onReadinessChanged", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onReadinessChanged);
			}

		}

		/// <summary>
		/// Interface for the display delegate set through SetDisplayDelegate.
		/// IDisplayDelegateInvoker wraps Java objects that implement it.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageManager$DisplayDelegate", "", "ElnoNix.Iam.InAppMessageManager/IDisplayDelegateInvoker")]
		public interface IDisplayDelegate : IJavaObject, IDisposable, IJavaPeerable
		{

			/// <summary>
			/// IsReady takes a message and returns a boolean. The connector points Java calls at
			/// the invoker's handler.
			/// </summary>
			[global::Android.Runtime.Register ("isReady", "(Lcom/elnonix/iam/InAppMessage;)Z", "GetIsReady_Lcom_elnonix_iam_InAppMessage_Handler:ElnoNix.Iam.InAppMessageManager/IDisplayDelegateInvoker, Airship.Net.Android.Automation")]
			bool IsReady (global::ElnoNix.Iam.InAppMessage? message);

		}
		/// <summary>
		/// Same structure as IDelegateInvoker, for the Java DisplayDelegate interface and its one
		/// isReady method.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageManager$DisplayDelegate", DoNotGenerateAcw=true)]
		internal class IDisplayDelegateInvoker : global::Java.Lang.Object, ElnoNix.Iam.InAppMessageManager.IDisplayDelegate {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageManager$DisplayDelegate", typeof (IDisplayDelegateInvoker));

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
			/// Owned global class reference, released in Dispose. It also serves as ThresholdClass.
			/// </summary>
			IntPtr class_ref;

			public static global::ElnoNix.Iam.InAppMessageManager.IDisplayDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager.IDisplayDelegate> (handle, transfer);
			}

			/// <summary>
			/// Checks that the handle refers to a DisplayDelegate before any wrapper takes it;
			/// otherwise it throws InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppMessageManager.DisplayDelegate"));
				return handle;
			}

			/// <summary>
			/// Same release-once rule as IDelegateInvoker.Dispose.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Same reference handling as IDelegateInvoker: validate, promote the class reference
			/// to global, then drop the local one.
			/// </summary>
			public IDisplayDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_isReady_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
			static Delegate GetIsReady_Lcom_elnonix_iam_InAppMessage_Handler ()
			{
				if (cb_isReady_Lcom_elnonix_iam_InAppMessage_ == null)
					cb_isReady_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsReady_Lcom_elnonix_iam_InAppMessage_);
				return cb_isReady_Lcom_elnonix_iam_InAppMessage_;
			}

			/// <summary>
			/// Java calls isReady on a managed implementation here. The message is wrapped without
			/// taking its reference (null for a zero handle), and the managed boolean goes back to
			/// Java.
			/// </summary>
			static bool n_IsReady_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
			{
				global::ElnoNix.Iam.InAppMessageManager.IDisplayDelegate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager.IDisplayDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Iam.InAppMessage? message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.IsReady (message);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached isReady method ID for this invoker; zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_isReady_Lcom_elnonix_iam_InAppMessage_;
			/// <summary>
			/// Looks up the ID on first use, then calls isReady on the wrapped Java object with the
			/// message and returns its boolean unchanged.
			/// </summary>
			public unsafe bool IsReady (global::ElnoNix.Iam.InAppMessage? message)
			{
				if (id_isReady_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
					id_isReady_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "isReady", "(Lcom/elnonix/iam/InAppMessage;)Z");
				JValue* __args = stackalloc JValue [1];
				// The JValue built from the message carries its handle; a null message becomes a
				// zero handle, so Java sees null.
				__args [0] = new JValue (message);
				// Calls through JNIEnv with the cached raw method ID, rather than the peer table
				// the outer class uses.
				var __rm = JNIEnv.CallBooleanMethod  (Handle, id_isReady_Lcom_elnonix_iam_InAppMessage_, __args);
				return __rm;
			}

		}

	}
}
