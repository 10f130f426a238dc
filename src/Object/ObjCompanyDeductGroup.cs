/*
 * Holds one company deduction group record in public fields and moves it between the database, a
 * DataRow and a DataTable. loadFromDB resets the fields, calls ccp_CompanyDeductGroup_ObjLoad with
 * the login key and the id, and fills the fields from the first returned row through
 * setObj(DataRow). saveToDB and deleteToDB send the current fields to their procedures and wrap
 * the returned table in an ObjProcedureResult. Every database call opens its own connection from
 * ModelDBServer, and exceptions are reported through AppCore.detectException instead of being
 * thrown to the caller. The static makeTableSchema and setTableData prepare and fill grid rows
 * under the same four column names.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 회사 공제 그룹 객체
    /// </summary>
    class ObjCompanyDeductGroup
    {
        /// <summary>
        /// Zero after initObj; loadFromDB counts any value above zero as a successful load.
        /// </summary>
        public long group_id;        //회사 공제 그룹번호 
        public int company_id;       //회사번호
        public string group_name;    //회사 공제 그룹명
        public DateTime reg_datetime;   //등록일시
        public ObjCompanyDeductGroup()
        {
            initObj();
        }
        //객체 초기화
        public void initObj()
        {
            group_id = 0;
            company_id = 0;
            group_name = "";
            // DateTime.MinValue marks a registration time that has not been loaded.
            reg_datetime = DateTime.MinValue;
        }
        //회사공제그룹 객체 추가
        public void setObj(ObjCompanyDeductGroup _obj)
        {
            group_id = _obj.group_id;
            company_id = _obj.company_id;
            group_name = _obj.group_name;
            reg_datetime = _obj.reg_datetime;
        }
        //테이블의 회사 공제 그룹 정보행에 값 set
        public void setObj(DataRow _dr)
        {
            // A null row returns early and leaves every field as it was, because nothing is reset
            // here; call initObj first if stale values must not remain.
            if (_dr == null)
            {
                return;
            }
            group_id = KnUtil.getDataRowInt64(_dr, "group_id");             //회사 공제 그룹번호
            company_id = KnUtil.getDataRowInt32(_dr, "company_id");         //회사번호
            group_name = KnUtil.getDataRowString(_dr, "group_name");        //회사 공제 그룹명
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");  //등록일시
        }
        //회사DB의 회사 공제 그룹 삭제   ccp_CompanyDeductGroup_ObjDel(로그인키, 회사공제그룹번호)
        public ObjProcedureResult deleteToDB()
        {
            // Returned as constructed when the connection does not open or an exception is caught,
            // because setResult is then never reached.
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB() == true)
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("group_id", group_id);
                        DataTable res_table = db_conn.execDatatableProcedure("ccp_CompanyDeductGroup_ObjDel");   //회사 공제 그룹 삭제
                        result.setResult(res_table);
                    };
                }
            }
            catch (Exception exception)
            {
                AppCore.detectException(exception.Message, false, false);
            }
            return result;
        }
        //회사DB에 회사 공제 그룹 저장  ccp_CompanyDeductGroup_ObjSave(로그인키, 회사 공제 그룹번호, 회사번호, 회사공제그룹명)
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB() == true)
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("group_id", group_id);
                        db_conn.addParameter("company_id", company_id);
                        db_conn.addParameter("group_name", group_name);
                        // The parameters sent are the login key, group id, company id and group
                        // name; reg_datetime is not sent.
                        DataTable res_table = db_conn.execDatatableProcedure("ccp_CompanyDeductGroup_ObjSave");   //회사 공제 그룹 저장
                        result.setResult(res_table);
                    };
                }
            }
            catch (Exception exception)
            {
                AppCore.detectException(exception.Message, false, false);
            }
            return result;
        }
        //회사 DB에서 회사 공제 그룹 정보 확인    ccp_CompanyDeductGroup_ObjLoad(로그인키, 회사공제그룹번호)
        public bool loadFromDB(long _obj_id)
        {
            // Resetting first means that any failure below leaves group_id at 0, which the final
            // check reads as false. Such failures include a connection that does not open, an
            // empty result or a caught exception.
            initObj();
            // Ids of zero or below return false without opening a connection.
            if (0 >= _obj_id)
                return false;
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB() == true)
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("group_id", _obj_id);
                        DataTable res_table = db_conn.execDatatableProcedure("ccp_CompanyDeductGroup_ObjLoad");   //회사 공제 그룹 정보 로드
                        // Only the first row is used, and any further rows are ignored.
                        if (res_table != null && 0 < res_table.Rows.Count)
                        {
                            setObj(res_table.Rows[0]);   //테이블 행의 데이터 set
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                AppCore.detectException(exception.Message, false, false);
            }
            // Success is judged by the loaded id, not by the call itself. For example,
            // loadFromDB(7) with a returned row whose group_id is 7 gives true, while no row
            // leaves 0 and gives false.
            return 0 < group_id;
        }
        //회사 공제 그룹 콜럼 설정
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // These column names and types match the keys that setObj(DataRow) reads and
            // setTableData writes, so a table built here can be filled by setTableData and read
            // back by setObj.
            KnUtil.insureTableColumn(ref _des_table, "group_id", typeof (long));              //회사 공제 그룹번호
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof (int));             //회사번호
            KnUtil.insureTableColumn(ref _des_table, "group_name", typeof (string));          //회사 공제 그룹명
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof (DateTime));      //등록일시
        }
        //테이블 행에 기사 공제 그룹 데이터 추가
        public static void setTableData(ref DataRow _des_row, ObjDriverDeductGroup _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "group_id", _src_obj.group_id);
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "group_name", _src_obj.group_name);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }
    }
}
