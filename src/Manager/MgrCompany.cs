/*
 * Holds three cached company lists for one login key: all companies, sub companies and companies
 * eligible as parents. Each list is kept twice, as the DataTable a stored procedure returns and as
 * a dictionary of ObjCompany keyed by company id. loadData must run first: it stores the key and
 * then fills the three lists in order, and until then the loaders do nothing and the table getters
 * return null. changeCompanyObj re-reads one company from the database and reconciles it into each
 * dictionary and table, adding, updating or dropping it according to the logged-in user's company
 * id. The getters return the live collections, so callers see every later change.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.Manager
{
    public class MgrCompany
    {
        /// <summary>
        /// Empty until loadData sets it; while it is empty, loadCompanyList(COMPANY_LIST_TYPE)
        /// returns without touching any list.
        /// </summary>
        private String m_loginKey = "";
        /// <summary>
        /// Built from the rows of the matching DataTable, keyed by company_id, and holding only
        /// rows whose id is positive.
        /// </summary>
        Dictionary<int, ObjCompany> m_dic_company_all = new Dictionary<int, ObjCompany>();
        Dictionary<int, ObjCompany> m_dic_company_sub = new Dictionary<int, ObjCompany>();
        Dictionary<int, ObjCompany> m_dic_company_parent = new Dictionary<int, ObjCompany>();
        /// <summary>
        /// Raw procedure results; a table stays null when its query failed, threw or returned no
        /// rows.
        /// </summary>
        DataTable m_dt_company_all = null;
        DataTable m_dt_company_sub = null;
        DataTable m_dt_company_parent = null;
        /// <summary>
        /// Chooses which list loadCompanyList rebuilds; each value has its own procedure, table and
        /// dictionary.
        /// </summary>
        enum COMPANY_LIST_TYPE
        {
            ALL = 0,
            SUB,
            PARENT_ABLE
        }
        /// <summary>
        /// Rebuilds one list from scratch. The dictionary is cleared and the table nulled before
        /// the query, so a failed query leaves an empty list rather than stale data. Each row
        /// becomes an ObjCompany through initObj then setObj. Ids must be unique within one result,
        /// because Dictionary.Add throws on a repeated key and nothing here catches it.
        /// </summary>
        private void loadCompanyList(COMPANY_LIST_TYPE _type)
        {
            if ("" == m_loginKey)
            {
                return;
            }
            switch (_type)
            {
                case COMPANY_LIST_TYPE.ALL:
                    m_dic_company_all.Clear();
                    m_dt_company_all = null;
                    m_dt_company_all = loadCompanyList("ccp_Company_CompactListAll", -1);
                    if (null != m_dt_company_all)
                    {
                        foreach (DataRow _data_row in m_dt_company_all.Rows)
                        {
                            ObjCompany _company = new ObjCompany();
                            if (null != _company)
                            {
                                _company.initObj();
                                _company.setObj(_data_row);
                            }
                            // Rows whose company_id is zero or negative stay in the table but get
                            // no dictionary entry.
                            if (0 < _company.company_id)
                            {
                                m_dic_company_all.Add(_company.company_id, _company);
                            }
                        }
                    }
                    break;
                case COMPANY_LIST_TYPE.SUB:
                    m_dic_company_sub.Clear();
                    m_dt_company_sub = null;
                    m_dt_company_sub = loadCompanyList("ccp_Company_CompactListSub", -1);
                    if (null != m_dt_company_sub)
                    {
                        foreach (DataRow _data_row in m_dt_company_sub.Rows)
                        {
                            ObjCompany _company = new ObjCompany();
                            if (null != _company)
                            {
                                _company.initObj();
                                _company.setObj(_data_row);
                            }
                            if (0 < _company.company_id)
                            {
                                m_dic_company_sub.Add(_company.company_id, _company);
                            }
                        }
                    }
                    break;
                case COMPANY_LIST_TYPE.PARENT_ABLE:
                    m_dic_company_parent.Clear();
                    m_dt_company_parent = null;
                    m_dt_company_parent = loadCompanyList("ccp_Company_CompactListParent", -1);
                    if (null != m_dt_company_parent)
                    {
                        foreach (DataRow _data_row in m_dt_company_parent.Rows)
                        {
                            ObjCompany _company = new ObjCompany();
                            if (null != _company)
                            {
                                _company.initObj();
                                _company.setObj(_data_row);
                            }
                            if (0 < _company.company_id)
                            {
                                m_dic_company_parent.Add(_company.company_id, _company);
                            }
                        }
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Runs the named stored procedure with login_key and company_type (every caller here
        /// passes -1) and returns its table. It returns null when the connection does not open,
        /// when no rows come back, when the procedure reports an error with a message, or when an
        /// exception occurs.
        /// </summary>
        private DataTable loadCompanyList(string _procdure, int _company_type)
        {
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", m_loginKey);
                        conn.addParameter("company_type", _company_type);
                        DataTable _dt_company = conn.execDatatableProcedure(_procdure);
                        if (null != _dt_company && 0 < _dt_company.Rows.Count)
                        {
                            ObjProcedureResult result = new ObjProcedureResult();
                            // The result code is read from the same table that is returned. A
                            // non-OK code with an empty message does not count as a failure, and
                            // the table is still returned.
                            result.setResult(_dt_company);
                            //result value  check
                            if (ObjProcedureResult.RESULT_OK != result.ResultCode && !String.IsNullOrEmpty(result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return null;
                            }
                            return _dt_company;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is passed on. The caller then sees null, the same as
                // for an empty result.
                AppCore.detectException(ex.Message);
                return null;
            }
            return null;
        }

        /// <summary>
        /// The key must be stored before the loaders run, because each of them checks it. The three
        /// loads run one after another on the calling thread, each with its own database
        /// connection.
        /// </summary>
        public void loadData(string _loginKey)
        {
            m_loginKey = _loginKey;
            loadCompanyList(COMPANY_LIST_TYPE.ALL);
            loadCompanyList(COMPANY_LIST_TYPE.SUB);
            loadCompanyList(COMPANY_LIST_TYPE.PARENT_ABLE);
        }

        /// <summary>
        /// Returns the live dictionary, not a copy; changeCompanyObj later updates this same
        /// instance.
        /// </summary>
        public Dictionary<int, ObjCompany> getCompanyAllList()
        {
            return m_dic_company_all;
        }
        public Dictionary<int, ObjCompany> getCompanySubList()
        {
            return m_dic_company_sub;
        }
        public Dictionary<int, ObjCompany> getCompanyParentList()
        {
            return m_dic_company_parent;
        }

        /// <summary>
        /// Can be null if the load failed; changeCompanyObj adds rows to and removes rows from this
        /// same table.
        /// </summary>
        public DataTable getCompanyAllDataTable()
        {
            return m_dt_company_all;
        }
        public DataTable getCompanySubDataTable()
        {
            return m_dt_company_sub;
        }
        public DataTable getCompanyParentDataTable()
        {
            return m_dt_company_parent;
        }

        /// <summary>
        /// Reloads one company from the database and syncs it into the all, sub and parent lists,
        /// in that order. The all list always keeps the company. The sub list needs the user's
        /// company id to match one of level_0 to level_4 or the parent id. The parent list also
        /// needs company_id to equal level_4_id and at least one of level_0 to level_3. Any
        /// exception is swallowed, so an update can stop partway, with earlier lists changed and
        /// later ones not.
        /// </summary>
        public void changeCompanyObj(int _company_id)
        {
            try
            {
                // Read once and used for every membership check below.
                int user_company_id = AppCore.Instance.LoginUserCompanyID;
                ObjCompany comp_obj = null;
                bool is_found = false;
                comp_obj = null;
                is_found = false;
                if (m_dic_company_all.ContainsKey(_company_id))
                {
                    comp_obj = m_dic_company_all[_company_id];
                    if (null != comp_obj)
                    {
                        // loadFromDB refills the object already held in the dictionary, so setObj
                        // on the next line receives that same object.
                        comp_obj.loadFromDB(_company_id);
                        m_dic_company_all[_company_id].setObj(comp_obj);
                        is_found = true;
                    }
                }
                else
                {
                    comp_obj = new ObjCompany();
                    if (null != comp_obj)
                    {
                        comp_obj.loadFromDB(_company_id);
                        // The key is the id read back from the database, not the requested id.
                        m_dic_company_all.Add(comp_obj.company_id, comp_obj);
                        is_found = true;
                    }
                }
                if ((null != comp_obj) && (true == is_found))
                {
                    // The filter is built from an int, so it needs no quoting. With no matching
                    // row a new one is appended; otherwise only the first match is overwritten.
                    DataRow[] all_dt_row = m_dt_company_all.Select("company_id = " + _company_id.ToString());
                    if (null == all_dt_row || 0 == all_dt_row.Count())
                    {
                        all_dt_row = new DataRow[1];
                        all_dt_row[0] = m_dt_company_all.NewRow();
                        if (null != all_dt_row[0])
                        {
                            ObjCompany.setTableData(ref all_dt_row[0], comp_obj);
                            m_dt_company_all.Rows.Add(all_dt_row[0]);
                        }
                    }
                    else
                    {
                        ObjCompany.setTableData(ref all_dt_row[0], comp_obj);
                    }
                }
                comp_obj = null;
                is_found = false;
                // Example: if the user's company is 10 and the reloaded company has level_1_id 10,
                // it is kept or added; if none of the six ids is 10, it is dropped.
                if (m_dic_company_sub.ContainsKey(_company_id))
                {
                    comp_obj = m_dic_company_sub[_company_id];
                    if (null != comp_obj)
                    {
                        comp_obj.loadFromDB(_company_id);
                        if (user_company_id == comp_obj.company_level_0_id || user_company_id == comp_obj.company_level_1_id || user_company_id == comp_obj.company_level_2_id || user_company_id == comp_obj.company_level_3_id || user_company_id == comp_obj.company_level_4_id || user_company_id == comp_obj.company_parent_id)
                        {
                            m_dic_company_sub[_company_id].setObj(comp_obj);
                            is_found = true;
                        }
                        else
                        {
                            // is_found stays false here, so the table step below deletes the
                            // matching rows as well.
                            m_dic_company_sub.Remove(_company_id);
                        }
                    }
                }
                else
                {
                    comp_obj = new ObjCompany();
                    if (null != comp_obj)
                    {
                        comp_obj.loadFromDB(_company_id);
                        if (user_company_id == comp_obj.company_level_0_id || user_company_id == comp_obj.company_level_1_id || user_company_id == comp_obj.company_level_2_id || user_company_id == comp_obj.company_level_3_id || user_company_id == comp_obj.company_level_4_id || user_company_id == comp_obj.company_parent_id)
                        {
                            m_dic_company_sub.Add(comp_obj.company_id, comp_obj);
                            is_found = true;
                        }
                    }
                }
                // && binds tighter than ||, so a row is appended only when none matches and the
                // company qualified. A match that qualified is overwritten. In every other case,
                // including a newly built company that did not qualify, all matching rows are
                // removed (none if none exist) along with the dictionary entry.
                if (null != comp_obj)
                {
                    DataRow[] sub_dt_row = m_dt_company_sub.Select("company_id = " + _company_id.ToString());
                    if (null == sub_dt_row || 0 == sub_dt_row.Count() && true == is_found)
                    {
                        sub_dt_row = new DataRow[1];
                        sub_dt_row[0] = m_dt_company_sub.NewRow();
                        if (null != sub_dt_row[0])
                        {
                            ObjCompany.setTableData(ref sub_dt_row[0], comp_obj);
                            m_dt_company_sub.Rows.Add(sub_dt_row[0]);
                        }
                    }
                    else if (true == is_found)
                    {
                        ObjCompany.setTableData(ref sub_dt_row[0], comp_obj);
                    }
                    else
                    {
                        foreach (DataRow _row in sub_dt_row)
                        {
                            m_dt_company_sub.Rows.Remove(_row);
                        }
                        m_dic_company_sub.Remove(_company_id);
                    }
                }
                comp_obj = null;
                is_found = false;
                // Example: company 50 with level_4_id 50 and level_2_id 50 qualifies; with
                // level_4_id 50 but no level from 0 to 3 equal to 50 it does not. An existing
                // entry that passes the user check but fails this level test is not removed in
                // this block. It is dropped by the else branch of the table step below.
                if (m_dic_company_parent.ContainsKey(_company_id))
                {
                    comp_obj = m_dic_company_parent[_company_id];
                    if (null != comp_obj)
                    {
                        comp_obj.loadFromDB(_company_id);
                        if (user_company_id == comp_obj.company_level_0_id || user_company_id == comp_obj.company_level_1_id || user_company_id == comp_obj.company_level_2_id || user_company_id == comp_obj.company_level_3_id || user_company_id == comp_obj.company_level_4_id || user_company_id == comp_obj.company_parent_id)
                        {
                            if (comp_obj.company_id == comp_obj.company_level_4_id && (comp_obj.company_id == comp_obj.company_level_0_id || comp_obj.company_id == comp_obj.company_level_1_id || comp_obj.company_id == comp_obj.company_level_2_id || comp_obj.company_id == comp_obj.company_level_3_id))
                            {
                                m_dic_company_parent[_company_id].setObj(comp_obj);
                                is_found = true;
                            }
                        }
                        else
                        {
                            m_dic_company_parent.Remove(_company_id);
                        }
                    }
                }
                else
                {
                    comp_obj = new ObjCompany();
                    if (null != comp_obj)
                    {
                        comp_obj.loadFromDB(_company_id);
                        if (user_company_id == comp_obj.company_level_0_id || user_company_id == comp_obj.company_level_1_id || user_company_id == comp_obj.company_level_2_id || user_company_id == comp_obj.company_level_3_id || user_company_id == comp_obj.company_level_4_id || user_company_id == comp_obj.company_parent_id)
                        {
                            if (comp_obj.company_id == comp_obj.company_level_4_id)
                            {
                                if (comp_obj.company_id == comp_obj.company_level_0_id || comp_obj.company_id == comp_obj.company_level_1_id || comp_obj.company_id == comp_obj.company_level_2_id || comp_obj.company_id == comp_obj.company_level_3_id)
                                {
                                    m_dic_company_parent.Add(comp_obj.company_id, comp_obj);
                                    is_found = true;
                                }
                            }
                        }
                    }
                }
                if (null != comp_obj)
                {
                    DataRow[] parnet_dt_row = m_dt_company_parent.Select("company_id = " + _company_id.ToString());
                    if (null == parnet_dt_row || 0 == parnet_dt_row.Count() && true == is_found)
                    {
                        parnet_dt_row = new DataRow[1];
                        parnet_dt_row[0] = m_dt_company_parent.NewRow();
                        if (null != parnet_dt_row[0])
                        {
                            ObjCompany.setTableData(ref parnet_dt_row[0], comp_obj);
                            m_dt_company_parent.Rows.Add(parnet_dt_row[0]);
                        }
                    }
                    else if (true == is_found)
                    {
                        ObjCompany.setTableData(ref parnet_dt_row[0], comp_obj);
                    }
                    else
                    {
                        foreach (DataRow _row in parnet_dt_row)
                        {
                            m_dt_company_parent.Rows.Remove(_row);
                        }
                        m_dic_company_parent.Remove(_company_id);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        public ObjCompany getTelCompanyObj(string _caller_line)
        {            
            int company_idx = KnUtil.parseInt32(_caller_line);
            return null;
        }

        /// <summary>
        /// Always builds a fresh object from the database and ignores the cached lists, so changes
        /// to it do not reach them.
        /// </summary>
        public ObjCompany getCompany(int _company_id)
        {
            ObjCompany ret_obj = new ObjCompany();
            if (ret_obj != null)
            {
                ret_obj.loadFromDB(_company_id);
            }
            return ret_obj;
        }

        /// <summary>
        /// Checks only the sub dictionary. It returns false before loadData and after
        /// changeCompanyObj has dropped the company.
        /// </summary>
        public bool isSubCompany(int _company_id)
        {
            if (m_dic_company_sub.ContainsKey(_company_id))
            {
                return true;
            }
            return false;
        }
    }
}
