// Java side of com.elnonix.util.DataManager: the base of the SDK's databases. It opens the database
// of its name in the Context's databases folder on first use, and has onCreate make a new one's
// tables.
using android.content;
using android.database.sqlite;

namespace com.elnonix.util {

	public abstract class DataManager {
		readonly OpenHelper helper;

		protected DataManager (Context context, string name)
		{
			helper = new OpenHelper (this, context, name);
		}

		public abstract void onCreate (SQLiteDatabase db);

		protected SQLiteDatabase getWritableDatabase () => helper.getWritableDatabase ();

		sealed class OpenHelper : SQLiteOpenHelper {
			readonly DataManager manager;

			internal OpenHelper (DataManager manager, Context context, string name) : base (context, name)
			{
				this.manager = manager;
			}

			public override void onCreate (SQLiteDatabase db) => manager.onCreate (db);
		}
	}
}
