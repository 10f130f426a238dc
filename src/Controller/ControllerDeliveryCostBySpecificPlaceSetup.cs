/*
 * Loads and copies per-place delivery cost settings for a company, a shop management group or a
 * shop. LoadSetup stores the owner kind and ids in the inherited fields, calls the matching list
 * procedure and turns each row into an ObjDeliveryCostBySpecificPlace, which GetList exposes.
 * CopySetupFromOther reads the same inherited fields to pick its destination, so LoadSetup must
 * run first. Both methods send the current login key and pass any exception to
 * AppCore.detectException instead of throwing.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data;

namespace BelleNor.CompanyUserPc.Controller {

  class ControllerDeliveryCostBySpecificPlaceSetup : ControllerDeliverySetupBase {
    /// <summary>
    /// Starts empty so GetList does not return null before a load. A load that gets a table assigns
    /// a new list instead of clearing this one, so a list fetched earlier keeps its old rows.
    /// </summary>
    private List<ObjDeliveryCostBySpecificPlace> _specificPlaceList = new List<ObjDeliveryCostBySpecificPlace>();
    public ControllerDeliveryCostBySpecificPlaceSetup() : base() {
    }

    public List<ObjDeliveryCostBySpecificPlace> GetList() {
      return _specificPlaceList;
    }

    public ControllerDeliverySetupBase.SETTING_TYPE GetSettingType() {
      return m_setting_type;
    }

    public void LoadSetup(SETTING_TYPE settingType, int companyId, int objectId) {
      LoadDeliverySetup(settingType, companyId, objectId);
    }

    /// <summary>
    /// The fields are set before the database is touched, so they name the new owner even when the
    /// connection fails, the query throws or nothing is loaded. COMPANY sends companyId, while the
    /// group and shop cases send objectId.
    /// </summary>
    private void LoadDeliverySetup(SETTING_TYPE settingType, int companyId, int objectId) {
      m_setting_type = settingType;
      m_company_id = companyId;
      m_object_id = objectId;

      try {
        using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
          if (conn.openDB()) {
            DataTable tb = new DataTable();
            conn.addParameter("login_key", AppCore.Instance.LoginKey);
            switch (settingType) {
              case SETTING_TYPE.COMPANY:
                conn.addParameter("company_id", companyId);
                tb = conn.execDatatableProcedure("ccp_CompanyDeliveryShopCostBySpecificPlace_List");
                break;
              case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                conn.addParameter("group_id", objectId);
                tb = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryShopCostBySpecificPlace_List");
                break;
              case SETTING_TYPE.SHOP:
                conn.addParameter("shop_id", objectId);
                tb = conn.execDatatableProcedure("ccp_ShopDeliveryShopCostBySpecificPlace_List");
                break;
            }
            // A null table returns early and keeps the previous list. A setting type outside the
            // three cases keeps the empty DataTable and so yields an empty list.
            if (tb == null) {
              return;
            }

            _specificPlaceList = new List<ObjDeliveryCostBySpecificPlace>();
            foreach (DataRow dr in tb.Rows) {
              ObjDeliveryCostBySpecificPlace obj = new ObjDeliveryCostBySpecificPlace();

              if (obj != null) {
                obj.InitObj();
                obj.SetObj(dr);
                _specificPlaceList.Add(obj);
              }
            }
          }
        }
      } catch (Exception ex) {
        AppCore.detectException(ex.Message, false, false);
      }
    }

    public ObjProcedureResult CopySetupFromOther(int srcObjectType, int srcObjectId) {
      // Returned unchanged when the connection does not open or an exception is caught, so callers
      // get this initial (0, 0L, "") result then.
      ObjProcedureResult procedureResult = new ObjProcedureResult(0, 0L, "");
      try {
        using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
          if (conn.openDB()) {
            DataTable tb = new DataTable();
            conn.addParameter("login_key", AppCore.Instance.LoginKey);
            conn.addParameter("src_object_type", srcObjectType);
            conn.addParameter("src_object_id", srcObjectId);
            // The destination is the owner stored by the last LoadSetup: the company id for
            // COMPANY, the object id for group and shop.
            switch (m_setting_type) {
              case SETTING_TYPE.COMPANY:
                conn.addParameter("des_company_id", m_company_id);
                tb = conn.execDatatableProcedure("ccp_CompanyDeliveryShopCostBySpecificPlace_CopyFromOther");
                break;
              case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                conn.addParameter("des_group_id", m_object_id);
                tb = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryShopCostBySpecificPlace_CopyFromOther");
                break;
              case SETTING_TYPE.SHOP:
                conn.addParameter("des_shop_id", m_object_id);
                tb = conn.execDatatableProcedure("ccp_ShopDeliveryShopCostBySpecificPlace_CopyFromOther");
                break;
            }
            procedureResult.setResult(tb);
          }
        }
      } catch (Exception ex) {
        AppCore.detectException(ex.Message, false, false);
      }
      return procedureResult;
    }
  }
}
