/*
 * Holds one driver order fee setting of a group, made up of two driver benefit bounds, a fixed fee
 * amount and an adjustment value, and saves, deletes and loads it through stored procedures. The
 * DB methods follow one pattern: get a connection, open it, add the login key and values, run the
 * procedure, and pass the table to ObjProcedureResult or setObj. Any exception is reported through
 * AppCore.detectException instead of thrown. makeTableSchema, setTableData and setObj(DataRow)
 * share all seven column names.
 */
using Lanlabex.Utility;
using System;
using System.Linq;

namespace BelleNor.CompanyUserPc.Object
{
    class ObjDriverOrderFeeGroupSetting
    {
        public long setting_id;                     // 設定ID
        public long group_id;                       // グループID
        public int driver_benefit_from;             // 配送報酬合計
        public int driver_benefit_to;               // 配送報酬合計
        /// <summary>
        /// Kept as double, unlike the other amounts; it is read with getDataRowDouble and its
        /// schema column is typed double to match.
        /// </summary>
        public double order_fee_amount;             // 配送料固定値
        public int order_fee_measure;               // 配送料調整値(100分率)
        public DateTime reg_datetime;               // 更新日時

        public ObjDriverOrderFeeGroupSetting()
        {
            initObj();
        }

        /// <summary>
        /// Numbers reset to zero and reg_datetime to DateTime.MinValue. loadFromDB depends on
        /// group_id returning to 0 here.
        /// </summary>
        public void initObj()
        {
            setting_id = 0;
            group_id = 0;
            driver_benefit_from = 0;
            driver_benefit_to = 0;
            order_fee_amount = 0;
            order_fee_measure = 0;
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Copies all seven fields without a reset. A null _obj throws NullReferenceException
        /// before anything changes.
        /// </summary>
        public void setObj(ObjDriverOrderFeeGroupSetting _obj)
        {
            setting_id = _obj.setting_id;
            group_id = _obj.group_id;
            driver_benefit_from = _obj.driver_benefit_from;
            driver_benefit_to = _obj.driver_benefit_to;
            order_fee_amount = _obj.order_fee_amount;
            order_fee_measure = _obj.order_fee_measure;
            reg_datetime = _obj.reg_datetime;
        }

        /// <summary>
        /// A null row is ignored and the fields keep their values. order_fee_amount is the only
        /// field read as Double.
        /// </summary>
        public void setObj(System.Data.DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            setting_id = KnUtil.getDataRowInt64(_dr, "setting_id");
            group_id = KnUtil.getDataRowInt64(_dr, "group_id");
            driver_benefit_from = KnUtil.getDataRowInt32(_dr, "driver_benefit_from");
            driver_benefit_to = KnUtil.getDataRowInt32(_dr, "driver_benefit_to");
            order_fee_amount = KnUtil.getDataRowDouble(_dr, "order_fee_amount");
            order_fee_measure = KnUtil.getDataRowInt32(_dr, "order_fee_measure");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }
        /// <summary>
        /// DBからの削除処理
        /// </summary>
        public ObjProcedureResult deleteToDB()
        {
            // Returned unchanged when the connection does not open or an exception is caught.
            ObjProcedureResult obj_result = new ObjProcedureResult(0);

            try
            {
                using (var db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB() == true)
                    {
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        // The delete is keyed on setting_id alone.
                        db.addParameter("setting_id", setting_id);
                        var res = db.execDatatableProcedure("ccp_DriverOrderFeeGroupSetting_ObjDel");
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
            ObjProcedureResult obj_result = new ObjProcedureResult(0);

            try
            {
                using (var db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB() == true)
                    {
                        // Sends the ids, both benefit bounds and both fee values; reg_datetime is
                        // not sent.
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("setting_id", setting_id);
                        db.addParameter("group_id", group_id);
                        db.addParameter("driver_benefit_from", driver_benefit_from);
                        db.addParameter("driver_benefit_to", driver_benefit_to);
                        db.addParameter("order_fee_amount", order_fee_amount);
                        db.addParameter("order_fee_measure", order_fee_measure);
                        var res = db.execDatatableProcedure("ccp_DriverOrderFeeGroupSetting_ObjSave2");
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
            // The reset happens before the id check, so loadFromDB(-1) clears the object and
            // returns false with no DB call.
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
                        // The argument is sent as group_id, so the setting is looked up by its
                        // group.
                        db.addParameter("group_id", _obj_id);
                        var tbl = db.execDatatableProcedure("ccp_DriverOrderFeeGroupSetting_ObjLoad");
                        // Only the first returned row is used; an empty or null table leaves the
                        // reset values.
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
            // True only when the loaded row has a positive group_id. For example, an empty result
            // leaves group_id at 0 and gives false.
            return 0 < group_id;
        }

        /// <summary>
        /// Adds seven columns with the same names and types that setObj(DataRow) reads: Int64 ids,
        /// Int32 bounds and measure, a double amount and a DateTime stamp.
        /// </summary>
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "setting_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "driver_benefit_from", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "driver_benefit_to", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "order_fee_amount", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "order_fee_measure", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Fills the seven columns made by makeTableSchema from _src_obj, which must not be null or
        /// a NullReferenceException is thrown.
        /// </summary>
        public static void setTableData(ref System.Data.DataRow _des_row, ObjDriverOrderFeeGroupSetting _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "setting_id", _src_obj.setting_id);
            KnUtil.setDataRowData(_des_row, "group_id", _src_obj.group_id);
            KnUtil.setDataRowData(_des_row, "driver_benefit_from", _src_obj.driver_benefit_from);
            KnUtil.setDataRowData(_des_row, "driver_benefit_to", _src_obj.driver_benefit_to);
            KnUtil.setDataRowData(_des_row, "order_fee_amount", _src_obj.order_fee_amount);
            KnUtil.setDataRowData(_des_row, "order_fee_measure", _src_obj.order_fee_measure);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }
    }
}
