// Stand-in for System.Data.SQLite: a transaction, handed on to Mono.Data.Sqlite. Disposing it
// without Commit rolls it back.
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteTransaction : IDisposable
    {
        private readonly SqliteTransaction m_transaction;

        internal SQLiteTransaction(SqliteTransaction transaction)
        {
            this.m_transaction = transaction;
        }

        public void Commit()
        {
            this.m_transaction.Commit();
        }

        public void Dispose()
        {
            this.m_transaction.Dispose();
        }
    }
}
