/*
 * Holds a shop's additional-cost setup, keyed by shop_id: a bit set of enabled cost options, an
 * amount, its measure and a memo. loadFromDB resets the fields and fills them from
 * ccp_ShopOrderSetup_ObjLoad. saveToDB sends them with the login key to
 * ccp_ShopOrderSetup_ObjSave. Between those calls, setAdditionalCostFlag and getAdditionalCostFlag
 * change and test bits of additional_cost_flag.
 */
using System;
using System.Data;
using System.Linq;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    class ObjShopOrderSetup
    {
        public int shop_id;		            //업체 매니저 아이디
        /// <summary>
        /// Int bit set made of ADDITIONAL_COST_FLAG values; 0 means no option is on.
        /// </summary>
        public int additional_cost_flag;	    //추가요금 사용플래그
        public int additional_cost;		    //추가요금
        public int additional_cost_measure;	    //추가요금 단위
        public string additional_cost_memo;	    //추가요금 메모

        /// <summary>
        /// The members are powers of two, so values combine: USE | BY_WEATHER is 0x0001 | 0x0010 =
        /// 0x0011.
        /// </summary>
        [Flags]
        public enum ADDITIONAL_COST_FLAG
        {
            ADDITIONAL_COST_USE = 0x0001,           //추가요금을 사용하자.
            ADDITIONAL_COST_BY_DAY = 0x0002,        //요일별 추가요금을 사용하자.
            ADDITIONAL_COST_BY_TIME = 0x0004,       //시간별 추가요금을 사용하자.
            ADDITIONAL_COST_BY_EXTRA = 0x0008,      //여분시간별 추가요금을 사용하자.
            ADDITIONAL_COST_BY_WEATHER = 0x0010,    //날씨별 추가요금을 사용하자.
            ADDITIONAL_COST_BY_PICKUP = 0x0020      //픽업별 추가요금을 사용하자.
        }

        /// <summary>
        /// 생성자
        /// </summary>
        public ObjShopOrderSetup()
        {
            initObj();
        }

        public void initObj()
        {
            shop_id = 0;		            //업체 매니저 아이디
            additional_cost_flag = 0;	    //추가요금 사용플래그
            additional_cost = 0;		    //추가요금
            additional_cost_measure = 0;	    //추가요금 단위
            additional_cost_memo = "";	    //추가요금 메모
        }

        /// <summary>
        /// Copies each field; a null _obj throws NullReferenceException.
        /// </summary>
        public void setObj(ObjShopOrderSetup _obj)
        {
            shop_id = _obj.shop_id;		            //업체 매니저 아이디
            additional_cost_flag = _obj.additional_cost_flag;	    //추가요금 사용플래그
            additional_cost = _obj.additional_cost;		    //추가요금
            additional_cost_measure = _obj.additional_cost_measure;	    //추가요금 단위
            additional_cost_memo = _obj.additional_cost_memo;	    //추가요금 메모
        }

        /// <summary>
        /// A null row leaves the object unchanged.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");		            //업체 매니저 아이디
            additional_cost_flag = KnUtil.getDataRowInt32(_dr, "additional_cost_flag");	    //추가요금 사용플래그
            additional_cost = KnUtil.getDataRowInt32(_dr, "additional_cost");		    //추가요금
            additional_cost_measure = KnUtil.getDataRowInt32(_dr, "additional_cost_measure");	    //추가요금 단위
            additional_cost_memo = KnUtil.getDataRowString(_dr, "additional_cost_memo");	    //추가요금 메모
        }

        public ObjProcedureResult saveToDB()
        {
            // Returned as (0, 0, "") if the connection does not open or an exception is caught.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (var cn = ModelDBServer.getConnection())
                {
                    if (cn.openDB())
                    {
                        cn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // Unlike the company-level save, no clear switch is sent.
                        cn.addParameter("shop_id", shop_id);
                        cn.addParameter("additional_cost_flag", additional_cost_flag);
                        cn.addParameter("additional_cost", additional_cost);
                        cn.addParameter("additional_cost_measure", additional_cost_measure);
                        cn.addParameter("additional_cost_memo", additional_cost_memo);

                        DataTable dt_result = cn.execDatatableProcedure("ccp_ShopOrderSetup_ObjSave");
                        obj_result.setResult(dt_result);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false);
            }

            return obj_result;
        }

        public bool loadFromDB(int _obj_id)
        {
            // Reset so that a failed load does not keep earlier values.
            initObj();
            try
            {
                using (var cn = ModelDBServer.getConnection())
                {
                    if (cn.openDB())
                    {
                        cn.addParameter("login_key", AppCore.Instance.LoginKey);
                        cn.addParameter("shop_id", _obj_id);

                        DataTable tbl = cn.execDatatableProcedure("ccp_ShopOrderSetup_ObjLoad");
                        // A missing or empty result keeps the requested id with default costs, so
                        // loading 5 with no row returns true with flag 0 and cost 0.
                        if (tbl == null || 0 >= tbl.Rows.Count)
                        {
                            shop_id = _obj_id;
                        }
                        else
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

            // False when shop_id ended at 0 or less: for example the connection did not open, an
            // exception came before the id was set, or _obj_id itself was 0 or less.
            return 0 < shop_id;
        }

        /// <summary>
        /// 추가요금 플래그를 설정한다.
        /// </summary>
        public void setAdditionalCostFlag(ADDITIONAL_COST_FLAG _flag, bool _is_set)
        {
            if (true == _is_set)
            {
                // OR sets one bit: 0x0011 with BY_DAY becomes 0x0013.
                additional_cost_flag |= (int)_flag;
            }
            else
            {
                // Clears only that bit: 0x0013 & ~0x0002 = 0x0011.
                additional_cost_flag &= ~((int)_flag);
            }
        }

        /// <summary>
        /// 추가요금 플래그를 반환한다.
        /// </summary>
        public bool getAdditionalCostFlag(ADDITIONAL_COST_FLAG _flag)
        {

            // True when any bit of _flag is set: for 0x0011, BY_WEATHER gives 0x0010 and true,
            // while BY_PICKUP gives 0 and false.
            if (0 < (additional_cost_flag & (int)_flag))
            {
                return true;
            }

            return false;
        }

    }
}
