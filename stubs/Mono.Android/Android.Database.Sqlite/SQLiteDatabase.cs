// Stand-in for Mono.Android's Android.Database.Sqlite.SQLiteDatabase: the wrapper of an open
// database that the Java side hands to onCreate.
using System;
using Android.Runtime;

namespace Android.Database.Sqlite {

	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw=true)]
	public sealed class SQLiteDatabase : Java.Lang.Object {
		internal SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
