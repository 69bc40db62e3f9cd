// Java side of android.database.Cursor: the rows of a query, read one position at a time.
namespace android.database {

	public interface Cursor {
		int getCount ();

		bool moveToFirst ();

		bool moveToNext ();

		int getColumnIndex (string columnName);

		string? getString (int columnIndex);

		void close ();
	}
}
