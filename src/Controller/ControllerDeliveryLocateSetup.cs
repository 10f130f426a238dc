/*
 * Edits the set of delivery locations configured for a company, a shop management group or a
 * single shop, and holds them in memory between a database load and a save. loadList records which
 * kind of owner and which ids are in use, then fills m_list through the stored procedure for that
 * kind. The add, delete and lookup methods work on that list, and saveList writes it back by
 * clearing the owner's stored rows and asking each item to insert itself. The copy and default
 * methods instead run a procedure directly against the database for the recorded owner and return
 * its parsed result, leaving m_list untouched. saveList and the copy methods read the type and ids
 * that loadList stored, so loadList has to run before them.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.Controller
{
    public class ControllerDeliveryLocateSetup : ControllerDeliverySetupBase
    {
        /// <summary>
        /// Working set of locations for the owner chosen by loadList. It is filled from the
        /// database, changed through addDeliveryLocate and delDeliveryLocate, and written back by
        /// saveList. getList hands out this same instance.
        /// </summary>
        private List<ObjDeliveryLocateCode> m_list = new List<ObjDeliveryLocateCode>();

        /// <summary>
        /// Resets both ids and empties the list but leaves m_setting_type as it was. With
        /// m_company_id back at 0, a following saveList returns without writing anything. Each load
        /// method calls this when it catches an exception.
        /// </summary>
        public void initObj()
        {
            m_company_id = 0;
            m_object_id = 0;
            m_list.Clear();
        }

        /// <summary>
        /// Clears the list first so that repeated calls don't pile up rows, then stores the type
        /// and ids for saveList and the copy methods. COMPANY uses only _company_id,
        /// SHOP_MANAGEMENT_GROUP uses only _object_id as the group id, and SHOP uses both. A type
        /// outside these three leaves the list empty.
        /// </summary>
        public void loadList(SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            m_list.Clear();
            m_setting_type = _setting_type;
            m_company_id = _company_id;
            m_object_id = _object_id;

            switch (_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    {
                        loadCompanyDeliveryLocateList(_company_id);
                        break;
                    }
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    {
                        loadShopManagementGroupDeliveryLocateList(_object_id);
                        break;
                    }
                case SETTING_TYPE.SHOP:
                    {
                        loadShopDeliveryLocateList(_company_id, _object_id);
                        break;
                    }
            }
        }

        public void saveList()
        {
            // Zero is the value initObj sets, including on the failure path of every load. The
            // check applies to every setting type, even the group case, which otherwise uses only
            // m_object_id.
            if (m_company_id == 0)
            {
                return;
            }

            switch (m_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    {
                        saveCompanyDeliveryLocateList(m_company_id);
                        break;
                    }
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    {
                        saveShopManagementGroupDeliveryLocateList(m_object_id);
                        break;
                    }
                case SETTING_TYPE.SHOP:
                    {
                        saveShopDeliveryLocateList(m_company_id, m_object_id);
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes a caller makes to it are exactly what
        /// saveList will write.
        /// </summary>
        public List<ObjDeliveryLocateCode> getList()
        {
            return m_list;
        }

        /// <summary>
        /// _src_object_id is the source company, group or shop, depending on m_setting_type. The
        /// destination is the owner recorded by loadList: m_company_id for COMPANY and m_object_id
        /// for the other two types. Only the database changes, and m_list keeps its old contents
        /// until loadList runs again. Returns null when the setting type is none of the three.
        /// </summary>
        public ObjProcedureResult copySetupFromOther(int _src_object_id)
        {
            switch (m_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    {
                        return copyDeliveryCostSetupFromOtherCompany(_src_object_id, m_company_id);
                    }
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    {
                        return copyDeliveryCostSetupFromOtherShopManagementGroup(_src_object_id, m_object_id);
                    }
                case SETTING_TYPE.SHOP:
                    {
                        return copyDeliveryCostSetupSetupFromOtherShop(_src_object_id, m_object_id);
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Same dispatch as copySetupFromOther, but it runs the SetDefault procedure for the
        /// recorded owner. m_list is again left unchanged, and an unlisted type gives null.
        /// </summary>
        public ObjProcedureResult copySetupFromDefault()
        {
            switch (m_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    {
                        return setCompanyDefaultDeliveryCostSetup(m_company_id);
                    }
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    {
                        return setShopManagementGroupDefaultDeliveryCostSetup(m_object_id);
                    }
                case SETTING_TYPE.SHOP:
                    {
                        return setShopDefaultDeliveryCostSetup(m_object_id);
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Fills m_list with the company's locations. The returned table is used twice:
        /// ObjProcedureResult.setResult reads a status from it, and its rows become the list items.
        /// When openDB returns false or no table comes back, the list stays empty while the ids set
        /// by loadList remain.
        /// </summary>
        private void loadCompanyDeliveryLocateList(int _company_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDbConnection.addParameter("company_id", _company_id);

                        DataTable dtTemp = myDbConnection.execDatatableProcedure("ccp_CompanyDeliveryLocate_List");

                        if (dtTemp != null)
                        {
                            ObjProcedureResult objResult = new ObjProcedureResult(0, 0L, "");
                            objResult.setResult(dtTemp);

                            // Loading stops only when the status is not OK and a message came with
                            // it. A failing status with an empty message falls through, and its
                            // rows are still added.
                            if (objResult.ResultCode != ObjProcedureResult.RESULT_OK)
                            {
                                if (!string.IsNullOrEmpty(objResult.ResultMessage))
                                {
                                    KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            // Each row becomes a new ObjDeliveryLocateCode, and initObj runs on it
                            // before setObj reads the row.
                            foreach (DataRow drRow in dtTemp.Rows)
                            {
                                ObjDeliveryLocateCode objDeliveryLocateCode = new ObjDeliveryLocateCode();
                                if (objDeliveryLocateCode != null)
                                {
                                    objDeliveryLocateCode.initObj();
                                    objDeliveryLocateCode.setObj(drRow);
                                    m_list.Add(objDeliveryLocateCode);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                // Resets the ids as well as the list, so after any exception here saveList does
                // nothing until a later load succeeds.
                initObj();
                AppCore.detectException(exp.Message, false, false);
            }
        }

        /// <summary>
        /// Replaces the company's stored locations. The clear procedure runs first on its own
        /// connection, which is disposed before any item is written. Then each item inserts itself
        /// through addCompanyDeliveryLocateToDB. An exception from one item ends the loop at that
        /// item and is reported, and items written before it remain.
        /// </summary>
        private void saveCompanyDeliveryLocateList(int _company_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDbConnection.addParameter("company_id", _company_id);

                        myDbConnection.execNoneProcedure("ccp_CompanyDeliveryLocate_ClearList");
                    }
                }

                foreach (ObjDeliveryLocateCode item in m_list)
                {
                    item.addCompanyDeliveryLocateToDB(_company_id);
                }
            }
            catch (System.Exception exp)
            {
                AppCore.detectException(exp.Message, false, false);
            }
        }

        /// <summary>
        /// Runs the copy procedure with the source and destination company ids and turns the
        /// returned table into the result. If openDB returns false or an exception is caught, the
        /// caller gets the object as first constructed, (0, 0L, ""), with no procedure status read
        /// into it.
        /// </summary>
        private ObjProcedureResult copyDeliveryCostSetupFromOtherCompany(int _src_company_id, int _des_company_id)
        {
            ObjProcedureResult objResult = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDbConnection.addParameter("src_company_id", _src_company_id);
                        myDbConnection.addParameter("des_company_id", _des_company_id);

                        DataTable dtTemp = myDbConnection.execDatatableProcedure("ccp_CompanyDeliveryLocate_CopyFromOther");
                        objResult.setResult(dtTemp);
                    }
                }
            }
            catch (System.Exception exp)
            {
                AppCore.detectException(exp.Message, false, false);
            }
            return objResult;
        }

        /// <summary>
        /// Applies the default setup to the destination company through the SetDefault procedure.
        /// Failures are handled the same way as in the copy method.
        /// </summary>
        private ObjProcedureResult setCompanyDefaultDeliveryCostSetup(int _des_company_id)
        {
            ObjProcedureResult objResult = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDbConnection.addParameter("des_company_id", _des_company_id);

                        DataTable dtTemp = myDbConnection.execDatatableProcedure("ccp_CompanyDeliveryLocate_SetDefault");
                        objResult.setResult(dtTemp);
                    }
                }
            }
            catch (System.Exception exp)
            {
                AppCore.detectException(exp.Message, false, false);
            }
            return objResult;
        }

        /// <summary>
        /// Same flow as the company load, keyed by the group id alone. A not-OK status with a
        /// message shows the message and leaves the list empty, and an exception resets both ids
        /// and the list.
        /// </summary>
        private void loadShopManagementGroupDeliveryLocateList(int _group_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDbConnection.addParameter("group_id", _group_id);

                        DataTable dtTemp = myDbConnection.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocate_List");

                        if (dtTemp != null)
                        {
                            ObjProcedureResult objResult = new ObjProcedureResult(0, 0L, "");
                            objResult.setResult(dtTemp);

                            if (objResult.ResultCode != ObjProcedureResult.RESULT_OK)
                            {
                                if (!string.IsNullOrEmpty(objResult.ResultMessage))
                                {
                                    KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            foreach (DataRow drRow in dtTemp.Rows)
                            {
                                ObjDeliveryLocateCode objDeliveryLocateCode = new ObjDeliveryLocateCode();
                                if (objDeliveryLocateCode != null)
                                {
                                    objDeliveryLocateCode.initObj();
                                    objDeliveryLocateCode.setObj(drRow);
                                    m_list.Add(objDeliveryLocateCode);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                initObj();
                AppCore.detectException(exp.Message, false, false);
            }
        }

        /// <summary>
        /// Group version of the company save: it clears by group id, then each item inserts itself
        /// through addShopManagementGroupDeliveryLocateToDB.
        /// </summary>
        private void saveShopManagementGroupDeliveryLocateList(int _group_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDbConnection.addParameter("group_id", _group_id);

                        myDbConnection.execNoneProcedure("ccp_ShopManagementGroupDeliveryLocate_ClearList");
                    }
                }

                foreach (ObjDeliveryLocateCode item in m_list)
                {
                    item.addShopManagementGroupDeliveryLocateToDB(_group_id);
                }
            }
            catch (System.Exception exp)
            {
                AppCore.detectException(exp.Message, false, false);
            }
        }

        /// <summary>
        /// Copies from group _src_group_id into _des_group_id. It returns the initial result when
        /// the connection doesn't open or an exception is caught.
        /// </summary>
        private ObjProcedureResult copyDeliveryCostSetupFromOtherShopManagementGroup(int _src_group_id, int _des_group_id)
        {
            ObjProcedureResult objResult = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDbConnection.addParameter("src_group_id", _src_group_id);
                        myDbConnection.addParameter("des_group_id", _des_group_id);

                        DataTable dtTemp = myDbConnection.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocate_CopyFromOther");
                        objResult.setResult(dtTemp);
                    }
                }
            }
            catch (System.Exception exp)
            {
                AppCore.detectException(exp.Message, false, false);
            }
            return objResult;
        }

        /// <summary>
        /// Group version of the default setup, sending only the destination group id.
        /// </summary>
        private ObjProcedureResult setShopManagementGroupDefaultDeliveryCostSetup(int _des_group_id)
        {
            ObjProcedureResult objResult = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDbConnection.addParameter("des_group_id", _des_group_id);

                        DataTable dtTemp = myDbConnection.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocate_SetDefault");
                        objResult.setResult(dtTemp);
                    }
                }
            }
            catch (System.Exception exp)
            {
                AppCore.detectException(exp.Message, false, false);
            }
            return objResult;
        }

        /// <summary>
        /// Shop locations are looked up with both the company id and the shop id. Otherwise the
        /// flow and the error handling match the company load.
        /// </summary>
        private void loadShopDeliveryLocateList(int _company_id, int _shop_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDbConnection.addParameter("company_id", _company_id);
                        myDbConnection.addParameter("shop_id", _shop_id);

                        DataTable dtTemp = myDbConnection.execDatatableProcedure("ccp_ShopDeliveryLocate_List");

                        if (dtTemp != null)
                        {
                            ObjProcedureResult objResult = new ObjProcedureResult(0, 0L, "");
                            objResult.setResult(dtTemp);

                            if (objResult.ResultCode != ObjProcedureResult.RESULT_OK)
                            {
                                if (!string.IsNullOrEmpty(objResult.ResultMessage))
                                {
                                    KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            foreach (DataRow drRow in dtTemp.Rows)
                            {
                                ObjDeliveryLocateCode objDeliveryLocateCode = new ObjDeliveryLocateCode();
                                if (objDeliveryLocateCode != null)
                                {
                                    objDeliveryLocateCode.initObj();
                                    objDeliveryLocateCode.setObj(drRow);
                                    m_list.Add(objDeliveryLocateCode);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                initObj();
                AppCore.detectException(exp.Message, false, false);
            }
        }

        /// <summary>
        /// Clears and rewrites the shop's locations by the company id and shop id pair, and each
        /// item receives both ids for its insert.
        /// </summary>
        private void saveShopDeliveryLocateList(int _company_id, int _shop_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDbConnection.addParameter("company_id", _company_id);
                        myDbConnection.addParameter("shop_id", _shop_id);

                        myDbConnection.execNoneProcedure("ccp_ShopDeliveryLocate_ClearList");
                    }
                }

                foreach (ObjDeliveryLocateCode item in m_list)
                {
                    item.addShopDeliveryLocateToDB(_company_id, _shop_id);
                }
            }
            catch (System.Exception exp)
            {
                AppCore.detectException(exp.Message, false, false);
            }
        }

        /// <summary>
        /// Unlike the shop load and save, the copy passes only shop ids, with no company id.
        /// </summary>
        private ObjProcedureResult copyDeliveryCostSetupSetupFromOtherShop(int _src_shop_id, int _des_shop_id)
        {
            ObjProcedureResult objResult = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDbConnection.addParameter("src_shop_id", _src_shop_id);
                        myDbConnection.addParameter("des_shop_id", _des_shop_id);

                        DataTable dtTemp = myDbConnection.execDatatableProcedure("ccp_ShopDeliveryLocate_CopyFromOther");
                        objResult.setResult(dtTemp);
                    }
                }
            }
            catch (System.Exception exp)
            {
                AppCore.detectException(exp.Message, false, false);
            }
            return objResult;
        }

        /// <summary>
        /// Only the destination shop id is sent, again without a company id.
        /// </summary>
        private ObjProcedureResult setShopDefaultDeliveryCostSetup(int _des_shop_id)
        {
            ObjProcedureResult objResult = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDbConnection.addParameter("des_shop_id", _des_shop_id);

                        DataTable dtTemp = myDbConnection.execDatatableProcedure("ccp_ShopDeliveryLocate_SetDefault");
                        objResult.setResult(dtTemp);
                    }
                }
            }
            catch (System.Exception exp)
            {
                AppCore.detectException(exp.Message, false, false);
            }
            return objResult;
        }

        /// <summary>
        /// Tells whether any listed location has _locate_code at the given level, where levels 0 to
        /// 3 map to the four m_arv_locate_level_N_code fields. For example, level 2 with code 15
        /// returns true as soon as one item's level-2 code is 15. Any other level matches nothing
        /// and gives false, and so does an empty list.
        /// </summary>
        public bool isHaveDeliveryLocate(int _locate_level, int _locate_code)
        {
            foreach (ObjDeliveryLocateCode item in m_list)
            {
                switch (_locate_level)
                {
                    case 0:
                        {
                            if (_locate_code == item.m_arv_locate_level_0_code)
                            {
                                return true;
                            }
                            // This break leaves only the switch, so the loop moves on to the next
                            // item.
                            break;
                        }
                    case 1:
                        {
                            if (_locate_code == item.m_arv_locate_level_1_code)
                            {
                                return true;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (_locate_code == item.m_arv_locate_level_2_code)
                            {
                                return true;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (_locate_code == item.m_arv_locate_level_3_code)
                            {
                                return true;
                            }
                            break;
                        }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first entry whose four codes all equal the arguments, or null when there is
        /// none. addDeliveryLocate relies on this to treat two entries with the same four codes as
        /// duplicates.
        /// </summary>
        public ObjDeliveryLocateCode getSameDeliveryLocate(int _arv_locate_level_0_code, int _arv_locate_level_1_code, int _arv_locate_level_2_code, int _arv_locate_level_3_code)
        {
            foreach (ObjDeliveryLocateCode item in m_list)
            {
                if ((item.m_arv_locate_level_0_code == _arv_locate_level_0_code)
                    && (item.m_arv_locate_level_1_code == _arv_locate_level_1_code)
                    && (item.m_arv_locate_level_2_code == _arv_locate_level_2_code)
                    && (item.m_arv_locate_level_3_code == _arv_locate_level_3_code))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Single-level version that returns the first item whose code at _locate_level equals
        /// _locate_code. When several items share a value, for example level-0 code 1, list order
        /// decides which one comes back. Levels outside 0 to 3 give null.
        /// </summary>
        public ObjDeliveryLocateCode getSameDeliveryLocate(int _locate_level, int _locate_code)
        {
            foreach (ObjDeliveryLocateCode item in m_list)
            {
                switch (_locate_level)
                {
                    case 0:
                        {
                            if (_locate_code == item.m_arv_locate_level_0_code)
                            {
                                return item;
                            }
                            break;
                        }
                    case 1:
                        {
                            if (_locate_code == item.m_arv_locate_level_1_code)
                            {
                                return item;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (_locate_code == item.m_arv_locate_level_2_code)
                            {
                                return item;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (_locate_code == item.m_arv_locate_level_3_code)
                            {
                                return item;
                            }
                            break;
                        }
                }
            }

            return null;
        }

        /// <summary>
        /// Adds the given instance itself, not a copy, and only when no entry already has the same
        /// four codes. A duplicate is dropped without notice, since the method returns nothing in
        /// either case. A null argument throws when its codes are read.
        /// </summary>
        public void addDeliveryLocate(ObjDeliveryLocateCode _locate)
        {
            if (getSameDeliveryLocate(_locate.m_arv_locate_level_0_code, _locate.m_arv_locate_level_1_code, _locate.m_arv_locate_level_2_code, _locate.m_arv_locate_level_3_code) == null)
            {
                m_list.Add(_locate);
            }
        }

        /// <summary>
        /// Removes the first element that List.Remove finds equal to _locate and reports whether
        /// one was found. An instance taken from the list itself is always found under the default
        /// reference equality.
        /// </summary>
        public bool delDeliveryLocate(ObjDeliveryLocateCode _locate)
        {
            return m_list.Remove(_locate);
        }
    }
}
