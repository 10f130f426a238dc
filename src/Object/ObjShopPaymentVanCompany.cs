/*
 * Loads a company's payment VAN company list from the database into checked-list-box items, each
 * built from the row's id, name and flag as strings. An enum gives names to the company ids.
 */
using System;

using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Lanlabex.Utility;

using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using static Lanlabex.Utility.KnDevexpressFunc;

using System.Device.Location;
using System.Data.SQLite;

namespace BelleNor.CompanyUserPc.Object
{
    // KICC : 3, SMARTRO : 9, NICE_CALVEZO : 10
    public class ObjShopPaymentVanCompany
    {
        /// <summary>
        /// Filled only by loadFromDB; the constructor and initObj empty it.
        /// </summary>
        public List<KnDevexpressFunc.KnDevExpressCheckedListBoxItem> vanItemList = new List<KnDevexpressFunc.KnDevExpressCheckedListBoxItem>();

        public ObjShopPaymentVanCompany()
        {
            initObj();
        }

        public void initObj()
        {
            vanItemList.Clear();
        }

        /// <summary>
        /// Every member has an explicit value from 1 to 10, so reordering the members does not
        /// change any member's number.
        /// </summary>
        public enum SHOP_PAYMENT_VAN_COMPANY : int
        {
            KOCES = 1,
            KSNET = 2,
            KICC = 3,
            CHECKBILL = 4,
            Fin_Pay = 5,
            NICE_NETFINE = 6,
            KIS = 7,
            NICE_POSBANK = 8,
            SMARTRO = 9,
            NICE_CALVEZO = 10
        }

        // 결제대행사 리스트 가져오기
        public void loadFromDB(int _company_id = 0)
        {
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (!con.openDB())
                        return;

                    con.addParameter("login_key", AppCore.Instance.LoginKey);
                    con.addParameter("company_id", _company_id);

                    DataTable dt = con.execDatatableProcedure("ccp_ShopPaymentVanCompany_List");
                    if (dt == null || dt.Rows.Count <= 0)
                        return;

                    ObjProcedureResult proc_res = new ObjProcedureResult(0, 0, "");
                    proc_res.setResult(dt);

                    if (proc_res.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty(proc_res.ResultMessage) == false)
                    {
                        KnDevexpressFunc.showMessage(proc_res.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    try
                    {
                        vanItemList.Clear();
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Each column is turned into text with ToString, so a DBNull value
                            // becomes an empty string. A missing column throws, and the catch
                            // below keeps the items added before it.
                            KnDevExpressCheckedListBoxItem obj_item = new KnDevExpressCheckedListBoxItem(dr["van_company_id"].ToString(), dr["van_company_name"].ToString(), dr["van_company_flag"].ToString());
                            vanItemList.Add(obj_item);
                        }
                    }
                    catch (Exception e)
                    {
                        AppCore.detectException(e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }
    }
}
