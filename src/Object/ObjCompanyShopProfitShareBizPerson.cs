/*
 * Holds one shop's profit-share settings: order-fee and management-fee amounts with their measure
 * types, plus the kind, id and name of the person who requests payment. loadFromDB clears the
 * object and copies the first row of ccp_CompanyShopProfitShareBizPerson_ObjLoad through
 * setObj(DataRow). saveToDB writes the fee and person fields to
 * ccp_CompanyShopProfitShareBizPerson_ObjSave under a shop id given by the caller. The copy
 * constructor and setObj(object) let a caller edit a separate copy of a loaded instance.
 */
using Lanlabex.Utility;

using System;
using System.Data;
using System.Linq;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjCompanyShopProfitShareBizPerson
    {
        public int shop_id;                                     // 업체매니저 아이디
        public int profit_share_shop_order_fee_amount;          // 대행운임 수수료
        /// <summary>
        /// The measure type fields are plain ints; this class stores and sends them without
        /// checking their range.
        /// </summary>
        public int profit_share_shop_order_fee_measure_type;    // 대행운임 수수료 단위
        public int profit_share_shop_management_fee_amount;     // 관리비
        public int profit_share_shop_management_fee_measure_type;   // 관리비 단위
        /// <summary>
        /// Code string; initObj sets it to "" so it is not null after construction.
        /// </summary>
        public string profit_share_biz_person_type_cd;          // 결제요청자 종류
        public int profit_share_biz_person_id;                  // 결제요청자 아이디
        public string profit_share_biz_person_name;             // 결제요청자 이름

        /// <summary>
        /// 생성자
        /// </summary>
        public ObjCompanyShopProfitShareBizPerson()
        {
            initObj();
        }

        /// <summary>
        /// Copy constructor; it skips initObj because setObj assigns every field from _obj, and a
        /// null _obj throws NullReferenceException.
        /// </summary>
        public ObjCompanyShopProfitShareBizPerson(ObjCompanyShopProfitShareBizPerson _obj)
        {
            setObj(_obj);
        }

        public void initObj()
        {
            shop_id = 0;                                     // 업체매니저 아이디
            profit_share_shop_order_fee_amount = 0;          // 대행운임 수수료
            profit_share_shop_order_fee_measure_type = 0;    // 대행운임 수수료 단위
            profit_share_shop_management_fee_amount = 0;     // 관리비
            profit_share_shop_management_fee_measure_type = 0;   // 관리비 단위
            profit_share_biz_person_type_cd = "";          // 결제요청자 종류
            profit_share_biz_person_id = 0;                  // 결제요청자 아이디
            // The name is reset together with the other fields, so a reused instance keeps no name
            // from an earlier load.
            profit_share_biz_person_name = "";
        }

        public void setObj(ObjCompanyShopProfitShareBizPerson _obj)
        {
            shop_id = _obj.shop_id;                                     // 업체매니저 아이디
            profit_share_shop_order_fee_amount = _obj.profit_share_shop_order_fee_amount;          // 대행운임 수수료
            profit_share_shop_order_fee_measure_type = _obj.profit_share_shop_order_fee_measure_type;    // 대행운임 수수료 단위
            profit_share_shop_management_fee_amount = _obj.profit_share_shop_management_fee_amount;     // 관리비
            profit_share_shop_management_fee_measure_type = _obj.profit_share_shop_management_fee_measure_type;   // 관리비 단위
            profit_share_biz_person_type_cd = _obj.profit_share_biz_person_type_cd;          // 결제요청자 종류
            profit_share_biz_person_id = _obj.profit_share_biz_person_id;                  // 결제요청자 아이디
            profit_share_biz_person_name = _obj.profit_share_biz_person_name;
        }

        /// <summary>
        /// A null row is ignored and the object keeps its current values.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");                                     // 업체매니저 아이디
            profit_share_shop_order_fee_amount = KnUtil.getDataRowInt32(_dr, "profit_share_shop_order_fee_amount");          // 대행운임 수수료
            profit_share_shop_order_fee_measure_type = KnUtil.getDataRowInt32(_dr, "profit_share_shop_order_fee_measure_type");    // 대행운임 수수료 단위
            profit_share_shop_management_fee_amount = KnUtil.getDataRowInt32(_dr, "profit_share_shop_management_fee_amount");     // 관리비
            profit_share_shop_management_fee_measure_type = KnUtil.getDataRowInt32(_dr, "profit_share_shop_management_fee_measure_type");   // 관리비 단위
            profit_share_biz_person_type_cd = KnUtil.getDataRowString(_dr, "profit_share_biz_person_type_cd");          // 결제요청자 종류
            profit_share_biz_person_id = KnUtil.getDataRowInt32(_dr, "profit_share_biz_person_id");                  // 결제요청자 아이디
            profit_share_biz_person_name = KnUtil.getDataRowString(_dr, "profit_share_biz_person_name");
        }

        /// <summary>
        /// The shop comes from _shop_id, not from the shop_id field, which is never sent; an object
        /// loaded for one shop can therefore be saved under another id.
        /// </summary>
        public ObjProcedureResult saveToDB(int _shop_id)
        {
            // Returned as (0, 0, "") when the connection does not open or an exception is caught.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (var cn = ModelDBServer.getConnection())
                {
                    if (cn.openDB())
                    {
                        cn.addParameter("login_key", AppCore.Instance.LoginKey);
                        cn.addParameter("shop_id", _shop_id);
                        cn.addParameter("profit_share_shop_order_fee_amount", profit_share_shop_order_fee_amount);
                        cn.addParameter("profit_share_shop_order_fee_measure_type", profit_share_shop_order_fee_measure_type);
                        cn.addParameter("profit_share_shop_management_fee_amount", profit_share_shop_management_fee_amount);
                        cn.addParameter("profit_share_shop_management_fee_measure_type", profit_share_shop_management_fee_measure_type);
                        cn.addParameter("profit_share_biz_person_type_cd", profit_share_biz_person_type_cd);
                        cn.addParameter("profit_share_biz_person_id", profit_share_biz_person_id);
                        cn.addParameter("profit_share_biz_person_name", profit_share_biz_person_name);

                        DataTable dt_result = cn.execDatatableProcedure("ccp_CompanyShopProfitShareBizPerson_ObjSave");
                        obj_result.setResult(dt_result);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are reported and swallowed, so callers see only the default result.
                AppCore.detectException(e.Message, false);
            }

            return obj_result;
        }

        public bool loadFromDB(int _obj_id)
        {
            // Clearing first makes the return value depend only on this load.
            initObj();
            try
            {
                using (var cn = ModelDBServer.getConnection())
                {
                    if (cn.openDB())
                    {
                        cn.addParameter("login_key", AppCore.Instance.LoginKey);
                        cn.addParameter("shop_id", _obj_id);

                        DataTable tbl = cn.execDatatableProcedure("ccp_CompanyShopProfitShareBizPerson_ObjLoad");
                        // Only the first row is used and any extra rows are ignored.
                        if (tbl != null && 0 < tbl.Rows.Count)
                        {
                            setObj(tbl.Rows[0]);
                        }

                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false);
            }

            // There is no fallback to _obj_id, so a shop with no stored row gives false; loading
            // 12 with an empty result leaves shop_id 0 and returns false.
            return 0 < shop_id;
        }
    }
}
