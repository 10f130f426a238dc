/*
 * Manages one shop-order-request-time setting object for a company, shop management group or shop,
 * chosen by the setting type that loadSetup stores. loadSetup fills the object from the database,
 * the caller works with it through getObjShopOrderRequestTime, and saveList writes it back for the
 * same level and id. copySetupFromOther and copySetupFromDefault instead run stored procedures on
 * the stored target id and leave the held object as it was. Each public method dispatches on
 * m_setting_type, using m_company_id at company level and m_object_id at group and shop level.
 */
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System.Data;
using BelleNor.CompanyUserPc.AppMain;
using DevExpress.Utils.Svg;

namespace BelleNor.CompanyUserPc.Controller
{
    public class ControllerDeliveryShopOrderRequestTimeSetup : ControllerDeliverySetupBase
    {
        /// <summary>
        /// The field is never reassigned, so a reference taken from getObjShopOrderRequestTime
        /// keeps pointing at the object this controller loads into and saves from.
        /// </summary>
        private ObjDeliveryShopOrderRequestTime m_obj_shop_order_request_time = new ObjDeliveryShopOrderRequestTime();

        /// <summary>
        /// Resets the ids and the object's contents while m_setting_type keeps its last value. With
        /// m_company_id at 0, saveList does nothing until loadSetup runs again.
        /// </summary>
        public void initObj()
        {
            m_company_id = 0;
            m_object_id = 0;

            m_obj_shop_order_request_time.initObj();
        }

        /// <summary>
        /// Stores the level and ids first, because saveList and the copy methods read them later
        /// instead of taking parameters. A type outside the three cases stores the ids and loads
        /// nothing.
        /// </summary>
        public void loadSetup(ControllerDeliverySetupBase.SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            m_setting_type = _setting_type;
            m_company_id = _company_id;
            m_object_id = _object_id;

            switch (_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    loadCompanyShopOrderRequestTimeSetup(_company_id);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    loadShopManagementGroupShopOrderRequestTimeSetup(_object_id);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    loadShopShopOrderRequestTimeSetup(_object_id);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Returns early when no company is loaded, even at group or shop level where only
        /// m_object_id is used. The save methods return nothing, so saveList gives the caller no
        /// result.
        /// </summary>
        public void saveList()
        {
            if (0 == m_company_id) return;

            switch (m_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    saveCompanyShopOrderRequestTimeSetup(m_company_id);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    saveShopManagementGroupShopOrderRequestTimeSetup(m_object_id);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    saveShopShopOrderRequestTimeSetup(m_object_id);
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// No source type is passed, unlike the delivery-cost copy, so _src_object_id is sent as an
        /// id of the same level as the target. There is no m_company_id check, and an unmatched
        /// type returns null.
        /// </summary>
        public ObjProcedureResult copySetupFromOther(int _src_object_id)
        {
            switch (m_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    return copyCompanyShopOrderRequestTimeSetup(_src_object_id, m_company_id);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return copyShopManagementGroupShopOrderRequestTimeSetup(_src_object_id, m_object_id);

                case SETTING_TYPE.SHOP:
                    return copyShopShopOrderRequestTimeSetup(_src_object_id, m_object_id);
            }

            return null;
        }

        /// <summary>
        /// Runs the default procedure for the stored target. Like the copy, it leaves the held
        /// object unchanged and returns null for an unmatched type.
        /// </summary>
        public ObjProcedureResult copySetupFromDefault()
        {
            switch (m_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    return setCompanyDefaultShopOrderRequestTimeSetup(m_company_id);
                    
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return setShopManagementGroupDefaultShopOrderRequestTimeSetup(m_object_id);
                    
                case SETTING_TYPE.SHOP:
                    return setShopDefaultShopOrderRequestTimeSetup(m_object_id);
            }

            return null;
        }

        //----------------------- 프롭쉽별 주문현황펼침용 주문진행상황시간구간 설정모두 - start -----------------------
        private void loadCompanyShopOrderRequestTimeSetup(int _sel_company_id)
        {
            // Reads the company-level setting into the held object; load and save both go through
            // that object's own database methods.
            m_obj_shop_order_request_time.loadCompanyShopOrderRequestTimeFlagFromDB(_sel_company_id);
        }
        private void saveCompanyShopOrderRequestTimeSetup(int _company_id)
        {
            m_obj_shop_order_request_time.saveCompanyShopOrderRequestTimeFlagToDB(_company_id);
        }
        private ObjProcedureResult copyCompanyShopOrderRequestTimeSetup(int _src_company_id, int _des_company_id)
        {
            // Returned unchanged when openDB fails or an exception is caught, so this path never
            // yields null.
            ObjProcedureResult obj_ret_result = new ObjProcedureResult(0, 0, "");
            try
            {

                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (true == dbCon.openDB())
                    {
                        // The company copy passes src_company_id and des_company_id; each
                        // procedure in this file has its own parameter names, which must match the
                        // procedure exactly.
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("src_company_id", _src_company_id);
                        dbCon.addParameter("des_company_id", _des_company_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_Company_ShopOrderRequestTime_CopyFromOther");
                        // The procedure's returned table decides the result, which is passed back
                        // unchecked.
                        obj_ret_result.setResult(dt);
                    }
                }
            }
            catch (System.Exception except)
            {
                // After the message is reported, the method returns the initial result built
                // above.
                AppCore.detectException(except.Message, false, false);
            }

            return obj_ret_result;
        }

        private ObjProcedureResult setCompanyDefaultShopOrderRequestTimeSetup(int _des_company_id)
        {
            ObjProcedureResult obj_ret_result = new ObjProcedureResult(0, 0, "");
            try
            {

                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (true == dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("des_company_id", _des_company_id);

                        // SetDefault needs only the login key and the target company id; there is
                        // no source.
                        DataTable dt = dbCon.execDatatableProcedure("ccp_Company_ShopOrderRequestTime_SetDefault");
                        obj_ret_result.setResult(dt);
                    }
                }
            }
            catch (System.Exception except)
            {
                AppCore.detectException(except.Message, false, false);
            }

            return obj_ret_result;
        }
        //----------------------- 프롭쉽별 주문현황펼침용 주문진행상황시간구간 설정모두 - end -----------------------

        //----------------------- 지사별 주문현황펼침용 주문진행상황시간구간 설정모두 - start -----------------------
        private void loadShopManagementGroupShopOrderRequestTimeSetup(int _group_id)
        {
            // The group level reads and writes by group id only.
            m_obj_shop_order_request_time.loadShopManagementGroupShopOrderRequestTimeFlagFromDB(_group_id);
        }
        private void saveShopManagementGroupShopOrderRequestTimeSetup(int _group_id)
        {
            m_obj_shop_order_request_time.saveShopManagementGroupShopOrderRequestTimeFlagToDB(_group_id);
        }
        private ObjProcedureResult copyShopManagementGroupShopOrderRequestTimeSetup(int _src_group_id, int _des_group_id)
        {
            ObjProcedureResult obj_ret_result = new ObjProcedureResult(0, 0, "");
            try
            {

                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (true == dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        // The group copy uses src_company_shop_group_id and
                        // des_company_shop_group_id, while the group SetDefault below uses
                        // des_group_id; each name must match its own procedure.
                        dbCon.addParameter("src_company_shop_group_id", _src_group_id);
                        dbCon.addParameter("des_company_shop_group_id", _des_group_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopManagementGroup_ShopOrderRequestTime_CopyFromOther");
                        obj_ret_result.setResult(dt);
                    }
                }
            }
            catch (System.Exception except)
            {
                AppCore.detectException(except.Message, false, false);
            }

            return obj_ret_result;
        }

        private ObjProcedureResult setShopManagementGroupDefaultShopOrderRequestTimeSetup(int _des_group_id)
        {
            ObjProcedureResult obj_ret_result = new ObjProcedureResult(0, 0, "");
            try
            {

                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (true == dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("des_group_id", _des_group_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopManagementGroup_ShopOrderRequestTime_SetDefault");
                        obj_ret_result.setResult(dt);
                    }
                }
            }
            catch (System.Exception except)
            {
                AppCore.detectException(except.Message, false, false);
            }

            return obj_ret_result;
        }
        //----------------------- 지사별 주문현황펼침용 주문진행상황시간구간 설정모두 - end -----------------------

        //----------------------- 프롭쉽별 주문현황펼침용 주문진행상황시간구간 설정모두 - start -----------------------
        private void loadShopShopOrderRequestTimeSetup(int _shop_id)
        {
            // The shop level reads and writes by shop id only.
            m_obj_shop_order_request_time.loadShopShopOrderRequestTimeFlagFromDB(_shop_id);
        }
        private void saveShopShopOrderRequestTimeSetup(int _shop_id)
        {
            m_obj_shop_order_request_time.saveShopShopOrderRequestTimeFlagToDB(_shop_id);
        }
        private ObjProcedureResult copyShopShopOrderRequestTimeSetup(int _src_shop_id, int _des_shop_id)
        {
            ObjProcedureResult obj_ret_result = new ObjProcedureResult(0, 0, "");
            try
            {

                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (true == dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("src_shop_id", _src_shop_id);
                        dbCon.addParameter("des_shop_id", _des_shop_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_Shop_ShopOrderRequestTime_CopyFromOther");
                        obj_ret_result.setResult(dt);

                    }
                }
            }
            catch (System.Exception except)
            {
                AppCore.detectException(except.Message, false, false);
            }

            return obj_ret_result;
        }

        private ObjProcedureResult setShopDefaultShopOrderRequestTimeSetup(int _des_shop_id)
        {
            ObjProcedureResult obj_ret_result = new ObjProcedureResult(0, 0, "");
            try
            {

                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (true == dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        // The target is the stored object id. The held object keeps the values it
                        // had before this call.
                        dbCon.addParameter("des_shop_id", _des_shop_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_Shop_ShopOrderRequestTime_SetDefault");
                        obj_ret_result.setResult(dt);
                    }
                }
            }
            catch (System.Exception except)
            {
                AppCore.detectException(except.Message, false, false);
            }

            return obj_ret_result;
        }
        //----------------------- 프롭쉽별 주문현황펼침용 주문진행상황시간구간 설정모두 - end -----------------------


        public ObjDeliveryShopOrderRequestTime getObjShopOrderRequestTime()
        {
            // Returns the held object itself, not a copy: the same one saveList passes to the
            // database.
            return m_obj_shop_order_request_time;
        }
    }
}
