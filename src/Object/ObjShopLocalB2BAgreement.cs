/*
 * Holds a shop's local business contract data: contract date, confirmation state and business
 * contact details. loadFromDB resets the fields and copies the first row of
 * ccp_ShopAgreementLocalB2B_ObjLoad through setObj(DataRow).
 */
using Lanlabex.Utility;

using System;
using System.Data;
using System.Linq;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 로컬 업체 표준계약서 class 
    /// </summary>
    public class ObjShopLocalB2BAgreement
    {
        /// <summary>
        /// No constructor calls initObj, so until initObj or loadFromDB runs the strings are null
        /// and contract_date is the default DateTime, DateTime.MinValue.
        /// </summary>
        public DateTime contract_date;       //계약일시
        public int is_confirm;              //승인상태
        public string biz_name;             //업체명              
        public string biz_ceo_name;         //대표자명
        public string biz_num;              //사업자번호
        public string tel_num;              //전화번호
        public string biz_addr;             //업체주소
        public string biz_email;            //이메일   
        
        /// <summary>
        /// 객체 초기화
        /// </summary>
        public void initObj()
        {
            contract_date = DateTime.MinValue;     //계약일시
            is_confirm = 0;                   //승인상태
            biz_name = "";                     //업체명              
            biz_ceo_name = "";                 //대표자명
            biz_num = "";                      //사업자번호
            tel_num = "";                      //전화번호
            biz_addr = "";                     //업체주소
            biz_email = "";                    //이메일
        }

        /// <summary>
        /// Object 컬럼 설정
        /// </summary>
        /// <param name="_dr">데이터를 담고 있는 DataRow</param>
        public void setObj(DataRow _dr)
        {
            if (_dr == null) return;

            // Any read failure is reported and swallowed, and fields assigned before it keep their
            // new values.
            try
            {
                contract_date = KnUtil.getDataRowDateTime(_dr, "contract_date");    //계약일시
                is_confirm = KnUtil.getDataRowInt32(_dr, "is_confirm");              //승인상태
                biz_name = KnUtil.getDataRowString(_dr, "biz_name");                //업체명              
                biz_ceo_name = KnUtil.getDataRowString(_dr, "biz_ceo_name");        //대표자명
                biz_num = KnUtil.getDataRowString(_dr, "biz_num");                  //사업자번호
                tel_num = KnUtil.getDataRowString(_dr, "tel_num");                  //전화번호
                biz_addr = KnUtil.getDataRowString(_dr, "biz_addr");                //업체주소
                biz_email = KnUtil.getDataRowString(_dr, "biz_email");              //이메일   
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false);
            }
        }

        /// <summary>
        /// DB에서 데이터를 조회
        /// </summary>
        /// <param name="_shop_id">업체매니저 아이디</param>
        public void loadFromDB(int _shop_id)
        {
            // Resetting first means a load that returns no row leaves empty strings, 0 and
            // DateTime.MinValue.
            initObj();
            // There is no try block here, unlike setObj, so exceptions from the connection or the
            // procedure reach the caller.
            using (var cn = ModelDBServer.getConnection())
            {
                if (cn.openDB())
                {
                    cn.addParameter("login_key", AppCore.Instance.LoginKey);
                    cn.addParameter("shop_id", _shop_id);

                    DataTable tbl = cn.execDatatableProcedure("ccp_ShopAgreementLocalB2B_ObjLoad");
                    // The method returns nothing, so a caller can tell an empty result from a
                    // loaded one only by the reset values.
                    if (tbl != null && 0 < tbl.Rows.Count)
                    {
                        this.setObj(tbl.Rows[0]);
                    }
                }
            }
        }
    }
}
