/*
 * Manages the allowed delivery-request areas for one scope (company, shop management group or
 * shop), chosen by loadSetup, which stores the scope type and ids and fills m_list_area from the
 * database. Areas are not saved as a batch: saveObj and delObj each run one add or delete through
 * the area object itself. Only when the result code is RESULT_OK do they mirror that change into
 * m_list_area, so the list follows the database without a reload. copySetupFromOther copies on the
 * server and leaves m_list_area as it was loaded.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Controller
{
    /// <summary>
    /// App에서 배차요청 장소를 지정하고 주차 도착 시간을 계산할 때 사용되는
    /// 배차요청 허용 지역을 설정하는 Controller 
    /// </summary>
    public class ControllerDeliveryLocateArea : ControllerDeliverySetupBase
    {
        #region [ 필드 및 속성 ] ---------------------------
        //배차요청 허용 지역 설정 리스트 
        private ObjDeliveryLocateAreaList m_list_area = new ObjDeliveryLocateAreaList();
        #endregion [ 필드 및 속성 ] ---------------------------

        #region [ Override Func ] ---------------------------
        /// <summary>
        /// Zeroing the ids makes saveObj return null and delObj do nothing until loadSetup runs
        /// again; the setting type is kept.
        /// </summary>
        public void initObj()
        {
            m_company_id = 0;
            m_object_id = 0;
            m_list_area.initObj();
        }
        #endregion [ Override Func ] ---------------------------

        #region [ Helper Func ] ---------------------------
        /// <summary>
        /// 지정된 설정 타입별 배차 지역 설정 목록을 불러온다.
        /// </summary>
        /// <param name="_setting_type"></param>
        /// <param name="_company_id"></param>
        /// <param name="_object_id"></param>
        public void loadSetup(ControllerDeliverySetupBase.SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            // saveObj, delObj and copySetupFromOther take their scope from these fields rather
            // than from arguments.
            m_setting_type = _setting_type;
            m_company_id = _company_id;
            m_object_id = _object_id;

            // Shop scope also receives the company id, but the shop's list is loaded by shop id
            // alone; a setting type matching no case loads nothing.
            switch (_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    loadCompanyDeliveryLocateAreaSetup(_company_id);
                    break;

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    loadShopManagementGroupDeliveryLocateAreaSetup(_object_id);
                    break;

                case SETTING_TYPE.SHOP:
                    loadShopDeliveryLocateAreaSetup(_company_id, _object_id);
                    break;
            }
        }

        /// <summary>
        /// 지정된 설정 타입별 배차 지역 설정 항목을 저장한다.
        /// </summary>
        /// <param name="_new_obj"></param>
        /// <returns></returns>
        public ObjProcedureResult saveObj(ObjDeliveryLocateArea _new_obj)
        {
            // With no company loaded, this returns null rather than a failed result, so callers
            // must check for null before reading ResultCode.
            if(m_company_id == 0)
            {
                return null;
            }

            // Company scope adds under the company id, group scope under the object id, and shop
            // scope receives both; an unmatched setting type falls through to null.
            switch (m_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    return saveCompanyDeliveryLocateArea(m_company_id, _new_obj);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return saveShopManagementGroupDeliveryLocateArea(m_object_id, _new_obj);

                case SETTING_TYPE.SHOP:
                    return saveShopDeliveryLocateArea(m_company_id, m_object_id, _new_obj);
            }

            return null;
        }

        /// <summary>
        /// 지정된 배차 지역 설정을 삭제한다.
        /// </summary>
        /// <param name="_del_obj"></param>
        public void delObj(ObjDeliveryLocateArea _del_obj)
        {
            // Skipped with no result when no company is loaded; since delObj returns nothing, the
            // caller can only tell from the list whether the area was removed.
            if (m_company_id == 0)
            {
                return;
            }

            // Each branch deletes in the database first and removes the list entry only on
            // RESULT_OK, so a failed delete leaves the list unchanged.
            switch (m_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    deleteCompanyDeliveryLocateArea(m_company_id, _del_obj);
                    break;

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    deleteShopManagementGroupDeliveryLocateArea(m_object_id, _del_obj);
                    break;

                case SETTING_TYPE.SHOP:
                    deleteShopDeliveryLocateArea(m_company_id, m_object_id, _del_obj);
                    break;
            }
        }

        /// <summary>
        /// 배차지역 설정을 다른 설정에서 복제해 온다.
        /// </summary>
        /// <param name="_src_object_type"></param>
        /// <param name="_src_object_id"></param>
        /// <returns></returns>
        public ObjProcedureResult copySetupFromOther(int _src_object_type, int _src_object_id)
        {
            // The source type and id pair is passed unchanged to the procedure, and the
            // destination is the company id for COMPANY and the object id otherwise. There is no
            // company-id check as in saveObj, and an unmatched setting type returns null.
            switch (m_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    return copyDeliveryLocateAreaFromOtherCompany(_src_object_type, _src_object_id, m_company_id);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return copyDeliveryLocateAreaFromOtherShopManagementGroup(_src_object_type, _src_object_id, m_object_id);

                case SETTING_TYPE.SHOP:
                    return copyDeliveryLocateAreaSetupFromOtherShop(_src_object_type, _src_object_id, m_object_id);
            }
            return null;
        }
        #endregion [ Helper Func ] ---------------------------

        #region [ DB Func ] ---------------------------
        /// <summary>
        /// 지정된 기업의 DeliveryLocateArea (배차요청 허용지역) 을 불러온다.
        /// </summary>
        /// <param name="_company_id"></param>
        private void loadCompanyDeliveryLocateAreaSetup(int _company_id)
        {
            // Loads the area list for the company by company id.
            m_list_area.loadCompanyDeliveryLocateAreaListFromDB(_company_id);
        }

        /// <summary>
        /// 지정된 기업의 배차지역 설정을 추가한다.
        /// </summary>
        /// <param name="_company_id"></param>
        /// <param name="_new_obj"></param>
        private ObjProcedureResult saveCompanyDeliveryLocateArea(int _company_id, ObjDeliveryLocateArea _new_obj)
        {
            // The area object writes itself under the company. On RESULT_OK the result value
            // becomes its nid and the same instance joins the list: a returned value of 57, for
            // example, sets _new_obj.nid to 57 before it is added.
            ObjProcedureResult obj_result = _new_obj.addCompanyDeliveryLocateAreaToDB(_company_id);

            //처리에 성공한 경우는, 리스트에 추가한다.
            if(ObjProcedureResult.RESULT_OK == obj_result.ResultCode)
            {
                // nid is assigned before adding because delObj later finds list entries by nid; an
                // object added without it could not be removed from the list.
                _new_obj.nid = obj_result.ResultValue;
                m_list_area.addObj(_new_obj);
            }

            return obj_result;
        }

        /// <summary>
        /// 지정된 기업의 배차지역 설정을 삭제한다.
        /// </summary>
        /// <param name="_company_id"></param>
        /// <param name="_del_obj"></param>
        private void deleteCompanyDeliveryLocateArea(int _company_id, ObjDeliveryLocateArea _del_obj)
        {
            // The delete goes through the object being removed, scoped to the company; the list
            // entry is removed only on RESULT_OK.
            ObjProcedureResult obj_result = _del_obj.delCompanyDeliveryLocateAreaFromDB(_company_id);

            //처리에 성공한 경우는 리스트에서 삭제한다.
            if (ObjProcedureResult.RESULT_OK == obj_result.ResultCode)
            {
                // Removal is by nid, so the object must carry the id it got when it was added or
                // loaded.
                m_list_area.delObj(_del_obj.nid);
            }
        }

        /// <summary>
        /// 기업 배차지역 설정을 다른 기업 설정에서 복사해 온다.
        /// </summary>
        /// <param name="_src_object_type"></param>
        /// <param name="_src_object_id"></param>
        /// <param name="_des_company_id"></param>
        /// <returns></returns>
        private ObjProcedureResult copyDeliveryLocateAreaFromOtherCompany(int _src_object_type, int _src_object_id, int _des_company_id)
        {
            // This (0, 0, "") result is returned unchanged when the connection does not open or an
            // exception is caught.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (var cdb = ModelDBServer.getConnection())
                {
                    if (cdb.openDB())
                    {
                        // The login key, the source type and id, and the destination company are
                        // all sent as procedure parameters.
                        cdb.addParameter("login_key", AppCore.Instance.LoginKey);
                        cdb.addParameter("src_object_type", _src_object_type);
                        cdb.addParameter("src_object_id", _src_object_id);
                        cdb.addParameter("des_company_id", _des_company_id);

                        // The procedure's returned table becomes the result through setResult;
                        // m_list_area is not reloaded afterwards.
                        DataTable dt = cdb.execDatatableProcedure("ccp_CompanyDeliveryLocateArea_CopyFromOther2");
                        obj_result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is reported; the method does not rethrow and returns the
                // initial result.
                AppCore.detectException(ex.Message, false, false);
            }
            return obj_result;
        }


        /// <summary>
        /// 지정된 ShopManagementGroup 의 DeliveryLocateArea (배차요청 허용지역) 을 불러온다.
        /// </summary>
        /// <param name="_group_id"></param>
        private void loadShopManagementGroupDeliveryLocateAreaSetup(int _group_id)
        {
            // Loads the area list for the shop management group by group id.
            m_list_area.loadShopManagementDeliveryLocateAreaListFromDB(_group_id);
        }

        /// <summary>
        /// 지정된 가맹점 그룹의 배차지역 설정을 추가한다.
        /// </summary>
        /// <param name="_group_id"></param>
        /// <param name="_new_obj"></param>
        private ObjProcedureResult saveShopManagementGroupDeliveryLocateArea(int _group_id, ObjDeliveryLocateArea _new_obj)
        {
            // Same add-then-mirror rule as the company scope, with the object writing itself under
            // the group.
            ObjProcedureResult obj_result = _new_obj.addShopManagementGroupDeliveryLocateAreaToDB(_group_id);

            //처리에 성공한 경우는, 리스트에 추가한다.
            if (ObjProcedureResult.RESULT_OK == obj_result.ResultCode)
            {
                // The nid is set before the list add so that a later delObj can find this entry.
                _new_obj.nid = obj_result.ResultValue;
                m_list_area.addObj(_new_obj);
            }

            return obj_result;
        }

        /// <summary>
        /// 지정된 가맹점 그룹의 배차지역 설정을 삭제한다.
        /// </summary>
        /// <param name="_group_id"></param>
        /// <param name="_del_obj"></param>
        private void deleteShopManagementGroupDeliveryLocateArea(int _group_id, ObjDeliveryLocateArea _del_obj)
        {
            // The database delete comes first; the list entry is removed only when the result is
            // RESULT_OK.
            ObjProcedureResult obj_result = _del_obj.delShopManagementGroupDeliveryLocateAreaFromDB(_group_id);

            //처리에 성공한 경우는 리스트에서 삭제한다.
            if (ObjProcedureResult.RESULT_OK == obj_result.ResultCode)
            {
                m_list_area.delObj(_del_obj.nid);
            }
        }

        /// <summary>
        /// 지정된 가맹점 그룹의 배차지역 설정을 다른 설정에서 복사해 온다.
        /// </summary>
        /// <param name="_src_object_type"></param>
        /// <param name="_src_object_id"></param>
        /// <param name="_des_group_id"></param>
        /// <returns></returns>
        private ObjProcedureResult copyDeliveryLocateAreaFromOtherShopManagementGroup(int _src_object_type, int _src_object_id, int _des_group_id)
        {
            // This (0, 0, "") result is returned unchanged when the connection does not open or an
            // exception is caught.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (var cdb = ModelDBServer.getConnection())
                {
                    if (cdb.openDB())
                    {
                        cdb.addParameter("login_key", AppCore.Instance.LoginKey);
                        cdb.addParameter("src_object_type", _src_object_type);
                        cdb.addParameter("src_object_id", _src_object_id);
                        cdb.addParameter("des_group_id", _des_group_id);

                        // The source type and id plus the destination group go to the procedure,
                        // and the copy happens on the server.
                        DataTable dt = cdb.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocateArea_CopyFromOther2");
                        obj_result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return obj_result;
        }

        /// <summary>
        /// 가맹점 그룹 배차지역 설정을 기본 설정으로 복원한다.
        /// </summary>
        /// <param name="_des_group_id"></param>
        /// <returns></returns>
        private ObjProcedureResult setShopManagementGroupDefaultDeliveryLocateArea(int _des_group_id)
        {
            // Returned unchanged when the connection does not open or an exception is caught.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (var cdb = ModelDBServer.getConnection())
                {
                    if (cdb.openDB())
                    {
                        cdb.addParameter("login_key", AppCore.Instance.LoginKey);
                        cdb.addParameter("des_group_id", _des_group_id);

                        // Only the destination group is passed, so the default areas are decided
                        // by the procedure.
                        var dt = cdb.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocateArea_SetDefault");
                        obj_result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return obj_result;
        }

        /// <summary>
        /// 지정된 가맹점 배차지역 설정 리스트를 불러온다.
        /// </summary>
        /// <param name="_company_id"></param>
        /// <param name="_shop_id"></param>
        private void loadShopDeliveryLocateAreaSetup(int _company_id, int _shop_id)
        {
            // The shop's areas are selected by shop id only.
            m_list_area.loadShopDeliveryLocateAreaListFromDB(_shop_id);
        }

        /// <summary>
        /// 지정된 가맹점의 배차지역 설정을 추가한다.
        /// </summary>
        /// <param name="_company_id"></param>
        /// <param name="_shop_id"></param>
        /// <param name="_new_obj"></param>
        private ObjProcedureResult saveShopDeliveryLocateArea(int _company_id, int _shop_id, ObjDeliveryLocateArea _new_obj)
        {
            // The object writes itself under the shop, and only a RESULT_OK result adds it to the
            // list.
            ObjProcedureResult obj_result = _new_obj.addShopDeliveryLocateAreaToDB(_shop_id);

            //처리에 성공한 경우는, 결과 값을 삽입하고, 리스트에 추가한다.
            if (ObjProcedureResult.RESULT_OK == obj_result.ResultCode)
            {
                // The result value becomes the nid before the object joins the list, keeping the
                // list's ids matched to the database rows.
                _new_obj.nid = obj_result.ResultValue;
                m_list_area.addObj(_new_obj);
            }

            return obj_result;
        }

        /// <summary>
        /// 지정된 가맹점 배차지역 설정을 삭제한다.
        /// </summary>
        /// <param name="_company_id"></param>
        /// <param name="_shop_id"></param>
        /// <param name="_del_obj"></param>
        private void deleteShopDeliveryLocateArea(int _company_id, int _shop_id, ObjDeliveryLocateArea _del_obj)
        {
            // The shop delete is scoped by shop id; the list keeps the entry when the result is
            // anything other than RESULT_OK.
            ObjProcedureResult obj_result = _del_obj.delShopDeliveryLocateAreaFromDB(_shop_id);

            //처리에 성공한 경우는 리스트에서 삭제한다.
            if (ObjProcedureResult.RESULT_OK == obj_result.ResultCode)
            {
                m_list_area.delObj(_del_obj.nid);
            }
        }

        /// <summary>
        /// 지정된 가맹점 배차지역 설정을 다른 배차지역 설정으로 부터 복사해 온다.
        /// </summary>
        /// <param name="_src_object_type"></param>
        /// <param name="_src_object_id"></param>
        /// <param name="_des_shop_id"></param>
        /// <returns></returns>
        private ObjProcedureResult copyDeliveryLocateAreaSetupFromOtherShop(int _src_object_type, int _src_object_id, int _des_shop_id)
        {
            // This (0, 0, "") result is returned unchanged when the connection does not open or an
            // exception is caught.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (var cdb = ModelDBServer.getConnection())
                {
                    if (cdb.openDB())
                    {
                        cdb.addParameter("login_key", AppCore.Instance.LoginKey);
                        cdb.addParameter("src_object_type", _src_object_type);
                        cdb.addParameter("src_object_id", _src_object_id);
                        cdb.addParameter("des_shop_id", _des_shop_id);

                        // Copies from the given source type and id into the shop on the server;
                        // m_list_area stays as loaded.
                        var dt = cdb.execDatatableProcedure("ccp_ShopDeliveryLocateArea_CopyFromOther2");
                        obj_result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return obj_result;
        }
        
        /// <summary>
        /// 지정된 가맹점에 대해서 기본 설정으로 세팅을 한다.
        /// </summary>
        /// <param name="_des_shop_id"></param>
        /// <returns></returns>
        private ObjProcedureResult setShopDefaultDeliveryLocateArea(int _des_shop_id)
        {
            // Returned unchanged when the connection does not open or an exception is caught.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (var cdb = ModelDBServer.getConnection())
                {
                    if (cdb.openDB())
                    {
                        cdb.addParameter("login_key", AppCore.Instance.LoginKey);
                        cdb.addParameter("des_shop_id", _des_shop_id);

                        // Only the destination shop is passed, and the procedure supplies the
                        // default areas.
                        var dt = cdb.execDatatableProcedure("ccp_ShopDeliveryLocateArea_SetDefault");
                        obj_result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return obj_result;
        }

        #endregion [ DB Func ] ---------------------------

        #region [ Variable Access ] ---------------------------
        /// <summary>
        /// Returns the live list that saveObj and delObj update after each successful database
        /// call, not a copy.
        /// </summary>
        public ObjDeliveryLocateAreaList getObjDeliveryLocateAreaList()
        {
            return m_list_area;
        }
        #endregion [ Variable Access ] ---------------------------
    }
}
