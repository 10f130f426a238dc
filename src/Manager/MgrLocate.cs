/*
 * Holds the region codes from ccp_Locate_List as a four-level tree. Level 0 is looked up by its
 * own code, and levels 1 to 3 are looked up by the code of their parent. A caller walks down one
 * level at a time: it picks a code from one level and passes it to the next getLocateLevN.
 * loadData fills everything, and before it runs every lookup returns empty.
 */
using System;
using System.Collections.Generic;
using System.Data;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.Manager
{
    /// <summary>
    /// 행정 지역 코드(ccp_Locate_List)를 단계별로 들고 있는다. 레벨 0 은 코드로, 레벨 1~3 은 상위 코드로 찾는다.
    /// </summary>
    public class MgrLocate
    {
        private Dictionary<int, ObjLocate> m_dic_locate_lev0 = new Dictionary<int, ObjLocate>();
        // 레벨별: 상위 코드 → (코드 → 지역)
        private Dictionary<int, Dictionary<int, ObjLocate>>[] m_dic_locate_child = new Dictionary<int, Dictionary<int, ObjLocate>>[]
        {
            new Dictionary<int, Dictionary<int, ObjLocate>>(),
            new Dictionary<int, Dictionary<int, ObjLocate>>(),
            new Dictionary<int, Dictionary<int, ObjLocate>>(),
        };

        public Dictionary<int, ObjLocate> LocateLev0
        {
            get { return m_dic_locate_lev0; }
        }

        public Dictionary<int, ObjLocate> getLocateLev1(int _lev0_code) { return getChildList(1, _lev0_code); }
        /// <summary>
        /// For example, getLocateLev2(x) reads m_dic_locate_child[1][x], the level-2 regions whose
        /// parent is x.
        /// </summary>
        public Dictionary<int, ObjLocate> getLocateLev2(int _lev1_code) { return getChildList(2, _lev1_code); }
        public Dictionary<int, ObjLocate> getLocateLev3(int _lev2_code) { return getChildList(3, _lev2_code); }

        // 없는 상위 코드면 빈 목록을 돌려준다.
        private Dictionary<int, ObjLocate> getChildList(int _level, int _parent_code)
        {
            Dictionary<int, ObjLocate> dic;
            // A found bucket is returned as the stored dictionary itself, so changing it changes
            // the loaded data. A missing parent gets a new empty dictionary on each call.
            if (m_dic_locate_child[_level - 1].TryGetValue(_parent_code, out dic))
            {
                return dic;
            }
            return new Dictionary<int, ObjLocate>();
        }

        /// <summary>
        /// 목록을 비우고 다시 읽는다. 실패하면 빈 목록으로 남는다.
        /// </summary>
        public void loadData(string _login_key)
        {
            // Every level is cleared before reading, so a failure leaves no data from an earlier
            // load.
            m_dic_locate_lev0.Clear();
            foreach (Dictionary<int, Dictionary<int, ObjLocate>> dic in m_dic_locate_child)
            {
                dic.Clear();
            }

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", _login_key);
                        DataTable _dt_locate = conn.execDatatableProcedure("ccp_Locate_List");
                        // A null table leaves all levels empty.
                        if (null == _dt_locate) return;

                        foreach (DataRow _data_row in _dt_locate.Rows)
                        {
                            ObjLocate _obj = new ObjLocate();
                            _obj.setObj(_data_row);
                            // Rows whose code is 0 or less are skipped at every level.
                            if (0 >= _obj.locate_code) continue;

                            if (0 == _obj.locate_level)
                            {
                                // Plain indexer assignment, so for a repeated code the last row
                                // read wins.
                                m_dic_locate_lev0[_obj.locate_code] = _obj;
                            }
                            else if (_obj.locate_level <= 3)
                            {
                                // A level-2 row is stored at index 1.
                                Dictionary<int, Dictionary<int, ObjLocate>> dic_level = m_dic_locate_child[_obj.locate_level - 1];
                                Dictionary<int, ObjLocate> dic_child;
                                // A parent's bucket is created with its first child. The parent
                                // code does not have to exist in the level above; such children
                                // are reachable only by that code.
                                if (!dic_level.TryGetValue(_obj.locate_parent_code, out dic_child))
                                {
                                    dic_child = new Dictionary<int, ObjLocate>();
                                    dic_level.Add(_obj.locate_parent_code, dic_child);
                                }
                                dic_child[_obj.locate_code] = _obj;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported and swallowed, and rows stored before it stay in
                // place.
                AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
