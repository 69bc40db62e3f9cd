/*
 * Tests LegacyDataManager against a real SQLite file in the app's databases folder, opened in
 * parallel through Microsoft.Data.Sqlite. One test writes schedules and a trigger as an earlier
 * install would, reads them through the manager's cursor, then deletes them and checks both tables
 * are empty. The other shows that a new database is only made on first use, that its columns match
 * the Column constants of the table interfaces, and that a reopened manager keeps the rows. Each
 * test uses a fresh file name, so tests share no data.
 */
using System.Reflection;
using Android.App;
using Android.Database;
using Com.Elnonix.Automation.Storage;
using Microsoft.Data.Sqlite;
using Schedules = Com.Elnonix.Automation.Storage.LegacyDataManager.IScheduleTable;
using Triggers = Com.Elnonix.Automation.Storage.LegacyDataManager.ITriggerTable;

namespace BindingTests;

public class LegacyDataManagerTests
{
    /// <summary>
    /// The "N" format gives 32 hex digits without hyphens, so each call gives a new file name.
    /// </summary>
    static string NewDbName() => "legacy-" + Guid.NewGuid().ToString("N") + ".db";

    // The database file, opened directly as an earlier install (or a check) would.
    static SqliteConnection Open(string dbName)
    {
        // GetDatabasePath is where the manager opens its database, so both sides use the same
        // file. The folder is created first because SQLite does not create missing folders.
        var path = Application.Context.GetDatabasePath(dbName)!.AbsolutePath;
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        var connection = new SqliteConnection($"Data Source={path}");
        connection.Open();
        return connection;
    }

    /// <summary>
    /// Values are bound as parameters; each name carries the "$" used in the SQL text.
    /// </summary>
    static void Execute(SqliteConnection connection, string sql, params (string Name, object Value)[] values)
    {
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        foreach (var (name, value) in values)
            command.Parameters.AddWithValue(name, value);
        command.ExecuteNonQuery();
    }

    /// <summary>
    /// Column indexes are looked up once, then each row is read as strings, so an INTEGER 3 comes
    /// back as "3". The cursor is closed at the end, so each call needs a new cursor.
    /// </summary>
    static List<string?[]> Rows(ICursor cursor, params string[] columns)
    {
        var indexes = columns.Select(cursor.GetColumnIndex).ToArray();
        var rows = new List<string?[]>();
        for (var more = cursor.MoveToFirst(); more; more = cursor.MoveToNext())
            rows.Add(indexes.Select(cursor.GetString).ToArray());
        cursor.Close();
        return rows;
    }

    /// <summary>
    /// Lists a table's column names in name order, so the comparison with Declared does not depend
    /// on column order.
    /// </summary>
    static string[] Columns(SqliteConnection connection, string table)
    {
        using var command = connection.CreateCommand();
        command.CommandText = "SELECT name FROM pragma_table_info($table) ORDER BY name";
        command.Parameters.AddWithValue("$table", table);
        using var reader = command.ExecuteReader();
        var names = new List<string>();
        while (reader.Read())
            names.Add(reader.GetString(0));
        return names.ToArray();
    }

    /// <summary>
    /// Takes the values of the public static fields whose names start with "Column", which leaves
    /// TableName out, and sorts them ordinally to match the SQL ordering of ASCII names.
    /// </summary>
    static string[] Declared(Type table) =>
        table.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.Name.StartsWith("Column"))
            .Select(f => (string)f.GetValue(null)!).Order(StringComparer.Ordinal).ToArray();

    [Fact]
    public void SchedulesLeftByAnEarlierInstallAreReadThenDeleted()
    {
        var dbName = NewDbName();
        // The using block closes this connection before the manager opens the same file.
        using (var earlier = Open(dbName))
        {
            Execute(earlier, $"CREATE TABLE {Schedules.TableName} ({Schedules.ColumnNameId} INTEGER PRIMARY KEY, " +
                $"{Schedules.ColumnNameScheduleId} TEXT, {Schedules.ColumnNameGroup} TEXT, {Schedules.ColumnNameCount} INTEGER)");
            Execute(earlier, $"CREATE TABLE {Triggers.TableName} ({Triggers.ColumnNameId} INTEGER PRIMARY KEY, {Triggers.ColumnNameScheduleId} TEXT)");
            // The cast makes the tuple's second element an object, so DBNull.Value can store a
            // NULL group for "second".
            foreach (var (id, group, count) in new[] { ("first", (object)"spring", 3L), ("second", DBNull.Value, 0L) })
                Execute(earlier, $"INSERT INTO {Schedules.TableName} ({Schedules.ColumnNameScheduleId}, {Schedules.ColumnNameGroup}, " +
                    $"{Schedules.ColumnNameCount}) VALUES ($id, $group, $count)", ("$id", id), ("$group", group), ("$count", count));
            // The trigger row belongs to "first"; the count at the end shows DeleteAllSchedules
            // empties this table too.
            Execute(earlier, $"INSERT INTO {Triggers.TableName} ({Triggers.ColumnNameScheduleId}) VALUES ($id)", ("$id", "first"));
        }

        var manager = new LegacyDataManager(Application.Context, "app-key", dbName);
        var cursor = manager.QuerySchedules()!;
        Assert.Equal(2, cursor.Count);
        // An Android cursor gives -1 for a column it does not have.
        Assert.Equal(-1, cursor.GetColumnIndex("missing"));
        // The NULL group reads back as null, and the counts as the strings "3" and "0".
        Assert.Equal([["first", "spring", "3"], ["second", null, "0"]],
            Rows(cursor, Schedules.ColumnNameScheduleId, Schedules.ColumnNameGroup, Schedules.ColumnNameCount));

        manager.DeleteAllSchedules();

        Assert.Empty(Rows(manager.QuerySchedules()!, Schedules.ColumnNameScheduleId));
        using var check = Open(dbName);
        using var triggers = check.CreateCommand();
        triggers.CommandText = $"SELECT COUNT(*) FROM {Triggers.TableName}";
        // COUNT(*) comes back from SQLite as a 64-bit integer, hence 0L.
        Assert.Equal(0L, triggers.ExecuteScalar());
    }

    [Fact]
    public void ANewDatabaseGetsBothTablesFromOnCreateAndKeepsItsRowsWhenOpenedAgain()
    {
        var dbName = NewDbName();
        var manager = new LegacyDataManager(Application.Context, "app-key", dbName);
        // Constructing the manager does not create the file; the first QuerySchedules opens it,
        // and a new database gets its tables from onCreate.
        Assert.False(File.Exists(Application.Context.GetDatabasePath(dbName)!.AbsolutePath));

        var cursor = manager.QuerySchedules()!;
        Assert.Equal(0, cursor.Count);
        Assert.False(cursor.MoveToFirst());

        using var connection = Open(dbName);
        // The table holds exactly the declared columns, no more and no fewer.
        Assert.Equal(Declared(typeof(Schedules)), Columns(connection, Schedules.TableName));
        Assert.Equal(Declared(typeof(Triggers)), Columns(connection, Triggers.TableName));
        Execute(connection, $"INSERT INTO {Schedules.TableName} ({Schedules.ColumnNameScheduleId}) VALUES ($id)", ("$id", "kept"));

        // The file already exists, so opening it again does not create the tables anew and the row
        // inserted directly survives.
        var reopened = new LegacyDataManager(Application.Context, "app-key", dbName);
        Assert.Equal([["kept"]], Rows(reopened.QuerySchedules()!, Schedules.ColumnNameScheduleId));
    }
}
