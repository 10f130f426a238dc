/*
 * Keeps an in-memory list of deliverable area entries keyed by nid and tracks whether the list was
 * edited after the last load. Each of the three load methods works the same way. It clears the
 * list and calls one stored procedure for a company, a shop or a shop management group. It then
 * checks the procedure result, turns each returned row into an ObjDeliveryLocateArea, inserts it
 * through addObj, and finally clears the change flag. Later edits go through addObj and delObj,
 * which set IS_CHANGE to true. Lookup by nid is a linear scan of the list.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 배송 가능 권역 리스트 객체
    /// </summary>
    public class ObjDeliveryLocateAreaList
    {
        /// <summary>
        /// Holds one entry per nid as long as entries are added through addObj.
        /// </summary>
        private List<ObjDeliveryLocateArea> m_list = new List<ObjDeliveryLocateArea>();  //가능 지역 리스트
        /// <summary>
        /// False by default; addObj and a successful delObj set it, and each load method clears it
        /// at its end. initObj does not touch it.
        /// </summary>
        private bool m_is_change; //리스트 변경되엇는지 확인
        public bool IS_CHANGE
        {
            get
            {
                return m_is_change;
            }
        }
        //객체 초기화
        public void initObj()
        {
            // Only the entries are removed; IS_CHANGE keeps its current value.
            m_list.Clear();
        }
        //테이블의 추가 요청시 추가되는지 추가
        public void addObj(ObjDeliveryLocateArea _add_obj)
        {
            // Works as insert-or-update by nid. A new nid is appended, while an existing one is
            // updated in place through setObj. The stored object, not _add_obj, therefore stays in
            // the list, and any reference to it sees the new values.
            ObjDeliveryLocateArea same_obj = getSameValueObj(_add_obj.nid);     //가능지역 가져옴
            if (same_obj == null)
            {
                m_list.Add(_add_obj);       //해당하는 가능지역이 없으면 추가
            }
            else
            {
                same_obj.setObj(_add_obj);   //있으면 set
            }
            // Set in both branches, even when the update copies values that are already the same.
            m_is_change = true;     //데이터 변경 체크
        }
        //배송 가능지역 row 삭제
        public bool delObj(long _nid)
        {
            // An unknown nid returns false and leaves IS_CHANGE unchanged.
            ObjDeliveryLocateArea delete_obj = getSameValueObj(_nid);   //배송가능지역 row 번호로
            if (delete_obj != null)
            {
                m_is_change = true;
                m_list.Remove(delete_obj);      //해당번호에 해당하는 권역을 리스트에서 삭제
                return true;
            }
            return false;
        }
        //리스트 반환
        public List<ObjDeliveryLocateArea> getList()
        {
            // Returns the internal list itself, not a copy. Adding or removing through it bypasses
            // IS_CHANGE and the nid uniqueness that addObj keeps.
            return m_list;
        }
        //동일한 리스트 row 찾기
        public ObjDeliveryLocateArea getSameValueObj(long _nid)
        {
            // Linear search that returns the first match, or null when no entry has that nid; the
            // cost grows with the list size.
            foreach (ObjDeliveryLocateArea list_val in m_list)
            {
                if (list_val.nid == _nid)       //리스트 목록 nid값 체크
                {
                    return list_val;
                }
            }
            return null;
        }
        //회사에서 배송 가능한지 리스트 가져오기 ccp_CompanyDeliveryLocateArea_List2(회사번호)
        public void loadCompanyDeliveryLocateAreaListFromDB(int _company_id)
        {
            // The list is emptied before the call, so a failed call or an error result leaves it
            // empty.
            m_list.Clear();
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB() == true)
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("company_id", _company_id);
                        DataTable res_table = db_conn.execDatatableProcedure("ccp_CompanyDeliveryLocateArea_List2");
                        // A null or empty table skips all processing and leaves the list empty.
                        if (res_table != null && 0 < res_table.Rows.Count)
                        {
                            ObjProcedureResult result = new ObjProcedureResult();
                            result.setResult(res_table);
                            // The load stops with a message box only when the result code is not
                            // OK and a message is present. A non-OK code with an empty message
                            // falls through, and the rows are parsed as areas.
                            if (result.ResultCode != ObjProcedureResult.RESULT_OK && false == string.IsNullOrEmpty(result.ResultMessage))      //1 : 데이터 처리 성공
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);      //확인버튼 클릭 시 닫힘
                                return;
                            }
                            // A row that throws is reported and skipped, so the remaining rows
                            // still load. Rows that share an nid collapse into one entry, with the
                            // later row's values winning.
                            foreach (DataRow dr in res_table.Rows)
                            {
                                try
                                {
                                    ObjDeliveryLocateArea new_item = new ObjDeliveryLocateArea();
                                    new_item.setObj(dr);
                                    addObj(new_item);
                                }
                                catch (Exception e_1)
                                {
                                    AppCore.detectException(e_1.Message, false, false);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e_2)
            {
                AppCore.detectException(e_2.Message, false, false);
            }
            // Reset last because every addObj above set the flag, so a freshly loaded list reads
            // as unchanged.
            m_is_change = false;
        }
        //상사에서 배송 가능한지 리스트 가져오기 ccp_ShopDeliveryLocateArea_List2(상사번호)
        public void loadShopDeliveryLocateAreaListFromDB(int _shop_id)
        {
            // Same flow as the company load, keyed by the shop id and using the shop procedure.
            m_list.Clear();
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB() == true)
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("shop_id", _shop_id);
                        DataTable res_table = db_conn.execDatatableProcedure("ccp_ShopDeliveryLocateArea_List2");
                        if (res_table != null && 0 < res_table.Rows.Count)
                        {
                            ObjProcedureResult result = new ObjProcedureResult();
                            result.setResult(res_table);
                            if (result.ResultCode != ObjProcedureResult.RESULT_OK && false == string.IsNullOrEmpty(result.ResultMessage))      //1 : 데이터 처리 성공
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);      //확인버튼 클릭 시 닫힘      
                                return;
                            }
                            foreach (DataRow dr in res_table.Rows)
                            {
                                try
                                {
                                    ObjDeliveryLocateArea new_item = new ObjDeliveryLocateArea();
                                    new_item.setObj(dr);
                                    addObj(new_item);
                                }
                                catch (Exception e_1)
                                {
                                    AppCore.detectException(e_1.Message, false, false);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e_2)
            {
                AppCore.detectException(e_2.Message, false, false);
            }
            m_is_change = false;
        }
        //상사소속에서 배송 가능한지 리스트 가져오기 ccp_ShopManagementGroupDeliveryLocateArea_List2(소속번호)
        public void loadShopManagementDeliveryLocateAreaListFromDB(int _group_id)
        {
            // Same flow again, keyed by the shop management group id.
            m_list.Clear();
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB() == true)
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("group_id", _group_id);
                        DataTable res_table = db_conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocateArea_List2");
                        if (res_table != null && 0 < res_table.Rows.Count)
                        {
                            ObjProcedureResult result = new ObjProcedureResult();
                            result.setResult(res_table);
                            if (result.ResultCode != ObjProcedureResult.RESULT_OK && false == string.IsNullOrEmpty(result.ResultMessage))      //1 : 데이터 처리 성공
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);      //확인버튼 클릭 시 닫힘
                                return;
                            }
                            foreach (DataRow dr in res_table.Rows)
                            {
                                try
                                {
                                    ObjDeliveryLocateArea new_item = new ObjDeliveryLocateArea();
                                    new_item.setObj(dr);
                                    addObj(new_item);
                                }
                                catch (Exception e_1)
                                {
                                    AppCore.detectException(e_1.Message, false, false);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e_2)
            {
                AppCore.detectException(e_2.Message, false, false);
            }
            m_is_change = false;
        }
    }
}
