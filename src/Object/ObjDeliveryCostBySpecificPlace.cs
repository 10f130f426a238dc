/*
 * Represents one delivery cost entry tied to a place name. It holds which address kinds are
 * flagged (locate_flag bits), the cost, how the cost is applied and a request-time range. The
 * entry can belong to a company, a shop management group or a shop. Save and Delete take a
 * ControllerDeliverySetupBase.SETTING_TYPE and an owner id, and use them to pick the owner
 * parameter name and the stored procedure. SetObj fills the fields from a DataRow, while
 * MakeTableSchema and SetTableData mirror them into DataTable columns. The class has default
 * internal access, so it is visible only inside its assembly.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Model;
using System;
using System.ComponentModel;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    // 지역 특색 배달 비용
    class ObjDeliveryCostBySpecificPlace
    {
        /// <summary>
        /// Each member is a separate bit, so locate_flag can mark several address kinds at once,
        /// for example 0x01 | 0x04 = 0x05. The Description attributes carry a display label for
        /// each member.
        /// </summary>
        public enum LOCATE_FLAG
        {
            [Description("지번")]
            LOCATE = 0x01,          // 지번
            [Description("도로명")]
            ALTERNATIVE_LOCATE = 0x02,     // 도로명
            [Description("상세주소")]
            LOCATE_DETAIL = 0x04,   // 상세 주소
        };

        /// <summary>
        /// Delete sends only this id beside the login key and owner id, so it must identify the
        /// stored entry; Save passes it too.
        /// </summary>
        public long nid;
        /// <summary>
        /// Bit mask of LOCATE_FLAG values; change it with SetLocateFlag and test it with
        /// GetLocateFlag.
        /// </summary>
        public int locate_flag;
        public string locate_name;      // 지역의 근접치의 명칭
        public int delivery_cost_apply_type_cd; // 0: 상차와 하차에 비용 적용, 1: 상차에만 비용 적용, 2: 하차에만 비용적용
        public int delivery_cost;       // 배송 비용
        /// <summary>
        /// req_time_from and req_time_to are plain ints passed through to the procedures unchanged;
        /// no ordering between them is checked in this class.
        /// </summary>
        public int req_time_from;       // 적용할 요청시간 시작
        public int req_time_to;         // 적용할 요청시간 끝

        /// <summary>
        /// Resets all seven fields to zero or the empty string. SetObj does not call it, so a
        /// failed SetObj leaves the earlier values in place.
        /// </summary>
        public void InitObj()
        {
            nid = 0;
            locate_flag = 0;
            locate_name = "";
            delivery_cost_apply_type_cd = 0;
            delivery_cost = 0;
            req_time_from = 0;
            req_time_to = 0;
        }

        /// <summary>
        /// A null row returns without changes. An exception is reported to AppCore.detectException
        /// and stops the copy, leaving the remaining fields as they were.
        /// </summary>
        public void SetObj(DataRow dr)
        {
            if (dr == null)
            {
                return;
            }

            try
            {
                nid = KnUtil.getDataRowInt32(dr, "nid");
                locate_flag = KnUtil.getDataRowInt32(dr, "locate_flag");
                locate_name = KnUtil.getDataRowString(dr, "locate_name");
                delivery_cost_apply_type_cd = KnUtil.getDataRowInt32(dr, "delivery_cost_apply_type_cd");
                delivery_cost = KnUtil.getDataRowInt32(dr, "delivery_cost");
                req_time_from = KnUtil.getDataRowInt32(dr, "req_time_from");
                req_time_to = KnUtil.getDataRowInt32(dr, "req_time_to");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Declares the seven columns through KnUtil.insureTableColumn instead of calling
        /// Columns.Add directly.
        /// </summary>
        public static void MakeTableSchema(ref DataTable table)
        {
            KnUtil.insureTableColumn(ref table, "nid", typeof(int));
            KnUtil.insureTableColumn(ref table, "locate_flag", typeof(int));
            KnUtil.insureTableColumn(ref table, "locate_name", typeof(string));
            KnUtil.insureTableColumn(ref table, "delivery_cost_apply_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref table, "delivery_cost", typeof(int));
            KnUtil.insureTableColumn(ref table, "req_time_from", typeof(int));
            KnUtil.insureTableColumn(ref table, "req_time_to", typeof(int));
        }

        /// <summary>
        /// Writes the seven fields into the row by column name through KnUtil.setDataRowData;
        /// prepare the row's table with MakeTableSchema first.
        /// </summary>
        public static void SetTableData(ref DataRow row, ObjDeliveryCostBySpecificPlace srcObj)
        {
            KnUtil.setDataRowData(row, "nid", srcObj.nid);
            KnUtil.setDataRowData(row, "locate_flag", srcObj.locate_flag);
            KnUtil.setDataRowData(row, "locate_name", srcObj.locate_name);
            KnUtil.setDataRowData(row, "delivery_cost_apply_type_cd", srcObj.delivery_cost_apply_type_cd);
            KnUtil.setDataRowData(row, "delivery_cost", srcObj.delivery_cost);
            KnUtil.setDataRowData(row, "req_time_from", srcObj.req_time_from);
            KnUtil.setDataRowData(row, "req_time_to", srcObj.req_time_to);
        }

        /// <summary>
        /// Sets or clears just the bits of flag. Example: from 0x01, setting LOCATE_DETAIL gives
        /// 0x01 | 0x04 = 0x05, and clearing LOCATE then gives 0x05 &amp; ~0x01 = 0x04.
        /// </summary>
        public void SetLocateFlag(LOCATE_FLAG flag, bool isSet)
        {
            if (isSet)
            {
                locate_flag |= ((int)flag);
            }
            else
            {
                locate_flag &= ~((int)flag);
            }
        }

        /// <summary>
        /// True if any bit of flag is present. Example: with locate_flag 0x05, LOCATE (0x01) gives
        /// 0x01, so true, and ALTERNATIVE_LOCATE (0x02) gives 0, so false.
        /// </summary>
        public bool GetLocateFlag(LOCATE_FLAG flag)
        {
            if (0 < (locate_flag & (int)flag))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds the login key and the seven field values, then the owner id under a name chosen by
        /// settingType: company_id, group_id or shop_id, each with its own _ObjAdd procedure. The
        /// result table goes into the returned ObjProcedureResult. If openDB returns false or an
        /// exception is reported, the result stays as constructed.
        /// </summary>
        public ObjProcedureResult Save(ControllerDeliverySetupBase.SETTING_TYPE settingType, int objectId)
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // Starts as an empty table, so a settingType outside the three cases runs
                        // no procedure and still hands setResult an empty table.
                        DataTable procTable = new DataTable();
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("nid", nid);
                        conn.addParameter("locate_flag", locate_flag);
                        conn.addParameter("locate_name", locate_name);
                        conn.addParameter("delivery_cost_apply_type_cd", delivery_cost_apply_type_cd);
                        conn.addParameter("delivery_cost", delivery_cost);
                        conn.addParameter("req_time_from", req_time_from);
                        conn.addParameter("req_time_to", req_time_to);

                        switch (settingType)
                        {
                            case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                                {
                                    conn.addParameter("company_id", objectId);
                                    procTable = conn.execDatatableProcedure("ccp_CompanyDeliveryShopCostBySpecificPlace_ObjAdd");
                                }
                                break;
                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                                {
                                    conn.addParameter("group_id", objectId);
                                    procTable = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryShopCostBySpecificPlace_ObjAdd");
                                }
                                break;
                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                                {
                                    conn.addParameter("shop_id", objectId);
                                    procTable = conn.execDatatableProcedure("ccp_ShopDeliveryShopCostBySpecificPlace_ObjAdd");
                                }
                                break;
                        }

                        result.setResult(procTable);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Works like Save but with the _ObjDel procedures, and sends only nid and the owner id;
        /// the other fields are not sent.
        /// </summary>
        public ObjProcedureResult Delete(ControllerDeliverySetupBase.SETTING_TYPE settingType, int objectId)
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // As in Save, an unmatched settingType leaves this empty table for
                        // setResult.
                        DataTable procTable = new DataTable();
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("nid", nid);

                        switch (settingType)
                        {
                            case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                                {
                                    conn.addParameter("company_id", objectId);
                                    procTable = conn.execDatatableProcedure("ccp_CompanyDeliveryShopCostBySpecificPlace_ObjDel");
                                }
                                break;
                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                                {
                                    conn.addParameter("group_id", objectId);
                                    procTable = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryShopCostBySpecificPlace_ObjDel");
                                }
                                break;
                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                                {
                                    conn.addParameter("shop_id", objectId);
                                    procTable = conn.execDatatableProcedure("ccp_ShopDeliveryShopCostBySpecificPlace_ObjDel");
                                }
                                break;
                        }

                        result.setResult(procTable);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }
    }
}
