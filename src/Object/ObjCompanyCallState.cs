/*
 * Holds one company's call-state settings, namely a bit set of display and behaviour flags, two
 * automatic-change counts, the current state code and two pickup-time settings, and loads and
 * saves them through the stored procedures ccp_CompanyOperatingCallState_ObjLoad and
 * ccp_CompanyOperatingCallState_ObjSave3. loadFromDB resets the object, then copies the first
 * returned row through setObj(DataRow) or keeps defaults tagged with the requested company id when
 * none comes back; saveToDB sends all nine fields with the login key. setCallStateFlag and
 * getCallStateFlag edit and test single bits of call_state_flag, and the two static helpers turn a
 * state code into a display label or image.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Properties;

namespace BelleNor.CompanyUserPc.Object
{
	class ObjCompanyCallState
	{
		/// <summary>
		/// Each member is one bit of call_state_flag, so all eight fit in the low byte and each can
		/// be set or cleared independently.
		/// </summary>
		public enum CALL_STATE_FLAG
		{
			STATE_VIEW							= 0x01,
			STATE_VIEW_IS_AUTO					= 0x02,
			WAIT_COUNT_VIEW						= 0x04,
			RUNNING_COUNT_VIEW					= 0x08,
			MIN_PICKUP_TIME_VIEW				= 0x10,
			WAIT_CALL_LIST_ENABLE				= 0x20,
			WAIT_CALL_LIST_WITH_SHARE			= 0x40,
			IMPOSSIBLE_DELIVERY                 = 0x80
        }
		
        /// <summary>
        /// Members are 0, 1 and 2, the values getCallStateString and getCallStateImage compare
        /// call_state_type_cd against.
        /// </summary>
        public enum CALL_STATE_TYPE
        {
            STATE_0 = 0,
            STATE_1,
            STATE_2
        }

        public int company_id;                              // 회사 ID
        public int call_state_flag;                         // 콜 상태 플래그
        public int call_auto_state_1_count;                 // 콜 자동으로 지체로 변하게 하는 카운트
        public int call_auto_state_2_count;                 // 콜 자동으로 정체로 변하게 하는 카운트

        /// <summary>
        /// Holds a CALL_STATE_TYPE value as an int; any value outside 0 to 2 maps to an empty label
        /// and a null image.
        /// </summary>
        public int call_state_type_cd;                      // 콜 상태 코드

        public int use_delay_pickup_time_type_cd;           // 지연 출발시간 사용 여부
        public int use_delay_pickup_time_value;             // 지연 출발시간 값

        public int use_min_pickup_time_type_cd;             // 최소 출발시간 사용 여부
        public int use_min_pickup_time_value;               // 최소 출발시간 값

        public ObjCompanyCallState()
        {
            this.initObj();
        }

        public void initObj()
        {
            this.company_id = 0;
            this.call_state_flag = 0;
            this.call_auto_state_1_count = 0;
            this.call_auto_state_2_count = 0;
            this.call_state_type_cd = 0;
            this.use_delay_pickup_time_type_cd = 0;
            this.use_delay_pickup_time_value = 0;
            this.use_min_pickup_time_type_cd = 0;
            this.use_min_pickup_time_value = 0;
        }

        public void setObj(ObjCompanyCallState _obj)
        {
            this.company_id = _obj.company_id;
            this.call_state_flag = _obj.call_state_flag;
            this.call_auto_state_1_count = _obj.call_auto_state_1_count;
            this.call_auto_state_2_count = _obj.call_auto_state_2_count;
            this.call_state_type_cd = _obj.call_state_type_cd;
            this.use_delay_pickup_time_type_cd = _obj.use_delay_pickup_time_type_cd;
            this.use_delay_pickup_time_value = _obj.use_delay_pickup_time_value;
            this.use_min_pickup_time_type_cd = _obj.use_min_pickup_time_type_cd;
            this.use_min_pickup_time_value = _obj.use_min_pickup_time_value;
        }

        /// <summary>
        /// Unlike loadFromDB, this does not reset the object first, so a null row leaves every
        /// current value in place.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
                return;

            this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
            this.call_state_flag = KnUtil.getDataRowInt32(_dr, "call_state_flag");
            this.call_auto_state_1_count = KnUtil.getDataRowInt32(_dr, "call_auto_state_1_count");
            this.call_auto_state_2_count = KnUtil.getDataRowInt32(_dr, "call_auto_state_2_count");
            this.call_state_type_cd = KnUtil.getDataRowInt32(_dr, "call_state_type_cd");
            this.use_delay_pickup_time_type_cd = KnUtil.getDataRowInt32(_dr, "use_delay_pickup_time_type_cd");
            this.use_delay_pickup_time_value = KnUtil.getDataRowInt32(_dr, "use_delay_pickup_time_value");
            this.use_min_pickup_time_type_cd = KnUtil.getDataRowInt32(_dr, "use_min_pickup_time_type_cd");
            this.use_min_pickup_time_value = KnUtil.getDataRowInt32(_dr, "use_min_pickup_time_value");
        }

        /// <summary>
        /// Sends all nine fields, so the whole settings record is written at once. The result
        /// starts as constructed with 0, marked false, and is returned that way when openDB returns
        /// false or an exception occurs, because only setResult changes it.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult res = new ObjProcedureResult(0/* false */, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", this.company_id);
                        conn.addParameter("call_state_flag", this.call_state_flag);
                        conn.addParameter("call_auto_state_1_count", this.call_auto_state_1_count);
                        conn.addParameter("call_auto_state_2_count", this.call_auto_state_2_count);
                        conn.addParameter("call_state_type_cd", this.call_state_type_cd);
                        conn.addParameter("use_delay_pickup_time_type_cd", this.use_delay_pickup_time_type_cd);
                        conn.addParameter("use_delay_pickup_time_value", this.use_delay_pickup_time_value);
                        conn.addParameter("use_min_pickup_time_type_cd", this.use_min_pickup_time_type_cd);
                        conn.addParameter("use_min_pickup_time_value", this.use_min_pickup_time_value);

                        DataTable tbl = conn.execDatatableProcedure("ccp_CompanyOperatingCallState_ObjSave3");
                        res.setResult(tbl);
                    }
                }
            }
            catch (Exception ec)
            {
                // The exception is reported through AppCore.detectException and swallowed, so the
                // caller learns of the failure only from the unchanged result.
                AppCore.detectException(ec.Message, false, false);
            }

            return res;
        }

        public bool loadFromDB(int _obj_id)
        {
            // Resetting first means no field from an earlier load survives, whether a row is found
            // or not.
            this.initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _obj_id);

                        DataTable tbl = conn.execDatatableProcedure("ccp_CompanyOperatingCallState_ObjLoad");
                        if (null != tbl && 0 < tbl.Rows.Count)
                        {
                            // Only the first row is used; any further rows are ignored.
                            this.setObj(tbl.Rows[0]);
                        }
                        else
                        {
                            // With no stored row the object keeps initObj's defaults but carries
                            // the requested id, so a later saveToDB writes those defaults for that
                            // company.
                            this.company_id = _obj_id;
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                AppCore.detectException(ec.Message, false, false);
            }

            // True whenever company_id ended positive: for a positive _obj_id it is true even when
            // no row existed, and it is false for _obj_id 0 or below or when a failure occurred
            // before company_id was assigned.
            return 0 < this.company_id;
        }

        /// <summary>
        /// 콜 상태 플래그의 설정.
        /// </summary>
        /// <param name="_flag"></param>
        /// <param name="_is_set"></param>
        public void setCallStateFlag(CALL_STATE_FLAG _flag, bool _is_set)
        {
            // OR sets the bit and AND with its complement clears it, leaving the other bits alone;
            // for example 0x05 with WAIT_COUNT_VIEW (0x04) cleared becomes 0x01, and set again
            // becomes 0x05.
            if (_is_set)
            {
                this.call_state_flag |= (int)_flag;
            }
            else
            {
                this.call_state_flag &= ~((int)_flag);
            }
        }


        /// <summary>
        /// 콜 상태 플래그의 get.
        /// </summary>
        /// <param name="_flag"></param>
        /// <returns></returns>
        public bool getCallStateFlag(CALL_STATE_FLAG _flag)
        {
            // Every flag sits in the low byte, so a set bit always makes the masked value
            // positive; for example 0x21 & WAIT_CALL_LIST_ENABLE (0x20) is 0x20, giving true.
            if (0 < (this.call_state_flag & (int)_flag))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Maps 0, 1 and 2 to their Korean labels; every other value returns an empty string.
        /// </summary>
        public static string getCallStateString(int _state_type)
        {
            switch ((CALL_STATE_TYPE)_state_type)
            {
                case CALL_STATE_TYPE.STATE_0:
                    return "원활";
                case CALL_STATE_TYPE.STATE_1:
                    return "지체";
                case CALL_STATE_TYPE.STATE_2:
                    return "정체";
            }

            return "";
        }

        /// <summary>
        /// Returns the 32×32 resource image for states 0 to 2 and null for any other value, so
        /// callers must handle null.
        /// </summary>
        public static Bitmap getCallStateImage(int _state_type)
        {
            switch ((CALL_STATE_TYPE)_state_type)
            {
                case CALL_STATE_TYPE.STATE_0:
                    return Resources.callstate_0_32X32;
                case CALL_STATE_TYPE.STATE_1:
                    return Resources.callstate_1_32X32;
                case CALL_STATE_TYPE.STATE_2:
                    return Resources.callstate_2_32X32;
            }

            return null;
        }

        


    }
}
