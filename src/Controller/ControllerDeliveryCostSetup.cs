/*
 * Loads, saves, copies and resets the delivery-cost settings for one scope (a company, a shop
 * management group or a shop), chosen by the SETTING_TYPE given to loadSetup. loadSetup stores the
 * scope type and ids in base-class fields and fills six setting holders from the database: base
 * setup, distance list, time list, day list, weather and pickup. The getters hand out those same
 * instances for in-place editing, and saveList writes them back to the scope stored at load time.
 * copySetupFromOther and copySetupFromDefault run stored procedures directly against the stored
 * scope and do not touch the holders, so these keep their old values until loadSetup runs again.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;

namespace BelleNor.CompanyUserPc.Controller
{
    /// <summary>
    /// Keeps one scope's cost settings between loadSetup and saveList; the scope fields
    /// m_setting_type, m_company_id and m_object_id are inherited from ControllerDeliverySetupBase
    /// and are read by every public method here.
    /// </summary>
    public class ControllerDeliveryCostSetup : ControllerDeliverySetupBase
    {
        #region [ 필드 & 속성 ] ---------------------------

        /// <summary>
        /// Base cost setup for the loaded scope; the field is created once and never reassigned, so
        /// loadSetup and initObj act on this same instance and a reference taken from
        /// getObjDeliveryCostSetup keeps pointing at it.
        /// </summary>
        private ObjDeliveryCostSetup m_obj_cost_setup = new ObjDeliveryCostSetup();

        /// <summary>
        /// Distance-based cost rows; saveList writes this list only while its IS_CHANGE flag is
        /// true.
        /// </summary>
        private ObjDeliveryCostByDistanceList m_list_cost_by_distance = new ObjDeliveryCostByDistanceList();

        /// <summary>
        /// Per-day surcharge rows; unlike the distance and time lists, every save writes them with
        /// no change check.
        /// </summary>
        private ObjDeliveryAdditionalCostByDayList m_list_cost_by_day = new ObjDeliveryAdditionalCostByDayList();

        /// <summary>
        /// Weather surcharge setting, a single object rather than a list, written on every save.
        /// </summary>
        private ObjDeliveryAdditionalCostByWeather m_obj_cost_by_weather = new ObjDeliveryAdditionalCostByWeather();

        /// <summary>
        /// Time-of-day surcharge rows; like the distance list, they are written only while
        /// IS_CHANGE is true.
        /// </summary>
        private ObjDeliveryAdditionalCostByTimeList m_list_cost_by_time = new ObjDeliveryAdditionalCostByTimeList();

        /// <summary>
        /// Pickup surcharge setting, a single object written on every save.
        /// </summary>
        private ObjDeliveryAdditionalCostByPickup m_obj_cost_by_pickup = new ObjDeliveryAdditionalCostByPickup();

        #endregion [ 필드 & 속성 ] ---------------------------

        #region [ Etc Func ] ---------------------------
        /// <summary>
        /// Zeroes both ids, so saveList returns without writing until loadSetup supplies a company
        /// id again; m_setting_type is left as it was, so the copy and default methods still
        /// dispatch on the previous scope type, with ids of 0.
        /// </summary>
        public void initObj()
        {
            m_company_id = 0;
            m_object_id = 0;

            m_obj_cost_setup.initObj();
            m_list_cost_by_distance.initObj();
            m_list_cost_by_time.initObj();
            m_list_cost_by_day.initObj();
            m_obj_cost_by_weather.initObj();
            m_obj_cost_by_pickup.initObj();
        }
        #endregion [ Etc Func ] ---------------------------

        #region [ DB Access Func ] ---------------------------
        /// <summary>
        ///  지정된 설정 타입별 배차요금 데이타를 불러온다.
        /// </summary>
        /// <param name="_setting_type"></param>
        /// <param name="_company_id"></param>
        /// <param name="_object_id"></param>
        public void loadSetup(ControllerDeliverySetupBase.SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            // The scope is stored before loading because saveList, copySetupFromOther and
            // copySetupFromDefault read these fields later instead of taking ids as arguments.
            m_setting_type = _setting_type;
            m_company_id = _company_id;
            m_object_id = _object_id;

            // Company scope loads by _company_id; group and shop scopes load by _object_id, and
            // for them the company id is kept only for saveList's guard and the job log. A setting
            // type matching no case stores the fields but loads nothing.
            switch (_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    loadCompanyDeliveryCostSetup(_company_id);
                    break;

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    loadShopManagementGroupDeliveryCostSetup(_object_id);
                    break;

                case SETTING_TYPE.SHOP:
                    loadShopDeliveryCostSetup(_object_id);
                    break;
            }
        }

        /// <summary>
        /// 설정 타입에 따른 DB 저장
        /// 1) 기업
        ///     - CompanyDeliveryCostSetup
        ///     - CompanyDeliveryCostByDistanceList
        ///     - CompanyDeliveryCostByTimeList
        /// 
        /// 2) 가맹점그룹
        ///     - ShopManagementGroupDeliveryCostSetup
        ///     - ShopManagementGroupDeliveryCostByDistanceList
        ///     - ShopManagementGroupDeliveryCostByTimeList
        /// 
        /// 3) 가맹점
        ///     - ShopDeliveryCostSetup
        ///     - ShopDeliveryCostByDistanceList
        ///     - ShopDeliveryCostByTimeList
        /// </summary>
        public void saveList()
        {
            // A company id of 0 means nothing has been loaded or initObj ran since; the save is
            // then skipped with nothing returned, so the caller cannot tell it from a completed
            // save.
            if(m_company_id == 0)
            {
                return;
            }

            // Group and shop saves receive both ids: the object id selects the rows to write, and
            // the company id goes only into the job log entry.
            switch(m_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    saveCompanyDeliveryCostSetup(m_company_id);
                    break;

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    saveShopManagementGroupDeliveryCostSetup(m_company_id, m_object_id);
                    break;

                case SETTING_TYPE.SHOP:
                    saveShopDeliveryCostSetup(m_company_id, m_object_id);
                    break;
            }
        }

        /// <summary>
        /// 설정 타입이 COMPANY 일때는  _src_object_id 는 비교 대상의 STEP(순번) 가 오며
        /// SHOP_MANAGEMENT_GROUP 일때는 _src_object_id 는 비교 대상의 업체ID (가맹점ID) 가 온다.
        /// </summary>
        /// <param name="_src_object_id"></param>
        /// <returns></returns>
        public ObjProcedureResult copySetupFromOther(int _src_object_id)
        {
            // The source id goes to the procedure unchanged; the destination is the company id for
            // COMPANY and the object id for the other scopes. There is no company-id check as in
            // saveList, and a setting type matching no case yields null, so callers must handle
            // null as well as a result code.
            switch (m_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    return copyDeliveryCostSetupFromOtherCompany(_src_object_id, m_company_id);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return copyDeliveryCostSetupFromOtherShopManagementGroup(_src_object_id, m_object_id);

                case SETTING_TYPE.SHOP:
                    return copyDeliveryCostSetupSetupFromOtherShop(_src_object_id, m_object_id);
            }
            return null;
        }

        /// <summary>
        /// 설정 타입별 배차요금 설정을 기본 설정으로 복원한다.
        /// </summary>
        /// <returns></returns>
        public ObjProcedureResult copySetupFromDefault()
        {
            // Resets the stored scope to its defaults on the server, using the company id for
            // COMPANY and the object id otherwise; the in-memory holders are left as loaded, and
            // an unmatched setting type returns null.
            switch (m_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    return setCompanyDefaultDeliveryCostSetup(m_company_id);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return setShopManagementGroupDefaultDeliveryCostSetup(m_object_id);

                case SETTING_TYPE.SHOP:
                    return setShopDefaultDeliveryCostSetup(m_object_id);
            }
            return null;
        }

        /// <summary>
        /// 기업 범위 배차요금 설정을 불러온다.
        /// </summary>
        /// <param name="_sel_company_id"></param>
        private void loadCompanyDeliveryCostSetup(int _sel_company_id)
        {
            // Loads all six holders for the same company id; saveCompanyDeliveryCostSetup later
            // writes these six back to that company.
            m_obj_cost_setup.loadCompanyCostSetupFromDB(_sel_company_id);
            m_list_cost_by_distance.loadCompanyDeliveryCostByDistanceListFromDB(_sel_company_id);
            m_list_cost_by_time.loadCompanyDeliveryAdditionalCostByTimeListFromDB(_sel_company_id);
            m_list_cost_by_day.loadCompanyDeliveryAdditionalCostByDayListFromDB(_sel_company_id);
            m_obj_cost_by_weather.loadCompanyDeliveryAdditionalCostByWeatherFromDB(_sel_company_id);
            m_obj_cost_by_pickup.loadCompanyDeliveryAdditionalCostByPickupFromDB(_sel_company_id);
        }

        /// <summary>
        /// 기업 범위 배차요금
        /// </summary>
        /// <param name="_company_id"></param>
        private void saveCompanyDeliveryCostSetup(int _company_id)
        {
            // 기업 배차요금 기본 설정 기본 정보 저장 
            m_obj_cost_setup.saveCompanyDeliveryCostSetupToDB(_company_id);
           
            // 배차 거리에 대한  추가 요금에 대한 설정 정보 저장 (변경된 경우만 수행)
            if (m_list_cost_by_distance.IS_CHANGE)
            {
                m_list_cost_by_distance.saveCompanyDeliveryCostByDistanceListToDB(_company_id);
            }

            // 시간대별 설정 리스트 저장 (변경된 경우만 수행)
            if (m_list_cost_by_time.IS_CHANGE)
            {
                m_list_cost_by_time.saveCompanyDeliveryAdditionalCostByTimeListToDB(_company_id);
            }

            // The day, weather and pickup settings have no change check and are rewritten on every
            // save, even when untouched since loading.
            m_list_cost_by_day.saveCompanyDeliveryAdditionalCostByDayListToDB(_company_id);
            m_obj_cost_by_weather.saveCompanyDeliveryAdditionalCostByWeatherToDB(_company_id);
            m_obj_cost_by_pickup.saveCompanyDeliveryAdditionalCostByPickupToDB(_company_id);

            // The log entry is created after all six write calls, whatever they did, since none of
            // their outcomes is inspected here; the company id serves as both owner and data key.
            var log_obj = new ObjJobLog
            {
                company_id = _company_id,
                data_key = _company_id
            };
            // The entry is filed under CHANGE_COMPANY_OPERATING_STATE with a fixed text label
            // naming this company-scope cost setting.
            log_obj.createObj(ObjJobLog.TYPE.CHANGE_COMPANY_OPERATING_STATE, "대리점별 요금설정");
        }
        /// <summary>
        /// 기업별 배차요금 범위에 대한 다른 설정을 복사해온다.
        /// </summary>
        /// <param name="_src_company_id"></param>
        /// <param name="_des_company_id"></param>
        /// <returns></returns>
        private ObjProcedureResult copyDeliveryCostSetupFromOtherCompany(int _src_company_id, int _des_company_id)
        {
            // This (0, 0, "") result is what the method returns when the connection does not open
            // or an exception is caught; only a completed procedure call replaces its contents
            // through setResult.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");

            try
            {
                // The using block disposes the connection on every path, including when the
                // procedure call throws.
                using (var cdb = ModelDBServer.getConnection())
                {
                    if (cdb.openDB())
                    {
                        // Each procedure call here sends the session's login key along with the
                        // source and destination ids.
                        cdb.addParameter("login_key", AppCore.Instance.LoginKey);
                        cdb.addParameter("src_company_id", _src_company_id);
                        cdb.addParameter("des_company_id", _des_company_id);

                        // The procedure's returned table is passed to setResult, which builds the
                        // result code and value that the caller reads.
                        var dt = cdb.execDatatableProcedure("ccp_CompanyDeliveryCostSetup_CopyFromOther");
                        obj_result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is reported through AppCore.detectException; the
                // method does not rethrow and falls through to return the initial result.
                AppCore.detectException(ex.Message, false, false);
            }

            return obj_result;
        }

        /// <summary>
        /// 기업별 배차요금 범위의 기본 설정으로 복원한다.
        /// </summary>
        /// <param name="_des_company_id"></param>
        /// <returns></returns>
        private ObjProcedureResult setCompanyDefaultDeliveryCostSetup(int _des_company_id)
        {
            // Same (0, 0, "") starting result and fallback as the copy methods: returned unchanged
            // on a failed open or a caught exception.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (var cdb = ModelDBServer.getConnection())
                {
                    if (cdb.openDB())
                    {
                        cdb.addParameter("login_key", AppCore.Instance.LoginKey);
                        cdb.addParameter("des_company_id", _des_company_id);

                        // Only the destination company is passed, so the procedure itself decides
                        // which default values are written.
                        var dt = cdb.execDatatableProcedure("ccp_CompanyDeliveryCostSetup_SetDefault");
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
        /// 지정된 가맹점 그룹의 배차요금 범위 설정을 불러온다.
        /// </summary>
        /// <param name="_group_id"></param>
        private void loadShopManagementGroupDeliveryCostSetup(int _group_id)
        {
            // Group scope loads every holder by group id only; the company id stored by loadSetup
            // plays no part in loading.
            m_obj_cost_setup.loadShopManagementGroupCostSetupFromDB(_group_id);
            m_list_cost_by_distance.loadShopManagementGroupDeliveryCostByDistanceListFromDB(_group_id);
            m_list_cost_by_time.loadShopManagementGroupDeliveryAdditionalCostByTimeListFromDB(_group_id);
            m_list_cost_by_day.loadShopManagementGroupDeliveryAdditionalCostByDayListFromDB(_group_id);
            m_obj_cost_by_weather.loadShopManagementGroupDeliveryAdditionalCostByWeatherFromDB(_group_id);
            m_obj_cost_by_pickup.loadShopManagementGroupDeliveryAdditionalCostByPickupFromDB(_group_id);
        }

        /// <summary>
        /// 가맹점 그룹에 대한 배차요금 설정
        /// 가맹점 그룹+가맹점에 관한 배차요금 설정은 보여주기만 하며 설정 불가.
        /// </summary>
        /// <param name="_company_id"></param>
        /// <param name="_group_id"></param>
        private void saveShopManagementGroupDeliveryCostSetup(int _company_id, int _group_id)
        {
            // 가맹점 그룹 배차요금 기본 설정 기본 정보 저장 
            m_obj_cost_setup.saveShopManagementGroupDeliveryCostSetupToDB(_group_id);

            // 배차 거리에 대한  추가 요금에 대한 설정 정보 저장 (변경된 경우만 수행)
            if (m_list_cost_by_distance.IS_CHANGE)
            {
                m_list_cost_by_distance.saveShopManagementGroupDeliveryCostByDistanceListToDB(_group_id);
            }

            // 시간대별 설정 리스트 저장 (변경된 경우만 수행)
            if (m_list_cost_by_time.IS_CHANGE)
            {
                m_list_cost_by_time.saveShopManagementGroupDeliveryAdditionalCostByTimeListToDB(_group_id);
            }

            // As in the company save, the day, weather and pickup settings are written
            // unconditionally, keyed by group id.
            m_list_cost_by_day.saveShopManagementGroupDeliveryAdditionalCostByDayListToDB(_group_id);
            m_obj_cost_by_weather.saveShopManagementDeliveryAdditionalCostByWeatherToDB(_group_id);
            m_obj_cost_by_pickup.saveShopManagementDeliveryAdditionalCostByPickupToDB(_group_id);

            // The company id is the log owner and the group id is the data key, so the entry
            // identifies which group changed.
            var log_obj = new ObjJobLog
            {
                company_id = _company_id,
                data_key = _group_id
            };
            log_obj.createObj(ObjJobLog.TYPE.CHANGE_COMPANY_OPERATING_STATE, "가맹점 그룹별 요금설정");
        }
        /// <summary>
        /// 가맹점 그룹의 배차요금 설정을 다른 가맹점 그룹의 설정에서 복사해 온다.
        /// </summary>
        /// <param name="_src_group_id"></param>
        /// <param name="_des_group_id"></param>
        /// <returns></returns>
        private ObjProcedureResult copyDeliveryCostSetupFromOtherShopManagementGroup(int _src_group_id, int _des_group_id)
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
                        cdb.addParameter("src_group_id", _src_group_id);
                        cdb.addParameter("des_group_id", _des_group_id);

                        // The group-to-group copy runs entirely on the server, from _src_group_id
                        // into _des_group_id.
                        var dt = cdb.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostSetup_CopyFromOther");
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
        /// 가맹점 그룹에 대한 배차요금 설정의 기본 설정으로 복원한다.
        /// </summary>
        /// <param name="_des_group_id"></param>
        /// <returns></returns>
        private ObjProcedureResult setShopManagementGroupDefaultDeliveryCostSetup(int _des_group_id)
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

                        // Only the destination group is passed; the default values come from the
                        // procedure.
                        var dt = cdb.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostSetup_SetDefault");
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
        /// 지정된 가맹점 배차요금 범위 설정을 불러온다.
        /// </summary>
        /// <param name="_shop_id"></param>
        private void loadShopDeliveryCostSetup(int _shop_id)
        {
            // Shop scope loads all six holders by shop id alone.
            m_obj_cost_setup.loadShopCostSetupFromDB(_shop_id);
            m_list_cost_by_distance.loadShopDeliveryCostByDistanceListFromDB(_shop_id);
            m_list_cost_by_time.loadShopDeliveryAdditionalCostByTimeListFromDB(_shop_id);
            m_list_cost_by_day.loadShopDeliveryAdditionalCostByDayListFromDB(_shop_id);
            m_obj_cost_by_weather.loadShopDeliveryAdditionalCostByWeatherFromDB(_shop_id);
            m_obj_cost_by_pickup.loadShopDeliveryAdditionalCostByPickupFromDB(_shop_id);
        }

        /// <summary>
        /// 지정된 가맹점별 배차요금 적용 데이타를 저장한다. 
        /// </summary>
        /// <param name="_company_id"></param>
        /// <param name="_shop_id"></param>
        private void saveShopDeliveryCostSetup(int _company_id, int _shop_id)
        {
            // 가맹점 배차요금 기본 설정 기본 정보 저장 
            m_obj_cost_setup.saveShopDeliveryCostSetupToDB(_shop_id);

            // 배차 거리에 대한  추가 요금에 대한 설정 정보 저장 (변경된 경우만 수행)
            if (m_list_cost_by_distance.IS_CHANGE)
            {
                m_list_cost_by_distance.saveShopDeliveryCostByDistanceListToDB(_shop_id);
            }

            // 시간대별 설정 리스트 저장 (변경된 경우만 수행)
            if (m_list_cost_by_time.IS_CHANGE)
            {
                m_list_cost_by_time.saveShopDeliveryAdditionalCostByTimeListToDB(_shop_id);
            }

            // Day, weather and pickup settings are rewritten for the shop on every save, with no
            // change check.
            m_list_cost_by_day.saveShopDeliveryAdditionalCostByDayListToDB(_shop_id);
            m_obj_cost_by_weather.saveShopDeliveryAdditionalCostByWeatherToDB(_shop_id);
            m_obj_cost_by_pickup.saveShopDeliveryAdditionalCostByPickupToDB(_shop_id);

            // Only this scope fills shop_id in the log; the shop id is also the data key, and the
            // company id is the owner.
            var log_obj = new ObjJobLog
            {
                company_id = _company_id,
                shop_id = _shop_id,
                data_key = _shop_id
            };
            log_obj.createObj(ObjJobLog.TYPE.CHANGE_COMPANY_OPERATING_STATE, "가맹점별 요금설정");
        }

        /// <summary>
        /// 지정된 가맹점 배차요금 범위 설정을 다른 가맹점에서 복사한다.
        /// </summary>
        /// <param name="_src_shop_id"></param>
        /// <param name="_des_shop_id"></param>
        /// <returns></returns>
        private ObjProcedureResult copyDeliveryCostSetupSetupFromOtherShop(int _src_shop_id, int _des_shop_id)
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
                        cdb.addParameter("src_shop_id", _src_shop_id);
                        cdb.addParameter("des_shop_id", _des_shop_id);

                        // Copies the cost setup from _src_shop_id into _des_shop_id on the server;
                        // the loaded holders are not refreshed.
                        var dt = cdb.execDatatableProcedure("ccp_ShopDeliveryCostSetup_CopyFromOther");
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
        /// 지정된 가맹점 배차요금 범위 설정을 기본 설정으로 복원한다.
        /// </summary>
        /// <param name="_des_shop_id"></param>
        /// <returns></returns>
        private ObjProcedureResult setShopDefaultDeliveryCostSetup(int _des_shop_id)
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

                        // Only the destination shop is passed; the procedure decides the default
                        // values.
                        var dt = cdb.execDatatableProcedure("ccp_ShopDeliveryCostSetup_SetDefault");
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
        #endregion [ DB Access Func ] ---------------------------

        #region [ Variable Access ] ---------------------------
        /// <summary>
        /// Returns the live holder, not a copy; edits made through it are what saveList writes.
        /// </summary>
        public ObjDeliveryCostSetup getObjDeliveryCostSetup()
        {
            return m_obj_cost_setup;
        }

        /// <summary>
        /// saveList writes this list only while its IS_CHANGE flag is true.
        /// </summary>
        public ObjDeliveryCostByDistanceList getObjDeliveryCostByDistanceList()
        {
            return m_list_cost_by_distance;
        }

        /// <summary>
        /// The day list returned here is written on every save, changed or not.
        /// </summary>
        public ObjDeliveryAdditionalCostByDayList getObjDeliveryAdditionalCostByDayList()
        {
            return m_list_cost_by_day;
        }

        /// <summary>
        /// Live weather holder, written on every save.
        /// </summary>
        public ObjDeliveryAdditionalCostByWeather getObjDeliveryAdditionalCostByWeather()
        {
            return m_obj_cost_by_weather;
        }

        /// <summary>
        /// Like the distance list, this one is written only while its IS_CHANGE flag is true.
        /// </summary>
        public ObjDeliveryAdditionalCostByTimeList getObjDeliveryAdditionalCostByTimeList()
        {
            return m_list_cost_by_time;
        }
        /// <summary>
        /// Live pickup holder, written on every save.
        /// </summary>
        public ObjDeliveryAdditionalCostByPickup getObjDeliveryAdditionalCostByPickup()
        {
            return m_obj_cost_by_pickup;
        }
        #endregion [ Variable Access ] ---------------------------
    }
}
