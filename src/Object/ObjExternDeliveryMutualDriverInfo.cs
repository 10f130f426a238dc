/*
 * Holds one driver's deliverymutual_ci value and its registration state. It loads them by driver
 * id through a stored procedure and asks the database to register that value for a driver.
 * loadFromDB resets the fields, rejects ids of zero or below without querying, and copies the
 * first returned row in through setObj(DataRow). registerCi sends only the driver id and returns
 * the procedure's result. makeTableSchema and the two setObj overloads move the same three fields
 * through DataTables and between instances.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    //---------------------------------------------------------------------
    /// <summary>
    /// 
    /// </summary>
    class ObjExternDeliveryMutualDriverInfo
    {
        /// <summary>
        /// After a load, a positive driver_id is what loadFromDB reports as success.
        /// </summary>
        public int driver_id;

        public string deliverymutual_ci;
        public string deliverymutual_ci_reister_state;      // 나무 등록상태

        //----------------------------------------------------------------------------
        /// <summary>
        /// 디폴트 생성자
        /// </summary>
        public ObjExternDeliveryMutualDriverInfo()
        {
            initObj();
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// 클래스 속성 초기화
        /// </summary>
        public void initObj()
        {
            driver_id = 0;
            deliverymutual_ci = "";
            deliverymutual_ci_reister_state = "";
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// DataRecord 형태를 DataTable 구조를 생성해낸다.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "deliverymutual_ci", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "deliverymutual_ci_reister_state", typeof(string));
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// 
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjExternDeliveryMutualDriverInfo _obj)
        {
            // Copies the three fields one by one. Nothing checks _obj, so passing null throws
            // NullReferenceException.
            this.driver_id = _obj.driver_id;
            this.deliverymutual_ci = _obj.deliverymutual_ci;
            this.deliverymutual_ci_reister_state = _obj.deliverymutual_ci_reister_state;
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// 
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row leaves all three fields unchanged.
            if (_dr == null)
            {
                return;
            }

            // These reads are not wrapped in try. A failing read propagates to the caller, and
            // when the caller is loadFromDB it is caught and reported there.
            this.driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
            this.deliverymutual_ci = KnUtil.getDataRowString(_dr, "deliverymutual_ci");
            this.deliverymutual_ci_reister_state = KnUtil.getDataRowString(_dr, "deliverymutual_ci_reister_state");
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// driver_id를 argument로 받아서 DB로 부터 Object를 load한다.(Load용)
        /// </summary>
        public bool loadFromDB(int _driver_id)
        {
            // Clears first, so a rejected id, an empty result or a reported error all return false
            // with default fields.
            initObj();

            // An id of 0 or less returns false before any connection is opened.
            if (_driver_id <= 0)
                return false;

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);

                        conn.addParameter("driver_id", _driver_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternDeliveryMutualDriverInfo_ObjLoad");
                        // Only the first returned row is loaded.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }

            return 0 < this.driver_id;
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// driver_id를 argument로 받아서 DB로 나무정보를 등록한다.
        /// </summary>
        public ObjProcedureResult registerCi(int _driver_id)
        {
            // If the connection fails or an exception is reported, this default object is returned
            // unchanged.
            ObjProcedureResult obj_res = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        // Only the login key and _driver_id are sent. This object's fields play no
                        // part in registration.
                        conn.addParameter("driver_id", _driver_id);

                        // 건별로 별도 트랜잭션을 적용하기 위해 전용 프로시저를 사용
                        DataTable dt = conn.execDatatableProcedure("ccp_ExternDeliveryMutualDriverInfo_RegisterCi");
                        if (!obj_res.setResult(dt))
                        {
                            if (conn.getLastError() != null)
                            {
                                conn.getLastError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }

            return obj_res;
        }
    }
}
