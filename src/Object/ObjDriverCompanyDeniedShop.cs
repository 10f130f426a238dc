/*
 * Holds one shop in a driver's blocked-shop list: its id, name, phone, owning company and two
 * status values. setObj(DataRow) reads a result row into the object. makeTableSchema and
 * setTableData move the same seven fields into a DataTable row, and saveToDB sends part of the
 * object to a stored procedure. The grid path and the database path are independent, so filling a
 * row needs no database call.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 기사 차단 업체
    /// </summary>
    class ObjDriverCompanyDeniedShop
    {
        public int shop_id;		                //id
        public string shop_name;	                //이름
        public string tel_num;		                //전화번호
        public int shop_company_id;                     //소속업체id
        public string shop_company_name;                //소속업체명
        /// <summary>
        /// is_denied and is_denying are separate int states; the code here only copies them and
        /// never combines or checks them.
        /// </summary>
        public int is_denied;                           //차단상태
        public int is_denying;                          //차단리스트등록상태


        /// <summary>
        /// 생성자
        /// </summary>
        public ObjDriverCompanyDeniedShop() 
        {
            initObj();
        }

        public void initObj() 
        {
            shop_id = 0;		        //id
            shop_name = "";	                //이름
            tel_num = "";		        //전화번호
            shop_company_id = 0;                //소속업체id
            shop_company_name = "";             //소속업체명 
            is_denied = 0;                      //차단상태
            is_denying = 0;                     //차단리스트등록상태
        }

        /// <summary>
        /// Copies all seven fields; a null _obj throws NullReferenceException.
        /// </summary>
        public void setObj(ObjDriverCompanyDeniedShop _obj)
        {
            shop_id = _obj.shop_id;		            //id
            shop_name = _obj.shop_name;	                    //이름
            tel_num = _obj.tel_num;		                    //전화번호
            shop_company_id = _obj.shop_company_id;                 //소속업체id
            shop_company_name = _obj.shop_company_name;             //소속업체명 
            is_denied = _obj.is_denied;                             //차단상태
            is_denying = _obj.is_denying;                   //차단리스트등록상태
        }

        /// <summary>
        /// A null row leaves the object as it was, and each column is read by name through KnUtil.
        /// </summary>
        public void setObj(DataRow _dr) 
        {
            if (_dr == null)
            {
                return;
            }

            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");		                    //id
            shop_name = KnUtil.getDataRowString(_dr, "shop_name");	                    //이름
            tel_num = KnUtil.getDataRowString(_dr, "tel_num");		                    //전화번호
            shop_company_id = KnUtil.getDataRowInt32(_dr, "shop_company_id");                 //소속업체id
            shop_company_name = KnUtil.getDataRowString(_dr, "shop_company_name");
            is_denied = KnUtil.getDataRowInt32(_dr, "is_denied");                             //차단상태
            is_denying = KnUtil.getDataRowInt32(_dr, "is_denying");                           //차단리스트등록상태       
        }

        /// <summary>
        /// Returns the default (0, 0, "") when the connection does not open or an exception is
        /// caught; otherwise setResult fills it from the procedure's returned table.
        /// </summary>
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
                        cn.addParameter("group_id", shop_id);
                        cn.addParameter("company_id", tel_num);
                        cn.addParameter("group_name", shop_name);

                        DataTable dt_result = cn.execDatatableProcedure("ccp_DriverOrderFeeGroup_ObjSave");
                        obj_result.setResult(dt_result);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are reported and swallowed.
                AppCore.detectException(e.Message, false);
            }

            return obj_result;
        }

        /// <summary>
        /// Passes the table by ref, so the helper may work on or replace the caller's reference;
        /// call this before setTableData so that all seven columns exist.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));		                    //id
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string));	                    //이름
            KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(string));		                    //전화번호
            KnUtil.insureTableColumn(ref _des_table, "shop_company_id", typeof(int));                 //소속업체id
            KnUtil.insureTableColumn(ref _des_table, "shop_company_name", typeof(string));                 //소속업체명
            KnUtil.insureTableColumn(ref _des_table, "is_denied", typeof(int));                             //차단상태
            KnUtil.insureTableColumn(ref _des_table, "is_denying", typeof(int));                             //차단리스트등록상태
        }

        /// <summary>
        /// Writes each field through KnUtil.setDataRowData without BeginEdit, so the row sees seven
        /// separate changes; the ref on _des_row would let the method replace the caller's row, but
        /// this code only writes to it.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjDriverCompanyDeniedShop _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);		                    //id
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);	                    //이름
            KnUtil.setDataRowData(_des_row, "tel_num", _src_obj.tel_num);		                    //전화번호
            KnUtil.setDataRowData(_des_row, "shop_company_id", _src_obj.shop_company_id);                 //소속업체id
            KnUtil.setDataRowData(_des_row, "shop_company_name", _src_obj.shop_company_name);             //소속업체명
            KnUtil.setDataRowData(_des_row, "is_denied", _src_obj.is_denied);                             //차단상태
            KnUtil.setDataRowData(_des_row, "is_denying", _src_obj.is_denying);                             //차단리스트등록상태  
        }
    }
}
