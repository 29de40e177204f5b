// Stand-in for Android's android.database.sqlite.SQLiteCursor: the rows of a query, read at once.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace Android.Database.Sqlite
{
	public partial class SQLiteCursor : Java.Lang.Object, ICursor
	{
		readonly List<object[]> rows = new List<object[]> ();
		readonly string[] columns;
		int position = -1;

		internal SQLiteCursor (SqliteCommand command)
		{
			using (var reader = command.ExecuteReader ()) {
				columns = Enumerable.Range (0, reader.FieldCount).Select (reader.GetName).ToArray ();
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

		public int GetColumnIndex (string columnName)
		{
			return Array.IndexOf (columns, columnName);
		}

		public string GetString (int columnIndex)
		{
			var v = rows [position] [columnIndex];
			return v is DBNull ? null : Convert.ToString (v);
		}

		public int GetInt (int columnIndex)
		{
			return (int) GetLong (columnIndex);
		}

		public long GetLong (int columnIndex)
		{
			var v = rows [position] [columnIndex];
			return v is DBNull ? 0 : Convert.ToInt64 (v);
		}

		public void Close ()
		{
		}
	}
}
