/*
 * Keeps the companies that share orders with the login company in memory, keyed by
 * share_company_id, and answers lookups from that dictionary. loadListFromDB fills it by calling
 * the stored procedure with the login key and the given company id. Until that call, and after a
 * call that loads nothing, every lookup finds no companies. Each reload replaces the whole set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.Manager
{
    /// <summary>
    /// 로그인 업체와 오더를 공유하는 업체 목록(ccp_CompanyOrderShare_List), share_company_id 로 찾는다.
    /// share_order_show_flag 가 0 보다 큰 업체는 배차 오더를 보여 준다.
    /// </summary>
    public class MgrCompanyOrderShare
    {
        /// <summary>
        /// Ids of 0 or less are never stored, and for a repeated id only the first row read is
        /// kept.
        /// </summary>
        Dictionary<int, ObjCompanyOrderShareSimple> m_dic = new Dictionary<int, ObjCompanyOrderShareSimple>();

        public List<int> ShareCompanyList
        {
            // Builds a new list on each call, so a caller changing it does not change the stored
            // set.
            get { return m_dic.Keys.ToList(); }
        }

        public List<int> ShareCompanyListByShowFlag(bool _is_show)
        {
            // Any flag above 0 counts as shown. A flag of 2 falls in the true list, while 0 or a
            // negative flag falls in the false list, so every stored company lands in exactly one
            // of the two lists.
            return m_dic.Values.Where(obj => (0 < obj.share_order_show_flag) == _is_show).Select(obj => obj.share_company_id).ToList();
        }

        public bool isShareCompany(int _company_id)
        {
            return m_dic.ContainsKey(_company_id);
        }

        public bool isShareCompanyShowFlag(int _company_id)
        {
            ObjCompanyOrderShareSimple obj;
            // An unknown company and one whose flag is 0 both give false; isShareCompany tells
            // them apart.
            return m_dic.TryGetValue(_company_id, out obj) && 0 < obj.share_order_show_flag;
        }

        /// <summary>
        /// 목록을 비우고 다시 읽는다. 실패하면 빈 목록으로 남는다.
        /// </summary>
        public void loadListFromDB(int _company_id)
        {
            // Clearing happens before the try. A failed open, an empty table, an error result or
            // an exception therefore leaves no earlier entries behind.
            m_dic.Clear();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);
                        DataTable _dt_share = conn.execDatatableProcedure("ccp_CompanyOrderShare_List");
                        if (null != _dt_share && 0 < _dt_share.Rows.Count)
                        {
                            ObjProcedureResult result = new ObjProcedureResult();
                            result.setResult(_dt_share);
                            // The error message is shown only when the code is not OK and a
                            // message is present; loading then stops with the set empty.
                            if (ObjProcedureResult.RESULT_OK != result.ResultCode && !String.IsNullOrEmpty(result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            foreach (DataRow _data_row in _dt_share.Rows)
                            {
                                ObjCompanyOrderShareSimple _obj = new ObjCompanyOrderShareSimple();
                                _obj.initObj();
                                _obj.setObj(_data_row);
                                // Rows without a positive id are dropped, and a repeated id keeps
                                // the first row.
                                if (0 < _obj.share_company_id && !m_dic.ContainsKey(_obj.share_company_id))
                                {
                                    m_dic.Add(_obj.share_company_id, _obj);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported and swallowed, so the caller is not told.
                AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
