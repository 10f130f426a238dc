// Stand-in for System.Data.SQLite: the parameters of a command, handed on to Mono.Data.Sqlite. A
// name given without its prefix ("order_id") binds to ":order_id" in the SQL.
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteParameterCollection
    {
        private readonly SqliteCommand m_command;

        internal SQLiteParameterCollection(SqliteCommand command)
        {
            this.m_command = command;
        }

        public void AddWithValue(string parameterName, object value)
        {
            this.m_command.Parameters.AddWithValue(parameterName, value);
        }

        public void Clear()
        {
            this.m_command.Parameters.Clear();
        }
    }
}
