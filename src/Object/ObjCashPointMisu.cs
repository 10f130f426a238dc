/*
 * Holds one record of 22 public fields describing a charge, its matching deposit, a parent id,
 * three spare values and two timestamps, and moves it between this object, a DataTable row and the
 * server. initObj resets every field to 0, an empty string or DateTime.MinValue, and both the
 * constructor and setObj(DataRow) run it first. makeTableSchema, setTableData and setObj(DataRow)
 * address the same 22 column names, one per field, so a table prepared by the first can take
 * objects in through the second and give them back through the third. deleteFromDB sends only the
 * login key and nid to the stored procedure ccp_CashPointMisu_ObjDelete and wraps the returned
 * table in an ObjProcedureResult.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// No member validates amounts, ids or dates; callers read and write the public fields
    /// directly, and the methods only copy them as they are.
    /// </summary>
    public class ObjCashPointMisu
    {
        /// <summary>
        /// deleteFromDB identifies the record by this value alone, so an object must carry the nid
        /// of a loaded row before it is deleted; a fresh or reset object has 0.
        /// </summary>
        public long nid;                                    // key
        public long charge_parent_id;		                // 돈의 흐름을 찾아가기 위한 부모.
        public string charge_user_type;                     // 부과 유저 구분
        public int charge_user_id;                          // 부과 유저 ID
        public string charge_user_name;                     // 부과 유저 명
        /// <summary>
        /// Amounts are Int32 here and in makeTableSchema, so no single amount above 2,147,483,647
        /// can be held in the object or its table column.
        /// </summary>
        public int charge_amount;                           // 부과 금액. (현금, 미수금이 여기에 해당)
        public int charge_tax_amount;                       // 부과 세금 금액.
        public int charge_tax_management_flag;              // 세금계산서 발급 여부
        public int charge_tongjang_type_cd;                 // 부과 통장 구분
        public string charge_memo;                          // 부과 메모
        public DateTime charge_datetime;                    // 부과 날짜. (미수금 관리/ 출력용)
        public string deposit_user_type;                    // 정산 유저 구분
        public int deposit_user_id;                         // 정산 유저 ID
        public string deposit_user_name;                    // 정산 유저 명
        public int deposit_tongjang_type_cd;                // 정산 통장 구분
        public string deposit_memo;                         // 정산 메모
        public int remain_amount;                           // 자기자신꺼 갯수 
        public long extra_data_int64;                       // 확장용1,  (반송배차의 경우 수거점포 ID)
        public int extra_data_int32;                        // 확장용2
        public string extra_data_string;                    // 확장용3   (반송배차의 경우 배차의 짐 ID)
        public DateTime reg_datetime;                       // 등록일자
        public DateTime upd_datetime;                       // 갱신일자

        /// <summary>
        /// Running initObj here means string fields start as "" rather than null and dates as
        /// DateTime.MinValue, so an object written out by setTableData before being filled still
        /// has a value in every column.
        /// </summary>
        public ObjCashPointMisu()
        {
            this.initObj();
        }

        /// <summary>
        /// Resets all 22 fields; setObj(DataRow) relies on this so that a null row never leaves
        /// values from an earlier load behind.
        /// </summary>
        public void initObj()
        {
            this.nid = 0;
            this.charge_parent_id = 0;
            this.charge_user_type = "";
            this.charge_user_id = 0;
            this.charge_user_name = "";
            this.charge_amount = 0;
            this.charge_tax_amount = 0;
            this.charge_tax_management_flag = 0;
            this.charge_tongjang_type_cd = 0;
            this.charge_memo = "";
            // DateTime.MinValue marks a date that has not been set; setTableData writes it into
            // the row as is, so readers of the table see the earliest DateTime rather than an
            // empty cell.
            this.charge_datetime = DateTime.MinValue;
            this.deposit_user_type = "";
            this.deposit_user_id = 0;
            this.deposit_user_name = "";
            this.deposit_tongjang_type_cd = 0;
            this.deposit_memo = "";
            this.remain_amount = 0;
            this.extra_data_int64 = 0;
            this.extra_data_int32 = 0;
            this.extra_data_string = "";
            this.reg_datetime = DateTime.MinValue;
            this.upd_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Declares one column per field on _des_table through KnUtil.insureTableColumn, typed to
        /// match the field: long fields get Int64, int fields Int32, strings String and dates
        /// DateTime. Renaming or retyping a field means changing the same column name here, in
        /// setTableData and in setObj(DataRow), because all three look columns up by these strings.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "charge_parent_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "charge_user_type", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "charge_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "charge_user_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "charge_amount", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "charge_tax_amount", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "charge_tax_management_flag", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "charge_tongjang_type_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "charge_memo", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "charge_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "deposit_user_type", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "deposit_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "deposit_user_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "deposit_tongjang_type_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "deposit_memo", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "remain_amount", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "extra_data_int64", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "extra_data_int32", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "extra_data_string", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "upd_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Copies every field into _des_row under the column names declared by makeTableSchema; the
        /// row is only written to, and _src_obj must not be null or the first field access throws.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCashPointMisu _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "charge_parent_id", _src_obj.charge_parent_id);
            KnUtil.setDataRowData(_des_row, "charge_user_type", _src_obj.charge_user_type);
            KnUtil.setDataRowData(_des_row, "charge_user_id", _src_obj.charge_user_id);
            KnUtil.setDataRowData(_des_row, "charge_user_name", _src_obj.charge_user_name);
            KnUtil.setDataRowData(_des_row, "charge_amount", _src_obj.charge_amount);
            KnUtil.setDataRowData(_des_row, "charge_tax_amount", _src_obj.charge_tax_amount);
            KnUtil.setDataRowData(_des_row, "charge_tax_management_flag", _src_obj.charge_tax_management_flag);
            KnUtil.setDataRowData(_des_row, "charge_tongjang_type_cd", _src_obj.charge_tongjang_type_cd);
            KnUtil.setDataRowData(_des_row, "charge_memo", _src_obj.charge_memo);
            KnUtil.setDataRowData(_des_row, "charge_datetime", _src_obj.charge_datetime);
            KnUtil.setDataRowData(_des_row, "deposit_user_type", _src_obj.deposit_user_type);
            KnUtil.setDataRowData(_des_row, "deposit_user_id", _src_obj.deposit_user_id);
            KnUtil.setDataRowData(_des_row, "deposit_user_name", _src_obj.deposit_user_name);
            KnUtil.setDataRowData(_des_row, "deposit_tongjang_type_cd", _src_obj.deposit_tongjang_type_cd);
            KnUtil.setDataRowData(_des_row, "deposit_memo", _src_obj.deposit_memo);
            KnUtil.setDataRowData(_des_row, "remain_amount", _src_obj.remain_amount);
            KnUtil.setDataRowData(_des_row, "extra_data_int64", _src_obj.extra_data_int64);
            KnUtil.setDataRowData(_des_row, "extra_data_int32", _src_obj.extra_data_int32);
            KnUtil.setDataRowData(_des_row, "extra_data_string", _src_obj.extra_data_string);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "upd_datetime", _src_obj.upd_datetime);
        }

        /// <summary>
        /// Copies all 22 fields one by one from _obj without a reset first; since every field is
        /// assigned, nothing from this object's previous state survives. _obj must not be null.
        /// </summary>
        public void setObj(ObjCashPointMisu _obj)
        {
            this.nid = _obj.nid;
            this.charge_parent_id = _obj.charge_parent_id;
            this.charge_user_type = _obj.charge_user_type;
            this.charge_user_id = _obj.charge_user_id;
            this.charge_user_name = _obj.charge_user_name;
            this.charge_amount = _obj.charge_amount;
            this.charge_tax_amount = _obj.charge_tax_amount;
            this.charge_tax_management_flag = _obj.charge_tax_management_flag;
            this.charge_tongjang_type_cd = _obj.charge_tongjang_type_cd;
            this.charge_memo = _obj.charge_memo;
            this.charge_datetime = _obj.charge_datetime;
            this.deposit_user_type = _obj.deposit_user_type;
            this.deposit_user_id = _obj.deposit_user_id;
            this.deposit_user_name = _obj.deposit_user_name;
            this.deposit_tongjang_type_cd = _obj.deposit_tongjang_type_cd;
            this.deposit_memo = _obj.deposit_memo;
            this.remain_amount = _obj.remain_amount;
            this.extra_data_int64 = _obj.extra_data_int64;
            this.extra_data_int32 = _obj.extra_data_int32;
            this.extra_data_string = _obj.extra_data_string;
            this.reg_datetime = _obj.reg_datetime;
            this.upd_datetime = _obj.upd_datetime;
        }

        public void setObj(DataRow _dr)
        {
            // Resetting before the null check means a null row yields a default object instead of
            // keeping this object's earlier data.
            this.initObj();

            // A null row is not an error: the method returns with the defaults set by initObj.
            if (null == _dr)
                return;

            // Each typed KnUtil getter matches the column type from makeTableSchema, Int64 for
            // nid, charge_parent_id and extra_data_int64, so a row built there reads back into the
            // same fields.
            this.nid = KnUtil.getDataRowInt64(_dr, "nid");
            this.charge_parent_id = KnUtil.getDataRowInt64(_dr, "charge_parent_id");
            this.charge_user_type = KnUtil.getDataRowString(_dr, "charge_user_type");
            this.charge_user_id = KnUtil.getDataRowInt32(_dr, "charge_user_id");
            this.charge_user_name = KnUtil.getDataRowString(_dr, "charge_user_name");
            this.charge_amount = KnUtil.getDataRowInt32(_dr, "charge_amount");
            this.charge_tax_amount = KnUtil.getDataRowInt32(_dr, "charge_tax_amount");
            this.charge_tax_management_flag = KnUtil.getDataRowInt32(_dr, "charge_tax_management_flag");
            this.charge_tongjang_type_cd = KnUtil.getDataRowInt32(_dr, "charge_tongjang_type_cd");
            this.charge_memo = KnUtil.getDataRowString(_dr, "charge_memo");
            this.charge_datetime = KnUtil.getDataRowDateTime(_dr, "charge_datetime");
            this.deposit_user_type = KnUtil.getDataRowString(_dr, "deposit_user_type");
            this.deposit_user_id = KnUtil.getDataRowInt32(_dr, "deposit_user_id");
            this.deposit_user_name = KnUtil.getDataRowString(_dr, "deposit_user_name");
            this.deposit_tongjang_type_cd = KnUtil.getDataRowInt32(_dr, "deposit_tongjang_type_cd");
            this.deposit_memo = KnUtil.getDataRowString(_dr, "deposit_memo");
            this.remain_amount = KnUtil.getDataRowInt32(_dr, "remain_amount");
            this.extra_data_int64 = KnUtil.getDataRowInt64(_dr, "extra_data_int64");
            this.extra_data_int32 = KnUtil.getDataRowInt32(_dr, "extra_data_int32");
            this.extra_data_string = KnUtil.getDataRowString(_dr, "extra_data_string");
            this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            this.upd_datetime = KnUtil.getDataRowDateTime(_dr, "upd_datetime");
        }

        /// <summary>
        /// Deletes the server record whose key is this.nid; the object itself, including its nid,
        /// is left as it was.
        /// </summary>
        public ObjProcedureResult deleteFromDB()
        {
            // This initial result is what the caller gets back when openDB returns false, since
            // nothing below changes it in that case.
            ObjProcedureResult res = new ObjProcedureResult(0, 0, "");
            try
            {
                // The using block disposes the connection whether the procedure returns or throws.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // The parameter names must match the stored procedure's parameter names;
                        // the login key comes from the shared AppCore instance.
                        conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        conn.addParameter("nid", this.nid);

                        DataTable tbl = conn.execDatatableProcedure("ccp_CashPointMisu_ObjDelete");
                        res.setResult(tbl);
                        res.setResult(tbl);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SqlException is caught here, so any other exception type leaves the method
                // and reaches the caller; a caught one comes back as ResultCode 0 with the server
                // message in ResultMessage instead of being reported through
                // AppCore.detectException as ObjCompanyCallState's load and save do.
                res.ResultCode = 0;
                res.ResultMessage = ex.Message;
            }

            return res;
        }
    }
}
