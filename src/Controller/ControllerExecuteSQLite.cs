/*
 * Keeps an in-memory SQLite copy of order rows and driver-control rows and answers filtered
 * queries over them. The constructor opens one private connection to a fresh :memory: database.
 * Every public method locks that connection before using it, so calls from different threads run
 * one at a time. The create methods must run first: they build each table and its indexes from a
 * DataTable's columns. After that, the insert methods upsert rows keyed by order_id or driver_id,
 * the update and delete methods change orders, and the load and get methods read rows back into
 * DataTables or DataRows. Exceptions raised in the database work are not rethrown; each method
 * passes the message to AppCore.detectException and returns an empty table, null, zero or nothing.
 */
#region 사용 네임스페이스

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Protocol;

#endregion

namespace BelleNor.CompanyUserPc.Controller
{
    /// <summary>
    /// 프로그램별 작성된 SQL 실행 컨트롤러
    /// </summary>
    public class ControllerExecuteSQLite
    {
        /// <summary>
        /// The one connection every method uses; it is also the lock object, so all reads and
        /// writes of both tables are serialized through it. Because the database lives in memory,
        /// the tables and rows exist only while this connection stays open and only for this
        /// instance.
        /// </summary>
        private SQLiteConnection connection;

        /// <summary>
        /// Default 생성자
        /// </summary>
        public ControllerExecuteSQLite()
        {
            // :memory: gives a new, empty database private to this connection, with no file behind
            // it. The create methods therefore have to run before any insert, update, delete or
            // query; otherwise those statements find no table, throw, and the exception is logged.
            string connectionString = "Data Source=:memory:";

            connection = new SQLiteConnection(connectionString);
            // The connection is opened outside any try, so a failure to open comes out of the
            // constructor itself rather than through AppCore.detectException.
            connection.Open();
        }

        /// <summary>
        /// dataColumn.DataType을 SQLite 타입으로 변환하여 컬럼의 정의를 반환하는 함수
        /// </summary>
        /// <param name="dataColumn"></param>
        /// <returns></returns>
        private string GetColumnDefinition(DataColumn dataColumn)
        {
            string sqliteType;
            // The SQLite type is chosen from the CLR type's full name. Int32 and Int64 become
            // INTEGER, Double and Single become REAL, and every other type, such as Decimal,
            // DateTime, Boolean or Int16, falls to TEXT. Example: a non-nullable Int64 column
            // order_id yields "order_id INTEGER NOT NULL", and a nullable DateTime column date_1
            // yields "date_1 TEXT".
            switch (dataColumn.DataType.ToString())
            {
                case "System.Int32":
                case "System.Int64":
                    sqliteType = "INTEGER";
                    break;
                case "System.Double":
                case "System.Single":
                    sqliteType = "REAL";
                    break;
                default:
                    sqliteType = "TEXT";
                    break;
            }

            // Only AllowDBNull == false adds NOT NULL. No DEFAULT is written, so an insert that
            // omits or nulls such a column is rejected by SQLite.
            string nullable = dataColumn.AllowDBNull ? "" : " NOT NULL";

            // The column name goes into the SQL unquoted, so it has to be a plain SQLite
            // identifier for the CREATE TABLE text built by the callers to parse.
            return dataColumn.ColumnName + " " + sqliteType + nullable;
        }


        #region tbOrderSQLite


        /// <summary>
        ///  tbOrderSQLite 테이블 생성
        /// </summary>
        /// <param name="schemaTable"></param>
        public DataTable createTableOrderListSQLite(DataTable schemaTable)
        {
            // The result table is created up front so that every exit returns a non-null table:
            // the null check, a caught exception, and success.
            DataTable _resultSelect = new DataTable();


            // A null schema returns a column-less empty table without touching the database, so
            // tbOrderSQLite does not exist afterwards.
            if (schemaTable == null)
                return _resultSelect;


            // The lock covers the whole try/catch, so the connection stays held while the
            // exception is being logged as well.
            lock (connection)
            try
            {
                // SQLite에서 테이블을 생성할 때, shop_additional_cost와 elapsed_time 컬럼을 제외시킵니다.
                var excludingColumnNames = new List<string> { "shop_additional_cost", "elapsed_time" };
                // The filter is lazy and runs when the column definitions are joined below, so the
                // two excluded columns never exist in tbOrderSQLite. Any DataTable later given to
                // the bulk insert must lack them too, because that insert binds values by
                // position.
                var filteredColumns = schemaTable.Columns.Cast<DataColumn>().Where(c => !excludingColumnNames.Contains(c.ColumnName));


                // Table creation, index creation and the read-back share one transaction. If any
                // statement throws, the using disposes the transaction uncommitted, and SQLite
                // rolls back everything this call did.
                using (SQLiteTransaction connectionTransaction = connection.BeginTransaction())
                {
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        // 테이블 생성 하기
                        var sb = new StringBuilder();

                        // Because of IF NOT EXISTS, a repeat call leaves an existing table and its
                        // layout untouched and ignores the columns of the new schemaTable, even
                        // when the two schemas differ.
                        sb.AppendLine("CREATE TABLE IF NOT EXISTS [tbOrderSQLite]");
                        sb.AppendLine("(");
                        // Each remaining column becomes one definition from GetColumnDefinition,
                        // joined by commas. With no columns left, the statement would start with a
                        // bare comma; SQLite would reject it, and the rejection is caught and
                        // logged.
                        string columnDefinition = string.Join(",", filteredColumns.Select(c => GetColumnDefinition(c)));
                        sb.AppendLine(columnDefinition ?? "");
                        // The primary key on order_id is what the ON CONFLICT (order_id) clauses
                        // of both order inserts depend on. SQLite accepts that clause only when
                        // the target column has a unique constraint.
                        sb.AppendLine(", PRIMARY KEY (order_id));");
                        // All of these indexes except the last are led by company_id. schemaTable
                        // must therefore contain company_id and every second column named here; if
                        // one is missing, the batch throws and the whole call rolls back.
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_state_cd             ON [tbOrderSQLite] (company_id, state_cd            );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_order_type_cd        ON [tbOrderSQLite] (company_id, order_type_cd       );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_order_flag           ON [tbOrderSQLite] (company_id, order_flag          );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_customer_pay_type_cd ON [tbOrderSQLite] (company_id, customer_pay_type_cd);");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_order_num            ON [tbOrderSQLite] (company_id, order_num           );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_caller_id            ON [tbOrderSQLite] (company_id, caller_id           );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_shop_name            ON [tbOrderSQLite] (company_id, shop_name           );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_dpt_locate_address   ON [tbOrderSQLite] (company_id, dpt_locate_address  );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_arv_locate_name      ON [tbOrderSQLite] (company_id, arv_locate_name     );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_driver_name          ON [tbOrderSQLite] (company_id, driver_name         );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_driver_contact_num   ON [tbOrderSQLite] (company_id, driver_contact_num  );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_reg_user_login_id    ON [tbOrderSQLite] (company_id, reg_user_login_id   );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_extern_data_string   ON [tbOrderSQLite] (company_id, extern_data_string  );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_brand_company_name   ON [tbOrderSQLite] (company_id, brand_company_name  );");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_driver_id            ON [tbOrderSQLite] (company_id, driver_id           );");
                        // upd_datetime is indexed on its own. The DataTable insert compares this
                        // column to decide whether an incoming row is newer than the stored one.
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_ordersqlite_upd_datetime         ON [tbOrderSQLite] (upd_datetime                    );");

                        // All the statements go into one command text and run in one
                        // ExecuteNonQuery. System.Data.SQLite executes them in the order written,
                        // so the table exists before its indexes are created.
                        command.CommandText = sb.ToString();
                        command.ExecuteNonQuery();

                        // SELECT * 하기
                        command.CommandText = "SELECT * FROM [tbOrderSQLite]";
                        // The read-back inside the same transaction returns the table's current
                        // rows: none if the table was just created, or everything already stored
                        // if it existed. The returned columns come from the reader, not from
                        // schemaTable, so the two excluded columns are absent.
                        using (var reader = command.ExecuteReader())
                        {
                            _resultSelect.Load(reader);
                            reader.Close();
                        }

                        // Commit comes after the read, so the schema becomes permanent only if the
                        // read-back also succeeded.
                        connectionTransaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // The caller still gets the empty table created at the top, so an empty result
                // looks the same after a failure as for an empty table.
                AppCore.detectException(ex.Message);
            }

            return _resultSelect;
        }


        /// <summary>
        /// 데이테 테이블을 SQLite DB에 Insert한다.
        /// </summary>
        /// <param name="dt"></param>
        public async Task insertIntoOrderListSQLite(DataTable dt)
        {
            // An exception thrown inside Task.Run comes back through the await and is caught here.
            // The method then completes normally, so an awaiting caller never sees a faulted task.
            try
            {
                // The whole loop runs on a thread-pool thread. It holds the connection's lock, as
                // every other method of this object does, so a concurrent call waits for this
                // transaction instead of interleaving with it.
                await Task.Run(() => //여기서는 UI 스레드를 차단하지 않습니다. Task.Run 내부는 스레드 풀의 스레드에서 실행됩니다.
                {
                    // The transaction is opened on the pool thread. If any row throws, the using
                    // disposes it uncommitted, and every row of this call is rolled back, not only
                    // the failing one.
                    lock (connection)
                    using (SQLiteTransaction connectionTransaction = connection.BeginTransaction())
                    {
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            // columnNames is a lazy query over dt.Columns and is enumerated again
                            // each time it is used below. dt is read from a pool thread, so the
                            // caller has to leave it unchanged until the await completes.
                            var columnNames = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName);

                            StringBuilder sb = new StringBuilder();

                            // No column list follows the table name, so values bind by position.
                            // dt must have exactly the table's columns, in the table's order; a
                            // count mismatch fails the whole batch.
                            sb.AppendLine("INSERT INTO [tbOrderSQLite]");
                            sb.AppendLine("VALUES");
                            sb.AppendLine("(");

                            // Each column becomes a named placeholder such as :order_id. The
                            // per-row AddWithValue calls below bind values under the same names,
                            // without the colon.
                            var paramNames = columnNames.Select(c => ":" + c);
                            sb.AppendLine(string.Join(", ", paramNames) ?? "");

                            sb.AppendLine(")");
                            // On a duplicate order_id the stored row is updated instead of the
                            // insert failing. excluded.<column> reads the value that was about to
                            // be inserted.
                            sb.AppendLine("ON CONFLICT (order_id) DO UPDATE SET");
                            
                            // order_id is the conflict target, so it is left out of the SET list.
                            // Example: columns order_id, state_cd and upd_datetime give "state_cd
                            // = excluded.state_cd, upd_datetime = excluded.upd_datetime".
                            var updateColumnNames = columnNames.Where(c => c != "order_id"); // 기본 키는 업데이트 하지 않음

                            sb.AppendLine(string.Join(", ", updateColumnNames.Select(c => c + " = excluded." + c)) ?? "");
                            // In an upsert's WHERE, the bare upd_datetime is the stored row's
                            // value and :upd_datetime is the incoming one. An incoming row that is
                            // older or equal therefore leaves the stored row unchanged, and the
                            // statement still succeeds. The comparison uses SQLite's ordering of
                            // the stored values, so both sides must be in the same form. Text in
                            // the yyyy-MM-dd HH:mm:ss.fff form sorts in time order.
                            sb.AppendLine("WHERE [upd_datetime] < :upd_datetime;"); //조건 추가: upd_datetime이 old보다 작을 때만 업데이트

                            // The text is built once and reused for every row; only the bound
                            // values change between executions.
                            command.CommandText = sb.ToString();

                            //삽입 성능을 개선하기 위해 트랜잭션을 각 행마다 커밋하지 않고, 테이블 전체에 대해 하나의 트랜잭션을 만들어 커밋한다
                            foreach (DataRow row in dt.Rows)
                            {
                                // Values are taken cell by cell. A DBNull cell binds NULL, which a
                                // NOT NULL column rejects, and that aborts and rolls back the
                                // batch.
                                foreach (DataColumn col in dt.Columns)
                                {
                                    command.Parameters.AddWithValue(col.ColumnName, row[col.ColumnName]);
                                }

                                // Each row runs as its own statement inside the single open
                                // transaction. A row that is not newer is a silent no-op, not an
                                // error.
                                command.ExecuteNonQuery();

                                // AddWithValue appends to the collection. Without this clear, the
                                // next row would add a second parameter of each name next to the
                                // old ones.
                                command.Parameters.Clear(); // 커맨드의 파라미터 초기화
                            }

                            // A single commit at the end makes the whole DataTable appear
                            // together. An empty dt still opens and commits an empty transaction.
                            connectionTransaction.Commit();
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                // Only the message is kept, and the returned task completes successfully either
                // way.
                AppCore.detectException(ex.Message);
            }
        }


        /// <summary>
        /// 데이터 행을 SQLite DB에 Insert한다.
        /// </summary>
        /// <param name="dr"></param>
        public void insertIntoOrderListSQLite(DataRow dr)
        {
            // Unlike the DataTable overload, this one runs synchronously on the caller's thread
            // and opens no explicit transaction, so the single upsert commits on its own.
            lock (connection)
            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    // This version builds an explicit column list, so dr.Table's column order does
                    // not have to match the table's. Each name only has to exist in tbOrderSQLite.
                    command.CommandText = "INSERT INTO tbOrderSQLite (";

                    foreach (DataColumn column in dr.Table.Columns)
                    {
                        // A date_ column holding DateTime.MinValue is left out of the column list,
                        // the VALUES list and the SET list alike. All three loops must apply the
                        // same test so that column and placeholder counts line up. On insert,
                        // SQLite fills that column with its default; on conflict, the stored value
                        // is kept.
                        if (column.ColumnName.StartsWith("date_"))
                        {
                            string param = dr[column.ColumnName].ToString();

                            // The test compares ToString text in the current culture, so it
                            // matches only a cell that prints exactly like DateTime.MinValue. A
                            // DBNull cell prints as an empty string and is not skipped.
                            if (param == DateTime.MinValue.ToString())
                                continue;
                        }

                        command.CommandText += column.ColumnName + ",";
                    }
                    // Removes the trailing comma left by the loop. Example: columns order_id and
                    // state_cd give "INSERT INTO tbOrderSQLite (order_id,state_cd".
                    command.CommandText = command.CommandText.Substring(0, command.CommandText.Length - 1);
                    command.CommandText += ") VALUES (";

                    foreach (DataColumn column in dr.Table.Columns)
                    {
                        if (column.ColumnName.StartsWith("date_"))
                        {
                            string param = dr[column.ColumnName].ToString();

                            if (param == DateTime.MinValue.ToString())
                                continue;
                        }

                        // Placeholders follow the same skip rule as the column names above, which
                        // keeps the two lists the same length and order.
                        command.CommandText += ":" + column.ColumnName + ",";
                    }
                    command.CommandText = command.CommandText.Substring(0, command.CommandText.Length - 1);
                    // This upsert has no WHERE clause, so a conflicting row is always overwritten
                    // whatever its upd_datetime, unlike in the DataTable overload.
                    command.CommandText += ") ON CONFLICT (order_id) DO UPDATE SET ";

                    foreach (DataColumn column in dr.Table.Columns)
                    {
                        // order_id is the conflict key and is not rewritten.
                        if(column.ColumnName == "order_id")
                            continue;

                        if (column.ColumnName.StartsWith("date_"))
                        {
                            string param = dr[column.ColumnName].ToString();

                            if (param == DateTime.MinValue.ToString())
                                continue;
                        }

                        command.CommandText += column.ColumnName + " = " + "excluded." + column.ColumnName + ",";
                    }
                    // Removes the trailing comma of the SET list before the parameters are bound.
                    command.CommandText = command.CommandText.Substring(0, command.CommandText.Length - 1);

                    foreach (DataColumn column in dr.Table.Columns)
                    {
                        if (column.ColumnName.StartsWith("date_")) // 날짜시간 포맷 변경
                        {
                            string param = dr[column.ColumnName].ToString();

                            // A kept date_ value is parsed from its text and rewritten as
                            // yyyy-MM-dd HH:mm:ss.fff, the same form updateOrderListSQLite writes,
                            // so stored date texts compare in time order. An empty text from a
                            // DBNull cell makes DateTime.Parse throw; the exception is logged and
                            // the row is not written.
                            if (param != DateTime.MinValue.ToString())
                                command.Parameters.AddWithValue(column.ColumnName, DateTime.Parse(dr[column.ColumnName].ToString()).ToString("yyyy-MM-dd HH:mm:ss.fff"));
                        }
                        else
                        {
                            // Every other column binds its raw cell value, and DBNull binds NULL.
                            command.Parameters.AddWithValue(column.ColumnName, dr[column.ColumnName]);
                        }
                    }

                    // This one statement either inserts a new order_id or updates the existing
                    // row.
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Nothing was written, because the exception came either before execution or from
                // the single statement, which SQLite applies entirely or not at all.
                AppCore.detectException(ex.Message);
            }
        }


        /// <summary>
        /// 오더 상태 변경 전문
        /// </summary>
        /// <param name="packet"></param>
        public void updateOrderListSQLite(ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE packet)
        {
            // Runs synchronously under the lock. An order_id that is not stored updates no row and
            // raises no error.
            lock (connection)
            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    // Directly assigned columns always take the packet's value. Each CASE column
                    // changes only when its condition holds and otherwise writes back its own
                    // stored value. Example: old_state_cd 1 with state_cd 2 sets date_2 to
                    // change_datetime and replaces every cost column; old_state_cd 3 with state_cd
                    // 2 leaves both unchanged. state_cd 7 sets date_7 and the three cancel
                    // columns. driver_id 0 clears driver_contact_num and driver_device_num to
                    // empty strings.
                    command.CommandText = @"
UPDATE [tbOrderSQLite] SET
    state_cd                  = :state_cd,
    state_flag                = :state_flag,
    date_1                    = case when :state_cd = 1 then :change_datetime else date_1 end,
    date_2                    = case when (:old_state_cd = 0 OR :old_state_cd = 1) AND :state_cd = 2 then :change_datetime else date_2 end,
    date_3                    = case when :state_cd = 3 then :change_datetime else date_3 end,
    date_5                    = case when :state_cd = 5 then :change_datetime else date_5 end,
    date_7                    = case when :state_cd = 7 then :change_datetime else date_7 end,
    cancel_user_login_id      = case when :state_cd = 7 then :cancel_user_login_id else cancel_user_login_id end,
    cancel_type_code          = case when :state_cd = 7 then :cancel_type_code else cancel_type_code end,
    cancel_reason             = case when :state_cd = 7 then :cancel_reason else cancel_reason end,
    driver_id                 = :driver_id,
    driver_name               = :driver_name,
    driver_company_name       = :driver_company_name,
    driver_contact_num        = case when :driver_id = 0 then '' else driver_contact_num end,
    driver_device_num         = case when :driver_id = 0 then '' else driver_device_num end,
    driver_company_level_1_id = :driver_company_level_1_id,
    driver_company_level_2_id = :driver_company_level_2_id,
    driver_company_level_3_id = :driver_company_level_3_id,
    driver_company_level_4_id = :driver_company_level_4_id,
    driver_company_id         = :driver_company_id,
    obtain_company_id         = :obtain_company_id,
    obtain_company_name       = :obtain_company_name,
    obtain_company_level_1_id = :obtain_company_level_1_id,
    obtain_company_level_2_id = :obtain_company_level_2_id,
    obtain_company_level_3_id = :obtain_company_level_3_id,
    obtain_company_level_4_id = :obtain_company_level_4_id,
    obtain_company_price      = :obtain_company_price,
    obtain_company_order_fee  = :obtain_company_order_fee,
    extern_code               = :extern_code,
    brand_company_id          = :brand_company_id,
    brand_company_name        = :brand_company_name,
    shop_request_time         = case when (:old_state_cd = 1 AND :state_cd = 2) then :shop_request_time else shop_request_time end,
    shop_cost                 = case when (:old_state_cd = 1 AND :state_cd = 2) then :shop_cost else shop_cost end,
    extra_cost                = case when (:old_state_cd = 1 AND :state_cd = 2) then :extra_cost else extra_cost end,
    goods_price_extra_cost    = case when (:old_state_cd = 1 AND :state_cd = 2) then :goods_price_extra_cost else goods_price_extra_cost end,
    weekday_extra_cost        = case when (:old_state_cd = 1 AND :state_cd = 2) then :weekday_extra_cost else weekday_extra_cost end,
    time_extra_cost           = case when (:old_state_cd = 1 AND :state_cd = 2) then :time_extra_cost else time_extra_cost end,
    weather_extra_cost        = case when (:old_state_cd = 1 AND :state_cd = 2) then :weather_extra_cost else weather_extra_cost end,
    something_extra_cost      = case when (:old_state_cd = 1 AND :state_cd = 2) then :something_extra_cost else something_extra_cost end,
    pickup_extra_cost         = case when (:old_state_cd = 1 AND :state_cd = 2) then :pickup_extra_cost else pickup_extra_cost end,
    margin_cost               = case when (:old_state_cd = 1 AND :state_cd = 2) then :margin_cost else margin_cost end,
    margin_vat                = case when (:old_state_cd = 1 AND :state_cd = 2) then :margin_vat else margin_vat end,
    basic_cost                = case when (:old_state_cd = 1 AND :state_cd = 2) then :basic_cost else basic_cost end,
    added_cost                = case when (:old_state_cd = 1 AND :state_cd = 2) then :added_cost else added_cost end,
    order_type_cd             = :order_type_cd,
    driver_order_flag         = :driver_order_flag,
    driver_penalty_amount     = :driver_penalty_amount,
    upd_datetime              = :upd_datetime
WHERE  order_id = :order_id";

                    // Each name matches a :name placeholder in the SQL above. The packet's
                    // change-user and extra fields feed the cancel columns, which the SQL writes
                    // only when state_cd is 7.
                    command.Parameters.AddWithValue("order_id", packet.m_order_id);
                    // old_state_cd is used only inside CASE conditions and is never stored.
                    command.Parameters.AddWithValue("old_state_cd", packet.m_old_state_cd);
                    command.Parameters.AddWithValue("state_cd", packet.m_new_state_cd);
                    command.Parameters.AddWithValue("state_flag", packet.m_new_state_flag);
                    command.Parameters.AddWithValue("cancel_user_login_id", packet.m_change_user_login_id);
                    command.Parameters.AddWithValue("cancel_type_code", packet.m_change_extra_int_data);
                    command.Parameters.AddWithValue("cancel_reason", packet.m_change_extra_var_data);
                    command.Parameters.AddWithValue("driver_id", packet.m_new_driver_id);
                    command.Parameters.AddWithValue("driver_name", packet.m_new_driver_name);
                    command.Parameters.AddWithValue("driver_company_name", packet.m_driver_company_name);
                    command.Parameters.AddWithValue("driver_company_level_1_id", packet.m_driver_company_level_1_id);
                    command.Parameters.AddWithValue("driver_company_level_2_id", packet.m_driver_company_level_2_id);
                    command.Parameters.AddWithValue("driver_company_level_3_id", packet.m_driver_company_level_3_id);
                    command.Parameters.AddWithValue("driver_company_level_4_id", packet.m_driver_company_level_4_id);
                    command.Parameters.AddWithValue("driver_company_id", packet.m_driver_company_id);
                    command.Parameters.AddWithValue("obtain_company_id", packet.m_obtain_company_id);
                    command.Parameters.AddWithValue("obtain_company_name", packet.m_obtain_company_name);
                    command.Parameters.AddWithValue("obtain_company_level_1_id", packet.m_obtain_company_level_1_id);
                    command.Parameters.AddWithValue("obtain_company_level_2_id", packet.m_obtain_company_level_2_id);
                    command.Parameters.AddWithValue("obtain_company_level_3_id", packet.m_obtain_company_level_3_id);
                    command.Parameters.AddWithValue("obtain_company_level_4_id", packet.m_obtain_company_level_4_id);
                    command.Parameters.AddWithValue("obtain_company_price", packet.m_obtain_company_price);
                    command.Parameters.AddWithValue("obtain_company_order_fee", packet.m_obtain_company_order_fee);
                    command.Parameters.AddWithValue("extern_code", packet.m_extern_code);
                    command.Parameters.AddWithValue("brand_company_id", packet.m_brand_company_id);
                    command.Parameters.AddWithValue("brand_company_name", packet.m_brand_company_name);
                    command.Parameters.AddWithValue("shop_request_time", packet.m_shop_request_time);
                    command.Parameters.AddWithValue("shop_cost", packet.m_shop_cost);
                    command.Parameters.AddWithValue("extra_cost", packet.m_extra_cost);
                    command.Parameters.AddWithValue("goods_price_extra_cost", packet.m_goods_price_extra_cost);
                    command.Parameters.AddWithValue("weekday_extra_cost", packet.m_weekday_extra_cost);
                    command.Parameters.AddWithValue("time_extra_cost", packet.m_time_extra_cost);
                    command.Parameters.AddWithValue("weather_extra_cost", packet.m_weather_extra_cost);
                    command.Parameters.AddWithValue("something_extra_cost", packet.m_something_extra_cost);
                    command.Parameters.AddWithValue("pickup_extra_cost", packet.m_pickup_extra_cost);
                    command.Parameters.AddWithValue("margin_cost", packet.m_margin_cost);
                    command.Parameters.AddWithValue("margin_vat", packet.m_margin_vat);
                    command.Parameters.AddWithValue("basic_cost", packet.m_basic_cost);
                    command.Parameters.AddWithValue("added_cost", packet.m_added_cost);
                    command.Parameters.AddWithValue("order_type_cd", packet.m_order_type_cd);
                    command.Parameters.AddWithValue("driver_order_flag", packet.m_driver_order_flag);
                    command.Parameters.AddWithValue("driver_penalty_amount", packet.m_driver_penalty_amount);
                    // The tick counts become DateTime values formatted as yyyy-MM-dd HH:mm:ss.fff,
                    // the same text form the single-row insert writes. A tick count outside
                    // DateTime's range throws here, before any update runs.
                    command.Parameters.AddWithValue("change_datetime", new DateTime(packet.m_change_datetime_ticks).ToString("yyyy-MM-dd HH:mm:ss.fff"));
                    // upd_datetime is written with no check that it is newer than the stored
                    // value.
                    command.Parameters.AddWithValue("upd_datetime", new DateTime(packet.m_upd_datetime_ticks).ToString("yyyy-MM-dd HH:mm:ss.fff"));

                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }


        /// <summary>
        /// 공유하지 않은 오더 List 삭제
        /// </summary>
        /// <param name="not_share_company_ids"></param>
        public void deleteNotShareOrderListSQLite(IEnumerable<int> not_share_company_ids)
        {
            // Deletes rows whose company_id is not in the given set and whose state_cd is below 4.
            // Rows at state 4 or higher are kept for every company.
            lock (connection)
            try
            {
                // The ids are ints, so the joined text holds only digits, minus signs and commas;
                // {3, 8} gives "3,8". An empty sequence gives NOT IN (), which SQLite accepts and
                // treats as true, so every row below state 4 is deleted.
                string company_ids = string.Join(",", not_share_company_ids);

                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.CommandText = @"
DELETE FROM [tbOrderSQLite]
WHERE ([company_id] NOT IN (" + company_ids + @"))
AND [state_cd] < 4";
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }


        /// <summary>
        /// 전체 정화물에 보여주지 않음이 체크된 화주의 오더 삭제
        /// </summary>
        /// <param name="_not_order_show_flag_company_ids"></param>
        public void deleteNotShowFlagOrderListSQLite(IEnumerable<int> _not_order_show_flag_company_ids)
        {
            // Deletes rows whose company_id is in the given set and whose state_cd is below 4. The
            // later states are left in place.
            lock (connection)
            try
            {
                // An empty sequence gives IN (), which SQLite treats as false for every row, so
                // nothing is deleted.
                string company_ids = string.Join(",", _not_order_show_flag_company_ids);

                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.CommandText = @"
DELETE FROM [tbOrderSQLite]
WHERE ([company_id] IN (" + company_ids + @"))
AND [state_cd] < 4";
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }
        #endregion

        #region 오더내역 조회
        /// <summary>
        /// Returns one page of orders that match a company set, a state set and optional code and
        /// text filters, newest order_id first. Every key read below must be present in parameters,
        /// and the values cast to int must be boxed ints. A missing key or a different boxed type
        /// throws, is logged, and an empty table comes back.
        /// </summary>
        public DataTable getOrderList(Dictionary<string,object> parameters)
        {
            DataTable __result1 = new DataTable();

            lock (connection)
            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    // company_ids is comma-separated text; each piece is trimmed and parsed, so
                    // "1, 2 ,3" becomes 1,2,3. Because each piece is reparsed, only integers reach
                    // the SQL text. An empty string or a non-numeric piece makes int.Parse throw
                    // inside string.Join, since the sequence is lazy.
                    IEnumerable<int> _company_ids = parameters["company_ids"].ToString().Split(',').Select(id => id.Trim()).Select(id => int.Parse(id));
                    string company_ids = string.Join(",", _company_ids);

                    // state_cds is parsed the same way and fills the state_cd IN list, so only
                    // rows in those states are returned.
                    IEnumerable<int> _state_cds = parameters["state_cds"].ToString().Split(',').Select(id => id.Trim()).Select(id => int.Parse(id));
                    string state_cds = string.Join(",", _state_cds);

                    // A row passes the company test when any of its sixteen company,
                    // driver-company or obtain-company columns holds one of the ids. Each optional
                    // filter is switched off by a sentinel: -1 for the code filters and an empty
                    // string for the text filters. order_flag 0 keeps rows with order_flag 0, 1
                    // keeps rows above 0, and any other value keeps none. The extern_data_string
                    // filter also requires brand_company_id above 0.
                    command.CommandText = @"
SELECT * FROM [tbOrderSQLite]
WHERE (
        [company_id] IN (" + company_ids + @")
        OR [company_company_level_0_id] IN (" + company_ids + @")
        OR [company_company_level_1_id] IN (" + company_ids + @")
        OR [company_company_level_2_id] IN (" + company_ids + @")
        OR [company_company_level_3_id] IN (" + company_ids + @")
        OR [company_company_level_4_id] IN (" + company_ids + @")
        OR [driver_company_id] IN (" + company_ids + @")
        OR [driver_company_level_1_id] IN (" + company_ids + @")
        OR [driver_company_level_2_id] IN (" + company_ids + @")
        OR [driver_company_level_3_id] IN (" + company_ids + @")
        OR [driver_company_level_4_id] IN (" + company_ids + @")
        OR [obtain_company_id] IN (" + company_ids + @")
        OR [obtain_company_level_1_id] IN (" + company_ids + @")
        OR [obtain_company_level_2_id] IN (" + company_ids + @")
        OR [obtain_company_level_3_id] IN (" + company_ids + @")
        OR [obtain_company_level_4_id] IN (" + company_ids + @")
    )
    AND state_cd IN (" + state_cds + @")   
    AND (:order_type_cd = -1 OR order_type_cd = :order_type_cd)
    AND (:order_flag = -1 OR ((:order_flag = 0 AND order_flag = 0) OR (:order_flag = 1 AND order_flag > 0)))
    AND (:customer_pay_type_cd = -1 OR customer_pay_type_cd = :customer_pay_type_cd)
    AND (:order_num = '' OR order_num LIKE :order_num_like)
    AND (:caller_id = '' OR caller_id LIKE :caller_id_like)
    AND (:shop_name = '' OR shop_name LIKE :shop_name_like)
    AND (:dpt_locate_name = '' OR dpt_locate_name LIKE :dpt_locate_name_like)
    AND (:dpt_locate_address = '' OR dpt_locate_address LIKE :dpt_locate_address_like)
    AND (:arv_locate_name = '' OR arv_locate_name LIKE :arv_locate_name_like)
    AND (:driver_name = '' OR driver_name LIKE :driver_name_like)
    AND (:driver_contact_num = '' OR driver_contact_num LIKE :driver_contact_num_like)
    AND (:reg_user_login_id = '' OR reg_user_login_id LIKE :reg_user_login_id_like)
    AND (:extern_data_string = '' OR (brand_company_id > 0 AND extern_data_string LIKE :extern_data_string_like))
    AND (:brand_company_name = '' OR brand_company_name LIKE :brand_company_name_like)
ORDER BY order_id DESC
LIMIT :limit OFFSET :offset";

                    command.Parameters.AddWithValue("order_type_cd", (int)parameters["order_type_cd"]);
                    command.Parameters.AddWithValue("order_flag", (int)parameters["order_flag"]);
                    command.Parameters.AddWithValue("customer_pay_type_cd", (int)parameters["customer_pay_type_cd"]);
                    // Each text filter is bound twice: this plain value drives the empty-string
                    // test, and its _like twin below does the match.
                    command.Parameters.AddWithValue("order_num", parameters["order_num"].ToString());
                    command.Parameters.AddWithValue("caller_id", parameters["caller_id"].ToString());
                    command.Parameters.AddWithValue("shop_name", parameters["shop_name"].ToString());
                    command.Parameters.AddWithValue("dpt_locate_name", parameters["dpt_locate_name"].ToString());
                    command.Parameters.AddWithValue("dpt_locate_address", parameters["dpt_locate_address"].ToString());
                    command.Parameters.AddWithValue("arv_locate_name", parameters["arv_locate_name"].ToString());
                    command.Parameters.AddWithValue("driver_name", parameters["driver_name"].ToString());
                    command.Parameters.AddWithValue("driver_contact_num", parameters["driver_contact_num"].ToString());
                    command.Parameters.AddWithValue("reg_user_login_id", parameters["reg_user_login_id"].ToString());
                    command.Parameters.AddWithValue("extern_data_string", parameters["extern_data_string"].ToString());
                    command.Parameters.AddWithValue("brand_company_name", parameters["brand_company_name"].ToString());

                    // Wrapping the value in % makes a substring match; "abc" becomes "%abc%". A %
                    // or _ inside the text keeps its LIKE meaning, and SQLite's LIKE ignores case
                    // only for ASCII letters.
                    command.Parameters.AddWithValue("order_num_like", "%" + parameters["order_num"].ToString() + "%");
                    command.Parameters.AddWithValue("caller_id_like", "%" + parameters["caller_id"].ToString() + "%");
                    command.Parameters.AddWithValue("shop_name_like", "%" + parameters["shop_name"].ToString() + "%");
                    command.Parameters.AddWithValue("dpt_locate_name_like", "%" + parameters["dpt_locate_name"].ToString() + "%");
                    command.Parameters.AddWithValue("dpt_locate_address_like", "%" + parameters["dpt_locate_address"].ToString() + "%");
                    command.Parameters.AddWithValue("arv_locate_name_like", "%" + parameters["arv_locate_name"].ToString() + "%");
                    command.Parameters.AddWithValue("driver_name_like", "%" + parameters["driver_name"].ToString() + "%");
                    command.Parameters.AddWithValue("driver_contact_num_like", "%" + parameters["driver_contact_num"].ToString() + "%");
                    command.Parameters.AddWithValue("reg_user_login_id_like", "%" + parameters["reg_user_login_id"].ToString() + "%");
                    command.Parameters.AddWithValue("extern_data_string_like", "%" + parameters["extern_data_string"].ToString() + "%");
                    command.Parameters.AddWithValue("brand_company_name_like", "%" + parameters["brand_company_name"].ToString() + "%");

                    // 페이징
                    command.Parameters.AddWithValue("limit", (int)parameters["limit"]);
                    // The offset value is a 1-based page number converted to a row offset. Page 1
                    // gives 0, and page 3 with limit 50 gives (3 - 1) * 50 = 100. Page 0 gives
                    // minus limit, which SQLite handles like an offset of 0.
                    command.Parameters.AddWithValue("offset", (int)parameters["offset"] == 1 ? 0 : ((int)parameters["offset"] - 1) * (int)parameters["limit"]);

                    // ObjOrder sets the schema inside the reader's using, just before Load. If
                    // ExecuteReader throws first, the returned table has no columns.
                    using (var reader = command.ExecuteReader())
                    {
                        // 테이블 변수 만들기
                        ObjOrder.makeTableSchema(ref __result1, true);
                        __result1.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return __result1;
        }

        /// <summary>
        /// Returns one row of per-state counts under the same company and filter rules as
        /// getOrderList, but across all states and without paging.
        /// </summary>
        public DataRow getOrderCount(Dictionary<string, object> parameters)
        {
            DataTable __result = new DataTable();

            lock (connection)
            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    // 'company_ids'의 값에서 공백 제거 후 company_id에 넣어준다.
                    IEnumerable<int> _company_ids = parameters["company_ids"].ToString().Split(',').Select(id => id.Trim()).Select(id => int.Parse(id));
                    string company_ids = string.Join(",", _company_ids);

                    // COUNT(order_id) gives state_all_count, and each state_cd_N_count adds 1 per
                    // row in state N, for N from 0 to 7. SUM over no rows is NULL, so IFNULL turns
                    // it into 0. Example: matching rows in states 2, 2 and 7 give state_all_count
                    // 3, state_cd_2_count 2, state_cd_7_count 1, and 0 elsewhere.
                    command.CommandText = @"
SELECT COUNT(order_id) AS state_all_count
    , IFNULL(SUM(CASE WHEN state_cd = 0 THEN 1 ELSE 0 END), 0) AS state_cd_0_count
    , IFNULL(SUM(CASE WHEN state_cd = 1 THEN 1 ELSE 0 END), 0) AS state_cd_1_count
    , IFNULL(SUM(CASE WHEN state_cd = 2 THEN 1 ELSE 0 END), 0) AS state_cd_2_count
    , IFNULL(SUM(CASE WHEN state_cd = 3 THEN 1 ELSE 0 END), 0) AS state_cd_3_count
    , IFNULL(SUM(CASE WHEN state_cd = 4 THEN 1 ELSE 0 END), 0) AS state_cd_4_count
    , IFNULL(SUM(CASE WHEN state_cd = 5 THEN 1 ELSE 0 END), 0) AS state_cd_5_count
    , IFNULL(SUM(CASE WHEN state_cd = 6 THEN 1 ELSE 0 END), 0) AS state_cd_6_count
    , IFNULL(SUM(CASE WHEN state_cd = 7 THEN 1 ELSE 0 END), 0) AS state_cd_7_count
FROM [tbOrderSQLite]
WHERE (
        [company_id] IN (" + company_ids + @")
        OR [company_company_level_0_id] IN (" + company_ids + @")
        OR [company_company_level_1_id] IN (" + company_ids + @")
        OR [company_company_level_2_id] IN (" + company_ids + @")
        OR [company_company_level_3_id] IN (" + company_ids + @")
        OR [company_company_level_4_id] IN (" + company_ids + @")
        OR [driver_company_id] IN (" + company_ids + @")
        OR [driver_company_level_1_id] IN (" + company_ids + @")
        OR [driver_company_level_2_id] IN (" + company_ids + @")
        OR [driver_company_level_3_id] IN (" + company_ids + @")
        OR [driver_company_level_4_id] IN (" + company_ids + @")
        OR [obtain_company_id] IN (" + company_ids + @")
        OR [obtain_company_level_1_id] IN (" + company_ids + @")
        OR [obtain_company_level_2_id] IN (" + company_ids + @")
        OR [obtain_company_level_3_id] IN (" + company_ids + @")
        OR [obtain_company_level_4_id] IN (" + company_ids + @")
    )
    AND (:order_type_cd = -1 OR order_type_cd = :order_type_cd)
    AND (:order_flag = -1 OR ((:order_flag = 0 AND order_flag = 0) OR (:order_flag = 1 AND order_flag > 0)))
    AND (:customer_pay_type_cd = -1 OR customer_pay_type_cd = :customer_pay_type_cd)
    AND (:order_num = '' OR order_num LIKE :order_num_like)
    AND (:caller_id = '' OR caller_id LIKE :caller_id_like)
    AND (:shop_name = '' OR shop_name LIKE :shop_name_like)
    AND (:dpt_locate_name = '' OR dpt_locate_name LIKE :dpt_locate_name_like)
    AND (:dpt_locate_address = '' OR dpt_locate_address LIKE :dpt_locate_address_like)
    AND (:arv_locate_name = '' OR arv_locate_name LIKE :arv_locate_name_like)
    AND (:driver_name = '' OR driver_name LIKE :driver_name_like)
    AND (:driver_contact_num = '' OR driver_contact_num LIKE :driver_contact_num_like)
    AND (:reg_user_login_id = '' OR reg_user_login_id LIKE :reg_user_login_id_like)
    AND (:extern_data_string = '' OR (brand_company_id > 0 AND extern_data_string LIKE :extern_data_string_like))
    AND (:brand_company_name = '' OR brand_company_name LIKE :brand_company_name_like)";

                    command.Parameters.AddWithValue("order_type_cd", (int)parameters["order_type_cd"]);
                    command.Parameters.AddWithValue("order_flag", (int)parameters["order_flag"]);
                    command.Parameters.AddWithValue("customer_pay_type_cd", (int)parameters["customer_pay_type_cd"]);
                    command.Parameters.AddWithValue("order_num", parameters["order_num"].ToString());
                    command.Parameters.AddWithValue("caller_id", parameters["caller_id"].ToString());
                    command.Parameters.AddWithValue("shop_name", parameters["shop_name"].ToString());
                    command.Parameters.AddWithValue("dpt_locate_name", parameters["dpt_locate_name"].ToString());
                    command.Parameters.AddWithValue("dpt_locate_address", parameters["dpt_locate_address"].ToString());
                    command.Parameters.AddWithValue("arv_locate_name", parameters["arv_locate_name"].ToString());
                    command.Parameters.AddWithValue("driver_name", parameters["driver_name"].ToString());
                    command.Parameters.AddWithValue("driver_contact_num", parameters["driver_contact_num"].ToString());
                    command.Parameters.AddWithValue("reg_user_login_id", parameters["reg_user_login_id"].ToString());
                    command.Parameters.AddWithValue("extern_data_string", parameters["extern_data_string"].ToString());
                    command.Parameters.AddWithValue("brand_company_name", parameters["brand_company_name"].ToString());

                    command.Parameters.AddWithValue("order_num_like", "%" + parameters["order_num"].ToString() + "%");
                    command.Parameters.AddWithValue("caller_id_like", "%" + parameters["caller_id"].ToString() + "%");
                    command.Parameters.AddWithValue("shop_name_like", "%" + parameters["shop_name"].ToString() + "%");
                    command.Parameters.AddWithValue("dpt_locate_name_like", "%" + parameters["dpt_locate_name"].ToString() + "%");
                    command.Parameters.AddWithValue("dpt_locate_address_like", "%" + parameters["dpt_locate_address"].ToString() + "%");
                    command.Parameters.AddWithValue("arv_locate_name_like", "%" + parameters["arv_locate_name"].ToString() + "%");
                    command.Parameters.AddWithValue("driver_name_like", "%" + parameters["driver_name"].ToString() + "%");
                    command.Parameters.AddWithValue("driver_contact_num_like", "%" + parameters["driver_contact_num"].ToString() + "%");
                    command.Parameters.AddWithValue("reg_user_login_id_like", "%" + parameters["reg_user_login_id"].ToString() + "%");
                    command.Parameters.AddWithValue("extern_data_string_like", "%" + parameters["extern_data_string"].ToString() + "%");
                    command.Parameters.AddWithValue("brand_company_name_like", "%" + parameters["brand_company_name"].ToString() + "%");

                    using (var reader = command.ExecuteReader())
                    {
                        __result.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            // An aggregate without GROUP BY yields exactly one row, so null here means the query
            // failed and was logged.
            if (__result == null || __result.Rows.Count <= 0)
                return null;

            return __result.Rows[0];
        }

        /// <summary>
        /// 오더번호로 오더 찾기
        /// </summary>
        /// <param name="order_id"></param>
        /// <returns></returns>
        public DataRow loadOrderDataRow(long order_id)
        {
            DataTable __result = new DataTable();

            lock (connection)
            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    // order_id is the primary key, so the result has at most one row. The method
                    // returns null for an unknown id or after an error.
                    command.CommandText = "SELECT * FROM [tbOrderSQLite] WHERE [order_id] = :order_id";
                    command.Parameters.AddWithValue("order_id", order_id);

                    using (var reader = command.ExecuteReader())
                    {
                        // 테이블 변수 만들기
                        ObjOrder.makeTableSchema(ref __result, true);

                        __result.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            if (__result == null || __result.Rows.Count <= 0)
                return null;

            return __result.Rows[0];
        }
        #endregion

        #region tbDriverControlSQLite



        /// <summary>
        /// 운행정보 테이블 생성
        /// </summary>
        /// <param name="schemaTable"></param>
        public DataTable createTableDriverControlSQLite(DataTable schemaTable)
        {
            DataTable _resultSelect = new DataTable();

            // A null schema returns an empty, column-less table, and the driver table is not
            // created.
            if (schemaTable == null)
                return _resultSelect;

            lock (connection)
            try
            {
                // Unlike the order table, every schemaTable column is kept, and the steps below
                // follow the same single-transaction create, index and read-back sequence.
                var columns = schemaTable.Columns.Cast<DataColumn>();
                
                using (SQLiteTransaction connectionTransaction = connection.BeginTransaction())
                {
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        // 테이블 생성 하기
                        var sb = new StringBuilder();

                        sb.AppendLine("CREATE TABLE IF NOT EXISTS [tbDriverControlSQLite]");
                        sb.AppendLine("(");
                        string columnDefinition = string.Join(",", columns.Select(c => GetColumnDefinition(c)));
                        sb.AppendLine(columnDefinition ?? "");
                        // The primary key on driver_id is what both driver inserts' ON CONFLICT
                        // (driver_id) relies on.
                        sb.AppendLine(", PRIMARY KEY (driver_id));");
                        // Both indexes are led by company_id, so schemaTable must contain
                        // company_id and driver_name; otherwise the batch throws and rolls back.
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_drivercontrolsqlite_driver_name ON tbDriverControlSQLite (company_id, driver_name);");
                        sb.AppendLine("CREATE INDEX IF NOT EXISTS idx_drivercontrolsqlite_company_id  ON tbDriverControlSQLite (company_id);");

                        command.CommandText = sb.ToString();
                        command.ExecuteNonQuery();

                        // SELECT * 하기
                        command.CommandText = "SELECT * FROM [tbDriverControlSQLite]";
                        using (var reader = command.ExecuteReader())
                        {
                            _resultSelect.Load(reader);
                            reader.Close();
                        }

                        connectionTransaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return _resultSelect;
        }


        /// <summary>
        /// 데이테 테이블을 SQLite DB에 Insert한다.
        /// </summary>
        /// <param name="dt"></param>
        public void insertIntoDriverControlSQLite(DataTable dt)
        {
            // Unlike the order bulk insert, this runs synchronously on the caller's thread and
            // holds the lock for the whole batch.
            lock (connection)
            try
            {
                using (SQLiteTransaction connectionTransaction = connection.BeginTransaction())
                {
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        // VALUES is positional here too, so dt's columns must match
                        // tbDriverControlSQLite's columns in count and order.
                        command.CommandText = "INSERT INTO tbDriverControlSQLite VALUES (";

                        foreach (DataColumn column in dt.Columns)
                        {
                            command.CommandText += ":" + column.ColumnName + ",";
                        }
                        command.CommandText = command.CommandText.Substring(0, command.CommandText.Length - 1);
                        // There is no WHERE on the update, so a conflicting driver_id is always
                        // overwritten with the incoming row.
                        command.CommandText += ") ON CONFLICT (driver_id) DO UPDATE SET ";

                        foreach (DataColumn column in dt.Columns)
                        {
                            if (column.ColumnName != "driver_id")
                            {
                                command.CommandText += column.ColumnName + " = " + "excluded." + column.ColumnName + ",";
                            }
                        }
                        command.CommandText = command.CommandText.Substring(0, command.CommandText.Length - 1);

                        // The text is now fixed. Each row binds its values, runs, and clears its
                        // parameters so the next row starts empty; a throw on any row rolls back
                        // the whole batch.
                        foreach (DataRow row in dt.Rows)
                        {
                            foreach (DataColumn col in dt.Columns)
                            {
                                command.Parameters.AddWithValue(col.ColumnName, row[col.ColumnName]);
                            }

                            command.ExecuteNonQuery();

                            command.Parameters.Clear(); // Clears the parameters
                        }

                        //삽입 성능을 개선하기 위해 트랜잭션을 각 행마다 커밋하지 않고, 테이블 전체에 대해 하나의 트랜잭션을 만들어 커밋한다

                        connectionTransaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }


        /// <summary>
        /// 데이터 행을 SQLite DB에 Insert한다.
        /// </summary>
        /// <param name="dr"></param>
        public void insertIntoDriverControlSQLite(DataRow dr)
        {
            // Does the same positional upsert for a single row, with no transaction, so it commits
            // by itself. dr.Table's columns must match the table's in count and order.
            lock (connection)
            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.CommandText = "INSERT INTO [tbDriverControlSQLite] VALUES (";

                    foreach (DataColumn column in dr.Table.Columns)
                    {
                        command.CommandText += ":" + column.ColumnName + ",";
                    }
                    command.CommandText = command.CommandText.Substring(0, command.CommandText.Length - 1);
                    command.CommandText += ") ON CONFLICT (driver_id) DO UPDATE SET ";

                    foreach (DataColumn column in dr.Table.Columns)
                    {
                        if (column.ColumnName != "driver_id")
                        {
                            command.CommandText += column.ColumnName + " = " + "excluded." + column.ColumnName + ",";
                        }
                    }
                    command.CommandText = command.CommandText.Substring(0, command.CommandText.Length - 1);

                    foreach (DataColumn column in dr.Table.Columns)
                    {
                        command.Parameters.AddWithValue(column.ColumnName, dr[column.ColumnName]);
                    }

                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// 전체 검색
        /// </summary>
        /// <returns></returns>
        public DataTable loadDriverList()
        {
            DataTable __result = new DataTable();

            lock (connection)
            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    // There is no ORDER BY, so every stored driver row comes back in whatever
                    // order SQLite scans them.
                    command.CommandText = "SELECT * FROM [tbDriverControlSQLite]";

                    using (var reader = command.ExecuteReader())
                    {
                        // ObjDriverControl sets the columns before Load, the same pattern the
                        // order queries use with ObjOrder.
                        ObjDriverControl.makeTableSchema(ref __result);

                        // DataTable에 불러온 데이터 적재
                        __result.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return __result;
        }

        /// <summary>
        /// 전체 삭제
        /// </summary>
        /// <returns></returns>
        public void deleteDriverList()
        {
            lock (connection)
            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    // Empties the driver table but keeps the table and its indexes, so inserts can
                    // follow without creating it again.
                    command.CommandText = "DELETE FROM [tbDriverControlSQLite]";
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// 공유 회사의 전체 오더 다 가져오는 함수
        /// </summary>
        /// <param name="company_ids"></param>
        /// <returns></returns>

        public DataTable loadOrderList(params int[] company_ids)
        {
            // 등록및 화주회사 ID 설정
            string share_company_ids = string.Join(",", AppCore.Instance.CompanyOrderShareManager.ShareCompanyList);
            string not_show_flag_company_ids = string.Join(",", AppCore.Instance.CompanyOrderShareManager.ShareCompanyListByShowFlag(false));

            // The ids come from ShareCompanyList on AppCore's share manager, are read before the
            // lock is taken, and are joined straight into the SQL text.
            string comapny_ids = share_company_ids;

            DataTable __result = new DataTable();

            lock (connection)
            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    // This company test also checks company_company_parent_id, which getOrderList
                    // does not. It has no state, paging or ordering clause, so every matching row
                    // is returned.
                    command.CommandText = @"
SELECT * FROM [tbOrderSQLite]
WHERE
    [company_id] IN ("+ comapny_ids + @")
    OR [company_company_level_0_id] IN (" + comapny_ids + @")
    OR [company_company_level_1_id] IN (" + comapny_ids + @")
    OR [company_company_level_2_id] IN (" + comapny_ids + @")
    OR [company_company_level_3_id] IN (" + comapny_ids + @")
    OR [company_company_level_4_id] IN (" + comapny_ids + @")
    OR [company_company_parent_id] IN (" + comapny_ids + @")
    OR [driver_company_id] IN (" + comapny_ids + @")
    OR [driver_company_level_1_id] IN (" + comapny_ids + @")
    OR [driver_company_level_2_id] IN (" + comapny_ids + @")
    OR [driver_company_level_3_id] IN (" + comapny_ids + @")
    OR [driver_company_level_4_id] IN (" + comapny_ids + @")
    OR (obtain_company_id > 0 AND
        [obtain_company_id] IN (" + comapny_ids + @")
        OR [obtain_company_level_1_id] IN (" + comapny_ids + @")
        OR [obtain_company_level_2_id] IN (" + comapny_ids + @")
        OR [obtain_company_level_3_id] IN (" + comapny_ids + @")
        OR [obtain_company_level_4_id] IN (" + comapny_ids + @")
    );";

                    using (var reader = command.ExecuteReader())
                    {
                        // 테이블 변수 만들기
                        ObjOrder.makeTableSchema(ref __result, true);

                        // DataTable에 불러온 데이터 적재
                        __result.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return __result;
        }

        /// <summary>
        /// 회사와 관련된 특정 기사의 오더를 가져오는 함수
        /// </summary>
        /// <param name="company_id"></param>
        /// <param name="driver_id"></param>
        /// <returns></returns>
        public DataTable loadDriverOrderList(int company_id, int driver_id)
        {
            //주선사용 오더 Dispatch
            DataTable __result = new DataTable();

            lock (connection)
            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    // A row matches when company_id appears among the order's company columns,
                    // including the parent column, or among its driver-company columns, or among
                    // its obtain-company columns when obtain_company_id is above 0. Only rows
                    // whose driver_id equals the given one are kept. Example: company 5 stored as
                    // driver_company_level_2_id with driver_id 9 matches the call (5, 9).
                    command.CommandText = @"
SELECT * FROM [tbOrderSQLite] 
WHERE (
    [company_id] = :company_id
        OR (:company_id IN (company_id, company_company_level_0_id, company_company_level_1_id, company_company_level_2_id, company_company_level_3_id, company_company_level_4_id, company_company_parent_id)
        OR :company_id IN (driver_company_id, driver_company_level_1_id, driver_company_level_2_id, driver_company_level_3_id, driver_company_level_4_id)
        OR (obtain_company_id > 0 AND :company_id IN (obtain_company_level_1_id, obtain_company_level_2_id, obtain_company_level_3_id, obtain_company_level_4_id, obtain_company_id))
        )
    )
AND [driver_id] = :driver_id";

                    // Both values are bound as parameters and are never written into the SQL text.
                    command.Parameters.AddWithValue("company_id", company_id);
                    command.Parameters.AddWithValue("driver_id", driver_id);


                    using (var reader = command.ExecuteReader())
                    {
                        // 테이블 변수 만들기
                        ObjOrder.makeTableSchema(ref __result, true);

                        // DataTable에 불러온 데이터 적재
                        __result.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return __result;
        }

        public DataTable loadReceivedOrderList(int company_id)
        {
            //수주중인화물
            DataTable __result = new DataTable();

            lock (connection)
            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    // Uses the same company test as loadDriverOrderList, with no driver, state or
                    // ordering clause, so every order linked to the company in any of those roles
                    // is returned.
                    command.CommandText = @"
SELECT * FROM [tbOrderSQLite]
WHERE (
    [company_id] = :company_id
        OR (:company_id IN (company_id, company_company_level_0_id, company_company_level_1_id, company_company_level_2_id, company_company_level_3_id, company_company_level_4_id, company_company_parent_id)
        OR :company_id IN (driver_company_id, driver_company_level_1_id, driver_company_level_2_id, driver_company_level_3_id, driver_company_level_4_id)
        OR (obtain_company_id > 0 AND :company_id IN (obtain_company_level_1_id, obtain_company_level_2_id, obtain_company_level_3_id, obtain_company_level_4_id, obtain_company_id))
        )
)";

                    command.Parameters.AddWithValue("company_id", company_id);


                    using (var reader = command.ExecuteReader())
                    {
                        // 테이블 변수 만들기
                        ObjOrder.makeTableSchema(ref __result, true);

                        // DataTable에 불러온 데이터 적재
                        __result.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return __result;
        }

        public int loadReceivedOrderCount(int company_id)
        {
            int result = 0;

            lock (connection)
            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    // string.Format puts the literal 0 into {0}, giving order_type_cd = 0.
                    // Together with state_cd = 2, the count covers only rows in that state with
                    // that order type, under the same company test as loadReceivedOrderList.
                    command.CommandText = string.Format(@"
SELECT COUNT(*)
FROM [tbOrderSQLite]
WHERE (
    [company_id] = :company_id
        OR (:company_id IN (company_id, company_company_level_0_id, company_company_level_1_id, company_company_level_2_id, company_company_level_3_id, company_company_level_4_id, company_company_parent_id)
        OR :company_id IN (driver_company_id, driver_company_level_1_id, driver_company_level_2_id, driver_company_level_3_id, driver_company_level_4_id)
        OR (obtain_company_id > 0 AND :company_id IN (obtain_company_level_1_id, obtain_company_level_2_id, obtain_company_level_3_id, obtain_company_level_4_id, obtain_company_id))
        )
    )
AND [state_cd] = 2
AND [order_type_cd] = {0}", 0);

                    command.Parameters.AddWithValue("company_id", company_id);

                    // COUNT(*) always returns one integer, and that integer is 0 when no row
                    // matches.
                    var scalar = command.ExecuteScalar();

                    // The scalar is converted through its text by KnUtil.parseInt32. The null
                    // check yields 0 only when no value came back.
                    result = scalar == null ? 0 : Lanlabex.Utility.KnUtil.parseInt32(scalar.ToString());

                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            // The result is also 0 when the query threw, so a zero count looks the same after a
            // failure as when no rows match.
            return result;
        }
        #endregion
    }
}
