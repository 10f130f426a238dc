/*
 * Holds one shop customer record as public fields and moves it between the object, DataTable rows
 * and a stored procedure result. makeTableSchema prepares a table's columns, setTableData copies
 * an object into a row of that table, and setObj reads a row back into the fields. loadFromDB
 * resets the object, calls the procedure with the login key and customer id, and feeds the first
 * returned row to setObj. getStateString and getStateImage turn the numeric state code into a
 * Korean label and a 16x16 icon for display.
 */
using System;
using System.Data;
using System.Drawing;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 상점의 고객 한 명: 이름, 전화번호, 도착지 위치. 오더 창에서 고르면 도착지로 들어간다.
    /// </summary>
    public class ObjShopCustomer
    {
        /// <summary>
        /// Numeric values of the state codes kept in state_cd; the two display methods cast the int
        /// to this enum and switch on it.
        /// </summary>
        public enum STATE_CD
        {
            RUNNING = 1, // 정상
            STOP = 2,    // 차단
            DELETE = 9,  // 삭제
        }

        public int    customer_id;
        public int    company_id;
        public string company_name;
        public int    shop_id;
        public string shop_name;
        public string customer_num;
        public string customer_name;
        /// <summary>
        /// Stored as a plain int, not as STATE_CD; after initObj it is 0, which matches no member,
        /// so the display methods return "" and null for a blank object.
        /// </summary>
        public int    state_cd;
        public string tel_num;
        public string locate_name;
        public string locate_address;
        public string locate_alternative_address;
        public string locate_memo;
        /// <summary>
        /// Read and written as double under the same column names; both are 0 after initObj.
        /// </summary>
        public double locate_crypt_x;
        public double locate_crypt_y;

        //--------------------------------------------------------------------------------------------------------------
        public ObjShopCustomer()
        {
            initObj();
        }

        /// <summary>
        /// Sets strings to "" rather than null and numbers to 0; the constructor and loadFromDB
        /// both call it, so a failed load leaves a blank object with customer_id 0.
        /// </summary>
        public void initObj()
        {
            this.customer_id = 0;
            this.company_id = 0;
            this.company_name = "";
            this.shop_id = 0;
            this.shop_name = "";
            this.customer_num = "";
            this.customer_name = "";
            this.state_cd = 0;
            this.tel_num = "";
            this.locate_name = "";
            this.locate_address = "";
            this.locate_alternative_address = "";
            this.locate_memo = "";
            this.locate_crypt_x = 0;
            this.locate_crypt_y = 0;
        }

        //--------------------------------------------------------------------------------------------------------------
        public static void makeTableSchema(ref DataTable _des_table)
        {
            if (_des_table == null) { return; }

            KnUtil.insureTableColumn(ref _des_table, "customer_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "customer_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "customer_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_alternative_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_y", typeof(double));
        }

        /// <summary>
        /// Writes each field by column name, so the row should belong to a table prepared by
        /// makeTableSchema; a null row or object leaves everything unchanged.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjShopCustomer _src_obj)
        {
            if (_des_row == null || _src_obj == null) { return; }

            KnUtil.setDataRowData(_des_row, "customer_id", _src_obj.customer_id);
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);
            KnUtil.setDataRowData(_des_row, "customer_num", _src_obj.customer_num);
            KnUtil.setDataRowData(_des_row, "customer_name", _src_obj.customer_name);
            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.setDataRowData(_des_row, "tel_num", _src_obj.tel_num);
            KnUtil.setDataRowData(_des_row, "locate_name", _src_obj.locate_name);
            KnUtil.setDataRowData(_des_row, "locate_address", _src_obj.locate_address);
            KnUtil.setDataRowData(_des_row, "locate_alternative_address", _src_obj.locate_alternative_address);
            KnUtil.setDataRowData(_des_row, "locate_memo", _src_obj.locate_memo);
            KnUtil.setDataRowData(_des_row, "locate_crypt_x", _src_obj.locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "locate_crypt_y", _src_obj.locate_crypt_y);
        }

        public void setObj(DataRow _dr)
        {
            if (_dr == null) { return; }

            // An exception partway through is reported and not rethrown, so fields read before the
            // failure hold row values while the rest keep their previous values.
            try
            {
                this.customer_id = KnUtil.getDataRowInt32(_dr, "customer_id");
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.getDataRowString(_dr, "company_name");
                this.shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                this.shop_name = KnUtil.getDataRowString(_dr, "shop_name");
                this.customer_num = KnUtil.getDataRowString(_dr, "customer_num");
                this.customer_name = KnUtil.getDataRowString(_dr, "customer_name");
                this.state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
                this.tel_num = KnUtil.getDataRowString(_dr, "tel_num");
                this.locate_name = KnUtil.getDataRowString(_dr, "locate_name");
                this.locate_address = KnUtil.getDataRowString(_dr, "locate_address");
                this.locate_alternative_address = KnUtil.getDataRowString(_dr, "locate_alternative_address");
                this.locate_memo = KnUtil.getDataRowString(_dr, "locate_memo");
                this.locate_crypt_x = KnUtil.getDataRowDouble(_dr, "locate_crypt_x");
                this.locate_crypt_y = KnUtil.getDataRowDouble(_dr, "locate_crypt_y");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        //--------------------------------------------------------------------------------------------------------------
        public bool loadFromDB(int _customer_id)
        {
            // Resetting first makes the return value depend only on what this call loads, not on
            // earlier data in the object.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // Parameters are added before the procedure is executed and their names
                        // must match what the procedure expects.
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("customer_id", _customer_id);

                        DataTable _data_table = conn.execDatatableProcedure("ccp_ShopCustomer_ObjLoad");
                        // Only the first row is used; an empty or null result leaves the object
                        // blank, so the method returns false.
                        if (_data_table != null && 0 < _data_table.Rows.Count)
                        {
                            setObj(_data_table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                // Connection and query errors are reported rather than thrown, so the caller only
                // sees false.
                AppCore.detectException(_ex.Message, false, false);
            }

            // Success is judged only by a positive id: a returned row whose customer_id is 0 still
            // fills the other fields but gives false.
            return (0 < this.customer_id);
        }

        //--------------------------------------------------------------------------------------------------------------
        public static string getStateString(int _state_cd)
        {
            // C# allows casting any int to the enum, so an unlisted code such as 5 matches no case
            // and falls through to the empty string.
            switch ((STATE_CD)_state_cd)
            {
                case STATE_CD.RUNNING: return "정상";
                case STATE_CD.STOP: return "차단";
                case STATE_CD.DELETE: return "삭제";
            }

            return "";
        }

        public static Bitmap getStateImage(int _state_cd)
        {
            switch ((STATE_CD)_state_cd)
            {
                case STATE_CD.RUNNING: return Properties.Resources.state_running_16x16;
                case STATE_CD.STOP: return Properties.Resources.state_stop_16x16;
                case STATE_CD.DELETE: return Properties.Resources.state_del_16x16;
            }

            // Unknown codes, including 0 from a blank object, give null, so callers showing the
            // image must handle a missing bitmap.
            return null;
        }
    }
}
