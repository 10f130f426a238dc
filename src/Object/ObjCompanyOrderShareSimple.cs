/*
 * Keeps a reduced view of an order-share row, made of the two company ids, the order cycle, both
 * fees and the show flag, and filled only from a DataRow through setObj.
 */
using Lanlabex.Utility;
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjCompanyOrderShareSimple
    {
        public int company_id;                          // 업체아이디
        public int share_company_id;                    // 공유업체아이디
        public int share_delay_sec;                     // 오더주기
        public int share_recv_fee;                      // 하차비
        public int share_send_fee;                      // 상차비
        public int share_order_show_flag;               // 배차오더 공개 flag 설정

        public void initObj()
        {
            company_id = 0;
            share_company_id = 0;
            share_delay_sec = 0;
            share_recv_fee = 0;
            share_send_fee = 0;
            share_order_show_flag = 0;
        }

        /// <summary>
        /// A null row leaves the fields unchanged. The two fees are read with the Int32 getter into
        /// int fields. A read error stops the copy partway and is only written out through
        /// KnLog.writeLog.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            try
            {
                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                share_company_id = KnUtil.getDataRowInt32(_dr, "share_company_id");
                share_delay_sec = KnUtil.getDataRowInt32(_dr, "share_delay_sec");
                share_recv_fee = KnUtil.getDataRowInt32(_dr, "share_recv_fee");
                share_send_fee = KnUtil.getDataRowInt32(_dr, "share_send_fee");
                share_order_show_flag = KnUtil.getDataRowInt32(_dr, "share_order_show_flag");
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
    }
}
