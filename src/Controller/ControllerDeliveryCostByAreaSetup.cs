/*
 * Holds the delivery-cost-by-area entries for one company, shop management group or shop. Each
 * public call is routed to the per-level private method chosen by the setting type that loadSetup
 * stored. loadSetup must run first, because it fixes the level and ids that saveObj, delObj and
 * copySetupFromOther read later. Adds and deletes go to the database through the entry object and
 * change m_list_area only when the result code is RESULT_OK, so the list mirrors the rows the
 * database accepted. Copies run stored procedures directly and leave m_list_area as it was.
 */
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System.Data;
using BelleNor.CompanyUserPc.AppMain;
using DevExpress.Utils.Svg;

namespace BelleNor.CompanyUserPc.Controller
{
    public class ControllerDeliveryCostByAreaSetup : ControllerDeliverySetupBase
    {
        /// <summary>
        /// The load methods fill this list through its own methods, and the field is never
        /// reassigned here, so getObjDeliveryCostByAreaList always hands out this same instance.
        /// </summary>
        private ObjDeliveryCostByAreaList m_list_area = new ObjDeliveryCostByAreaList();

        /// <summary>
        /// Clears the ids and the list but keeps m_setting_type. With m_company_id back at 0,
        /// saveObj returns null and delObj does nothing until loadSetup runs again.
        /// </summary>
        public void initObj()
        {
            m_company_id = 0;
            m_object_id = 0;

            m_list_area.initObj();
        }

        /// <summary>
        /// Stores the level and both ids before loading, so later saves and deletes target the same
        /// owner. COMPANY loads by _company_id, while group and shop loads use _object_id. A
        /// setting type outside the three cases stores the ids but loads nothing.
        /// </summary>
        public void loadSetup(ControllerDeliverySetupBase.SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            m_setting_type = _setting_type;
            m_company_id = _company_id;
            m_object_id = _object_id;

            switch (_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    loadCompanyDeliveryCostByAreaSetup(_company_id);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    loadShopManagementGroupDeliveryCostByAreaSetup(_object_id);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    loadShopDeliveryCostByAreaSetup(_company_id, _object_id);
                    break;

                default:
                    break;
            }
        }

        
        /// <summary>
        /// Returns null rather than a result object when no company is loaded (m_company_id is 0)
        /// or the stored type matches no case, so callers must check for null before reading
        /// ResultCode. The guard tests m_company_id even at group and shop level, where the save
        /// itself uses m_object_id.
        /// </summary>
        public ObjProcedureResult saveObj(ObjDeliveryCostByArea _new_obj)
        {
            if (0 == m_company_id) return null;

            switch (m_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    return saveCompanyDeliveryCostByArea(m_company_id, _new_obj);

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return saveShopManagementGroupDeliveryCostByArea(m_object_id, _new_obj);

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    return saveShopDeliveryCostByArea(m_company_id, m_object_id, _new_obj);

                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Uses the same zero-company guard as saveObj, but returns nothing. The database result is
        /// not handed back, and the entry stays in m_list_area unless the delete reports RESULT_OK.
        /// </summary>
        public void delObj(ObjDeliveryCostByArea _del_obj)
        {
            if (0 == m_company_id) return;

            switch (m_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    deleteCompanyDeliveryCostByArea(m_company_id, _del_obj);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    deleteShopManagementGroupDeliveryCostByArea(m_object_id, _del_obj);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    deleteShopDeliveryCostByArea(m_company_id, m_object_id, _del_obj);
                    break;

                default:
                    break;
            }

        }


        /// <summary>
        /// Passes the caller's source type and id through unchanged, and in each case uses the
        /// stored target id for the current level. Unlike saveObj and delObj, there is no
        /// zero-company check here. An unmatched setting type returns null.
        /// </summary>
        public ObjProcedureResult copySetupFromOther(int _src_object_type, int _src_object_id)
        {
            switch (m_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    return copyDeliveryCostSetupFromOtherCompany(_src_object_type, _src_object_id, m_company_id);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return copyDeliveryCostSetupFromOtherShopManagementGroup(_src_object_type, _src_object_id, m_object_id);

                case SETTING_TYPE.SHOP:
                    return copyDeliveryCostSetupSetupFromOtherShop(_src_object_type, _src_object_id, m_object_id);
            }

            return null;
        }




        //----------------------- 프롭쉽별 배송비설정모두 - start -----------------------
        private void loadCompanyDeliveryCostByAreaSetup(int _company_id)
        {
            m_list_area.loadCompanyDeliveryCostByAreaListFromDB(_company_id);
        }

        private ObjProcedureResult saveCompanyDeliveryCostByArea(int _company_id, ObjDeliveryCostByArea _new_obj)
        {
            // The entry object writes itself to the database under this company; the controller
            // only reacts to the returned code.
            ObjProcedureResult obj_ret_result = _new_obj.addCompanyDeliveryCostByAreaToDB(_company_id);
            if (ObjProcedureResult.RESULT_OK == obj_ret_result.ResultCode)
            {
                // On success ResultValue carries the new row's id. It is stored as nid before the
                // entry joins the list, so a later delObj can remove it by that id.
                _new_obj.nid = obj_ret_result.ResultValue;
                m_list_area.addObj(_new_obj);
            }

            return obj_ret_result;
        }

        private void deleteCompanyDeliveryCostByArea(int _company_id, ObjDeliveryCostByArea _del_obj)
        {
            // Deletes in the database first; the list removal that follows is keyed by nid, which
            // saveCompanyDeliveryCostByArea set from the insert result.
            ObjProcedureResult obj_ret_result = _del_obj.delCompanyDeliveryCostByAreaFromDB(_company_id);
            if (ObjProcedureResult.RESULT_OK == obj_ret_result.ResultCode)
                m_list_area.delObj(_del_obj.nid);
        }

        private ObjProcedureResult copyDeliveryCostSetupFromOtherCompany(int _src_object_type, int _src_object_id, int _des_company_id)
        {
            // This initial result is returned unchanged when the connection does not open or an
            // exception is caught, so the method returns an object, never null.
            ObjProcedureResult obj_ret_result = new ObjProcedureResult(0, 0, "");
            try
            {

                // The using block disposes the connection on every path, including when an
                // exception is caught below.
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (true == dbCon.openDB())
                    {
                        // Each procedure call here sends the session login key alongside its own
                        // ids. Parameters are added only after openDB succeeds and before the
                        // procedure runs.
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("src_object_type", _src_object_type);
                        dbCon.addParameter("src_object_id", _src_object_id);
                        dbCon.addParameter("des_company_id", _des_company_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_CompanyDeliveryCostByArea_CopyFromOther2");
                        // setResult takes the outcome from the table the procedure returns; it is
                        // not checked here and goes straight back to the caller.
                        obj_ret_result.setResult(dt);
                    }
                }
            }
            catch (System.Exception except)
            {
                // Only the exception message reaches AppCore.detectException; the method then
                // returns the initial result built above.
                AppCore.detectException(except.Message, false, false);
            }

            return obj_ret_result;
        }
        //----------------------- 프롭쉽별 배송비설정모두 - end -----------------------

        //----------------------- 지사별 배송비설정모두 - start -----------------------
        private void loadShopManagementGroupDeliveryCostByAreaSetup(int _group_id)
        {
            // Group lists load by the group id (the stored object id) alone.
            m_list_area.loadShopManagementDeliveryCostByAreaListFromDB(_group_id);
        }

        private ObjProcedureResult saveShopManagementGroupDeliveryCostByArea(int _group_id, ObjDeliveryCostByArea _new_obj)
        {
            // Same add-then-record pattern as the company save, keyed by group id.
            ObjProcedureResult obj_ret_result = _new_obj.addShopManagementGroupDeliveryCostByAreaToDB(_group_id);
            if (ObjProcedureResult.RESULT_OK == obj_ret_result.ResultCode)
            {
                _new_obj.nid = obj_ret_result.ResultValue;
                m_list_area.addObj(_new_obj);
            }

            return obj_ret_result;
        }

        private void deleteShopManagementGroupDeliveryCostByArea(int _group_id, ObjDeliveryCostByArea _del_obj)
        {
            // Removes from the list by nid only after the group-level delete reports RESULT_OK.
            ObjProcedureResult obj_ret_result = _del_obj.delShopManagementGroupDeliveryCostByAreaFromDB(_group_id);
            if (ObjProcedureResult.RESULT_OK == obj_ret_result.ResultCode)
                m_list_area.delObj(_del_obj.nid);
        }


        private ObjProcedureResult copyDeliveryCostSetupFromOtherShopManagementGroup(int _src_object_type, int _src_object_id, int _des_group_id)
        {
            ObjProcedureResult obj_ret_result = new ObjProcedureResult(0, 0, "");
            try
            {

                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (true == dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("src_object_type", _src_object_type);
                        dbCon.addParameter("src_object_id", _src_object_id);
                        // The target parameter here is des_group_id, in place of des_company_id or
                        // des_shop_id; each name must match its own procedure's parameter.
                        dbCon.addParameter("des_group_id", _des_group_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostByArea_CopyFromOther2");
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

        /// <summary>
        /// Runs the group SetDefault procedure with only the login key and target group id, using
        /// the same connect, run and setResult steps; m_list_area is not updated.
        /// </summary>
        private ObjProcedureResult setShopManagementGroupDefaultDeliveryCostSetup(int _des_group_id)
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

                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostByArea_SetDefault");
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
        //----------------------- 지사별 배송비설정모두 - end -----------------------

        //----------------------- 프롭쉽별 배송비설정모두 - start -----------------------
        private void loadShopDeliveryCostByAreaSetup(int _company_id, int _shop_id)
        {
            m_list_area.loadShopDeliveryCostByAreaListFromDB(_shop_id);
        }

        private ObjProcedureResult saveShopDeliveryCostByArea(int _company_id, int _shop_id, ObjDeliveryCostByArea _new_obj)
        {
            // Writes the entry under the shop id (the stored object id), then records its new nid
            // and list entry only on RESULT_OK.
            ObjProcedureResult obj_ret_result = _new_obj.addShopDeliveryCostByAreaToDB(_shop_id);
            if (ObjProcedureResult.RESULT_OK == obj_ret_result.ResultCode)
            {
                _new_obj.nid = obj_ret_result.ResultValue;
                m_list_area.addObj(_new_obj);
            }

            return obj_ret_result;
        }

        private void deleteShopDeliveryCostByArea(int _company_id, int _shop_id, ObjDeliveryCostByArea _del_obj)
        {
            // Removes from the list by nid only after the shop-level delete reports RESULT_OK, so
            // a failed delete leaves the list unchanged.
            ObjProcedureResult obj_ret_result = _del_obj.delShopDeliveryCostByAreaFromDB(_shop_id);
            if (ObjProcedureResult.RESULT_OK == obj_ret_result.ResultCode)
                m_list_area.delObj(_del_obj.nid);
        }


        private ObjProcedureResult copyDeliveryCostSetupSetupFromOtherShop(int _src_object_type, int _src_object_id, int _des_shop_id)
        {
            ObjProcedureResult obj_ret_result = new ObjProcedureResult(0, 0, "");
            try
            {

                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (true == dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("src_object_type", _src_object_type);
                        dbCon.addParameter("src_object_id", _src_object_id);
                        // des_shop_id receives the stored object id, while the source type and id
                        // pass through as given.
                        dbCon.addParameter("des_shop_id", _des_shop_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopDeliveryCostByArea_CopyFromOther2");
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

        /// <summary>
        /// Runs the shop SetDefault procedure with only the login key and target shop id;
        /// m_list_area is not updated here.
        /// </summary>
        private ObjProcedureResult setShopDefaultDeliveryCostSetup(int _des_shop_id)
        {
            ObjProcedureResult obj_ret_result = new ObjProcedureResult(0, 0, "");
            try
            {

                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (true == dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("des_shop_id", _des_shop_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopDeliveryCostByArea_SetDefault");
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
        //----------------------- 프롭쉽별 배송비설정모두 - end -----------------------

        
        public ObjDeliveryCostByAreaList getObjDeliveryCostByAreaList()
        {
            // Returns the field itself, not a copy, so changes made through it show in this
            // controller's list.
            return m_list_area;
        }
    }
}
