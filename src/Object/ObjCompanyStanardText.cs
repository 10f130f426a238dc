/*
 * Holds one stored text entry for a company, with its display order and its update and
 * registration stamps. makeTableSchema prepares a grid table with matching columns, and
 * setTableData copies an object into one of its rows. setObj(DataRow) reads a row back into the
 * object. saveToDB sends only the company id, order and text to ccp_CompanyStanardText_ObjSave, so
 * the date and person fields are read here but never written.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjCompanyStanardText
    {
        // 그리드 열 이름
        public static class table_key
        {
            /// <summary>
            /// Column-name constant for grid lookups; its value matches the column that
            /// makeTableSchema adds.
            /// </summary>
            public const string standard_text = "standard_text";
        }

        public int m_company_id;		//소파트너 아이디
        public int m_view_seq;		//표시순서
        public string m_standard_text;	//상용문구
        public DateTime m_upd_datetime;	//수정일시
        public int m_reg_person_id;	//등록자 아이디
        public string m_reg_person_name;	//등록자 이름
        public DateTime m_reg_datetime;	//등록일시


        /// <summary>
        /// 생성자
        /// </summary>
        public ObjCompanyStanardText()
        {
            initObj();
        }

        public void initObj()
        {
            m_company_id = 0;		//소파트너 아이디
            m_view_seq = 0;		//표시순서
            m_standard_text = "";	//상용문구
            // DateTime.MinValue marks a stamp that has not been loaded.
            m_upd_datetime = DateTime.MinValue;	//수정일시
            m_reg_person_id = 0;	//등록자 아이디
            m_reg_person_name = "";	//등록자 이름
            m_reg_datetime = DateTime.MinValue;//등록일시
        }

        /// <summary>
        /// The table is passed by ref, so the helper may work on or replace the caller's reference;
        /// run this before setTableData, which writes to these columns by name.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
	        KnUtil.insureTableColumn(ref _des_table,"company_id",typeof(int));			//소파트너 아이디
	        KnUtil.insureTableColumn(ref _des_table,"view_seq",typeof(int));			//표시순서
	        KnUtil.insureTableColumn(ref _des_table,"standard_text",typeof(string));		//상용문구
	        KnUtil.insureTableColumn(ref _des_table,"upd_datetime",typeof(DateTime));		//수정일시
	        KnUtil.insureTableColumn(ref _des_table,"reg_person_id",typeof(int));		//등록자 아이디
	        KnUtil.insureTableColumn(ref _des_table,"reg_person_name",typeof(string));	//등록자 이름
	        KnUtil.insureTableColumn(ref _des_table,"reg_datetime",typeof(DateTime));   //등록일시
        }

        public static void setTableData(ref DataRow _des_row, ObjCompanyStanardText _src_obj)
        {
            // BeginEdit holds back row change events and validation until EndEdit, so the row is
            // updated in one step; writing to a column that makeTableSchema has not added throws
            // ArgumentException, and EndEdit is then not reached.
            _des_row.BeginEdit();

            _des_row["company_id"] = _src_obj.m_company_id;		//소파트너 아이디
	        _des_row["view_seq"] = _src_obj.m_view_seq;		//표시순서
	        _des_row["standard_text"] = _src_obj.m_standard_text;	//상용문구
	        _des_row["upd_datetime"] = _src_obj.m_upd_datetime;		//수정일시
	        _des_row["reg_person_id"] = _src_obj.m_reg_person_id;	//등록자 아이디
	        _des_row["reg_person_name"] = _src_obj.m_reg_person_name;	//등록자 이름
	        _des_row["reg_datetime"] = _src_obj.m_reg_datetime;		//등록일시

            _des_row.EndEdit();
        }

        public void setObj(ObjCompanyStanardText _obj)
        {
            m_company_id = _obj.m_company_id;       //소파트너 아이디
            m_view_seq = _obj.m_view_seq;           //표시순서
            m_standard_text = _obj.m_standard_text;   //상용문구
            m_upd_datetime = _obj.m_upd_datetime;   //수정일시
            m_reg_person_id = _obj.m_reg_person_id;   //등록자 아이디
            m_reg_person_name = _obj.m_reg_person_name;   //등록자 이름
            m_reg_datetime = _obj.m_reg_datetime;   //등록일시
        }

        public void setObj(DataRow _dr) 
        {
            if (_dr == null)
            {
                return;
            }

            // Any exception is reported and swallowed; fields assigned before the failure keep
            // their new values and the rest keep their old ones.
            try
            {
                m_company_id = KnUtil.getDataRowInt32(_dr, "company_id");			    //소파트너 아이디
                m_view_seq = KnUtil.getDataRowInt32(_dr, "view_seq");				    //표시순서
                m_standard_text = KnUtil.getDataRowString(_dr, "standard_text");	    //상용문구
                m_upd_datetime = KnUtil.getDataRowDateTime(_dr, "upd_datetime");		//수정일시
                m_reg_person_id = KnUtil.getDataRowInt32(_dr, "reg_person_id");		    //등록자 아이디
                m_reg_person_name = KnUtil.getDataRowString(_dr, "reg_person_name");	//등록자 이름
                m_reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");		//등록일시
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false);
            }
        }

        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (var cn = ModelDBServer.getConnection())
                {
                    if (cn.openDB())
                    {
                        cn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // The company id is sent under the name sel_company_id.
                        cn.addParameter("sel_company_id", m_company_id);
                        cn.addParameter("view_seq", m_view_seq);
                        cn.addParameter("standard_text", m_standard_text);

                        DataTable dt_result = cn.execDatatableProcedure("ccp_CompanyStanardText_ObjSave");
                        obj_result.setResult(dt_result);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false);
            }

            return obj_result;
        }
    }
}
