/*
 * Holds one deduction setting of a driver group and handles its database work through stored
 * procedures. Each DB method gets a connection from Model.ModelDBServer, opens it and adds the
 * login key from AppMain.AppCore plus the needed values as parameters. It then runs a procedure
 * and hands the returned table either to ObjProcedureResult (save, delete) or to setObj (load).
 * Exceptions are caught and passed as a message to AppCore.detectException, so callers get no
 * exception and learn of failure only through the returned value. makeTableSchema and setTableData
 * map the fields to DataTable columns by the names that setObj(DataRow) reads, apart from
 * is_deducted.
 */
using Lanlabex.Utility;
using System;
using System.Linq;

namespace BelleNor.CompanyUserPc.Object
{
    class ObjDriverDeductGroupSetting
    {
        public long setting_id;                     // 設定ID
        public long group_id;                       // グループID
        public int deduct_day;                      // 対象日 1月1日の場合のみ対象
        public int deduct_type;                     // 控除区分
        public int deduct_amount;                   // 控除料
        public int target_company_id;               // 対象事業者
        public string target_company_name;          // 対象事業者
        public string memo;                         // 備考
        /// <summary>
        /// Pairs with begin_datetime. saveToDB sends both the flag and the date whatever the flag
        /// holds, and the same goes for is_use_end_datetime and end_datetime.
        /// </summary>
        public int is_use_begin_datetime;           // 開始
        public DateTime begin_datetime;             // 開始
        public int is_use_end_datetime;             // 終了
        public DateTime end_datetime;               // 終了
        /// <summary>
        /// Filled only from a loaded row or a copy; saveToDB does not send it, nor
        /// target_company_name.
        /// </summary>
        public DateTime reg_datetime;               // 更新日時

        /// <summary>
        /// Read from the row and copied by setObj, but left out of makeTableSchema, setTableData
        /// and saveToDB.
        /// </summary>
        public int is_deducted;                     // 控除済みカウント


        public ObjDriverDeductGroupSetting()
        {
            initObj();
        }

        /// <summary>
        /// Dates reset to DateTime.MinValue and strings to empty, never null. loadFromDB relies on
        /// this reset leaving group_id at 0, so that a load that finds no row returns false.
        /// </summary>
        public void initObj()
        {
            setting_id = 0;
            group_id = 0;
            deduct_day = 0;
            deduct_type = 0;
            deduct_amount = 0;
            target_company_id = 0;
            target_company_name = "";
            memo = "";
            is_use_begin_datetime = 0;
            begin_datetime = DateTime.MinValue;
            is_use_end_datetime = 0;
            end_datetime = DateTime.MinValue;
            reg_datetime = DateTime.MinValue;
            is_deducted = 0;
        }

        /// <summary>
        /// Copies every field from _obj without calling initObj first. A null _obj throws
        /// NullReferenceException before any field changes.
        /// </summary>
        public void setObj(ObjDriverDeductGroupSetting _obj)
        {
            setting_id = _obj.setting_id;
            group_id = _obj.group_id;
            deduct_day = _obj.deduct_day;
            deduct_type = _obj.deduct_type;
            deduct_amount = _obj.deduct_amount;
            target_company_id = _obj.target_company_id;
            target_company_name = _obj.target_company_name;
            memo = _obj.memo;
            is_use_begin_datetime = _obj.is_use_begin_datetime;
            begin_datetime = _obj.begin_datetime;
            is_use_end_datetime = _obj.is_use_end_datetime;
            end_datetime = _obj.end_datetime;
            reg_datetime = _obj.reg_datetime;
            is_deducted = _obj.is_deducted;
        }

        /// <summary>
        /// A null row returns with the fields unchanged. The two ids are read as Int64 and the
        /// dates with getDataRowDateTime, matching the column types in makeTableSchema.
        /// </summary>
        public void setObj(System.Data.DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            setting_id = KnUtil.getDataRowInt64(_dr, "setting_id");
            group_id = KnUtil.getDataRowInt64(_dr, "group_id");
            deduct_day = KnUtil.getDataRowInt32(_dr, "deduct_day");
            deduct_type = KnUtil.getDataRowInt32(_dr, "deduct_type");
            deduct_amount = KnUtil.getDataRowInt32(_dr, "deduct_amount");
            target_company_id = KnUtil.getDataRowInt32(_dr, "target_company_id");
            target_company_name = KnUtil.getDataRowString(_dr, "target_company_name");
            memo = KnUtil.getDataRowString(_dr, "memo");
            is_use_begin_datetime = KnUtil.getDataRowInt32(_dr, "is_use_begin_datetime");
            begin_datetime = KnUtil.getDataRowDateTime(_dr, "begin_datetime");
            is_use_end_datetime = KnUtil.getDataRowInt32(_dr, "is_use_end_datetime");
            end_datetime = KnUtil.getDataRowDateTime(_dr, "end_datetime");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            is_deducted = KnUtil.getDataRowInt32(_dr, "is_deducted");
        }
        /// <summary>
        /// DBからの削除処理
        /// </summary>
        public ObjProcedureResult deleteToDB()
        {
            // Starts as ObjProcedureResult(0) and is returned as is if openDB fails or an
            // exception is raised, so only a completed procedure call changes it.
            ObjProcedureResult obj_result = new ObjProcedureResult(0);

            try
            {
                using (var db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB() == true)
                    {
                        // Only setting_id identifies the row to delete, so it must hold a loaded
                        // or saved id; the other fields are not sent.
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("setting_id", setting_id);
                        var res = db.execDatatableProcedure("ccp_DriverDeductGroupSetting_ObjDel");
                        obj_result.setResult(res);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
            return obj_result;
        }
        /// <summary>
        /// DBへの保存処理
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            // As in deleteToDB, the result stays at its initial value when the connection does not
            // open or an exception occurs.
            ObjProcedureResult obj_result = new ObjProcedureResult(0);

            try
            {
                using (var db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB() == true)
                    {
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("setting_id", setting_id);
                        db.addParameter("group_id", group_id);
                        db.addParameter("deduct_day", deduct_day);
                        db.addParameter("deduct_type", deduct_type);
                        db.addParameter("deduct_amount", deduct_amount);
                        db.addParameter("target_company_id", target_company_id);
                        db.addParameter("memo", memo);
                        db.addParameter("is_use_begin_datetime", is_use_begin_datetime);
                        // Both dates go out as strings made by KnUtil.formatDateTimeYMD with true
                        // as its second argument, not as DateTime values. After initObj they hold
                        // DateTime.MinValue.
                        db.addParameter("begin_datetime", KnUtil.formatDateTimeYMD(begin_datetime, true));
                        db.addParameter("is_use_end_datetime", is_use_end_datetime);
                        db.addParameter("end_datetime", KnUtil.formatDateTimeYMD(end_datetime, true));
                        var res = db.execDatatableProcedure("ccp_DriverDeductGroupSetting_ObjSave2");
                        obj_result.setResult(res);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
            return obj_result;
        }

        /** 
         *  指定のIDで読込み
         *  */
        public Boolean loadFromDB(long _obj_id)
        {
            // The reset comes before the id check, so even a rejected id leaves the object
            // cleared. For example, loadFromDB(0) clears all fields and returns false without
            // touching the database.
            initObj();
            if (0 >= _obj_id)
            {
                return false;
            }

            try
            {
                using (var db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        // The id given is sent as group_id, so this loads the setting by its
                        // group, not by setting_id.
                        db.addParameter("group_id", _obj_id);
                        var tbl = db.execDatatableProcedure("ccp_DriverDeductGroupSetting_ObjLoad");
                        // When several rows come back, only the first is used; with none, the
                        // fields stay as initObj left them.
                        if (tbl != null && 0 < tbl.Rows.Count)
                        {
                            setObj(tbl.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
            // Success is judged by the loaded group_id rather than by the call itself. A returned
            // row with group_id 0 or less, an empty table or an exception before setObj all give
            // false.
            return 0 < group_id;
        }

        /// <summary>
        /// Adds one column per field except is_deducted: Int64 ids, DateTime dates, and Int32 or
        /// string for the rest.
        /// </summary>
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "setting_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "deduct_day", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "deduct_type", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "deduct_amount", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "target_company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "target_company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "is_use_begin_datetime", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "begin_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "is_use_end_datetime", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "end_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Writes the same thirteen columns that makeTableSchema creates. A null _src_obj throws
        /// NullReferenceException.
        /// </summary>
        public static void setTableData(ref System.Data.DataRow _des_row, ObjDriverDeductGroupSetting _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "setting_id", _src_obj.setting_id);
            KnUtil.setDataRowData(_des_row, "group_id", _src_obj.group_id);
            KnUtil.setDataRowData(_des_row, "deduct_day", _src_obj.deduct_day);
            KnUtil.setDataRowData(_des_row, "deduct_type", _src_obj.deduct_type);
            KnUtil.setDataRowData(_des_row, "deduct_amount", _src_obj.deduct_amount);
            KnUtil.setDataRowData(_des_row, "target_company_id", _src_obj.target_company_id);
            KnUtil.setDataRowData(_des_row, "target_company_name", _src_obj.target_company_name);
            KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.setDataRowData(_des_row, "is_use_begin_datetime", _src_obj.is_use_begin_datetime);
            KnUtil.setDataRowData(_des_row, "begin_datetime", _src_obj.begin_datetime);
            KnUtil.setDataRowData(_des_row, "is_use_end_datetime", _src_obj.is_use_end_datetime);
            KnUtil.setDataRowData(_des_row, "end_datetime", _src_obj.end_datetime);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }
    }
}
