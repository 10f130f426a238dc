/*
 * Caches the shops returned by ccp_CompanyOrderObtainShop_List for the logged-in user, keyed by
 * shop_id, so isObtainShop is a dictionary lookup. The procedure receives only the login key; the
 * company id argument is not sent. The dictionary is never cleared, so repeated loads add to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System.Data.SqlClient;
using System.Data;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.Manager
{
    public class MgrCompanyOrderObtainShop
    {
        /// <summary>
        /// Filled only by loadListFromDB. The first row seen for a shop_id wins, and entries are
        /// never removed.
        /// </summary>
        Dictionary<int, ObjCompanyOrderObtainShop> m_dic = new Dictionary<int, ObjCompanyOrderObtainShop>();

        /// <summary>
        /// False for every shop until loadListFromDB has added rows.
        /// </summary>
        public bool isObtainShop(int _shop_id)
        {
            return m_dic.ContainsKey(_shop_id);
        }

        /// <summary>
        /// Only SqlException is caught; other exceptions reach the caller. When the procedure
        /// reports an error with a message, a message box is shown and no rows are added.
        /// </summary>
        public void loadListFromDB(int _company_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        DataTable _dt_obtainshop = conn.execDatatableProcedure("ccp_CompanyOrderObtainShop_List");
                        if (null != _dt_obtainshop && 0 < _dt_obtainshop.Rows.Count)
                        {
                            ObjProcedureResult result = new ObjProcedureResult();
                            result.setResult(_dt_obtainshop);
                            //result value  check
                            if(ObjProcedureResult.RESULT_OK != result.ResultCode && !String.IsNullOrEmpty(result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            foreach (DataRow _data_row in _dt_obtainshop.Rows)
                            {
                                ObjCompanyOrderObtainShop _obj = new ObjCompanyOrderObtainShop();
                                if (null != _obj)
                                {
                                    _obj.setObj(_data_row);
                                    // A repeated shop_id keeps the earlier object and writes a log
                                    // line instead of throwing.
                                    if (!m_dic.ContainsKey(_obj.shop_id))
                                    {
                                        m_dic.Add(_obj.shop_id, _obj);
                                    }
                                    else
                                    {
                                        KnLog.writeLog("Company yOrderObtain Shop key already have");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
    }
}
