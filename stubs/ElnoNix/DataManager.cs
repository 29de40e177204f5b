// Stands in for the push SDK's Java class com.elnonix.util.DataManager: a SQLite database in the app's
// databases folder (under HOME), opened when first used; a subclass creates its tables (onCreate) and gives
// the insert statement of a table and how a row's values are bound to it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.Runtime;

namespace ElnoNix.JavaSide
{
	[Java ("com/elnonix/util/DataManager")]
	class DataManager
	{
		string path;
		int version;
		SQLiteDatabase db;

		[Java ("<init>", "(Landroid/content/Context;Ljava/lang/String;I)V")]
		public void Init (Context context, string name, int version)
		{
			var folder = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), "databases");
			Directory.CreateDirectory (folder);
			path = Path.Combine (folder, name);
			this.version = version;
		}

		SQLiteDatabase Db {
			get {
				lock (this) {
					if (db != null)
						return db;
					db = new SQLiteDatabase (path);
					int old = Convert.ToInt32 (db.Command ("PRAGMA user_version", null).ExecuteScalar ());
					if (old == 0)
						JNIEnv.Invoke (this, "onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", db);
					else if (old < version)
						JNIEnv.Invoke (this, "onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", db, old, version);
					else if (old > version)
						JNIEnv.Invoke (this, "onDowngrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", db, old, version);
					db.ExecSQL ("PRAGMA user_version = " + version);
					return db;
				}
			}
		}

		[Java ("getReadableDatabase", "()Landroid/database/sqlite/SQLiteDatabase;")]
		public SQLiteDatabase GetReadableDatabase () => Db;

		[Java ("getWritableDatabase", "()Landroid/database/sqlite/SQLiteDatabase;")]
		public SQLiteDatabase GetWritableDatabase () => Db;

		[Java ("close", "()V")]
		public void Close ()
		{
			lock (this) {
				db?.Close ();
				db = null;
			}
		}

		[Java ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V")]
		public void OnUpgrade (SQLiteDatabase db, int oldVersion, int newVersion)
		{
		}

		[Java ("onDowngrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V")]
		public void OnDowngrade (SQLiteDatabase db, int oldVersion, int newVersion)
		{
		}

		[Java ("buildInsertStatement", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;")]
		public string BuildInsertStatement (string table, string[] columns) =>
			"INSERT INTO " + table + " (" + string.Join (", ", columns) + ") VALUES (" + string.Join (", ", columns.Select (c => "?")) + ");";

		[Java ("bind", "(Landroid/database/sqlite/SQLiteStatement;II)V")]
		public void Bind (SQLiteStatement statement, int index, int value) => statement.BindLong (index, value);

		[Java ("bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/Boolean;)V")]
		public void Bind (SQLiteStatement statement, int index, object value)
		{
			if (value == null)
				statement.BindNull (index);
			else
				statement.BindLong (index, (bool) value ? 1 : 0);
		}

		[Java ("bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/Boolean;Ljava/lang/Boolean;)V")]
		public void Bind (SQLiteStatement statement, int index, object value, object defaultValue) => Bind (statement, index, value ?? defaultValue);

		[Java ("bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/String;)V")]
		public void Bind (SQLiteStatement statement, int index, string value)
		{
			if (value == null)
				statement.BindNull (index);
			else
				statement.BindString (index, value);
		}

		[Java ("bind", "(Landroid/database/sqlite/SQLiteStatement;ILjava/lang/String;Ljava/lang/String;)V")]
		public void Bind (SQLiteStatement statement, int index, string value, string defaultValue) => Bind (statement, index, value ?? defaultValue);

		[Java ("insert", "(Ljava/lang/String;Landroid/content/ContentValues;)J")]
		public long Insert (string table, ContentValues values)
		{
			try {
				var statement = (SQLiteStatement) JNIEnv.Invoke (this, "getInsertStatement", "(Ljava/lang/String;Landroid/database/sqlite/SQLiteDatabase;)Landroid/database/sqlite/SQLiteStatement;", table, Db);
				JNIEnv.Invoke (this, "bindValuesToSqlLiteStatment", "(Landroid/database/sqlite/SQLiteStatement;Landroid/content/ContentValues;)V", statement, values);
				return statement.ExecuteInsert ();
			} catch (Microsoft.Data.Sqlite.SqliteException) {
				return -1;
			}
		}

		[Java ("bulkInsert", "(Ljava/lang/String;[Landroid/content/ContentValues;)Ljava/util/List;")]
		public List<object> BulkInsert (string table, ContentValues[] values)
		{
			Db.ExecSQL ("BEGIN TRANSACTION");
			var inserted = values.Where (v => Insert (table, v) != -1).ToList<object> ();
			Db.ExecSQL ("COMMIT");
			return inserted;
		}

		static string Where (string where) => string.IsNullOrEmpty (where) ? "" : " WHERE " + where;

		[Java ("query", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;")]
		public ICursor Query (string table, string[] columns, string where, string[] whereArgs, string orderBy) => Query (table, columns, where, whereArgs, orderBy, null);

		[Java ("query", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;")]
		public ICursor Query (string table, string[] columns, string where, string[] whereArgs, string orderBy, string limit)
		{
			var sql = "SELECT " + (columns == null ? "*" : string.Join (", ", columns)) + " FROM " + table + Where (where)
				+ (string.IsNullOrEmpty (orderBy) ? "" : " ORDER BY " + orderBy) + (string.IsNullOrEmpty (limit) ? "" : " LIMIT ?");
			return Db.RawQuery (sql, string.IsNullOrEmpty (limit) ? whereArgs : (whereArgs ?? new string [0]).Append (limit).ToArray ());
		}

		[Java ("update", "(Ljava/lang/String;Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I")]
		public int Update (string table, ContentValues values, string where, string[] whereArgs)
		{
			var sql = "UPDATE " + table + " SET " + string.Join (", ", values.values.Keys.Select (k => k + " = ?")) + Where (where);
			return Db.Command (SQLiteDatabase.Numbered (sql), values.values.Values.Concat (whereArgs ?? new string [0]).ToArray ()).ExecuteNonQuery ();
		}

		[Java ("delete", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)I")]
		public int Delete (string table, string where, string[] whereArgs) =>
			Db.Command (SQLiteDatabase.Numbered ("DELETE FROM " + table + Where (where)), whereArgs).ExecuteNonQuery ();
	}
}
