/*
 * Loads, saves and copies one-click delivery locate settings and their additional cost for one of
 * three scopes: a company, a shop management group or a shop. loadSetup stores the scope and ids
 * in the inherited m_setting_type, m_company_id and m_object_id fields and fills the two owned
 * objects from the database. The save and copy methods then route on those stored values, so
 * loadSetup must run before them. The list and cost objects do their own database work, while
 * copying and resetting to defaults call stored procedures here with the current login key.
 * Exceptions in those calls are caught and their messages passed to AppCore.detectException.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Controller
{
    public class ControllerOneclickDeliveryLocateSetup : ControllerDeliverySetupBase
    {
        /// <summary>
        /// Filled by loadSetup and written by saveList; getObjOneclickDeliveryLocateList hands this
        /// field to callers for editing.
        /// </summary>
        private ObjOneclickDeliveryLocateList m_list_oneclick = new ObjOneclickDeliveryLocateList();

        /// <summary>
        /// Loaded with the locate list for the same scope and saved separately by
        /// saveOneclickLocateAdditionalCost.
        /// </summary>
        private ObjOneclickDeliveryAdditionalCost m_obj_oneclick_additional_cost = new ObjOneclickDeliveryAdditionalCost();

        /// <summary>
        /// Clears the ids and both owned objects but leaves m_setting_type unchanged; with
        /// m_company_id at 0, saveList and saveOneclickLocateAdditionalCost do nothing until
        /// loadSetup runs again.
        /// </summary>
        public void initObj()
        {
            m_company_id = 0;
            m_object_id = 0;
            m_list_oneclick.initObj();
            m_obj_oneclick_additional_cost.initObj();
        }

        /// <summary>
        /// For SHOP_MANAGEMENT_GROUP and SHOP the group or shop id is _object_id; for COMPANY only
        /// _company_id is read. A setting type outside the three leaves the objects untouched,
        /// though the type and ids are still stored.
        /// </summary>
        public void loadSetup(ControllerDeliverySetupBase.SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            m_setting_type = _setting_type;
            m_company_id = _company_id;
            m_object_id = _object_id;
            if (_setting_type == SETTING_TYPE.COMPANY)
            {
                loadCompanyOneclickDeliveryLocateSetup(_company_id);
            }
            else if (_setting_type == SETTING_TYPE.SHOP_MANAGEMENT_GROUP)
            {
                loadShopManagementGroupOneclickDeliveryLocateSetup(_object_id);
            }
            else if (_setting_type == SETTING_TYPE.SHOP)
            {
                loadShopOneclickDeliveryLocateSetup(_company_id, _object_id);
            }
        }
        /// <summary>
        /// A zero m_company_id means nothing was loaded, so the save is skipped for every scope,
        /// including group and shop scopes that key on m_object_id.
        /// </summary>
        public void saveList()
        {
            if (m_company_id == 0)
            {
                return;
            }
            if (m_setting_type == SETTING_TYPE.COMPANY)
            {
                saveCompanyOneclickDeliveryLocateSetup(m_company_id);
            }
            else if (m_setting_type == SETTING_TYPE.SHOP_MANAGEMENT_GROUP)
            {
                saveShopManagementGroupOneclickDeliveryLocateSetup(m_object_id);
            }
            else if (m_setting_type == SETTING_TYPE.SHOP)
            {
                saveShopOneclickDeliveryLocateSetup(m_company_id, m_object_id);
            }
        }

        /// <summary>
        /// Uses the same zero-company guard and routing as saveList, but the cost object is saved
        /// every time, with no change check.
        /// </summary>
        public void saveOneclickLocateAdditionalCost()
        {
            if (m_company_id == 0)
            {
                return;
            }
            if (m_setting_type == SETTING_TYPE.COMPANY)
            {
                saveCompanyOneclickDeliveryLocateAdditionalCost(m_company_id);
            }
            else if (m_setting_type == SETTING_TYPE.SHOP_MANAGEMENT_GROUP)
            {
                saveShopManagementGroupOneclickDeliveryLocateAdditionalCost(m_object_id);
            }
            else if (m_setting_type == SETTING_TYPE.SHOP)
            {
                saveShopOneclickDeliveryLocateAdditionalCost(m_company_id, m_object_id);
            }
        }
        /// <summary>
        /// Copies settings from _src_object_id into the loaded target, which is the company id for
        /// COMPANY and m_object_id for the other scopes. Returns null when the stored setting type
        /// matches none of the three.
        /// </summary>
        public ObjProcedureResult copySetupFromOther(int _src_object_id)
        {
            if (m_setting_type == SETTING_TYPE.COMPANY)
            {
                return copyDeliveryCostSetupFromOtherCompany(_src_object_id, m_company_id);
            }
            else if (m_setting_type == SETTING_TYPE.SHOP_MANAGEMENT_GROUP)
            {
                return copyDeliveryCostSetupFromOtherShopManagementGroup(_src_object_id, m_object_id);
            }
            else if (m_setting_type == SETTING_TYPE.SHOP)
            {
                return copyDeliveryCostSetupSetupFromOtherShop(_src_object_id, m_object_id);
            }
            return null;
        }

        /// <summary>
        /// Only group and shop scopes have a default; COMPANY and any other type return null, so
        /// callers must check for null.
        /// </summary>
        public ObjProcedureResult copySetupFromDefault()
        {
            if (m_setting_type == SETTING_TYPE.SHOP_MANAGEMENT_GROUP)
            {
                return setShopManagementGroupDefaultDeliveryCostSetup(m_object_id);
            }
            else if (m_setting_type == SETTING_TYPE.SHOP)
            {
                return setShopDefaultDeliveryCostSetup(m_object_id);
            }

            return null;
        }

        private void loadCompanyOneclickDeliveryLocateSetup(int _company_id)
        {
            m_list_oneclick.loadCompanyOneclickDeliveryLocateListFromDB(_company_id);
            m_obj_oneclick_additional_cost.loadCompanyOneclickDeliveryAdditionalCostFromDB(_company_id);
        }
        /// <summary>
        /// The list is written only when its IS_CHANGE flag is set, so an unedited list causes no
        /// database write.
        /// </summary>
        private void saveCompanyOneclickDeliveryLocateSetup(int _company_id)
        {
            if (m_list_oneclick.IS_CHANGE)
            {
                m_list_oneclick.saveCompanyOneclickDeliveryLocateListToDB(_company_id);
            }
        }
        private void saveCompanyOneclickDeliveryLocateAdditionalCost(int _company_id)
        {
            m_obj_oneclick_additional_cost.saveCompanyOneclickDeliveryAdditionalCostToDB(_company_id);
        }

        /// <summary>
        /// The result starts as (0, 0, "") and is returned unchanged if the connection does not
        /// open or an exception occurs; otherwise setResult reads it from the table the procedure
        /// returns. The using block disposes the connection on both paths.
        /// </summary>
        private ObjProcedureResult copyDeliveryCostSetupFromOtherCompany(int _src_company_id, int _des_company_id)
        {
            ObjProcedureResult _obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("src_company_id", _src_company_id);
                        dbCon.addParameter("des_company_id", _des_company_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_CompanyOneclickDeliveryLocate_CopyFromOther");
                        _obj.setResult(dt);
                    }
                }
            }
            catch (Exception leException)
            {
                AppCore.detectException(leException.Message, false);
            }

            return _obj;
        }

        private void loadShopManagementGroupOneclickDeliveryLocateSetup(int _group_id)
        {
            m_list_oneclick.loadShopManagementGroupOneclickDeliveryLocateListFromDB(_group_id);
            m_obj_oneclick_additional_cost.loadShopManagementGroupOneclickDeliveryAdditionalCostFromDB(_group_id);
        }
        private void saveShopManagementGroupOneclickDeliveryLocateSetup(int _group_id)
        {
            if (m_list_oneclick.IS_CHANGE)
            {
                m_list_oneclick.saveShopManagementGroupOneclickDeliveryLocateListToDB(_group_id);
            }
        }
        private void saveShopManagementGroupOneclickDeliveryLocateAdditionalCost(int _group_id)
        {
            m_obj_oneclick_additional_cost.saveShopManagementGroupOneclickDeliveryAdditionalCostToDB(_group_id);
        }

        /// <summary>
        /// Follows the same pattern as copyDeliveryCostSetupFromOtherCompany, with source and
        /// destination group ids passed to the group copy procedure.
        /// </summary>
        private ObjProcedureResult copyDeliveryCostSetupFromOtherShopManagementGroup(int _src_group_id, int _des_group_id)
        {
            ObjProcedureResult _obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("src_group_id", _src_group_id);
                        dbCon.addParameter("des_group_id", _des_group_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopManagementGroupOneClickDeliveryLocate_CopyFromOther");
                        _obj.setResult(dt);
                    }
                }
            }
            catch (Exception leException)
            {
                AppCore.detectException(leException.Message, false);
            }

            return _obj;
        }
        /// <summary>
        /// Resets the group to its default settings through a stored procedure given the login key
        /// and destination group id; the result stays (0, 0, "") if the database cannot be opened
        /// or the call throws.
        /// </summary>
        private ObjProcedureResult setShopManagementGroupDefaultDeliveryCostSetup(int _des_group_id)
        {
            ObjProcedureResult _obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("des_group_id", _des_group_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopManagementGroupOneclickDeliveryLocate_SetDefault");
                        _obj.setResult(dt);
                    }
                }
            }
            catch (Exception leException)
            {
                AppCore.detectException(leException.Message, false);
            }

            return _obj;
        }

        /// <summary>
        /// Only the shop id reaches the load calls; _company_id is not read.
        /// </summary>
        private void loadShopOneclickDeliveryLocateSetup(int _company_id, int _shop_id)
        {
            m_list_oneclick.loadShopOneclickDeliveryLocateListFromDB(_shop_id);
            m_obj_oneclick_additional_cost.loadShopOneclickDeliveryAdditionalCostFromDB(_shop_id);
        }

        /// <summary>
        /// As with the company helper, the list is written only when IS_CHANGE is set; _company_id
        /// is not read.
        /// </summary>
        private void saveShopOneclickDeliveryLocateSetup(int _company_id, int _shop_id)
        {
            if (m_list_oneclick.IS_CHANGE)
            {
                m_list_oneclick.saveShopOneclickDeliveryLocateListToDB(_shop_id);
            }
        }
        private void saveShopOneclickDeliveryLocateAdditionalCost(int _company_id, int _shop_id)
        {
            m_obj_oneclick_additional_cost.saveShopOneclickDeliveryAdditionalCostToDB(_shop_id);
        }

        /// <summary>
        /// Copies one shop's settings onto another; the initial result is returned if the
        /// connection does not open or the call throws.
        /// </summary>
        private ObjProcedureResult copyDeliveryCostSetupSetupFromOtherShop(int _src_shop_id, int _des_shop_id)
        {
            ObjProcedureResult _obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("src_shop_id", _src_shop_id);
                        dbCon.addParameter("des_shop_id", _des_shop_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopOneClickDeliveryLocate_CopyFromOther");
                        _obj.setResult(dt);
                    }
                }
            }
            catch (Exception leException)
            {
                AppCore.detectException(leException.Message, false);
            }

            return _obj;
        }
        /// <summary>
        /// Resets the shop to its default settings through a stored procedure; failures are logged
        /// and leave the result at its initial (0, 0, "").
        /// </summary>
        private ObjProcedureResult setShopDefaultDeliveryCostSetup(int _des_shop_id)
        {
            ObjProcedureResult _obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("des_shop_id", _des_shop_id);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopOneClickDeliveryLocate_SetDefault");
                        _obj.setResult(dt);
                    }
                }
            }
            catch (Exception leException)
            {
                AppCore.detectException(leException.Message, false);
            }

            return _obj;
        }

        /// <summary>
        /// Callers read and edit the locate list through this getter before saveList writes it.
        /// </summary>
        public ObjOneclickDeliveryLocateList getObjOneclickDeliveryLocateList()
        {
            return m_list_oneclick;
        }

        /// <summary>
        /// Gives callers the additional cost object that saveOneclickLocateAdditionalCost writes.
        /// </summary>
        public ObjOneclickDeliveryAdditionalCost getObjOneclickDeliveryAdditionalCost()
        {
            return m_obj_oneclick_additional_cost;
        }
    }
}
