// Java side of android.database.sqlite: an open SQLite database file (through Microsoft.Data.Sqlite),
// the open-helper base that opens it, and the cursor over a query's rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using android.content;
using Microsoft.Data.Sqlite;

namespace android.database.sqlite {

	public sealed class SQLiteDatabase {
		readonly SqliteConnection connection;

		internal SQLiteDatabase (string path)
		{
			connection = new SqliteConnection (new SqliteConnectionStringBuilder { DataSource = path }.ToString ());
			connection.Open ();
		}

		public void execSQL (string sql)
		{
			lock (connection) {
				using var command = connection.CreateCommand ();
				command.CommandText = sql;
				command.ExecuteNonQuery ();
			}
		}

		// The rows are read when the query runs, as a cursor's window is filled.
		public Cursor rawQuery (string sql)
		{
			lock (connection) {
				using var command = connection.CreateCommand ();
				command.CommandText = sql;
				using var reader = command.ExecuteReader ();
				var columns = new string [reader.FieldCount];
				for (int i = 0; i < columns.Length; i++)
					columns [i] = reader.GetName (i);
				var rows = new List<object?[]> ();
				while (reader.Read ()) {
					var row = new object? [columns.Length];
					for (int i = 0; i < row.Length; i++)
						row [i] = reader.IsDBNull (i) ? null : reader.GetValue (i);
					rows.Add (row);
				}
				return new SQLiteCursor (columns, rows);
			}
		}
	}

	// A database whose file did not exist before it was opened is new: onCreate makes its tables.
	public abstract class SQLiteOpenHelper {
		readonly java.io.File path;
		SQLiteDatabase? database;

		protected SQLiteOpenHelper (Context context, string name)
		{
			path = context.getDatabasePath (name);
		}

		public abstract void onCreate (SQLiteDatabase db);

		public SQLiteDatabase getWritableDatabase ()
		{
			lock (this) {
				if (database == null) {
					bool isNew = !path.exists ();
					Directory.CreateDirectory (Path.GetDirectoryName (path.getAbsolutePath ())!);
					database = new SQLiteDatabase (path.getAbsolutePath ());
					if (isNew)
						onCreate (database);
				}
				return database;
			}
		}
	}

	public sealed class SQLiteCursor : Cursor {
		readonly string[] columns;
		readonly List<object?[]> rows;
		int position = -1;

		internal SQLiteCursor (string[] columns, List<object?[]> rows)
		{
			this.columns = columns;
			this.rows = rows;
		}

		public int getCount () => rows.Count;

		public bool moveToFirst ()
		{
			position = 0;
			return position < rows.Count;
		}

		public bool moveToNext ()
		{
			position = Math.Min (position + 1, rows.Count);
			return position < rows.Count;
		}

		public int getColumnIndex (string columnName) => Array.FindIndex (columns, c => string.Equals (c, columnName, StringComparison.OrdinalIgnoreCase));

		// SQL NULL is null (Convert.ToString would make it "").
		public string? getString (int columnIndex)
			=> rows [position] [columnIndex] is { } value ? Convert.ToString (value, CultureInfo.InvariantCulture) : null;

		public void close () => rows.Clear ();
	}
}
