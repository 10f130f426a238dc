// Stand-in for System.Data.SQLite: a command, handed on to Mono.Data.Sqlite.
using System.Data.Common;
using System.Threading.Tasks;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteCommand : IDisposable
    {
        private readonly SqliteCommand m_command;

        internal SQLiteCommand(SqliteCommand command)
        {
            this.m_command = command;
            this.Parameters = new SQLiteParameterCollection(command);
        }

        public string CommandText
        {
            get { return this.m_command.CommandText; }
            set { this.m_command.CommandText = value; }
        }

        public SQLiteParameterCollection Parameters { get; }

        public int ExecuteNonQuery()
        {
            return this.m_command.ExecuteNonQuery();
        }

        public Task<int> ExecuteNonQueryAsync()
        {
            return this.m_command.ExecuteNonQueryAsync();
        }

        public object ExecuteScalar()
        {
            return this.m_command.ExecuteScalar();
        }

        public DbDataReader ExecuteReader()
        {
            // Returns the Mono.Data.Sqlite reader typed as DbDataReader, unlike
            // System.Data.SQLite, whose ExecuteReader returns an SQLiteDataReader.
            return this.m_command.ExecuteReader();
        }

        public void Dispose()
        {
            this.m_command.Dispose();
        }
    }
}
