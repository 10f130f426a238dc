/*
 * Holds one company's location point and moves it between this object, DataTable rows and stored
 * procedures. The point has a four-level region code hierarchy with names, an alternative level-2
 * entry, address fields and X/Y coordinates. makeTableSchema prepares a table's columns,
 * setTableData writes an object into a row with those column names, and setObj(DataRow) reads them
 * back. loadFromDB, saveToDB and deleteToDB each open their own connection and send the current
 * login key first. fillLocateCodeByAddress derives the region levels from locate_address, so that
 * field must be set before calling it.
 */
using System;
using System.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System.Data;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Fields are public and instance methods change them in place, so any holder of the same
    /// instance sees each update.
    /// </summary>
    public class ObjLocateUserPoint
    {
        /// <summary>
        /// 내부 시퀀스 아이디
        /// </summary>
        public long locate_user_point_id;
        /// <summary>
        /// 업체 아이디
        /// </summary>
        public int company_id;
        /// <summary>
        /// 지역레벨 0 코드
        /// </summary>
        public int locate_level_0_code;
        /// <summary>
        /// 지역레벨 1 코드
        /// </summary>
        public int locate_level_1_code;
        /// <summary>
        /// 지역레벨 2 코드
        /// </summary>
        public int locate_level_2_code;
        /// <summary>
        /// 지역레벨 2 예외 코드
        /// </summary>
        public int locate_level_2_alternative_code;
        /// <summary>
        /// 지역레벨 3 코드
        /// </summary>
        public int locate_level_3_code;
        /// <summary>
        /// 지역레벨 0 명칭
        /// </summary>
        public string locate_level_0_name;
        /// <summary>
        /// 지역레벨 1 명칭
        /// </summary>
        public string locate_level_1_name;
        /// <summary>
        /// 지역레벨 2 명칭
        /// </summary>
        public string locate_level_2_name;
        /// <summary>
        /// 지역레벨 2 예외 명칭
        /// </summary>
        public string locate_level_2_alternative_name;
        /// <summary>
        /// 지역레벨 3 명칭
        /// </summary>
        public string locate_level_3_name;
        /// <summary>
        /// 지역고객사 지명
        /// </summary>
        public string locate_name;
        /// <summary>
        /// 지역고객사 주소
        /// </summary>
        public string locate_address;
        /// <summary>
        /// 예외 주소 - 지역고객 주소와 다를 떄
        /// 아무것도 없으면 나타내지 않음.
        /// </summary>
        public string locate_alternative_address;
        /// <summary>
        /// 지역고객사 좌표 X
        /// </summary>
        public double locate_crypt_x;
        /// <summary>
        /// 지역고객사 좌표 Y
        /// </summary>
        public double locate_crypt_y;

        /// <summary>
        /// Calls initObj so strings start empty rather than null; for example,
        /// fillLocateCodeByAddress on a new object sees a length-0 address and returns at once.
        /// </summary>
        public ObjLocateUserPoint()
        {
            initObj();
        }

        /// <summary>
        /// Resets every field to the state a new instance has, with codes, the id and both
        /// coordinates at 0 and every string empty.
        /// </summary>
        public void initObj()
        {
            locate_user_point_id = 0;
            company_id = 0;
            locate_level_0_code = 0;
            locate_level_1_code = 0;
            locate_level_2_code = 0;
            locate_level_2_alternative_code = 0;
            locate_level_3_code = 0;
            locate_level_0_name = "";
            locate_level_1_name = "";
            locate_level_2_name = "";
            locate_level_2_alternative_name = "";
            locate_level_3_name = "";
            locate_name = "";
            locate_address = "";
            locate_alternative_address = "";
            locate_crypt_x = 0;
            locate_crypt_y = 0;
        }

        /// <summary>
        /// 스키마를 만듭니다.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Column names must match exactly those used by setTableData and setObj(DataRow),
            // since rows are written and read by name only; column types follow the field types:
            // long for the id, int for codes, double for coordinates.
            KnUtil.insureTableColumn(ref _des_table, "locate_user_point_id", typeof(long));
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_0_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_1_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_2_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_2_alternative_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_3_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_0_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_1_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_2_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_2_alternative_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_3_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_alternative_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_y", typeof(double));
        }

        /// <summary>
        /// 필드 매칭에 의해 데이터 테이블 로우에 데이터를 갱신해 넣습니다.
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void setTableData(ref DataRow _des_row, ObjLocateUserPoint _src_obj)
        {
            // Writes each of the 17 fields into the column of the same name, so the row should
            // belong to a table prepared by makeTableSchema; only the row's contents are changed.
            KnUtil.setDataRowData(_des_row, "locate_user_point_id", _src_obj.locate_user_point_id);
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "locate_level_0_code", _src_obj.locate_level_0_code);
            KnUtil.setDataRowData(_des_row, "locate_level_1_code", _src_obj.locate_level_1_code);
            KnUtil.setDataRowData(_des_row, "locate_level_2_code", _src_obj.locate_level_2_code);
            KnUtil.setDataRowData(_des_row, "locate_level_2_alternative_code", _src_obj.locate_level_2_alternative_code);
            KnUtil.setDataRowData(_des_row, "locate_level_3_code", _src_obj.locate_level_3_code);
            KnUtil.setDataRowData(_des_row, "locate_level_0_name", _src_obj.locate_level_0_name);
            KnUtil.setDataRowData(_des_row, "locate_level_1_name", _src_obj.locate_level_1_name);
            KnUtil.setDataRowData(_des_row, "locate_level_2_name", _src_obj.locate_level_2_name);
            KnUtil.setDataRowData(_des_row, "locate_level_2_alternative_name", _src_obj.locate_level_2_alternative_name);
            KnUtil.setDataRowData(_des_row, "locate_level_3_name", _src_obj.locate_level_3_name);
            KnUtil.setDataRowData(_des_row, "locate_name", _src_obj.locate_name);
            KnUtil.setDataRowData(_des_row, "locate_address", _src_obj.locate_address);
            KnUtil.setDataRowData(_des_row, "locate_alternative_address", _src_obj.locate_alternative_address);
            KnUtil.setDataRowData(_des_row, "locate_crypt_x", _src_obj.locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "locate_crypt_y", _src_obj.locate_crypt_y);
        }

        /// <summary>
        /// 객체를 복사합니다.
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjLocateUserPoint _obj)
        {
            // Copies field by field, sharing the string references, which is harmless because .NET
            // strings are immutable; a null argument throws NullReferenceException before any
            // field is changed.
            this.locate_user_point_id = _obj.locate_user_point_id;
            this.company_id = _obj.company_id;
            this.locate_level_0_code = _obj.locate_level_0_code;
            this.locate_level_1_code = _obj.locate_level_1_code;
            this.locate_level_2_code = _obj.locate_level_2_code;
            this.locate_level_2_alternative_code = _obj.locate_level_2_alternative_code;
            this.locate_level_3_code = _obj.locate_level_3_code;
            this.locate_level_0_name = _obj.locate_level_0_name;
            this.locate_level_1_name = _obj.locate_level_1_name;
            this.locate_level_2_name = _obj.locate_level_2_name;
            this.locate_level_2_alternative_name = _obj.locate_level_2_alternative_name;
            this.locate_level_3_name = _obj.locate_level_3_name;
            this.locate_name = _obj.locate_name;
            this.locate_address = _obj.locate_address;
            this.locate_alternative_address = _obj.locate_alternative_address;
            this.locate_crypt_x = _obj.locate_crypt_x;
            this.locate_crypt_y = _obj.locate_crypt_y;
        }

        /// <summary>
        /// 데이터 로우로 부터 객체 데이터를 얻어옵니다.
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row leaves the object as it was.
            if (_dr == null) { return; }
            // If a read throws partway, fields already assigned keep the new values and the rest
            // keep the old ones; the exception is reported and not rethrown, so the caller cannot
            // tell.
            try
            {
                this.locate_user_point_id = KnUtil.getDataRowInt64(_dr, "locate_user_point_id");
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.locate_level_0_code = KnUtil.getDataRowInt32(_dr, "locate_level_0_code");
                this.locate_level_1_code = KnUtil.getDataRowInt32(_dr, "locate_level_1_code");
                this.locate_level_2_code = KnUtil.getDataRowInt32(_dr, "locate_level_2_code");
                this.locate_level_2_alternative_code = KnUtil.getDataRowInt32(_dr, "locate_level_2_alternative_code");
                this.locate_level_3_code = KnUtil.getDataRowInt32(_dr, "locate_level_3_code");
                this.locate_level_0_name = KnUtil.getDataRowString(_dr, "locate_level_0_name");
                this.locate_level_1_name = KnUtil.getDataRowString(_dr, "locate_level_1_name");
                this.locate_level_2_name = KnUtil.getDataRowString(_dr, "locate_level_2_name");
                this.locate_level_2_alternative_name = KnUtil.getDataRowString(_dr, "locate_level_2_alternative_name");
                this.locate_level_3_name = KnUtil.getDataRowString(_dr, "locate_level_3_name");
                this.locate_name = KnUtil.getDataRowString(_dr, "locate_name");
                this.locate_address = KnUtil.getDataRowString(_dr, "locate_address");
                this.locate_alternative_address = KnUtil.getDataRowString(_dr, "locate_alternative_address");
                this.locate_crypt_x = KnUtil.getDataRowDouble(_dr, "locate_crypt_x");
                this.locate_crypt_y = KnUtil.getDataRowDouble(_dr, "locate_crypt_y");
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }
        }

        /// <summary>
        /// profedure를 호출하여 객체를 DB에서 삭제합니다.
        /// </summary>
        /// <returns></returns>
        public ObjProcedureResult deleteToDB()
        {
            // This starting result is what the caller gets if the connection does not open or a
            // step throws, since setResult is then never reached.
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB() == true)
                    {
                        // Only the login key and the id are sent; no other field takes part in the
                        // delete.
                        _conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        _conn.addParameter("locate_user_point_id", this.locate_user_point_id);
                        DataTable _table = _conn.execDatatableProcedure("ccp_LocateUserPoint_ObjDel");
                        _result.setResult(_table);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }
            return _result;
        }

        /// <summary>
        /// procedure를 호출하여 객체를 로드해옵니다.
        /// </summary>
        /// <param name="_locate_user_point_id"></param>
        public bool loadFromDB(long _locate_user_point_id)
        {
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
            try
            {
                // The using block disposes the connection on every path, including when the catch
                // below runs.
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB() == true)
                    {
                        _conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        _conn.addParameter("locate_user_point_id", _locate_user_point_id);
                        DataTable _table = _conn.execDatatableProcedure("ccp_LocateUserPoint_ObjLoad");
                        // Only the first row is applied; with no rows the object keeps its current
                        // values and the method still returns true.
                        if (_table != null && 0 < _table.Rows.Count)
                            this.setObj(_table.Rows[0]);
                    }
                }
            }
            catch (Exception _e)
            {
                // Exceptions are reported and turned into false; errors inside setObj are caught
                // there, so a bad column in the row does not reach this catch.
                AppCore.detectException(_e.Message, false, false);
                return false;
            }

            // True only means nothing threw here: an unopened connection or an empty result also
            // returns true, so it does not confirm that a record was found.
            return true;
        }

        /// <summary>
        /// 프로시져를 호출하여 객체의 데이터를 저장합니다.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            // As in deleteToDB, this result is returned unchanged if the connection does not open
            // or a step throws.
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB() == true)
                    {
                        // 프로시져의 매개변수 순서대로 설정해 줍니다.
                        _conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // Of the name fields only locate_level_2_alternative_name is sent, placed
                        // between the alternative code and the level-3 code; the level 0–3 names
                        // are not passed.
                        _conn.addParameter("locate_user_point_id", this.locate_user_point_id);
                        _conn.addParameter("company_id", this.company_id);
                        _conn.addParameter("locate_level_0_code", this.locate_level_0_code);
                        _conn.addParameter("locate_level_1_code", this.locate_level_1_code);
                        _conn.addParameter("locate_level_2_code", this.locate_level_2_code);
                        _conn.addParameter("locate_level_2_alternative_code", this.locate_level_2_alternative_code);
                        _conn.addParameter("locate_level_2_alternative_name", this.locate_level_2_alternative_name);
                        _conn.addParameter("locate_level_3_code", this.locate_level_3_code);
                        _conn.addParameter("locate_name", this.locate_name);
                        _conn.addParameter("locate_address", this.locate_address);
                        _conn.addParameter("locate_alternative_address", this.locate_alternative_address);
                        _conn.addParameter("locate_crypt_x", this.locate_crypt_x);
                        _conn.addParameter("locate_crypt_y", this.locate_crypt_y);
                        // The table the procedure returns becomes the caller's result through
                        // setResult.
                        DataTable _table = _conn.execDatatableProcedure("ccp_LocateUserPoint_ObjSave");
                        _result.setResult(_table);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }
            return _result;
        }

        /// <summary>
        /// 주소로 부터 지역코드 리스트를 채워옵니다.
        /// </summary>
        public void fillLocateCodeByAddress()
        {
            // A null address or one shorter than four characters skips the lookup; for example, a
            // 3-character address returns with every region field unchanged.
            if (null == locate_address || 4 > locate_address.Length)
                return;

            // Declared outside the try so it can be read after the connection is disposed; if the
            // call throws, it stays null and no field changes.
            DataTable _table = null;
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB() == true)
                    {
                        // 프로시져의 매개변수 순서대로 설정해 줍니다.
                        _conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        _conn.addParameter("locate_address", locate_address);
                        _table = _conn.execDatatableProcedure("ccp_Locate_GetLocateCodeByAddress");
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }

            // Only the first matching row is applied; it sets the level 0–3 codes and names but
            // leaves the level-2 alternative code and name, the id, company and address fields as
            // they were.
            if (null != _table && 0 < _table.Rows.Count)
            {
                DataRow _dr = _table.Rows[0];

                locate_level_0_code = KnUtil.getDataRowInt32(_dr, "locate_level_0_code");
                locate_level_0_name = KnUtil.getDataRowString(_dr, "locate_level_0_name");
                locate_level_1_code = KnUtil.getDataRowInt32(_dr, "locate_level_1_code");
                locate_level_1_name = KnUtil.getDataRowString(_dr, "locate_level_1_name");
                locate_level_2_code = KnUtil.getDataRowInt32(_dr, "locate_level_2_code");
                locate_level_2_name = KnUtil.getDataRowString(_dr, "locate_level_2_name");
                locate_level_3_code = KnUtil.getDataRowInt32(_dr, "locate_level_3_code");
                locate_level_3_name = KnUtil.getDataRowString(_dr, "locate_level_3_name");
            }
            return;
        }
    }
}
