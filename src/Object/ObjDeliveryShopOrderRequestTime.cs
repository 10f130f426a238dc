/*
 * Holds the order request time setting as an int bit mask plus an apply-to-all-shops value. It
 * reads and writes this setting for three owners: a company, a shop and a shop management group.
 * Each load method resets the fields, calls its Get procedure with the login key and the owner id,
 * and copies the first returned row through setObj(DataRow). Each save method sends the current
 * mask to its Set procedure and wraps the returned table in an ObjProcedureResult; only the
 * company save also sends shop_order_request_time_use_all_shop. Between a load and a save,
 * setReqOrderTimeFlag and getReqOrderTimeFlag set, clear and test single REQUEST_TIME_FLAG bits in
 * the mask.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 상사 일별 오더 요청시간 설정 객체
    /// </summary>
    public class ObjDeliveryShopOrderRequestTime
    {
        /// <summary>
        /// 오더 요청시간 플래그
        /// </summary>
        public enum REQUEST_TIME_FLAG
        {
            /// <summary>
            /// Each member is one bit, doubling from 0x0001 for MIN_0 up to 0x40000 for MIN_90,
            /// nineteen members in all. Any combination therefore fits in the int mask, and every
            /// single flag is positive.
            /// </summary>
            MIN_0 = 0x0001,
            MIN_5 = 0x0002,
            MIN_10 = 0x0004,
            MIN_15 = 0x0008,
            MIN_20 = 0x0010,
            MIN_25 = 0x0020,
            MIN_30 = 0x0040,
            MIN_35 = 0x0080,
            MIN_40 = 0x0100,
            MIN_45 = 0x0200,
            MIN_50 = 0x0400,
            MIN_55 = 0x0800,
            MIN_60 = 0x1000,
            MIN_65 = 0x2000,
            MIN_70 = 0x4000,
            MIN_75 = 0x8000,
            MIN_80 = 0x10000,
            MIN_85 = 0x20000,
            MIN_90 = 0x40000,
        }

        /// <summary>
        /// Bit mask of REQUEST_TIME_FLAG values; 0 after initObj means that no bit is set.
        /// </summary>
        public int shop_order_request_time_flag;            //상사 요청시간
        /// <summary>
        /// Kept as the int read from the row; only the company save sends it to the database.
        /// </summary>
        public int shop_order_request_time_use_all_shop;    //상사 요청시간 전체사용 체크
        public ObjDeliveryShopOrderRequestTime()
        {
            initObj();
        }
        //객체 초기화
        public void initObj()
        {
            shop_order_request_time_flag = 0;
            shop_order_request_time_use_all_shop = 0;
        }
        //상사 일별 오더 요청시간 설정 객체 추가
        public void setObj(ObjDeliveryShopOrderRequestTime _obj)
        {
            // Copies both fields without resetting first.
            shop_order_request_time_flag = _obj.shop_order_request_time_flag;
            shop_order_request_time_use_all_shop = _obj.shop_order_request_time_use_all_shop;
        }
        //테이블에서 상사 요청시간 행에 데이터 추가
        public void setObj(DataRow _dr)
        {
            // A null row leaves both fields unchanged.
            if (_dr == null)
            {
                return;
            }
            shop_order_request_time_flag = KnUtil.getDataRowInt32(_dr, "shop_order_request_time_flag");
            shop_order_request_time_use_all_shop = KnUtil.getDataRowInt32(_dr, "shop_order_request_time_use_all_shop");
        }
        //회사 DB로 보내서 회사 > 상사 일별 오더 처리  ccp_Company_ShopOrderRequestTime_Set(로그인키, 회사번호, 처리시간 체크요소, 전체상사 체크요소)
        public ObjProcedureResult saveCompanyShopOrderRequestTimeFlagToDB(int _company_id)
        {
            // Returned as constructed if the connection does not open or an exception is caught,
            // because setResult is then never reached.
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB() == true)
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("company_id", _company_id);
                        db_conn.addParameter("shop_order_request_time_flag", shop_order_request_time_flag);
                        // Parameters go in the order login key, company id, mask, and then the
                        // all-shops value.
                        db_conn.addParameter("shop_order_request_time_use_all_shop", shop_order_request_time_use_all_shop);
                        DataTable res_table = db_conn.execDatatableProcedure("ccp_Company_ShopOrderRequestTime_Set");
                        result.setResult(res_table);
                    }
                }
            }
            catch (Exception e_1)
            {
                AppCore.detectException(e_1.Message, false, false);
            }
            return result;
        }
        //회사 DB로 보내서 회사 상사 일별 요청시간 처리 확인  ccp_Company_ShopOrderRequestTime_Get(로그인키, 회사번호)
        public bool loadCompanyShopOrderRequestTimeFlagFromDB(int _obj_id)
        {
            // Reset before the call, so a missing row leaves the mask at 0 rather than keeping
            // earlier bits.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB() == true)
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("company_id", _obj_id);
                        DataTable res_table = db_conn.execDatatableProcedure("ccp_Company_ShopOrderRequestTime_Get");
                        if (res_table != null && 0 < res_table.Rows.Count)
                        {
                            setObj(res_table.Rows[0]);       //회사 상사 일별 요청시간 처리
                        }
                    }
                }
            }
            catch (Exception e_1)
            {
                AppCore.detectException(e_1.Message, false, false);
                return false;
            }
            // Returns true also when nothing was loaded; an exception returns false.
            return true;
        }
        //상사 DB로 보내서 상사 일별 오더 처리  ccp_Shop_ShopOrderRequestTime_Set(로그인키, 상사번호, 처리시간 체크요소)
        public ObjProcedureResult saveShopShopOrderRequestTimeFlagToDB(int _shop_id)
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB() == true)
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("shop_id", _shop_id);
                        db_conn.addParameter("shop_order_request_time_flag", shop_order_request_time_flag);
                        // Unlike the company save, the shop save does not send
                        // shop_order_request_time_use_all_shop.
                        DataTable res_table = db_conn.execDatatableProcedure("ccp_Shop_ShopOrderRequestTime_Set");
                        result.setResult(res_table);
                    }
                }
            }
            catch (Exception e_1)
            {
                AppCore.detectException(e_1.Message, false, false);
            }
            return result;
        }
        //상사 DB로 보내서 상사 일별 요청시간 처리 확인   ccp_Shop_ShopOrderRequestTime_Get(로그인키, 상사번호)
        public bool loadShopShopOrderRequestTimeFlagFromDB(int _obj_id)
        {
            // Same pattern as the company load: reset the fields, fetch the first row, and return
            // false only when an exception was caught.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB() == true)
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("shop_id", _obj_id);
                        DataTable res_table = db_conn.execDatatableProcedure("ccp_Shop_ShopOrderRequestTime_Get");
                        if (res_table != null && 0 < res_table.Rows.Count)
                        {
                            setObj(res_table.Rows[0]);           //상사DB로 받아온 내용 set
                        }
                    }
                }
            }
            catch (Exception e_1)
            {
                AppCore.detectException(e_1.Message, false, false);
                return false;
            }
            return true;
        }
        //상사소속DB로 보내서 상사소속 일별 오더 처리  ccp_ShopManagementGroup_ShopOrderRequestTime_Set(로그인키, 소속번호, 처리시간 체크요소)
        public ObjProcedureResult saveShopManagementGroupShopOrderRequestTimeFlagToDB(int _group_id)
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB() == true)
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("group_id", _group_id);
                        // Only the mask is sent for a group, just as for a shop.
                        db_conn.addParameter("shop_order_request_time_flag", shop_order_request_time_flag);
                        DataTable res_table = db_conn.execDatatableProcedure("ccp_ShopManagementGroup_ShopOrderRequestTime_Set");
                        result.setResult(res_table);
                    }
                }
            }
            catch (Exception e_1)
            {
                AppCore.detectException(e_1.Message, false, false);
            }
            return result;
        }
        //상사소속DB로 보내서 상사소속 일별 요청시간 처리 확인 ccp_ShopManagement_ShopOrderRequestTime_Get(로그인키, 소속번호)
        public bool loadShopManagementGroupShopOrderRequestTimeFlagFromDB(int _obj_id)
        {
            // Reset first, so an empty result leaves both fields at 0 while the method still
            // returns true.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB() == true)
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("group_id", _obj_id);
                        DataTable res_table = db_conn.execDatatableProcedure("ccp_ShopManagement_ShopOrderRequestTime_Get");
                        if (res_table != null && 0 < res_table.Rows.Count)
                        {
                            setObj(res_table.Rows[0]); 
                        }
                    }
                }
            }
            catch (Exception e_1)
            {
                AppCore.detectException(e_1.Message, false, false);
                return false;
            }
            return true;
        }
        //시간 설정 저장
        public void setReqOrderTimeFlag(REQUEST_TIME_FLAG _flag, bool _is_set)
        {
            if (_is_set)
            {
                // OR sets this bit and leaves all the others. For example, a mask of 0x0004
                // (MIN_10) with MIN_30 set becomes 0x0044.
                shop_order_request_time_flag |= (int)_flag;
            }
            else
            {
                // AND with the complement clears only this bit. For example, 0x0044 with MIN_10
                // cleared becomes 0x0040; clearing a bit that is not set leaves the mask as it
                // was.
                shop_order_request_time_flag &= ~(int)_flag;
            }
        }
        //요청시간 설정 가져오기
        public bool getReqOrderTimeFlag(REQUEST_TIME_FLAG _flag)
        {
            // The masked result is either 0 or the flag's own positive value, so comparing it with
            // 0 tests a single bit. For example, 0x0044 & 0x0004 = 4 gives true, and 0x0040 &
            // 0x0004 = 0 gives false. A value cast from several flags gives true when any of them
            // is set.
            if (0 < (shop_order_request_time_flag & (int)_flag))
            {
                return true;
            }
            return false;
        }
    }
}
