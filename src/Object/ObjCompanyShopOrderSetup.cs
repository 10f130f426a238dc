/*
 * Holds a company's additional-cost setup, keyed by company_id: a bit set of enabled cost options,
 * an amount, its measure and a memo. loadFromDB resets the fields and then fills them from the
 * first row of ccp_CompanyShopOrderSetup_ObjLoad through setObj(DataRow). saveToDB sends the
 * current fields, the login key and a clear switch to ccp_CompanyShopOrderSetup_ObjSave. Between a
 * load and a save, setAdditionalCostFlag and getAdditionalCostFlag change and test single bits of
 * additional_cost_flag using the ADDITIONAL_COST_FLAG values.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    class ObjCompanyShopOrderSetup
    {
        public int company_id;		        //업체 매니저 아이디
        /// <summary>
        /// Bit set built from ADDITIONAL_COST_FLAG values, stored and sent to the database as a
        /// plain int.
        /// </summary>
        public int additional_cost_flag;    //추가요금 사용플래그
        public int additional_cost;		    //추가요금
        public int additional_cost_measure; //추가요금 단위
        public string additional_cost_memo; //추가요금 메모

        /// <summary>
        /// Each member is a distinct power of two, so several combine in one int; for example USE
        /// with BY_TIME is 0x0001 | 0x0004 = 0x0005.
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
        public ObjCompanyShopOrderSetup()
        {
            initObj();
        }

        public void initObj()
        {
            company_id = 0;		            //업체 매니저 아이디
            additional_cost_flag = 0;	    //추가요금 사용플래그
            additional_cost = 0;		    //추가요금
            additional_cost_measure = 0;	//추가요금 단위
            additional_cost_memo = "";	    //추가요금 메모
        }

        /// <summary>
        /// Copies every field from _obj; a null _obj throws NullReferenceException on the first
        /// field read.
        /// </summary>
        public void setObj(ObjCompanyShopOrderSetup _obj)
        {
            company_id = _obj.company_id;		        //업체 매니저 아이디
            additional_cost_flag = _obj.additional_cost_flag;	    //추가요금 사용플래그
            additional_cost = _obj.additional_cost;		    //추가요금
            additional_cost_measure = _obj.additional_cost_measure;	    //추가요금 단위
            additional_cost_memo = _obj.additional_cost_memo;	    //추가요금 메모
        }

        /// <summary>
        /// A null row leaves the current values untouched; each column is read by name, so the row
        /// must carry these column names.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            company_id = KnUtil.getDataRowInt32(_dr, "company_id");		            //업체 매니저 아이디
            additional_cost_flag = KnUtil.getDataRowInt32(_dr, "additional_cost_flag");	    //추가요금 사용플래그
            additional_cost = KnUtil.getDataRowInt32(_dr, "additional_cost");		    //추가요금
            additional_cost_measure = KnUtil.getDataRowInt32(_dr, "additional_cost_measure");	//추가요금 단위
            additional_cost_memo = KnUtil.getDataRowString(_dr, "additional_cost_memo");	    //추가요금 메모
        }

        public ObjProcedureResult saveToDB(bool is_shop_cost_setup_clear)
        {
            // Starts as (0, 0, "") and is returned unchanged when the connection does not open or
            // an exception is caught, so callers get this default result instead of an exception.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (var cn = ModelDBServer.getConnection())
                {
                    if (cn.openDB())
                    {
                        cn.addParameter("login_key", AppCore.Instance.LoginKey);
                        cn.addParameter("company_id", company_id);
                        cn.addParameter("additional_cost_flag", additional_cost_flag);
                        cn.addParameter("additional_cost", additional_cost);
                        cn.addParameter("additional_cost_measure", additional_cost_measure);
                        cn.addParameter("additional_cost_memo", additional_cost_memo);
                        cn.addParameter("is_shop_cost_setup_clear", is_shop_cost_setup_clear ? 1 : 0);
                        

                        DataTable dt_result = cn.execDatatableProcedure("ccp_CompanyShopOrderSetup_ObjSave2");
                        obj_result.setResult(dt_result);
                    }
                }
            }
            catch (Exception e)
            {
                // The error is reported through AppCore.detectException and swallowed, and the
                // method still returns obj_result.
                AppCore.detectException(e.Message, false);
            }

            return obj_result;
        }

        public bool loadFromDB(int _obj_id)
        {
            // Resetting first means a failed or empty load leaves zeros and an empty memo rather
            // than values from an earlier load.
            initObj();
            try
            {
                using (var cn = ModelDBServer.getConnection())
                {
                    if (cn.openDB())
                    {
                        cn.addParameter("login_key", AppCore.Instance.LoginKey);
                        cn.addParameter("company_id", _obj_id);

                        DataTable tbl = cn.execDatatableProcedure("ccp_CompanyShopOrderSetup_ObjLoad");
                        if (tbl != null && 0 < tbl.Rows.Count)
                        {
                            setObj(tbl.Rows[0]);
                        }
                        else
                        {
                            // With no stored row the requested id is still kept, so any positive
                            // _obj_id returns true with default costs; loading id 7 with no row
                            // gives company_id 7, flag 0 and cost 0.
                            company_id = _obj_id;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false);
            }

            // False when the connection did not open, an exception came before company_id was set,
            // or the stored row held a company_id of 0 or less.
            return 0 < company_id;
        }

        /// <summary>
        /// 추가요금 플래그를 설정한다.
        /// </summary>
        public void setAdditionalCostFlag(ADDITIONAL_COST_FLAG _flag, bool _is_set)
        {
            if (true == _is_set)
            {
                // OR sets the bit without touching the others: flag 0x0001 with BY_DAY becomes
                // 0x0003.
                additional_cost_flag |= (int)_flag;
            }
            else
            {
                // AND with the complement clears only that bit: 0x0005 & ~0x0004 leaves 0x0001.
                additional_cost_flag &= ~((int)_flag);
            }
        }

        /// <summary>
        /// 추가요금 플래그를 반환한다.
        /// </summary>
        public bool getAdditionalCostFlag(ADDITIONAL_COST_FLAG _flag)
        {

            // True when any bit of _flag is set: for 0x0005, BY_DAY gives 0x0005 & 0x0002 = 0 and
            // false, while BY_TIME gives 4 and true.
            if (0 < (additional_cost_flag & (int)_flag))
            {
                return true;
            }

            return false;
        }
    }
}
