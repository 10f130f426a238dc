using Lanlabex.Utility;
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// One payment terminal contract setting of a branch, with its login data and approval state.
    /// </summary>
    public class ObjShopPaymentVanSettingList
    {
        /// <summary>
        /// 지점 ID
        /// </summary>
        public int shop_id;
        /// <summary>
        /// 밴사 ID
        /// </summary>
        public int van_company_id;
        /// <summary>
        /// 밴사 명칭
        /// </summary>
        public string van_company_name;
        /// <summary>
        /// 밴사 접속 ID
        /// </summary>
        public string login_id;
        /// <summary>
        /// 밴사 접속 PassWord
        /// </summary>
        public string login_pw;
        /// <summary>
        /// 메모
        /// </summary>
        public string memo;
        /// <summary>
        /// 결제 수수료 추가부담지점 플래그
        /// </summary>
        public int extra_flag;
        /// <summary>
        /// 처리상태
        /// </summary>
        public int proc_state;
        /// <summary>
        /// 본사1차계약여부
        /// </summary>
        public int shop_agreement_flag;
        /// <summary>
        /// 생성자
        /// </summary>
        public ObjShopPaymentVanSettingList()
        {
            initObj();
        }
        /// <summary>
        /// 빈개체로 초기화
        /// </summary>
        public void initObj()
        {
            shop_id = 0; // 지점 ID
            van_company_id = 0; // 밴사 ID
            van_company_name = ""; // 밴사 명
            login_id = ""; // 밴사 접속 ID
            login_pw = ""; // 밴사 접속 PassWord
            memo = ""; // 메모
            extra_flag = 0; // 결제 수수료 추가부담지점 플래그
            proc_state = 0; // 처리상태
            shop_agreement_flag = 0; // 본사 1차 계약여부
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
            // A failed read is only reported; fields read before it keep the new values, later
            // ones keep the old.
            try
            {
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id"  ); // 지점 ID
                van_company_id = KnUtil.getDataRowInt32(_dr, "van_company_id"  ); // 밴사 ID
                van_company_name = KnUtil.getDataRowString(_dr, "van_company_name"  ); // 밴사 명
                login_id = KnUtil.getDataRowString(_dr, "login_id"  ); // 밴사 접속 ID
                login_pw = KnUtil.getDataRowString(_dr, "login_pw"  ); // 밴사 접속 PassWord
                memo = KnUtil.getDataRowString(_dr, "memo"  ); // 메모
                extra_flag = KnUtil.getDataRowInt32(_dr, "extra_flag"  ); // 결제 수수료 추가부담지점 플래그
                shop_agreement_flag = KnUtil.getDataRowInt32(_dr, "shop_agreement_flag"); // 본사 1차 계약여부
                proc_state = KnUtil.getDataRowInt32(_dr, "proc_state"  ); // 처리상태
            }
            catch (Exception e)
            {
                AppMain.AppCore.detectException(e.Message);
            }
        }

        /// <summary>
        /// Adds any missing column to the table; the table's columns are keyed by these names.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int)); // 지점 ID
            KnUtil.insureTableColumn(ref _des_table, "van_company_id", typeof(int)); // 밴사 ID
            KnUtil.insureTableColumn(ref _des_table, "van_company_name", typeof(string)); // 밴사 명
            KnUtil.insureTableColumn(ref _des_table, "login_id", typeof(string)); // 밴사 접속 ID
            KnUtil.insureTableColumn(ref _des_table, "login_pw", typeof(string)); // 밴사 접속 PassWord
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string)); // 메모
            KnUtil.insureTableColumn(ref _des_table, "extra_flag", typeof(int)); // 결제 수수료 추가부담지점 플래그
            KnUtil.insureTableColumn(ref _des_table, "shop_agreement_flag", typeof(int)); // 본사 1차계약여부
            KnUtil.insureTableColumn(ref _des_table, "proc_state", typeof(int)); // 처리상태
        }
    }
}
