// Stand-in for Android's android.database.Cursor: the rows of a query.
using Android.Runtime;

namespace Android.Database
{
	public partial interface ICursor : IJavaObject
	{
		int Count { get; }
		bool MoveToNext ();
		int GetColumnIndex (string columnName);
		string GetString (int columnIndex);
		int GetInt (int columnIndex);
		long GetLong (int columnIndex);
		void Close ();
	}
}
