/*
 * Routes virtual-account assign and reset requests by the account's agency code, and keeps the
 * last error text for the caller to read through getLastErrorMessage after a false return.
 * Assignment first loads the new-assignment info through ObjVAccount and then picks a handler by
 * its code; reset works on an ObjVAccount the caller has already loaded and ends in its resetToDB.
 */
using Lanlabex.Utility;
using System;
using BelleNor.CompanyUserPc.Model;


namespace BelleNor.CompanyUserPc.Object
{
    public class ObjVAccountRequest
    {
        /// <summary>
        /// Written only on failure paths, so after a true return it may still hold text from an
        /// earlier failure.
        /// </summary>
        private string m_last_error_message = "";
        public string getLastErrorMessage()
        {
            return m_last_error_message;
        }


        public bool requestVAccountAssign(int _company_level_0_id, int _company_level_1_id, int _assign_user_type_cd, int _assign_user_id, string _assign_user_name, string _assign_user_use_purpose, string _req_id)
        {
            ObjVAccount vacc_info = new ObjVAccount();
            // The purpose goes to this lookup as an empty string, and the caller's purpose is
            // passed to the handler below instead. If the lookup fails, vaccount_agency_cd stays 0
            // and the default branch runs.
            vacc_info.loadNewAssignVaccountInfoFromDB(_company_level_0_id, _company_level_1_id, _assign_user_type_cd, _assign_user_id, _assign_user_name, "");

            // Four agency codes share one handler; any other code, 0 included, sets the message
            // and ends in a false return.
            switch( vacc_info.vaccount_agency_cd ) 
            {
                case (int)ObjVAccount.VACCOUNT_AGENCY_CD.SETTLE_CALVEZO:
                case (int)ObjVAccount.VACCOUNT_AGENCY_CD.SETTLE_NORLEMEX:
                case (int)ObjVAccount.VACCOUNT_AGENCY_CD.HECTO_NORLEMEX:
                case (int)ObjVAccount.VACCOUNT_AGENCY_CD.WELCOME_INFRA:
                    {
                        return requestVAccountAssignToSettleBank(vacc_info, _assign_user_use_purpose, _req_id);
                    }
                default:
                    {
                        m_last_error_message = "지정된 가상계좌 시스템이 없습니다.";
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// del_obj must already be loaded, since its agency code selects the handler and its key
        /// fields are reused for the delete.
        /// </summary>
        public bool requestVAccountReset(ObjVAccount del_obj, string _req_id)
        {
            switch (del_obj.vaccount_agency_cd )
            {
                case (int)ObjVAccount.VACCOUNT_AGENCY_CD.SETTLE_CALVEZO:
                case (int)ObjVAccount.VACCOUNT_AGENCY_CD.SETTLE_NORLEMEX:
                case (int)ObjVAccount.VACCOUNT_AGENCY_CD.HECTO_NORLEMEX:
                case (int)ObjVAccount.VACCOUNT_AGENCY_CD.WELCOME_INFRA:
                    {
                        return requestVAccountResetToSettleBank(del_obj, _req_id);
                    }
                default:
                    {
                        m_last_error_message = "지정된 가상계좌 시스템이 없습니다.";
                    }
                    break;
            }
            return false;
        }


        public bool requestVAccountAssignToSettleBank(ObjVAccount _vacc_info, string _assign_user_use_purpose, string _req_id)
        {
            return true;
        }

        /// <summary>
        /// Refuses when no account number is assigned; otherwise it returns true only when
        /// resetToDB reports RESULT_OK, and a failed reset leaves m_last_error_message as it was.
        /// </summary>
        public bool requestVAccountResetToSettleBank(ObjVAccount _vacc_info, string _req_id)
        {
            if (0 == _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = "할당된 가상계좌가 없습니다. 확인 해 주십시오.";
                return false;
            }

            ObjProcedureResult pres = _vacc_info.resetToDB();
            if (null != pres && ObjProcedureResult.RESULT_OK == pres.ResultCode)
            {
                return true;
            }

            return false;

        }
    }
}
