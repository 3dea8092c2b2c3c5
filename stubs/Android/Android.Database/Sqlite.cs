// Stands in for the Android host (Mono.Android): android.database.sqlite (no database opens here).
using Android.Runtime;

namespace Android.Database.Sqlite;

[Register("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
public sealed class SQLiteDatabase : Java.Lang.Object
{
	SQLiteDatabase(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

/// <summary>
/// Unlike Android's, this has no context constructor or GetWritableDatabase.
/// </summary>
[Register("android/database/sqlite/SQLiteOpenHelper", DoNotGenerateAcw = true)]
public abstract class SQLiteOpenHelper : Java.Lang.Object
{
	protected SQLiteOpenHelper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public abstract void OnCreate(SQLiteDatabase db);
	public abstract void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion);
}
