// Stand-in for Android's android.database.Cursor: the rows of a query.
using Android.Runtime;

namespace Android.Database
{
	public partial interface ICursor : IJavaObject
	{
		int Count { get; }
		bool MoveToNext ();
		string GetString (int columnIndex);
		void Close ();
	}
}
