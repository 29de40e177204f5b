// Stand-in for Android's android.database.sqlite.SQLiteStatement: a compiled statement with bound '?' values.
using Microsoft.Data.Sqlite;

namespace Android.Database.Sqlite
{
	public partial class SQLiteStatement : Java.Lang.Object
	{
		readonly SqliteCommand command;

		internal SQLiteStatement (SQLiteDatabase db, string sql)
		{
			command = db.Command (SQLiteDatabase.Numbered (sql), null);
		}

		void Bind (int index, object value)
		{
			if (command.Parameters.Contains ("@p" + (index - 1)))
				command.Parameters.RemoveAt ("@p" + (index - 1));
			command.Parameters.AddWithValue ("@p" + (index - 1), value);
		}

		public void BindString (int index, string value)
		{
			Bind (index, value);
		}

		public void BindLong (int index, long value)
		{
			Bind (index, value);
		}

		public void BindNull (int index)
		{
			Bind (index, System.DBNull.Value);
		}

		/// <summary>
		/// This gives the connection's last inserted row id even when this statement inserted no
		/// row, where Android gives -1.
		/// </summary>
		public long ExecuteInsert ()
		{
			command.ExecuteNonQuery ();
			using (var last = command.Connection.CreateCommand ()) {
				last.CommandText = "SELECT last_insert_rowid()";
				return (long) last.ExecuteScalar ();
			}
		}
	}
}
