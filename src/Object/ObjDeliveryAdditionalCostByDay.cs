/*
 * Holds one day-of-week surcharge setting (weekday code, amount, and whether the amount is a
 * percent) and saves it through stored procedures. An instance is filled by copying another
 * instance or from a DataRow, and one of three save methods then sends its current fields with the
 * session login key and an owner id, which is a company id, a shop id or a group id. Each save
 * opens and disposes its own connection and reports problems through AppCore.detectException
 * instead of throwing, so callers check the returned ObjProcedureResult.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDeliveryAdditionalCostByDay
    {
        /// <summary>
        /// 요일 종류
        /// </summary>
        public enum WEEKDAY
        {
            HOLIDAY = 0, // 공휴일
            SUNDAY = 1,
            MONDAY = 2,
            TUESDAY = 3,
            WEDNESDAY = 4,
            THURSDAY = 5,
            FRIDAY = 6,
            SATURDAY = 7
        }

        public int weekday;//요일 구분코드(1:일요일 2:월요일 3:화요일 4:수요일 5:목요일 6:금요일 7:토요일 0:공휴일
        /// <summary>
        /// 할증금액
        /// </summary>
        public int amount;
        /// <summary>
        /// 할차구분(0:금액 1:퍼센트)
        /// </summary>
        public int is_percent;
        /// <summary>
        /// All three fields become 0, so a reset object carries weekday code 0, the same value as
        /// WEEKDAY.HOLIDAY.
        /// </summary>
        public void initObj()
        {
            weekday = 0;
            amount = 0;
            is_percent = 0;
        }
        public void setObj(ObjDeliveryAdditionalCostByDay _obj)
        {
            weekday = _obj.weekday;
            amount = _obj.amount;
            is_percent = _obj.is_percent;
        }
        /// <summary>
        /// A null row leaves the fields unchanged. If a read throws, the exception is reported and
        /// fields assigned before it keep their new values while later ones keep their old ones.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;
            try
            {
                weekday = KnUtil.getDataRowInt32(_dr, "weekday");
                amount = KnUtil.getDataRowInt32(_dr, "amount");
                // The column is read as a boolean and stored as 1 or 0, so true becomes 1 and
                // false becomes 0, the integer form the save methods send.
                is_percent = KnUtil.getDataRowBoolean(_dr, "is_percent") ? 1 : 0;
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }
        // 해당개체변수에 해당하는 값만 데이터베이스에 입력
        public ObjProcedureResult saveCompanyDeliveryAdditionalCostByDayToDB(
            int _company_id)    // 회원사ID
        {
            // Returned as is when openDB fails or an exception is caught, so the caller sees this
            // default result instead of an error.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // The login key is read from the AppCore singleton at call time.
                        conn.addParameter("login_key", AppCore.Instance.LoginKey); // 로그인Key
                        conn.addParameter("company_id", _company_id); // 회원사ID
                        conn.addParameter("weekday", weekday); // 요일 구분코드(1:일요일 2:월요일 3:화요일 4:수요일 5:목요일 6:금요일 7:토요일)
                        conn.addParameter("amount", amount); // 할증금액
                        conn.addParameter("is_percent", is_percent); // 할차구분(0:금액 1:퍼센트)

                        DataTable table = conn.execDatatableProcedure("ccp_CompanyDeliveryAdditionalCostByDay_ObjSave3");
                        // The procedure's returned table is handed to setResult, which fills the
                        // result returned below.
                        result.setResult(table);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Same flow as the company save, but the owner is passed as shop_id and the shop-level
        /// procedure is called.
        /// </summary>
        public ObjProcedureResult saveShopDeliveryAdditionalCostByDayToDB(
            int _shop_id)    // 지점ID
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey); // 로그인Key
                        conn.addParameter("shop_id", _shop_id); // 지점ID
                        conn.addParameter("weekday", weekday); // 요일 구분코드(1:일요일 2:월요일 3:화요일 4:수요일 5:목요일 6:금요일 7:토요일)
                        conn.addParameter("amount", amount); // 할증금액
                        conn.addParameter("is_percent", is_percent); // 할차구분(0:금액 1:퍼센트)

                        DataTable table = conn.execDatatableProcedure("ccp_ShopDeliveryAdditionalCostByDay_ObjSave3");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
            return result;
        }
        /// <summary>
        /// Same flow again, with the owner passed as group_id to the group-level procedure.
        /// </summary>
        public ObjProcedureResult saveShopManagementDeliveryAdditionalCostByDayToDB(int _group_id)    // 지점그룹ID
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey); // 로그인Key
                        conn.addParameter("group_id", _group_id);
                        conn.addParameter("weekday", weekday); // 요일 구분코드(1:일요일 2:월요일 3:화요일 4:수요일 5:목요일 6:금요일 7:토요일)
                        conn.addParameter("amount", amount); // 할증금액
                        conn.addParameter("is_percent", is_percent); // 할차구분(0:금액 1:퍼센트)

                        DataTable table = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryAdditionalCostByDay_ObjSave3");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
            return result;
        }
    }
}
