/*
 * Wraps the Java class com/elnonix/automation/InAppAutomation so managed code can construct it,
 * fetch its shared instance, and call its scheduling, lookup, cancel, pause and enable methods.
 * Each method or property that reaches Java turns its arguments into JNI values and calls the Java
 * method through the static _members table, keyed by method name plus JNI signature. It then wraps
 * any returned reference as a managed peer, usually a PendingResult. Each overridable Java method
 * also has a cached static delegate and an n_ callback, so a call Java makes on a managed subclass
 * is routed back into the managed virtual member. _members is the state every member shares; the
 * delegate caches start null and are filled on first request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']"
	[global::Android.Runtime.Register ("com/elnonix/automation/InAppAutomation", DoNotGenerateAcw=true)]
	public class InAppAutomation : global::ElnoNix.AirshipComponent, global::ElnoNix.Iam.IInAppAutomationScheduler {
		/// <summary>
		/// Other members of the library use this when they need the raw jclass of
		/// com/elnonix/automation/InAppAutomation.
		/// </summary>
		internal static IntPtr class_ref {
			// The handle comes from the peer type held by _members, so callers read it without
			// freeing it; it is the same value ThresholdClass returns.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the base-class invocation helpers resolve
			// method IDs against InAppAutomation rather than against the base component's Java
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the Java.Lang.Object machinery which Java class
			// and managed type this wrapper level stands for; an object's actual runtime type is
			// compared against it when choosing between virtual and non-virtual JNI dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass, taken from the same _members table so the two
			// always describe the same class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor that the runtime uses to wrap a Java object that already exists;
		/// transfer says whether the wrapper takes over the incoming reference or keeps its own,
		/// and no Java constructor runs.
		/// </summary>
		protected InAppAutomation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/AirshipRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/remotedata/RemoteData;Lcom/elnonix/channel/AirshipChannel;Lcom/elnonix/experiment/ExperimentManager;Lcom/elnonix/meteredusage/AirshipMeteredUsage;Lcom/elnonix/contacts/Contact;Lcom/elnonix/deferred/DeferredResolver;)V", "")]
		[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", @DiagnosticId = "XAOBS001")]
		public unsafe InAppAutomation (global::Android.Content.Context? context, global::ElnoNix.PreferenceDataStore? preferenceDataStore, global::Com.Elnonix.Config.AirshipRuntimeConfig? runtimeConfig, global::ElnoNix.PrivacyManager? privacyManager, global::ElnoNix.Analytics.AnalyticsClass? analytics, global::ElnoNix.RemoteData.RemoteData? remoteData, global::ElnoNix.Channel.AirshipChannel? airshipChannel, global::Com.Elnonix.Experiment.ExperimentManager? experimentManager, global::Com.Elnonix.Meteredusage.AirshipMeteredUsage? meteredUsage, global::Com.Elnonix.Contacts.Contact? contact, global::Com.Elnonix.Deferred.DeferredResolver? deferredResolver) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given a zero handle, so Handle is normally still zero here; it is
			// already set only when the runtime attached a Java object to this wrapper before the
			// body ran, and returning early stops a second Java object from being built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Eleven slots, one per Java constructor parameter, in the same order as the JNI
				// signature; the stack buffer lives only for this call, which is all JNI needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				// A null managed argument becomes a zero handle, which Java receives as null; each
				// of the ten slots below follows the same rule.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((preferenceDataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preferenceDataStore).Handle);
				__args [2] = new JniArgumentValue ((runtimeConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runtimeConfig).Handle);
				__args [3] = new JniArgumentValue ((privacyManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacyManager).Handle);
				__args [4] = new JniArgumentValue ((analytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analytics).Handle);
				__args [5] = new JniArgumentValue ((remoteData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteData).Handle);
				__args [6] = new JniArgumentValue ((airshipChannel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airshipChannel).Handle);
				__args [7] = new JniArgumentValue ((experimentManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) experimentManager).Handle);
				__args [8] = new JniArgumentValue ((meteredUsage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) meteredUsage).Handle);
				__args [9] = new JniArgumentValue ((contact == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contact).Handle);
				__args [10] = new JniArgumentValue ((deferredResolver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deferredResolver).Handle);
				// Passing GetType() lets the runtime pick the Java class to allocate: this class
				// for a plain InAppAutomation, or the Java peer class registered for a managed
				// subclass, so that Java can reach the subclass's overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/AirshipRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/remotedata/RemoteData;Lcom/elnonix/channel/AirshipChannel;Lcom/elnonix/experiment/ExperimentManager;Lcom/elnonix/meteredusage/AirshipMeteredUsage;Lcom/elnonix/contacts/Contact;Lcom/elnonix/deferred/DeferredResolver;)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so that a constructor
				// which calls a method overridden in managed code finds this wrapper already
				// linked; TransferLocalRef hands the local reference to the wrapper, which keeps a
				// longer-lived reference of its own.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor matching the signature on the object just allocated,
				// with the same eleven arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/AirshipRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/remotedata/RemoteData;Lcom/elnonix/channel/AirshipChannel;Lcom/elnonix/experiment/ExperimentManager;Lcom/elnonix/meteredusage/AirshipMeteredUsage;Lcom/elnonix/contacts/Contact;Lcom/elnonix/deferred/DeferredResolver;)V", this, __args);
			} finally {
				// Only raw handles were copied into __args, so without these calls the collector
				// could finalize an argument's wrapper, and release its Java reference, while the
				// Java constructor was still using it; each of the eleven arguments gets one call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (preferenceDataStore);
				global::System.GC.KeepAlive (runtimeConfig);
				global::System.GC.KeepAlive (privacyManager);
				global::System.GC.KeepAlive (analytics);
				global::System.GC.KeepAlive (remoteData);
				global::System.GC.KeepAlive (airshipChannel);
				global::System.GC.KeepAlive (experimentManager);
				global::System.GC.KeepAlive (meteredUsage);
				global::System.GC.KeepAlive (contact);
				global::System.GC.KeepAlive (deferredResolver);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getActionSchedules; null until the
		/// connector below first runs, then reused.
		/// </summary>
		static Delegate? cb_getActionSchedules;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on ActionSchedules, so the runtime asks
		/// for it when it registers native methods for a managed subclass; it wraps
		/// n_GetActionSchedules once and returns that same delegate on later calls.
		/// </summary>
		static Delegate GetGetActionSchedulesHandler ()
		{
			if (cb_getActionSchedules == null)
				cb_getActionSchedules = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetActionSchedules));
			return cb_getActionSchedules;
		}

		/// <summary>
		/// Entry point for Java calling getActionSchedules on a managed subclass: it finds the
		/// managed wrapper for native__this without taking over the caller's reference, reads the
		/// virtual property, and returns a new local reference that JNI passes back to Java.
		/// </summary>
		static IntPtr n_GetActionSchedules (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ActionSchedules);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getActionSchedules' and count(parameter)=0]"
		public virtual unsafe global::ElnoNix.PendingResult ActionSchedules {
			[Register ("getActionSchedules", "()Lcom/elnonix/PendingResult;", "GetGetActionSchedulesHandler")]
			get {
				// The key has the form name.signature; _members looks up the Java method ID for it
				// and caches it for later calls.
				const string __id = "getActionSchedules.()Lcom/elnonix/PendingResult;";
				// On a plain InAppAutomation this is an ordinary virtual Java call; on a managed
				// subclass the call goes non-virtually to this class's Java method, so a managed
				// override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetObject take over and release the local reference the
				// call returned, reusing any wrapper already registered for that Java object; a
				// null Java result gives a null wrapper.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the isEnabled callback, filled by GetIsEnabledHandler on first request.
		/// </summary>
		static Delegate? cb_isEnabled;
#pragma warning disable 0169
		/// <summary>
		/// The connector and callback are marked obsolete like Enabled itself, so their use of the
		/// obsolete property raises no warning.
		/// </summary>
		[Obsolete]
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsEnabled));
			return cb_isEnabled;
		}

		[Obsolete]
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _Z suffix is the JNI code for the boolean parameter; it keeps the setter's cache and
		/// connector apart from the getter's.
		/// </summary>
		static Delegate? cb_setEnabled_Z;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetEnabled_Z));
			return cb_setEnabled_Z;
		}

		[Obsolete]
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enabled = enabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='isEnabled' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe bool Enabled {
			// Getter and setter carry separate Register attributes because Java exposes them as
			// two methods, isEnabled and setEnabled, each with its own signature and connector.
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
				// No arguments are passed, so null stands in for the argument buffer.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				const string __id = "setEnabled.(Z)V";
				// A single slot holding the boolean by value; since no reference is involved there
				// is nothing to delete or keep alive afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getInAppMessageManager callback; it follows the same create-once pattern
		/// as the other delegate caches.
		/// </summary>
		static Delegate? cb_getInAppMessageManager;
#pragma warning disable 0169
		static Delegate GetGetInAppMessageManagerHandler ()
		{
			if (cb_getInAppMessageManager == null)
				cb_getInAppMessageManager = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInAppMessageManager));
			return cb_getInAppMessageManager;
		}

		/// <summary>
		/// Returns the manager exposed by the virtual property to Java as a new local reference, so
		/// a managed subclass can supply its own manager.
		/// </summary>
		static IntPtr n_GetInAppMessageManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InAppMessageManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getInAppMessageManager' and count(parameter)=0]"
		public virtual unsafe global::ElnoNix.Iam.InAppMessageManager InAppMessageManager {
			[Register ("getInAppMessageManager", "()Lcom/elnonix/iam/InAppMessageManager;", "GetGetInAppMessageManagerHandler")]
			get {
				const string __id = "getInAppMessageManager.()Lcom/elnonix/iam/InAppMessageManager;";
				// Read-only property backed by a Java getter; each read calls into Java, and
				// nothing is cached on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as an InAppMessageManager peer, and GetObject takes over
				// the returned local reference.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the getMessageSchedules callback.
		/// </summary>
		static Delegate? cb_getMessageSchedules;
#pragma warning disable 0169
		static Delegate GetGetMessageSchedulesHandler ()
		{
			if (cb_getMessageSchedules == null)
				cb_getMessageSchedules = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMessageSchedules));
			return cb_getMessageSchedules;
		}

		/// <summary>
		/// Java-to-managed entry for getMessageSchedules; same shape as n_GetActionSchedules but
		/// reads MessageSchedules.
		/// </summary>
		static IntPtr n_GetMessageSchedules (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MessageSchedules);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getMessageSchedules' and count(parameter)=0]"
		public virtual unsafe global::ElnoNix.PendingResult MessageSchedules {
			[Register ("getMessageSchedules", "()Lcom/elnonix/PendingResult;", "GetGetMessageSchedulesHandler")]
			get {
				const string __id = "getMessageSchedules.()Lcom/elnonix/PendingResult;";
				// Each read starts a fresh Java call and returns a new PendingResult wrapper, so
				// callers hold on to the result rather than reading the property twice.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the isPaused callback; unlike the Enabled pair, neither Paused accessor is
		/// marked obsolete.
		/// </summary>
		static Delegate? cb_isPaused;
#pragma warning disable 0169
		static Delegate GetIsPausedHandler ()
		{
			if (cb_isPaused == null)
				cb_isPaused = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsPaused));
			return cb_isPaused;
		}

		/// <summary>
		/// Lets Java read Paused through a managed override when the object is a managed subclass.
		/// </summary>
		static bool n_IsPaused (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Paused;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setPaused callback; _Z marks its single boolean parameter.
		/// </summary>
		static Delegate? cb_setPaused_Z;
#pragma warning disable 0169
		static Delegate GetSetPaused_ZHandler ()
		{
			if (cb_setPaused_Z == null)
				cb_setPaused_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetPaused_Z));
			return cb_setPaused_Z;
		}

		/// <summary>
		/// Forwards a Java setPaused call into the managed virtual setter.
		/// </summary>
		static void n_SetPaused_Z (IntPtr jnienv, IntPtr native__this, bool paused)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Paused = paused;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='isPaused' and count(parameter)=0]"
		public virtual unsafe bool Paused {
			[Register ("isPaused", "()Z", "GetIsPausedHandler")]
			get {
				const string __id = "isPaused.()Z";
				// Each read asks Java for the current paused state, so the value reflects changes
				// made from either side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setPaused", "(Z)V", "GetSetPaused_ZHandler")]
			set {
				const string __id = "setPaused.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The new paused value is passed as a primitive boolean in the only argument slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getSchedules callback.
		/// </summary>
		static Delegate? cb_getSchedules;
#pragma warning disable 0169
		static Delegate GetGetSchedulesHandler ()
		{
			if (cb_getSchedules == null)
				cb_getSchedules = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSchedules));
			return cb_getSchedules;
		}

		/// <summary>
		/// Java-to-managed entry for getSchedules, reading the Schedules property.
		/// </summary>
		static IntPtr n_GetSchedules (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Schedules);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getSchedules' and count(parameter)=0]"
		public virtual unsafe global::ElnoNix.PendingResult Schedules {
			[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", @DiagnosticId = "XAOBS001")]
			[Register ("getSchedules", "()Lcom/elnonix/PendingResult;", "GetGetSchedulesHandler")]
			get {
				// Only the getter carries the obsolete attribute above, since Schedules has no
				// setter.
				const string __id = "getSchedules.()Lcom/elnonix/PendingResult;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the cancelSchedule callback; the suffix spells out its String parameter so it
		/// stays distinct from cancelSchedules and cancelScheduleGroup.
		/// </summary>
		static Delegate? cb_cancelSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_cancelSchedule_Ljava_lang_String_ == null)
				cb_cancelSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CancelSchedule_Ljava_lang_String_));
			return cb_cancelSchedule_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry: converts the receiver and the schedule id, then forwards to the
		/// virtual CancelSchedule and returns its PendingResult as a local reference.
		/// </summary>
		static IntPtr n_CancelSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string and leaves the caller's
			// reference alone; the null-forgiving operator only silences the compiler, so a null
			// Java string still arrives as null.
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CancelSchedule (scheduleId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='cancelSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancelSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelSchedule_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult CancelSchedule (string scheduleId)
		{
			// NewString creates a local Java string that this method owns; the finally block
			// deletes it on both the return and the exception path, so repeated calls do not fill
			// the thread's local reference table.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				const string __id = "cancelSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				// The string handle in __args stays valid for the whole call because it is deleted
				// only in the finally block afterwards.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		/// <summary>
		/// Cache for the cancelScheduleGroup callback.
		/// </summary>
		static Delegate? cb_cancelScheduleGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelScheduleGroup_Ljava_lang_String_Handler ()
		{
			if (cb_cancelScheduleGroup_Ljava_lang_String_ == null)
				cb_cancelScheduleGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CancelScheduleGroup_Ljava_lang_String_));
			return cb_cancelScheduleGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the cancelSchedule callback, but the string is a group name and the call
		/// goes to CancelScheduleGroup.
		/// </summary>
		static IntPtr n_CancelScheduleGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CancelScheduleGroup (group));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='cancelScheduleGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancelScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelScheduleGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult CancelScheduleGroup (string group)
		{
			// The group name becomes a local Java string owned by this method and is deleted in
			// the finally block.
			IntPtr native_group = JNIEnv.NewString (group);
			try {
				const string __id = "cancelScheduleGroup.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_group);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_group);
			}
		}

		/// <summary>
		/// Cache for the cancelSchedules callback, which takes a schedule type rather than an id or
		/// group.
		/// </summary>
		static Delegate? cb_cancelSchedules_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelSchedules_Ljava_lang_String_Handler ()
		{
			if (cb_cancelSchedules_Ljava_lang_String_ == null)
				cb_cancelSchedules_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CancelSchedules_Ljava_lang_String_));
			return cb_cancelSchedules_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java cancelSchedules call, with its type string, into the managed virtual
		/// method.
		/// </summary>
		static IntPtr n_CancelSchedules_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CancelSchedules (type));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='cancelSchedules' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancelSchedules", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelSchedules_Ljava_lang_String_Handler")]
		[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", @DiagnosticId = "XAOBS001")]
		public virtual unsafe global::ElnoNix.PendingResult CancelSchedules ([global::Android.Runtime.StringDef (Type="ElnoNix.Automation.Schedule", Fields=new string[]{ "TypeInAppMessage", "TypeAction", "TypeDeferred"})] string type)
		{
			// The StringDef attribute names the expected values, the TypeInAppMessage, TypeAction
			// and TypeDeferred constants on Schedule; the wrapper passes the string on as given
			// without checking it.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				const string __id = "cancelSchedules.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Cache for the two-argument editSchedule callback; the suffix encodes both parameter
		/// types.
		/// </summary>
		static Delegate? cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_;
#pragma warning disable 0169
		static Delegate GetEditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_Handler ()
		{
			if (cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ == null)
				cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_EditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_));
			return cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_;
		}

		/// <summary>
		/// Converts both incoming references without taking ownership of them, the id to a managed
		/// string and the edits to their ScheduleEdits wrapper, then forwards to EditSchedule.
		/// </summary>
		static IntPtr n_EditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_edits)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer)!;
			var edits = global::Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (native_edits, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EditSchedule (scheduleId, edits));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='editSchedule' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.automation.ScheduleEdits']]"
		[Register ("editSchedule", "(Ljava/lang/String;Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/PendingResult;", "GetEditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult EditSchedule (string scheduleId, global::ElnoNix.Automation.ScheduleEdits edits)
		{
			// Only the id needs a new local reference; edits already has a handle of its own.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				const string __id = "editSchedule.(Ljava/lang/String;Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_scheduleId);
				// edits is passed through its existing handle, so unlike scheduleId nothing is
				// created that would need deleting; a null edits becomes a zero handle.
				__args [1] = new JniArgumentValue ((edits == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edits).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
				// The id is deleted first and edits is kept alive until the call ends, covering
				// both kinds of argument this method passes.
				global::System.GC.KeepAlive (edits);
			}
		}

		/// <summary>
		/// Cache for the getActionSchedule callback.
		/// </summary>
		static Delegate? cb_getActionSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetActionSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getActionSchedule_Ljava_lang_String_ == null)
				cb_getActionSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetActionSchedule_Ljava_lang_String_));
			return cb_getActionSchedule_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for looking up one action schedule by id.
		/// </summary>
		static IntPtr n_GetActionSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetActionSchedule (scheduleId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getActionSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getActionSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetActionSchedule_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetActionSchedule (string scheduleId)
		{
			// A lookup by id: the id becomes a local Java string, and the result arrives
			// asynchronously inside the returned PendingResult.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				const string __id = "getActionSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed here whether the Java call returns normally or throws.
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		/// <summary>
		/// Cache for the getActionScheduleGroup callback.
		/// </summary>
		static Delegate? cb_getActionScheduleGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetActionScheduleGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getActionScheduleGroup_Ljava_lang_String_ == null)
				cb_getActionScheduleGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetActionScheduleGroup_Ljava_lang_String_));
			return cb_getActionScheduleGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java getActionScheduleGroup call with its group name.
		/// </summary>
		static IntPtr n_GetActionScheduleGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetActionScheduleGroup (group));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getActionScheduleGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getActionScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetActionScheduleGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetActionScheduleGroup (string group)
		{
			// Same pattern as GetActionSchedule, keyed by group name instead of schedule id.
			IntPtr native_group = JNIEnv.NewString (group);
			try {
				const string __id = "getActionScheduleGroup.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_group);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_group);
			}
		}

		/// <summary>
		/// Cache for the getDeferredMessageSchedule callback.
		/// </summary>
		static Delegate? cb_getDeferredMessageSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeferredMessageSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getDeferredMessageSchedule_Ljava_lang_String_ == null)
				cb_getDeferredMessageSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetDeferredMessageSchedule_Ljava_lang_String_));
			return cb_getDeferredMessageSchedule_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the deferred message lookup by id.
		/// </summary>
		static IntPtr n_GetDeferredMessageSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetDeferredMessageSchedule (scheduleId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getDeferredMessageSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDeferredMessageSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetDeferredMessageSchedule_Ljava_lang_String_Handler")]
		[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", @DiagnosticId = "XAOBS001")]
		public virtual unsafe global::ElnoNix.PendingResult GetDeferredMessageSchedule (string scheduleId)
		{
			// Marked internal API by the attribute above, but it marshals its argument the same
			// way as the public lookups.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				const string __id = "getDeferredMessageSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		/// <summary>
		/// Cache for the getMessageSchedule callback.
		/// </summary>
		static Delegate? cb_getMessageSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMessageSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getMessageSchedule_Ljava_lang_String_ == null)
				cb_getMessageSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetMessageSchedule_Ljava_lang_String_));
			return cb_getMessageSchedule_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java getMessageSchedule call into the managed virtual method.
		/// </summary>
		static IntPtr n_GetMessageSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetMessageSchedule (scheduleId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getMessageSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMessageSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetMessageSchedule_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetMessageSchedule (string scheduleId)
		{
			// Message lookup by id: local string in, PendingResult wrapper out, string freed in
			// finally.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				const string __id = "getMessageSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		/// <summary>
		/// Cache for the getMessageScheduleGroup callback.
		/// </summary>
		static Delegate? cb_getMessageScheduleGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMessageScheduleGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getMessageScheduleGroup_Ljava_lang_String_ == null)
				cb_getMessageScheduleGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetMessageScheduleGroup_Ljava_lang_String_));
			return cb_getMessageScheduleGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java getMessageScheduleGroup call with its group name.
		/// </summary>
		static IntPtr n_GetMessageScheduleGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetMessageScheduleGroup (group));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getMessageScheduleGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMessageScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetMessageScheduleGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetMessageScheduleGroup (string group)
		{
			// Group counterpart of GetMessageSchedule; the group name is a local reference freed
			// in finally.
			IntPtr native_group = JNIEnv.NewString (group);
			try {
				const string __id = "getMessageScheduleGroup.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_group);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_group);
			}
		}

		/// <summary>
		/// Cache for the getSchedule callback.
		/// </summary>
		static Delegate? cb_getSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getSchedule_Ljava_lang_String_ == null)
				cb_getSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetSchedule_Ljava_lang_String_));
			return cb_getSchedule_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the schedule lookup that is not limited to messages or
		/// actions.
		/// </summary>
		static IntPtr n_GetSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetSchedule (scheduleId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetSchedule_Ljava_lang_String_Handler")]
		[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", @DiagnosticId = "XAOBS001")]
		public virtual unsafe global::ElnoNix.PendingResult GetSchedule (string scheduleId)
		{
			// Lookup by id across schedule kinds; its marshalling matches the other single-string
			// lookups.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				const string __id = "getSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		/// <summary>
		/// Cache for the onAirshipReady callback.
		/// </summary>
		static Delegate? cb_onAirshipReady_Lcom_elnonix_UAirship_;
#pragma warning disable 0169
		static Delegate GetOnAirshipReady_Lcom_elnonix_UAirship_Handler ()
		{
			if (cb_onAirshipReady_Lcom_elnonix_UAirship_ == null)
				cb_onAirshipReady_Lcom_elnonix_UAirship_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAirshipReady_Lcom_elnonix_UAirship_));
			return cb_onAirshipReady_Lcom_elnonix_UAirship_;
		}

		/// <summary>
		/// Lets Java deliver the ready notification to a managed override: both references are
		/// converted without taking ownership, and nothing is returned.
		/// </summary>
		static void n_OnAirshipReady_Lcom_elnonix_UAirship_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airship)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var airship = global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship> (native_airship, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAirshipReady (airship);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='onAirshipReady' and count(parameter)=1 and parameter[1][@type='com.elnonix.UAirship']]"
		[Register ("onAirshipReady", "(Lcom/elnonix/UAirship;)V", "GetOnAirshipReady_Lcom_elnonix_UAirship_Handler")]
		[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", @DiagnosticId = "XAOBS001")]
		public virtual unsafe void OnAirshipReady (global::ElnoNix.UAirship airship)
		{
			// Void call, so there is no result to wrap; the name.signature key is written inline
			// here rather than in a const __id, which gives the same lookup.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((airship == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airship).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAirshipReady.(Lcom/elnonix/UAirship;)V", this, __args);
			} finally {
				// Keeps the argument's wrapper, and with it the Java reference, alive until the
				// Java method has returned.
				global::System.GC.KeepAlive (airship);
			}
		}

		/// <summary>
		/// Cache for the single-Schedule overload; the suffix carries the parameter type because
		/// Java has two methods named schedule.
		/// </summary>
		static Delegate? cb_schedule_Lcom_elnonix_automation_Schedule_;
#pragma warning disable 0169
		static Delegate GetSchedule_Lcom_elnonix_automation_Schedule_Handler ()
		{
			if (cb_schedule_Lcom_elnonix_automation_Schedule_ == null)
				cb_schedule_Lcom_elnonix_automation_Schedule_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Schedule_Lcom_elnonix_automation_Schedule_));
			return cb_schedule_Lcom_elnonix_automation_Schedule_;
		}

		/// <summary>
		/// Converts the incoming Schedule reference to its managed wrapper, without taking
		/// ownership, and forwards to the Schedule(Schedule) overload.
		/// </summary>
		static IntPtr n_Schedule_Lcom_elnonix_automation_Schedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var schedule = global::Java.Lang.Object.GetObject<ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Schedule (schedule));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='schedule' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.Schedule']]"
		[Register ("schedule", "(Lcom/elnonix/automation/Schedule;)Lcom/elnonix/PendingResult;", "GetSchedule_Lcom_elnonix_automation_Schedule_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Schedule (global::ElnoNix.Automation.Schedule schedule)
		{
			// A null schedule is sent as a zero handle; the Java call's PendingResult is wrapped
			// and returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((schedule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("schedule.(Lcom/elnonix/automation/Schedule;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (schedule);
			}
		}

		/// <summary>
		/// Cache for the list overload of schedule; its key and signature differ from the
		/// single-Schedule overload only in the parameter type, which is what keeps the two apart.
		/// </summary>
		static Delegate? cb_schedule_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_util_List_Handler ()
		{
			if (cb_schedule_Ljava_util_List_ == null)
				cb_schedule_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Schedule_Ljava_util_List_));
			return cb_schedule_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming java.util.List so the managed override receives an IList of Schedule,
		/// then returns its PendingResult as a local reference.
		/// </summary>
		static IntPtr n_Schedule_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedules)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle gives a managed list view of the Java list without taking over the
			// caller's reference.
			var schedules = global::Android.Runtime.JavaList<global::ElnoNix.Automation.Schedule>.FromJniHandle (native_schedules, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Schedule (schedules));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='schedule' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("schedule", "(Ljava/util/List;)Lcom/elnonix/PendingResult;", "GetSchedule_Ljava_util_List_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Automation.Schedule>? schedules)
		{
			// ToLocalJniHandle gives a local reference to a java.util.List for the managed list;
			// this method owns that reference and deletes it in the finally block.
			IntPtr native_schedules = global::Android.Runtime.JavaList<global::ElnoNix.Automation.Schedule>.ToLocalJniHandle (schedules);
			try {
				const string __id = "schedule.(Ljava/util/List;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_schedules);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_schedules);
				// The list reference is deleted first, then the managed list is kept alive until
				// this point so its contents cannot be collected during the Java call.
				global::System.GC.KeepAlive (schedules);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='shared' and count(parameter)=0]"
		[Register ("shared", "()Lcom/elnonix/automation/InAppAutomation;", "")]
		public static unsafe global::ElnoNix.Automation.InAppAutomation Shared ()
		{
			// Static Java method with no parameters, reached through StaticMethods rather than
			// InstanceMethods since there is no receiver.
			const string __id = "shared.()Lcom/elnonix/automation/InAppAutomation;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The null-forgiving operator assumes Java returns an instance; because GetObject
			// reuses a registered wrapper for the same Java object, repeated calls can hand back
			// the same managed object.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// One static table serves every instance: it binds the Java class name to this managed
		/// type, and every handle, threshold, constructor and method call above resolves through
		/// it, caching method IDs by their name.signature keys.
		/// </summary>
		private static  readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/InAppAutomation", typeof (InAppAutomation));
	}
}
