/*
 * Holds the signed-in company user's session data. initObj resets every field and the nested
 * authority object, setObj fills them from a login result row, and the query helpers answer
 * permission and company-level questions from those stored values. Authority checks delegate to
 * the ObjCompanyUserAuthority instance, so setObj must have run with the login row before
 * isHaveAuthority gives answers for that user.
 */
using System;
using System.Data;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 로그인한 업체 사용자. ccp_CompanyUser_Login 이 돌려준 첫 행에서 채워지며, 로그인 키(m_login_unique_key)는
    /// 모든 프로시저 호출에, 동기화 서버 주소는 FormMain 의 동기화 연결에 쓰인다.
    /// </summary>
    public class ObjLoginUser
    {
        public string m_login_id;
        public string m_login_unique_key;
        public int    m_company_user_id;
        public string m_company_user_name;
        public int    m_company_id;
        public string m_company_name;
        public int    m_company_level_cd;            // 로그인 업체 레벨 (ObjCompany.COMPANY_LEVEL)
        public int    m_company_lev_1_config_flag;   // 본사(레벨 1) 업체의 company_config_flag
        public int    m_authority_level_id;          // ObjCompanyUser.AUTHORITY_LEVEL 코드
        public string m_sync_server_ip;
        public int    m_sync_server_port;
        public string m_app_title;
        public int    m_application_timeout;         // 세션 타임아웃(분)
        public int    m_crm_timeout;
        public int    m_verification_type;           // 본인인증 제공자
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so the initObj
        /// call in the constructor can reset it without a null check; the same instance is kept for
        /// the object's lifetime.
        /// </summary>
        public ObjCompanyUserAuthority m_authority = new ObjCompanyUserAuthority();

        //--------------------------------------------------------------------------------------------------------------
        public ObjLoginUser()
        {
            initObj();
        }

        //--------------------------------------------------------------------------------------------------------------
        public void initObj()
        {
            this.m_login_id = "";
            this.m_login_unique_key = "";
            this.m_company_user_id = 0;
            this.m_company_user_name = "";
            this.m_company_id = 0;
            this.m_company_name = "";
            this.m_company_level_cd = 0;
            this.m_company_lev_1_config_flag = 0;
            this.m_authority_level_id = 0;
            this.m_sync_server_ip = "";
            this.m_sync_server_port = 0;
            this.m_app_title = "";
            this.m_application_timeout = 0;
            this.m_crm_timeout = 0;
            this.m_verification_type = 0;
            // Reset in place rather than replaced, so any code holding this m_authority reference
            // sees the cleared state.
            this.m_authority.initObj();
        }

        /// <summary>
        /// 로그인 결과 행에서 채운다. 권한 비트는 authority_mask, authority_data 컬럼에서 읽는다.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            // A null row keeps the previous session values; nothing is cleared.
            if (_dr == null) { return; }

            try
            {
                this.m_login_id = KnUtil.getDataRowString(_dr, "login_id");
                this.m_login_unique_key = KnUtil.getDataRowString(_dr, "login_unique_key");
                this.m_company_user_id = KnUtil.getDataRowInt32(_dr, "company_user_id");
                this.m_company_user_name = KnUtil.getDataRowString(_dr, "company_user_name");
                this.m_company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.m_company_name = KnUtil.getDataRowString(_dr, "company_name");
                this.m_company_level_cd = KnUtil.getDataRowInt32(_dr, "company_level_cd");
                this.m_company_lev_1_config_flag = KnUtil.getDataRowInt32(_dr, "company_lev_1_config_flag");
                this.m_authority_level_id = KnUtil.getDataRowInt32(_dr, "authority_level_id");
                this.m_sync_server_ip = KnUtil.getDataRowString(_dr, "sync_server_ip");
                this.m_sync_server_port = KnUtil.getDataRowInt32(_dr, "sync_server_port");
                this.m_app_title = KnUtil.getDataRowString(_dr, "app_title");
                this.m_application_timeout = KnUtil.getDataRowInt32(_dr, "application_timeout");
                this.m_crm_timeout = KnUtil.getDataRowInt32(_dr, "crm_timeout");
                this.m_verification_type = KnUtil.getDataRowInt32(_dr, "verification_type");
                // Runs last, so if an earlier column read throws, the authority bits keep their
                // previous state while the fields before the failure already hold the new row's
                // values.
                this.m_authority.setAuthorityData(KnUtil.getDataRowByteArray(_dr, "authority_mask"), KnUtil.getDataRowByteArray(_dr, "authority_data"));
            }
            catch (Exception ex)
            {
                // The exception is handed to AppCore.detectException rather than rethrown, so
                // setObj returns normally whether the row was read fully or only partly.
                AppCore.detectException(ex.Message, false, false);
            }
        }

        //--------------------------------------------------------------------------------------------------------------
        public bool isHaveAuthority(ObjCompanyUserAuthority.TYPE _type)
        {
            // Delegates entirely to m_authority; after initObj alone it answers from the cleared
            // authority state.
            return this.m_authority.isHaveAuthority(_type);
        }

        public ObjCompanyUserAuthority.AUTHORITY_LEVEL getAuthorityLevel()
        {
            // Plain cast: any stored int, including the 0 that initObj leaves, becomes an
            // AUTHORITY_LEVEL value without a range check.
            return (ObjCompanyUserAuthority.AUTHORITY_LEVEL)this.m_authority_level_id;
        }

        // 어드민(레벨 0) 업체 사용자인지
        public bool isLev_0_Company()
        {
            // Compares the raw level code; 0 is also the value initObj leaves, so before setObj
            // has run this reports a level-0 company.
            return 0 == this.m_company_level_cd;
        }

        // 본사(레벨 1) 업체 사용자인지
        public bool isLev_1_Company()
        {
            // True only for code 1; levels 0 and 2 and above give false.
            return 1 == this.m_company_level_cd;
        }
    }
}
