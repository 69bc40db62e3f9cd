/*
 * Wraps a Java data-manager class so managed code can create it and call DeleteAllSchedules,
 * OnCreate and QuerySchedules through JNI, using one static peer-member table that every call goes
 * through. The constructor creates the Java object only when no handle is bound yet. For each of
 * the three methods, a static handler getter builds a delegate once; its native callback maps the
 * Java receiver back to its managed peer and calls the virtual method, so managed overrides run
 * when Java calls them. The nested table classes and interfaces hold only column and table name
 * constants. The two invoker classes wrap Java objects of those table types: each checks the
 * instance type when wrapping, holds a global class reference and releases it on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Storage {

	/// <summary>
	/// <para>Class for managing legacy actions database. No longer used.</para>
	/// </summary>
	/// <java-name>com/elnonix/automation/storage/LegacyDataManager</java-name>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/automation/storage/LegacyDataManager", DoNotGenerateAcw=true)]
	public class LegacyDataManager : global::ElnoNix.Util.DataManager {
		/// <summary>
		/// Shared lookup table for the Java class named here. Every constructor call, method call
		/// and type lookup in this class goes through it, keyed by the JNI name plus signature
		/// strings used below, and it is tied to this managed type as its declaring peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/storage/LegacyDataManager", typeof (LegacyDataManager));

		/// <summary>
		/// Handle of the Java class resolved through the shared peer members. It is used only as
		/// the threshold class, so it is the same for every instance, subclasses included.
		/// </summary>
		internal static IntPtr class_ref {
			// Read on every access rather than cached here, because the peer members object
			// already holds the resolved class reference.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from editor completion because it is interop plumbing that
		/// callers of this class never need to use directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object the member table for this class, so base operations
			// resolve against this Java class and not the parent's.
			get { return _members; }
		}

		/// <summary>
		/// Hidden from the debugger and editor like the member table above; only the interop base
		/// class reads it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class that marks the boundary between this binding and any managed subclass
			// when member lookups are resolved.
			get { return class_ref; }
		}

		/// <summary>
		/// Hidden from tooling for the same reason as the other threshold member.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with the threshold class. Instance calls compare it with the
			// runtime type of the receiver to decide between a virtual and a non-virtual Java
			// call.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from a raw handle. The transfer value says whether the new
		/// peer takes over the passed reference or leaves it with the caller. It creates no Java
		/// object.
		/// </summary>
		protected LegacyDataManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Public constructor.</para>
		/// </summary>
		/// <java-name>&lt;init&gt;</java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe LegacyDataManager (global::Android.Content.Context context, string? appKey, string? dbName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be bound when the Java side created the object first and this
			// managed peer is being attached to it. In that case, making another Java object would
			// leave two Java instances, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed string to a Java string local reference. It must outlive the
			// constructor call and is deleted in the finally block.
			IntPtr native_appKey = global::Android.Runtime.JNIEnv.NewString (appKey);
			// Same as the app key: a local reference that is released after the Java constructor
			// has run.
			IntPtr native_dbName = global::Android.Runtime.JNIEnv.NewString (dbName);
			// JNI constructor signature taking a Context and two Strings and returning void. It
			// must match the Register attribute above, or the lookup fails.
			const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
			// The try/finally makes sure both string references are deleted and the context is
			// kept alive even if Java construction throws.
			try {
				// Argument array on the stack, one slot per constructor parameter, in the order
				// the signature lists them.
				var __args = stackalloc JniArgumentValue [3];
				// A null context is sent as a null Java reference rather than failing here; any
				// null check happens on the Java side.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The string handles go in positions 1 and 2 to match the two String parameters,
				// app key first and database name second.
				__args [1] = new JniArgumentValue (native_appKey);
				// Last parameter, the database name, as a Java string handle.
				__args [2] = new JniArgumentValue (native_dbName);
				// Passes the runtime type, not this class, so a managed subclass gets an instance
				// of its own Java class. For this exact type the object is built directly with the
				// constructor. For a subclass it is only allocated at this step.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this peer and hands over the local reference, so
				// the peer owns it from here on and the caller must not delete it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction. For a subclass this runs the Java constructor
				// non-virtually with the same three arguments on the object allocated above; for
				// this exact type the object is already built.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Java has its own copy of the string by now, so the local reference can go.
				// Without this, local references would pile up in long-lived native frames.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appKey);
				// Frees the second string's local reference for the same reason.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dbName);
				// Keeps the managed context reachable until here, so its Java handle read into the
				// argument array stays valid for the whole JNI call.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Delegate cached after first use and shared by all instances. The Register attribute on
		/// DeleteAllSchedules names the getter below, and the runtime calls that getter when a
		/// managed subclass must receive calls from Java.
		/// </summary>
		static Delegate? cb_deleteAllSchedules;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the connector name in the Register attribute, which is why the
		/// unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetDeleteAllSchedulesHandler ()
		{
			// Builds the delegate only once. Later calls return the cached wrapper, which routes
			// managed exceptions back to Java and does not allocate again.
			if (cb_deleteAllSchedules == null)
				cb_deleteAllSchedules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteAllSchedules);
			// Returns the delegate that the runtime registers as the Java native method for
			// deleteAllSchedules.
			return cb_deleteAllSchedules;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment and native__this
		/// is the Java receiver.
		/// </summary>
		static void n_DeleteAllSchedules (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer without taking ownership of the borrowed
			// reference, then calls the virtual method so an override in a managed subclass is
			// what runs.
			global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.LegacyDataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeleteAllSchedules ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='LegacyDataManager']/method[@name='deleteAllSchedules' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deleteAllSchedules", "()V", "GetDeleteAllSchedulesHandler")]
		public virtual unsafe void DeleteAllSchedules ()
		{
			// Key of name plus JNI signature, "()V" meaning no arguments and no result. It selects
			// the cached Java method in the peer member table.
			const string __id = "deleteAllSchedules.()V";
			try {
				// No arguments, so null is passed. When the receiver is a managed subclass, the
				// call goes non-virtually to this class's Java method, so an override that calls
				// base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onCreate, found by the runtime through the connector name in the
		/// Register attribute on OnCreate.
		/// </summary>
		static Delegate? cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
#pragma warning disable 0169
		/// <summary>
		/// Called by name from the Register attribute, so it appears unused to the compiler.
		/// </summary>
		static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
		{
			// Created once and reused afterwards. The cast fixes the native shape as two pointers
			// plus one object reference, returning void.
			if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
				cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
			// Returns the delegate that is registered as the native implementation of onCreate for
			// managed subclasses.
			return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		}

		/// <summary>
		/// Java calls this with the receiver and a database reference, and the database reference
		/// may be null.
		/// </summary>
		static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db)
		{
			// Looks up the managed peer of the Java receiver without taking over the borrowed
			// reference.
			global::Com.Elnonix.Automation.Storage.LegacyDataManager __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.LegacyDataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the database handle without owning it. A null handle gives a null db, which is
			// passed on unchanged.
			global::Android.Database.Sqlite.SQLiteDatabase? db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so a managed override of OnCreate handles the callback.
			__this.OnCreate (db);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='LegacyDataManager']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[global::Android.Runtime.Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		protected override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase? db)
		{
			// Signature with one SQLiteDatabase parameter and a void result, matching the Register
			// attribute.
			const string __id = "onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V";
			// The try/finally keeps db alive until the Java call returns, even if the call throws.
			try {
				// One argument slot for the database parameter.
				var __args = stackalloc JniArgumentValue [1];
				// A null database becomes a null Java reference; otherwise the wrapper's current
				// handle is passed.
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				// Calls the Java onCreate, using a non-virtual call when the receiver is a managed
				// subclass, so an override calling base reaches the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the db wrapper reachable until the call has finished, so its handle cannot
				// be collected while Java uses it.
				GC.KeepAlive (db);
			}
		}

		/// <summary>
		/// Cached delegate for querySchedules, found through the Register attribute on
		/// QuerySchedules.
		/// </summary>
		static Delegate? cb_querySchedules;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute, not by direct calls.
		/// </summary>
		static Delegate GetQuerySchedulesHandler ()
		{
			// Built once. The cast describes a call with no parameters that returns an object
			// reference.
			if (cb_querySchedules == null)
				cb_querySchedules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_QuerySchedules);
			// Returns the native implementation used when Java calls querySchedules on a managed
			// subclass.
			return cb_querySchedules;
		}

		/// <summary>
		/// The pointer returned here is the Java-side result of querySchedules, and Java takes it
		/// as a local reference.
		/// </summary>
		static IntPtr n_QuerySchedules (IntPtr jnienv, IntPtr native__this)
		{
			// Runs the possibly overridden QuerySchedules, then turns the managed cursor into a
			// new local reference that Java can own. A null cursor comes back as a zero handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.LegacyDataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.QuerySchedules ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='LegacyDataManager']/method[@name='querySchedules' and count(parameter)=0]"
		[global::Android.Runtime.Register ("querySchedules", "()Landroid/database/Cursor;", "GetQuerySchedulesHandler")]
		public virtual unsafe global::Android.Database.ICursor? QuerySchedules ()
		{
			// The signature returns android.database.Cursor, which is mapped to the ICursor
			// interface on the managed side.
			const string __id = "querySchedules.()Landroid/database/Cursor;";
			// The empty finally has nothing to release, since no arguments are marshalled.
			try {
				// Takes ownership of the local reference Java returned and wraps it as an ICursor;
				// a null Java result gives null. The caller gets this wrapper and is responsible
				// for closing or disposing it.
				return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Table definition for automation schedules. No longer used.</para>
		/// </summary>
		/// <java-name>com/elnonix/automation/storage/LegacyDataManager$ScheduleTable</java-name>
		[global::Android.Runtime.Register ("com/elnonix/automation/storage/LegacyDataManager$ScheduleTable", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable' type. This class will be removed in a future release.")]
		public abstract class ScheduleTable : global::Java.Lang.Object {
			/// <summary>
			/// <para>Column key for edit grace period.</para>
			/// </summary>
			/// <java-name>COLUMN_EDIT_GRACE_PERIOD</java-name>
			[global::Android.Runtime.Register ("COLUMN_EDIT_GRACE_PERIOD")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnEditGracePeriod'. This class will be removed in a future release.")]
			public const string ColumnEditGracePeriod = (string) "s_edit_grace_period";
			/// <summary>
			/// <para>Column key for app state.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_APP_STATE</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_APP_STATE")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameAppState'. This class will be removed in a future release.")]
			public const string ColumnNameAppState = (string) "d_app_state";
			/// <summary>
			/// <para>Column key for count.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_COUNT</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_COUNT")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameCount'. This class will be removed in a future release.")]
			public const string ColumnNameCount = (string) "s_count";
			/// <summary>
			/// <para>Column key for action schedule data.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_DATA</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_DATA")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameData'. This class will be removed in a future release.")]
			public const string ColumnNameData = (string) "s_data";
			/// <summary>
			/// <para>Column key for delay finish date.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_DELAY_FINISH_DATE</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_DELAY_FINISH_DATE")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameDelayFinishDate'. This class will be removed in a future release.")]
			public const string ColumnNameDelayFinishDate = (string) "s_pending_execution_date";
			/// <summary>
			/// <para>Column key for schedule end.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_END</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_END")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameEnd'. This class will be removed in a future release.")]
			public const string ColumnNameEnd = (string) "s_end";
			/// <summary>
			/// <para>Column key for the execution state.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_EXECUTION_STATE</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_EXECUTION_STATE")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameExecutionState'. This class will be removed in a future release.")]
			public const string ColumnNameExecutionState = (string) "s_execution_state";
			/// <summary>
			/// <para>Column key for the execution state change data.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_EXECUTION_STATE_CHANGE_DATE</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_EXECUTION_STATE_CHANGE_DATE")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameExecutionStateChangeDate'. This class will be removed in a future release.")]
			public const string ColumnNameExecutionStateChangeDate = (string) "s_execution_state_change_date";
			/// <summary>
			/// <para>Column key for group.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_GROUP</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_GROUP")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameGroup'. This class will be removed in a future release.")]
			public const string ColumnNameGroup = (string) "s_group";
			/// <summary>
			/// <para>Column key for database id.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_ID</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_ID")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameId'. This class will be removed in a future release.")]
			public const string ColumnNameId = (string) "s_row_id";
			/// <summary>
			/// <para>Column key for send interval.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_INTERVAL</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_INTERVAL")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameInterval'. This class will be removed in a future release.")]
			public const string ColumnNameInterval = (string) "s_interval";
			/// <summary>
			/// <para>Column key for limit.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_LIMIT</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_LIMIT")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameLimit'. This class will be removed in a future release.")]
			public const string ColumnNameLimit = (string) "s_limit";
			/// <summary>
			/// <para>Column key for schedule metadata.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_METADATA</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_METADATA")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameMetadata'. This class will be removed in a future release.")]
			public const string ColumnNameMetadata = (string) "s_metadata";
			/// <summary>
			/// <para>Column key for priority.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_PRIORITY</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_PRIORITY")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNamePriority'. This class will be removed in a future release.")]
			public const string ColumnNamePriority = (string) "s_priority";
			/// <summary>
			/// <para>Column key for region ID.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_REGION_ID</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_REGION_ID")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameRegionId'. This class will be removed in a future release.")]
			public const string ColumnNameRegionId = (string) "d_region_id";
			/// <summary>
			/// <para>Column key for action ID.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_SCHEDULE_ID</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_SCHEDULE_ID")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameScheduleId'. This class will be removed in a future release.")]
			public const string ColumnNameScheduleId = (string) "s_id";
			/// <summary>
			/// <para>Column key for screen.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_SCREEN</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_SCREEN")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameScreen'. This class will be removed in a future release.")]
			public const string ColumnNameScreen = (string) "d_screen";
			/// <summary>
			/// <para>Column key for seconds.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_SECONDS</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_SECONDS")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameSeconds'. This class will be removed in a future release.")]
			public const string ColumnNameSeconds = (string) "d_seconds";
			/// <summary>
			/// <para>Column key for schedule start.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_START</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_START")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameStart'. This class will be removed in a future release.")]
			public const string ColumnNameStart = (string) "s_start";
			/// <summary>
			/// <para>Column key for trigger context.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_TRIGGER_CONTEXT</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_TRIGGER_CONTEXT")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.ColumnNameTriggerContext'. This class will be removed in a future release.")]
			public const string ColumnNameTriggerContext = (string) "s_trigger_context";
			/// <summary>
			/// <para>Table name.</para>
			/// </summary>
			/// <java-name>TABLE_NAME</java-name>
			[global::Android.Runtime.Register ("TABLE_NAME")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable.TableName'. This class will be removed in a future release.")]
			public const string TableName = (string) "action_schedules";

			/// <summary>
			/// The internal constructor stops code outside this assembly from deriving from the
			/// class, so it serves only as a holder for the column constants.
			/// </summary>
			internal ScheduleTable () {}
		}

		/// <summary>
		/// Registered against the same Java nested class as ScheduleTable, so the runtime can wrap
		/// a Java object of that class as an IScheduleTable.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/automation/storage/LegacyDataManager$ScheduleTable", DoNotGenerateAcw=true)]
		internal class IScheduleTableInvoker : global::Java.Lang.Object, global::Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable {
			/// <summary>
			/// Member table for the Java ScheduleTable class, paired with this invoker as the
			/// managed peer type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/storage/LegacyDataManager$ScheduleTable", typeof (IScheduleTableInvoker));

			/// <summary>
			/// Global reference to the actual Java class of the wrapped object. It is set in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static Java class for ScheduleTable, used only to check the type of incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					// Resolved through the shared member table each time it is read.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets the base class resolve members against the ScheduleTable Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Same table for every instance.
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, this returns the wrapped object's own class and not the
			/// declared one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				// Zero after Dispose has run.
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type registered with the member table, used alongside the threshold class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				// This is the invoker type itself.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the base GetObject so the result is typed as IScheduleTable. The transfer
			/// value says whether the wrapper takes over the given reference.
			/// </summary>
			public static new global::Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Returns an existing peer for the handle or creates one; the interface's Register
				// attribute points at this invoker for that case.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a wrong handle is never stored in a wrapper.
			/// </summary>
			static IntPtr ValidateRef (IntPtr handle)
			{
				// Accepts instances of ScheduleTable and of its Java subclasses. Anything else
				// throws, and the message names the actual Java class of the handle.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.elnonix.automation.storage.LegacyDataManager.ScheduleTable"));
				// Returned unchanged so the check can sit inside the base constructor call.
				return handle;
			}

			/// <summary>
			/// Releases the class reference before the base class gives up the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check means a second Dispose does not delete the same global reference
				// twice.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				// Cleared so ThresholdClass reads as zero after disposal and the reference is
				// never reused.
				this.class_ref = IntPtr.Zero;
				// Runs last, so the base class releases the object handle after the class
				// reference is gone.
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is checked first by ValidateRef, so a wrong type throws before any
			/// wrapper state exists.
			/// </summary>
			public IScheduleTableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (ValidateRef (handle), transfer)
			{
				// Gets the runtime class of the wrapped object as a local reference, which is
				// valid only in the current native frame.
				IntPtr local_ref =  global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promoted to a global reference so the class stays valid for the wrapper's whole
				// life, across calls and threads.
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists, so it is
				// deleted at once.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// <para>Table definition for actions triggers. No longer used.</para>
		/// </summary>
		/// <java-name>com/elnonix/automation/storage/LegacyDataManager$TriggerTable</java-name>
		[global::Android.Runtime.Register ("com/elnonix/automation/storage/LegacyDataManager$TriggerTable", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable' type. This class will be removed in a future release.")]
		public abstract class TriggerTable : global::Java.Lang.Object {
			/// <summary>
			/// <para>Column key for trigger goal.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_GOAL</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_GOAL")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable.ColumnNameGoal'. This class will be removed in a future release.")]
			public const string ColumnNameGoal = (string) "t_goal";
			/// <summary>
			/// <para> Column key for database id. </para>
			/// </summary>
			/// <java-name>COLUMN_NAME_ID</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_ID")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable.ColumnNameId'. This class will be removed in a future release.")]
			public const string ColumnNameId = (string) "t_row_id";
			/// <summary>
			/// <para>Column key for cancellation.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_IS_CANCELLATION</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_IS_CANCELLATION")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable.ColumnNameIsCancellation'. This class will be removed in a future release.")]
			public const string ColumnNameIsCancellation = (string) "t_cancellation";
			/// <summary>
			/// <para> Column key for trigger predicate. </para>
			/// </summary>
			/// <java-name>COLUMN_NAME_PREDICATE</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_PREDICATE")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable.ColumnNamePredicate'. This class will be removed in a future release.")]
			public const string ColumnNamePredicate = (string) "t_predicate";
			/// <summary>
			/// <para>Column key for trigger progress.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_PROGRESS</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_PROGRESS")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable.ColumnNameProgress'. This class will be removed in a future release.")]
			public const string ColumnNameProgress = (string) "t_progress";
			/// <summary>
			/// <para>Column key for schedule ID foreign key reference.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_SCHEDULE_ID</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_SCHEDULE_ID")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable.ColumnNameScheduleId'. This class will be removed in a future release.")]
			public const string ColumnNameScheduleId = (string) "t_s_id";
			/// <summary>
			/// <para>Column key for trigger type.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_TYPE</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_TYPE")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable.ColumnNameType'. This class will be removed in a future release.")]
			public const string ColumnNameType = (string) "t_type";
			/// <summary>
			/// <para>Table name.</para>
			/// </summary>
			/// <java-name>TABLE_NAME</java-name>
			[global::Android.Runtime.Register ("TABLE_NAME")]
			[global::System.Obsolete ("Use 'Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable.TableName'. This class will be removed in a future release.")]
			public const string TableName = (string) "triggers";

			/// <summary>
			/// Internal for the same reason as in ScheduleTable: the class only carries trigger
			/// column constants.
			/// </summary>
			internal TriggerTable () {}
		}

		/// <summary>
		/// Registered against the Java TriggerTable nested class, so Java objects of that class can
		/// be wrapped as ITriggerTable.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/automation/storage/LegacyDataManager$TriggerTable", DoNotGenerateAcw=true)]
		internal class ITriggerTableInvoker : global::Java.Lang.Object, global::Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable {
			/// <summary>
			/// Member table for the Java TriggerTable class, with this invoker as its managed peer
			/// type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/storage/LegacyDataManager$TriggerTable", typeof (ITriggerTableInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static TriggerTable class, used by ValidateRef for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					// Read through the member table rather than stored in a field.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base member lookups at the TriggerTable Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Shared by all instances of this invoker.
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-object class reference, which becomes zero after Dispose.
			/// </summary>
			protected override IntPtr ThresholdClass {
				// Set in the constructor from the wrapped object's runtime class.
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type registered with this invoker's member table.
			/// </summary>
			protected override global::System.Type ThresholdType {
				// This is the invoker type itself.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Typed lookup that returns the handle's peer as ITriggerTable, hiding the untyped
			/// base GetObject.
			/// </summary>
			public static new global::Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Reuses an existing peer when there is one; otherwise the runtime builds one
				// through this invoker, as named in the interface's Register attribute.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle that is not a TriggerTable is
			/// rejected before the wrapper holds it.
			/// </summary>
			static IntPtr ValidateRef (IntPtr handle)
			{
				// Fails with InvalidCastException naming the real Java class when the object is
				// not a TriggerTable or a subclass of it.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.elnonix.automation.storage.LegacyDataManager.TriggerTable"));
				// Passes the checked handle on unchanged to the base constructor.
				return handle;
			}

			/// <summary>
			/// Same teardown order as the schedule invoker: the class reference first, then the
			/// base object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// Skipped when already zero, so a repeated Dispose does not free the global
				// reference again.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroed so the threshold class cannot point at a freed reference.
				this.class_ref = IntPtr.Zero;
				// The base class then releases the object handle.
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle's type is checked before the base class takes ownership according to the
			/// transfer value.
			/// </summary>
			public ITriggerTableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (ValidateRef (handle), transfer)
			{
				// Local reference to the object's runtime class, valid only in this native frame.
				IntPtr local_ref =  global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Kept as a global reference so it stays valid after the constructor returns.
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				// The temporary local reference is freed right after promotion so local references
				// do not accumulate.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}
		}
		/// <summary>
		/// The third Register argument names the invoker type that the runtime uses to wrap Java
		/// ScheduleTable objects as this interface. The constants repeat the abstract class's
		/// values, so either can be used for the same column names.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/automation/storage/LegacyDataManager$ScheduleTable", "", "Com.Elnonix.Automation.Storage.LegacyDataManager/IScheduleTableInvoker")]
		public interface IScheduleTable :  global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// <para>Column key for edit grace period.</para>
			/// </summary>
			/// <java-name>COLUMN_EDIT_GRACE_PERIOD</java-name>
			[global::Android.Runtime.Register ("COLUMN_EDIT_GRACE_PERIOD")]
			public const string ColumnEditGracePeriod = (string) "s_edit_grace_period";
			/// <summary>
			/// <para>Column key for app state.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_APP_STATE</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_APP_STATE")]
			public const string ColumnNameAppState = (string) "d_app_state";
			/// <summary>
			/// <para>Column key for count.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_COUNT</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_COUNT")]
			public const string ColumnNameCount = (string) "s_count";
			/// <summary>
			/// <para>Column key for action schedule data.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_DATA</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_DATA")]
			public const string ColumnNameData = (string) "s_data";
			/// <summary>
			/// <para>Column key for delay finish date.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_DELAY_FINISH_DATE</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_DELAY_FINISH_DATE")]
			public const string ColumnNameDelayFinishDate = (string) "s_pending_execution_date";
			/// <summary>
			/// <para>Column key for schedule end.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_END</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_END")]
			public const string ColumnNameEnd = (string) "s_end";
			/// <summary>
			/// <para>Column key for the execution state.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_EXECUTION_STATE</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_EXECUTION_STATE")]
			public const string ColumnNameExecutionState = (string) "s_execution_state";
			/// <summary>
			/// <para>Column key for the execution state change data.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_EXECUTION_STATE_CHANGE_DATE</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_EXECUTION_STATE_CHANGE_DATE")]
			public const string ColumnNameExecutionStateChangeDate = (string) "s_execution_state_change_date";
			/// <summary>
			/// <para>Column key for group.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_GROUP</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_GROUP")]
			public const string ColumnNameGroup = (string) "s_group";
			/// <summary>
			/// <para>Column key for database id.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_ID</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_ID")]
			public const string ColumnNameId = (string) "s_row_id";
			/// <summary>
			/// <para>Column key for send interval.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_INTERVAL</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_INTERVAL")]
			public const string ColumnNameInterval = (string) "s_interval";
			/// <summary>
			/// <para>Column key for limit.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_LIMIT</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_LIMIT")]
			public const string ColumnNameLimit = (string) "s_limit";
			/// <summary>
			/// <para>Column key for schedule metadata.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_METADATA</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_METADATA")]
			public const string ColumnNameMetadata = (string) "s_metadata";
			/// <summary>
			/// <para>Column key for priority.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_PRIORITY</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_PRIORITY")]
			public const string ColumnNamePriority = (string) "s_priority";
			/// <summary>
			/// <para>Column key for region ID.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_REGION_ID</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_REGION_ID")]
			public const string ColumnNameRegionId = (string) "d_region_id";
			/// <summary>
			/// <para>Column key for action ID.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_SCHEDULE_ID</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_SCHEDULE_ID")]
			public const string ColumnNameScheduleId = (string) "s_id";
			/// <summary>
			/// <para>Column key for screen.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_SCREEN</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_SCREEN")]
			public const string ColumnNameScreen = (string) "d_screen";
			/// <summary>
			/// <para>Column key for seconds.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_SECONDS</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_SECONDS")]
			public const string ColumnNameSeconds = (string) "d_seconds";
			/// <summary>
			/// <para>Column key for schedule start.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_START</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_START")]
			public const string ColumnNameStart = (string) "s_start";
			/// <summary>
			/// <para>Column key for trigger context.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_TRIGGER_CONTEXT</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_TRIGGER_CONTEXT")]
			public const string ColumnNameTriggerContext = (string) "s_trigger_context";
			/// <summary>
			/// <para>Table name.</para>
			/// </summary>
			/// <java-name>TABLE_NAME</java-name>
			[global::Android.Runtime.Register ("TABLE_NAME")]
			public const string TableName = (string) "action_schedules";
		}
		/// <summary>
		/// Maps the Java TriggerTable class to this interface, with ITriggerTableInvoker wrapping
		/// Java instances. Its constants match the TriggerTable class, including the t_s_id column
		/// that holds a schedule's id.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/automation/storage/LegacyDataManager$TriggerTable", "", "Com.Elnonix.Automation.Storage.LegacyDataManager/ITriggerTableInvoker")]
		public interface ITriggerTable :  global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// <para>Column key for trigger goal.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_GOAL</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_GOAL")]
			public const string ColumnNameGoal = (string) "t_goal";
			/// <summary>
			/// <para> Column key for database id. </para>
			/// </summary>
			/// <java-name>COLUMN_NAME_ID</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_ID")]
			public const string ColumnNameId = (string) "t_row_id";
			/// <summary>
			/// <para>Column key for cancellation.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_IS_CANCELLATION</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_IS_CANCELLATION")]
			public const string ColumnNameIsCancellation = (string) "t_cancellation";
			/// <summary>
			/// <para> Column key for trigger predicate. </para>
			/// </summary>
			/// <java-name>COLUMN_NAME_PREDICATE</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_PREDICATE")]
			public const string ColumnNamePredicate = (string) "t_predicate";
			/// <summary>
			/// <para>Column key for trigger progress.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_PROGRESS</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_PROGRESS")]
			public const string ColumnNameProgress = (string) "t_progress";
			/// <summary>
			/// <para>Column key for schedule ID foreign key reference.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_SCHEDULE_ID</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_SCHEDULE_ID")]
			public const string ColumnNameScheduleId = (string) "t_s_id";
			/// <summary>
			/// <para>Column key for trigger type.</para>
			/// </summary>
			/// <java-name>COLUMN_NAME_TYPE</java-name>
			[global::Android.Runtime.Register ("COLUMN_NAME_TYPE")]
			public const string ColumnNameType = (string) "t_type";
			/// <summary>
			/// <para>Table name.</para>
			/// </summary>
			/// <java-name>TABLE_NAME</java-name>
			[global::Android.Runtime.Register ("TABLE_NAME")]
			public const string TableName = (string) "triggers";
		}
	}
}
