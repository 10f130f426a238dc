/*
 * Holds one telephone number of a shop together with its company and display order. It copies this
 * data to and from DataRows and other instances, and saves it through a stored procedure. Field
 * names carry an m_ prefix, while every column and parameter name drops it; for example, m_tel_num
 * maps to "tel_num".
 */
using System;

using System.Data;

using Lanlabex.Utility;


using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;



namespace BelleNor.CompanyUserPc.Object
{
    public class ObjShopTel
    {
        public int		    m_company_id;				//회사코드(1),
        public int		    m_shop_id;					//가맹점 코드(2),
        public string	    m_tel_num;					//전화번호(23),
        public int		    m_view_seq;					//조회순서(3)
        /// <summary>
        /// Resets through initObj, so every field starts at 0 or an empty string.
        /// </summary>
        public ObjShopTel()
        {
            initObj();
        }
        public void initObj()
        {
            m_company_id = 0;				//회사코드(1),
            m_shop_id = 0;					//가맹점 코드(2),
            m_tel_num = "";					//전화번호(23),
            m_view_seq = 0;					//조회순서(3)


        }
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "view_seq", typeof(Int32));

        }
        /// <summary>
        /// Writes the four fields into _des_row between BeginEdit and EndEdit so the row takes them
        /// as one edit. The DataRow indexer throws ArgumentException if a column is absent, so the
        /// row needs the columns makeTableSchema adds.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjShopTel _src_obj)
        {
            _des_row.BeginEdit();
            {
                _des_row["company_id"]                   = _src_obj.m_company_id;
                _des_row["shop_id"]                   = _src_obj.m_shop_id;
                _des_row["tel_num"]                   = _src_obj.m_tel_num;
                _des_row["view_seq"]                   = _src_obj.m_view_seq;
            }
            _des_row.EndEdit();
        }

        /// <summary>
        /// Copies all four fields from _obj, which must not be null.
        /// </summary>
        public void setObj(ObjShopTel _obj )
        {
            this.m_company_id                   = _obj.m_company_id;
            this.m_shop_id                   	= _obj.m_shop_id;
            this.m_tel_num                   	= _obj.m_tel_num;
            this.m_view_seq                   	= _obj.m_view_seq;
        }

        /// <summary>
        /// A null row is ignored. Exceptions while reading are reported and swallowed, so fields
        /// read before the failing column keep their new values and later ones keep their old
        /// values.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }
            try
            {
                m_company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                m_shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                m_tel_num = KnUtil.getDataRowString(_dr, "tel_num");
                m_view_seq = KnUtil.getDataRowInt32(_dr, "view_seq");
            }
            catch( Exception ex )
            {
                AppCore.detectException(ex.Message, false, false);
            }

        }

        /// <summary>
        /// Saves through ccp_ShopTel_ObjSave. tel_num_reverse is computed from m_tel_num at call
        /// time by KnUtil.getReverseString. As in the other save methods, an unopened connection or
        /// a caught exception returns the (0, 0, "") result.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult( 0, 0, "" );

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", this.m_company_id);
                        conn.addParameter("shop_id", this.m_shop_id);
                        conn.addParameter("tel_num", this.m_tel_num);
                        conn.addParameter("tel_num_reverse", KnUtil.getReverseString(this.m_tel_num));
                        conn.addParameter("view_seq", this.m_view_seq);
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopTel_ObjSave");
                        result.setResult(dt);
                        
                    }
                }                
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return result;

        }

    }
}// end of namespace
