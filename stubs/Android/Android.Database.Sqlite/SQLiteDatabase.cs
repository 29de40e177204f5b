// Stand-in for Android's android.database.sqlite.SQLiteDatabase, on a SQLite file through Microsoft.Data.Sqlite.
using System.Linq;
using Microsoft.Data.Sqlite;

namespace Android.Database.Sqlite
{
	public partial class SQLiteDatabase : Java.Lang.Object
	{
		internal readonly SqliteConnection connection;

		internal SQLiteDatabase (string path)
		{
			connection = new SqliteConnection ("Data Source=" + path + ";Pooling=False");
			connection.Open ();
		}

		internal SqliteCommand Command (string sql, object[] args)
		{
			var c = connection.CreateCommand ();
			c.CommandText = sql;
			for (int i = 0; i < (args?.Length ?? 0); i++)
				c.Parameters.AddWithValue ("@p" + i, args [i] ?? System.DBNull.Value);
			return c;
		}

		public void ExecSQL (string sql)
		{
			Command (sql, null).ExecuteNonQuery ();
		}

		public SQLiteStatement CompileStatement (string sql)
		{
			return new SQLiteStatement (this, sql);
		}

		/// <summary>
		/// The query runs and all its rows are read at once here, where Android's cursor fills its
		/// window as it moves.
		/// </summary>
		public ICursor RawQuery (string sql, string[] selectionArgs)
		{
			return new SQLiteCursor (Command (Numbered (sql), selectionArgs));
		}

		// Android's '?' placeholders become the named @p0, @p1… that the values are bound to.
		internal static string Numbered (string sql)
		{
			int n = 0;
			return string.Concat (sql.Select (ch => ch == '?' ? "@p" + n++ : ch.ToString ()));
		}

		internal void Close ()
		{
			connection.Close ();
		}
	}
}
