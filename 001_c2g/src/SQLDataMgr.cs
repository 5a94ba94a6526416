using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Microsoft.Data.Sqlite;
using SQLitePCL;
using UnityEngine;

/// <summary>
/// Opens the configuration database (refdata) that the SQLDataBase tables read. The database is
/// made from the SQL text shipped at StreamingAssets/refdata.sql, into the persistent data folder,
/// whenever it is missing or older than that text.
/// </summary>
public class SQLDataMgr : PluginSingleton<SQLDataMgr>
{
    public const string REFDATA_NAME = "refdata";

    private SqliteConnection m_connection;
    private string m_path;

    /// <summary>
    /// Opens the database at _path, or the one made from the shipped SQL when _path is empty.
    /// </summary>
    public IEnumerator LoadDatabase(string _path)
    {
        OpenDatabase(_path);
        yield break;
    }

    public void OpenDatabase(string _path)
    {
        if (string.IsNullOrEmpty(_path))
        {
            _path = Path.Combine(Application.persistentDataPath, REFDATA_NAME + ".db");
            MakeDatabase(Path.Combine(Application.streamingAssetsPath, REFDATA_NAME + ".sql"), _path);
        }
        if (m_connection != null)
        {
            if (m_path == _path)
            {
                return;
            }
            m_connection.Dispose();
        }
        m_connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = _path, Mode = SqliteOpenMode.ReadOnly, Pooling = false }.ToString());
        m_connection.Open();
        m_path = _path;
    }

    private static void MakeDatabase(string _sqlPath, string _dbPath)
    {
        if (File.Exists(_dbPath) && File.GetLastWriteTimeUtc(_dbPath) >= File.GetLastWriteTimeUtc(_sqlPath))
        {
            return;
        }
        Directory.CreateDirectory(Path.GetDirectoryName(_dbPath));
        string tmpPath = _dbPath + ".tmp";
        File.Delete(tmpPath);
        using (SqliteConnection connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = tmpPath, Pooling = false }.ToString()))
        {
            connection.Open();
            using (SqliteTransaction transaction = connection.BeginTransaction())
            using (SqliteCommand command = new SqliteCommand(File.ReadAllText(_sqlPath), connection, transaction))
            {
                command.ExecuteNonQuery();
                transaction.Commit();
            }
        }
        File.Move(tmpPath, _dbPath, true);
    }

    /// <summary>
    /// Hands every row of the table to _onRow as column name → text, with the statement positioned
    /// on that row.
    /// </summary>
    public void ReadTable(string _table, Action<Dictionary<string, string>, IntPtr> _onRow)
    {
        if (m_connection == null)
        {
            OpenDatabase(string.Empty);
        }
        sqlite3_stmt stmt;
        if (raw.sqlite3_prepare_v2(m_connection.Handle, "SELECT * FROM \"" + _table + "\"", out stmt) != raw.SQLITE_OK)
        {
            throw new SqliteException(raw.sqlite3_errmsg(m_connection.Handle).utf8_to_string(), raw.sqlite3_errcode(m_connection.Handle));
        }
        using (stmt)
        {
            int count = raw.sqlite3_column_count(stmt);
            while (raw.sqlite3_step(stmt) == raw.SQLITE_ROW)
            {
                Dictionary<string, string> row = new Dictionary<string, string>(count);
                for (int i = 0; i < count; i++)
                {
                    row[raw.sqlite3_column_name(stmt, i).utf8_to_string()] = raw.sqlite3_column_text(stmt, i).utf8_to_string();
                }
                _onRow(row, stmt.DangerousGetHandle());
            }
        }
    }
}
