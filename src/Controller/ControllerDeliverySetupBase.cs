/*
 * Shared state for the delivery setup controllers: the level a setting belongs to, plus the
 * company and object ids their loadSetup stores.
 */
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.AppMain;
using DevExpress.Utils.Svg;

namespace BelleNor.CompanyUserPc.Controller
{
    public class ControllerDeliverySetupBase
    {
        public enum SETTING_TYPE
        {
            /// <summary>
            /// COMPANY is 0, so an unset m_setting_type reads as COMPANY.
            /// </summary>
            COMPANY = 0,
            SHOP_MANAGEMENT_GROUP,
            SHOP
        }

        protected SETTING_TYPE m_setting_type;
        protected int m_company_id;
        protected int m_object_id;

        public SETTING_TYPE getSettingType()
        {
            return m_setting_type;
        }
    }
}
