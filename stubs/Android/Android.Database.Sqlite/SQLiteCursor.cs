// Stand-in for Android's android.database.sqlite.SQLiteCursor: the rows of a query, read at once.
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;

namespace Android.Database.Sqlite
{
	public partial class SQLiteCursor : Java.Lang.Object, ICursor
	{
		readonly List<object[]> rows = new List<object[]> ();
		int position = -1;

		internal SQLiteCursor (SqliteCommand command)
		{
			using (var reader = command.ExecuteReader ()) {
				while (reader.Read ()) {
					var row = new object [reader.FieldCount];
					reader.GetValues (row);
					rows.Add (row);
				}
			}
		}

		public int Count {
			get { return rows.Count; }
		}

		public bool MoveToNext ()
		{
			return ++position < rows.Count;
		}

		public string GetString (int columnIndex)
		{
			var v = rows [position] [columnIndex];
			return v is DBNull ? null : Convert.ToString (v);
		}

		/// <summary>
		/// This does nothing here, so rows stay readable after Close, unlike Android.
		/// </summary>
		public void Close ()
		{
		}
	}
}
