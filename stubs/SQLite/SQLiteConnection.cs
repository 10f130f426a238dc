// Stand-in for System.Data.SQLite: a connection, handed on to Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteConnection : IDisposable
    {
        private readonly SqliteConnection m_connection;

        public SQLiteConnection(string connectionString)
        {
            this.m_connection = new SqliteConnection(connectionString);
        }

        public void Open()
        {
            this.m_connection.Open();
        }

        public void Close()
        {
            this.m_connection.Close();
        }

        public SQLiteCommand CreateCommand()
        {
            return new SQLiteCommand(this.m_connection.CreateCommand());
        }

        public SQLiteTransaction BeginTransaction()
        {
            return new SQLiteTransaction(this.m_connection.BeginTransaction());
        }

        public void Dispose()
        {
            this.m_connection.Dispose();
        }
    }
}
