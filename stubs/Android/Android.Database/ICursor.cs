// Stands in for the Android host (Mono.Android): android.database.Cursor.
using Android.Runtime;
using Java.Interop;

namespace Android.Database;

/// <summary>
/// Declares far fewer members than Android's Cursor.
/// </summary>
[Register("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
public interface ICursor : IJavaObject, IJavaPeerable
{
	int Count { get; }
	bool IsClosed { get; }
	int GetColumnIndex(string? columnName);
	string? GetString(int columnIndex);
	bool MoveToFirst();
	bool MoveToNext();
	void Close();
}
