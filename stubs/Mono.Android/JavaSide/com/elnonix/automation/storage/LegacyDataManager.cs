// Java side of com.elnonix.automation.storage.LegacyDataManager: the database of schedules and
// their triggers that earlier installs kept.
using android.content;
using android.database;
using android.database.sqlite;
using com.elnonix.util;

namespace com.elnonix.automation.storage {

	public class LegacyDataManager : DataManager {
		public LegacyDataManager (Context context, string appKey, string dbName) : base (context, dbName)
		{
		}

		public override void onCreate (SQLiteDatabase db)
		{
			db.execSQL ("CREATE TABLE action_schedules (s_row_id INTEGER PRIMARY KEY AUTOINCREMENT, s_id TEXT UNIQUE, s_metadata TEXT,"
				+ " s_count INTEGER, s_limit INTEGER, s_priority INTEGER, s_group TEXT, s_start INTEGER, s_end INTEGER,"
				+ " s_edit_grace_period INTEGER, s_interval INTEGER, s_data TEXT, s_execution_state INTEGER,"
				+ " s_execution_state_change_date INTEGER, s_pending_execution_date INTEGER, d_app_state INTEGER,"
				+ " d_region_id TEXT, d_screen TEXT, d_seconds INTEGER, s_trigger_context TEXT)");
			db.execSQL ("CREATE TABLE triggers (t_row_id INTEGER PRIMARY KEY AUTOINCREMENT, t_type INTEGER, t_goal REAL,"
				+ " t_predicate TEXT, t_progress REAL, t_cancellation INTEGER, t_s_id TEXT)");
		}

		/// <summary>
		/// Android's rawQuery also takes an array of selection arguments, which may be null; this
		/// stub's call passes the SQL alone.
		/// </summary>
		public Cursor querySchedules () => getWritableDatabase ().rawQuery ("SELECT * FROM action_schedules");

		public void deleteAllSchedules ()
		{
			var db = getWritableDatabase ();
			db.execSQL ("DELETE FROM triggers");
			db.execSQL ("DELETE FROM action_schedules");
		}
	}
}
