using System;
using System.Data;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// One branch's request to join a payment terminal company, with its business details and
    /// contract state.
    /// </summary>
    public class ObjShopPaymentVanCompanyAgreement
    {
        /// <summary>
        /// 가맹점 아이디
        /// </summary>
        public int    shop_id              ;
        /// <summary>
        /// 가맹점 명
        /// </summary>
        public string shop_name            ;
        /// <summary>
        /// 밴사 명
        /// </summary>
        public string van_company_name     ;
        /// <summary>
        /// 가입 요청 접수ID
        /// </summary>
        public long   req_id               ;
        /// <summary>
        /// 사업지 명
        /// </summary>
        public string biz_name             ;
        /// <summary>
        /// 사업자 번호
        /// </summary>
        public string biz_num              ;
        /// <summary>
        /// 대표 명
        /// </summary>
        public string biz_ceo_name         ;
        /// <summary>
        /// 계약상태
        /// </summary>
        public int    shop_agreement_flag  ;
        /// <summary>
        /// 가맹점 등록일
        /// </summary>
        public string reg_datetime         ;
        /// <summary>
        /// 본사의 즉시처리일
        /// </summary>
        public string agree_datetime       ;
        /// <summary>
        /// 밴사의 처리일
        /// </summary>
        public string proc_datetime        ;
        /// <summary>
        /// There is no constructor calling this, so the string fields stay null until initObj or
        /// setObj runs.
        /// </summary>
        public void initObj()
        {
            shop_id = 0; // 가맹점 아이디
            shop_name = ""; // 가맹점 명
            van_company_name = ""; // 밴사 명
            req_id = 0; // 가입 요청 접수ID
            biz_name = ""; // 사업지 명
            biz_num = ""; // 사업자 번호
            biz_ceo_name = ""; // 대표 명
            shop_agreement_flag = 0; // 계약상태
            reg_datetime = ""; // 가맹점 등록일
            agree_datetime = ""; // 본사의 즉시처리일
            proc_datetime = ""; // 밴사의 처리일
        }

        /// <summary>
        /// 데이타셋에서 개체로변환
        /// </summary>
        public void setObj(DataRow _dr)
        {
            // A null row leaves every field unchanged.
            if (_dr == null)
            {
                return;
            }
            try
            {
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id"); // 가맹점 아이디
                shop_name = KnUtil.getDataRowString(_dr, "shop_name"); // 가맹점 명
                van_company_name = KnUtil.getDataRowString(_dr, "van_company_name"); // 밴사 명
                req_id = KnUtil.getDataRowInt64(_dr, "req_id"); // 가입 요청 접수ID
                biz_name = KnUtil.getDataRowString(_dr, "biz_name"); // 사업지 명
                biz_num = KnUtil.getDataRowString(_dr, "biz_num"); // 사업자 번호
                biz_ceo_name = KnUtil.getDataRowString(_dr, "biz_ceo_name"); // 대표 명
                shop_agreement_flag = KnUtil.getDataRowInt32(_dr, "shop_agreement_flag"); // 계약상태
                // The three dates are kept as text exactly as read, so no date parsing or
                // formatting happens here.
                reg_datetime = KnUtil.getDataRowString(_dr, "reg_datetime"); // 가맹점 등록일
                agree_datetime = KnUtil.getDataRowString(_dr, "agree_datetime"); // 본사의 즉시처리일
                proc_datetime = KnUtil.getDataRowString(_dr, "proc_datetime"); // 밴사의 처리일
            }
            catch (Exception e)
            {
                // A failed read is only reported; earlier fields keep the new values, later ones
                // keep the old.
                AppMain.AppCore.detectException(e.Message);
            }
        }

    }
}
