/*
 * Holds one business-registration record and moves it between DataRows, a DataTable schema and
 * stored procedures. loadFromDB resets every field with initObj, calls one load procedure and
 * copies the first returned row in through setObj. saveToDB and saveToDBOpenNum send the current
 * fields to save procedures and return the procedure's result object. makeTableSchema,
 * setTableData and setObj use the same column names, so a row filled by setTableData can be read
 * back by setObj. Each database method opens its own connection and passes the session login key
 * before its other parameters.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Model;
using System.Collections.Generic;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjBizCompany
    {
        /// <summary>
        /// Identity and contact fields of the registration. registration_num is also the key that
        /// loadFromDB searches by.
        /// </summary>
        public int company_level_1_id;
        public string company_level_1_name;
        public string registration_num;
        public string name;
        public DateTime open_date;
        public string status;
        public string biz_type;
        public string biz_item;
        public string email;
        public string biz_open_num;
        public string representative_name;
        public string representative_tel;
        public DateTime status_check_date;
        public DateTime authenticity_check_date;
        public int reg_person_id;
        public string reg_person_name;

        /// <summary>
        /// company_count and driver_count are read from and written to rows only. Neither save
        /// method sends them to a procedure.
        /// </summary>
        public int company_count;
        public int driver_count;
        /// <summary>
        /// Only saveToDB sends this value. makeTableSchema, setObj and setTableData neither read
        /// nor write it, so it holds initObj's 0 unless code assigns it directly.
        /// </summary>
        public int authenticity_check;      

        /// <summary>
        /// Travels with the row helpers and is sent by saveToDB. saveToDBOpenNum does not send it.
        /// </summary>
        public string file_name;

        // 상태구분 (ZZ : 확인 불가, 01 : 계속사업자, 02 : 휴업자, 03 : 폐업자)
        private static List<KeyValuePair<string, string>> STATE_TYPE = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("ZZ","확인불가")
            ,new KeyValuePair<string, string>("01","계속사업자")
            ,new KeyValuePair<string, string>("02","휴업자")
            ,new KeyValuePair<string, string>("03","폐업자")
        };
        //----------------------------------------------------------------------------
        public ObjBizCompany()
        {
            // Starts each instance from the defaults that a reload uses. Strings start as ""
            // rather than null, and dates start as DateTime.MinValue.
            initObj();
        }

        /// <summary>
        /// Clears every field, including authenticity_check, which no row helper touches.
        /// </summary>
        public void initObj()
        {
            company_level_1_id = 0;
            company_level_1_name = "";
            registration_num = "";
            name = "";
            // DateTime cannot be null, so DateTime.MinValue stands for a date that has not been
            // set.
            open_date = DateTime.MinValue;
            status = "";
            biz_type = "";
            biz_item = "";
            email = "";
            biz_open_num = "";
            representative_name = "";
            representative_tel = "";
            status_check_date = DateTime.MinValue;
            authenticity_check_date = DateTime.MinValue;
            reg_person_id = 0;
            reg_person_name = "";
            company_count = 0;
            driver_count = 0;

            authenticity_check = 0;

            file_name = "";
        }



        //--------------------------------------------------------------------------
        /// <summary>
        /// DataRecord 형태를 DataTable 구조를 생성해낸다.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Each column name here must match the name that setObj reads and setTableData writes.
            // A new field has to be added to all three methods, or it will be missing from rows or
            // from the loaded object.
            KnUtil.insureTableColumn(ref _des_table, "company_level_1_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_level_1_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "registration_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "open_date", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "status", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "biz_type", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "biz_item", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "email", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "biz_open_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "representative_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "representative_tel", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "status_check_date", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "authenticity_check_date", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_person_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reg_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_count", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "file_name", typeof(string));
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// DataRow를 받아서 Object에 데이터를 채운다.(Load용)
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row returns at once and leaves every field as it was. Call initObj first if
            // the object must be clean afterwards.
            if (_dr == null)
            {
                return;
            }

            // Fields are assigned in order. If one read throws, the fields before it hold the new
            // row's values, the later fields keep their old values, and the error is reported
            // through detectException instead of being thrown.
            try
            {
                company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_level_1_id");
                company_level_1_name = KnUtil.getDataRowString(_dr, "company_level_1_name");
                registration_num = KnUtil.getDataRowString(_dr, "registration_num");
                name = KnUtil.getDataRowString(_dr, "name");
                open_date = KnUtil.getDataRowDateTime(_dr, "open_date");
                status = KnUtil.getDataRowString(_dr, "status");
                biz_type = KnUtil.getDataRowString(_dr, "biz_type");
                biz_item = KnUtil.getDataRowString(_dr, "biz_item");
                email = KnUtil.getDataRowString(_dr, "email");
                biz_open_num = KnUtil.getDataRowString(_dr, "biz_open_num");
                representative_name = KnUtil.getDataRowString(_dr, "representative_name");
                representative_tel = KnUtil.getDataRowString(_dr, "representative_tel");
                status_check_date = KnUtil.getDataRowDateTime(_dr, "status_check_date");
                authenticity_check_date = KnUtil.getDataRowDateTime(_dr, "authenticity_check_date");
                reg_person_id = KnUtil.getDataRowInt32(_dr, "reg_person_id");
                reg_person_name = KnUtil.getDataRowString(_dr, "reg_person_name");
                company_count = KnUtil.getDataRowInt32(_dr, "company_count");
                driver_count = KnUtil.getDataRowInt32(_dr, "driver_count");

                file_name = KnUtil.getDataRowString(_dr, "file_name");
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// DataRecord 속성에 ObjBizCompany로 넘어온 값을 셋팅한다.
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void setTableData(ref DataRow _des_row, ObjBizCompany _src_obj)
        {
            // Writes every column named in makeTableSchema, so _des_row should come from a table
            // prepared by that method. The row is changed in place, and _des_row itself is never
            // reassigned.
            KnUtil.setDataRowData(_des_row, "company_level_1_id", _src_obj.company_level_1_id);
            KnUtil.setDataRowData(_des_row, "company_level_1_name", _src_obj.company_level_1_name);
            KnUtil.setDataRowData(_des_row, "registration_num", _src_obj.registration_num);
            KnUtil.setDataRowData(_des_row, "name", _src_obj.name);
            KnUtil.setDataRowData(_des_row, "open_date", _src_obj.open_date);
            KnUtil.setDataRowData(_des_row, "status", _src_obj.status);
            KnUtil.setDataRowData(_des_row, "biz_type", _src_obj.biz_type);
            KnUtil.setDataRowData(_des_row, "biz_item", _src_obj.biz_item);
            KnUtil.setDataRowData(_des_row, "email", _src_obj.email);
            KnUtil.setDataRowData(_des_row, "biz_open_num", _src_obj.biz_open_num);
            KnUtil.setDataRowData(_des_row, "representative_name", _src_obj.representative_name);
            KnUtil.setDataRowData(_des_row, "representative_tel", _src_obj.representative_tel);
            KnUtil.setDataRowData(_des_row, "status_check_date", _src_obj.status_check_date);
            KnUtil.setDataRowData(_des_row, "authenticity_check_date", _src_obj.authenticity_check_date);
            KnUtil.setDataRowData(_des_row, "reg_person_id", _src_obj.reg_person_id);
            KnUtil.setDataRowData(_des_row, "reg_person_name", _src_obj.reg_person_name);
            KnUtil.setDataRowData(_des_row, "company_count", _src_obj.company_count);
            KnUtil.setDataRowData(_des_row, "driver_count", _src_obj.driver_count);

            KnUtil.setDataRowData(_des_row, "file_name", _src_obj.file_name);
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Object 데이터를 DB에 저장한다.(Save용)
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            // If the connection fails to open or an exception is reported, this default object is
            // returned unchanged, so callers never receive null.
            ObjProcedureResult obj_res = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // The login key goes first, ahead of the record's own parameters, as in
                        // every procedure call in this class.
                        conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);

                        conn.addParameter("company_level_1_id", company_level_1_id);
                        conn.addParameter("registration_num", registration_num);
                        conn.addParameter("name", name);
                        // open_date is sent as the text produced by formatDateTimeYMD, not as a
                        // DateTime value. The three check dates are not sent at all.
                        conn.addParameter("open_date", KnUtil.formatDateTimeYMD(open_date, true));
                        conn.addParameter("biz_type", biz_type);
                        conn.addParameter("biz_item", biz_item);
                        conn.addParameter("email", email);
                        conn.addParameter("biz_open_num", biz_open_num);
                        conn.addParameter("representative_name", representative_name);
                        conn.addParameter("representative_tel", representative_tel);
                        conn.addParameter("status", status);

                        conn.addParameter("authenticity_check", authenticity_check);
                        
                        conn.addParameter("file_name", file_name);

                        // setResult fills obj_res from the procedure's result table. That table is
                        // the only way the save outcome reaches the caller.
                        DataTable dt = conn.execDatatableProcedure("ccp_BizCompany_Save2");
                        obj_res.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }

            return obj_res;
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Object 데이터를 DB에 저장한다.(Save용)
        /// </summary>
        public ObjProcedureResult saveToDBOpenNum()
        {
            // Same result contract as saveToDB: if the connection fails or an exception is
            // reported, the default object is returned.
            ObjProcedureResult obj_res = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);

                        // Only the company id, the registration number and biz_open_num reach this
                        // procedure. The other fields held here are ignored.
                        conn.addParameter("company_level_1_id", company_level_1_id);
                        conn.addParameter("registration_num", registration_num);
                        conn.addParameter("biz_open_num", biz_open_num);

                        DataTable dt = conn.execDatatableProcedure("ccp_BizCompany_OpenNum_Save2");
                        obj_res.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }

            return obj_res;
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// 사업자등록번호을 argument로 받아서 DB로 부터 Object를 load한다.(Load용)
        /// </summary>
        public bool loadFromDB(string _registration_num,int _company_level_1_id=0)
        {
            // Clearing first means that a lookup which finds no row, fails to connect or throws
            // cannot leave an earlier record's values behind.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        // _company_level_1_id defaults to 0 when the caller passes only the
                        // registration number.
                        conn.addParameter("company_level_1_id", _company_level_1_id);
                        conn.addParameter("registration_num", _registration_num);

                        DataTable dt = conn.execDatatableProcedure("ccp_BizCompany_Load2");
                        // When the procedure returns several rows, only the first one is loaded.
                        // An empty or null table leaves the cleared defaults in place.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Load errors are written with KnLog.writeLog rather than passed to
                // detectException, as the save methods do.
                KnLog.writeLog(ex.Message);
            }

            return string.IsNullOrEmpty(this.registration_num);
        }

        /// <summary>
        /// Searches STATE_TYPE in order with an exact, case-sensitive match and returns the label
        /// of the first matching key. For example, "02" returns "휴업자". An unknown code or null
        /// returns "".
        /// </summary>
        public static string getStateString(string _code)
        {
            foreach (KeyValuePair<string, string> item in STATE_TYPE)
            {
                if (item.Key.Equals(_code))
                    return item.Value;
            }
            return "";
        }
    }
}
