/*
 * Holds one integer of bit flags for delivery-area rules and loads and saves it through stored
 * procedures at company, shop management group and shop level. It also offers typed helpers to get
 * and set single bits. Loads reset the value, run the query and copy the first row. Saves send the
 * current value through execNoneProcedure and return nothing, so a caller learns of a failure only
 * through AppCore.detectException. A change made with setDeliveryLocateConfigFlag reaches the
 * database only when a save method is called.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDeliveryLocateConfig
    {
        /// <summary>
        /// Each member takes one bit, so a new member needs a bit of its own, such as 1 &lt;&lt; 1,
        /// to be tested on its own.
        /// </summary>
        [Flags]
        public enum DELIVERY_LOCATE_CONFIG_FLAG
        {
            ACCEPT_ORDER_ONLY_IN_AREA = (1 << 0),		// 지정된 배송 지역 내에서만 배차를 허용함
        }

        public int delivery_locate_config_flag;		// 배송 지역 지정 관련 설정 플래그

        public void initObj()
        {
            delivery_locate_config_flag = 0;
        }

        /// <summary>
        /// Adds only the flag column; unlike the area class, there is no source_object column.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.insureTableColumn("delivery_locate_config_flag", typeof(Int32));
        }

        public static void setTableData(ref DataRow _des_row, ObjDeliveryLocateConfig _src_obj)
        {
            _des_row.setDataRowData("delivery_locate_config_flag", _src_obj.delivery_locate_config_flag);
        }

        public void setObj(ObjDeliveryLocateConfig _obj)
        {
            this.delivery_locate_config_flag = _obj.delivery_locate_config_flag;
        }

        /// <summary>
        /// A null row leaves the current value. A read failure is reported and the value stays as
        /// it was.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                delivery_locate_config_flag = _dr.getDataRowInt32("delivery_locate_config_flag");
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
        }

        /// <summary>
        /// Starts from 0 through initObj, so a missing row means no flags are set. Returns false
        /// only if an exception is caught, and true even when the connection does not open.
        /// </summary>
        public bool loadCompanyDeliveryLocateConfigFromDB(int _company_id)
        {
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);

                        DataTable result_table = conn.execDatatableProcedure("ccp_CompanyDeliveryLocateConfig_ObjLoad");
                        if ((result_table != null) && (0 < result_table.Rows.Count))
                        {
                            setObj(result_table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns nothing, reports and swallows exceptions, and skips the call entirely when
        /// openDB is false. Callers therefore cannot tell a stored value from a skipped save.
        /// </summary>
        public void saveCompanyDeliveryLocateConfigToDB(int _company_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);
                        conn.addParameter("delivery_locate_config_flag", delivery_locate_config_flag);

                        conn.execNoneProcedure("ccp_CompanyDeliveryLocateConfig_ObjSave");
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
        }


        /// <summary>
        /// Group load keyed by group_id, with the same reset and first-row rule.
        /// </summary>
        public bool loadShopManagementGroupDeliveryLocateConfigFromDB(int _group_id)
        {
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("group_id", _group_id);
                        
                        DataTable result_table = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocateConfig_ObjLoad");
                        if ((result_table != null) && (0 < result_table.Rows.Count))
                        {
                            setObj(result_table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Group save keyed by group_id; like the company save, it returns no result.
        /// </summary>
        public void saveShopManagementGroupDeliveryLocateConfigToDB(int _group_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("group_id", _group_id);
                        conn.addParameter("delivery_locate_config_flag", delivery_locate_config_flag);

                        conn.execNoneProcedure("ccp_ShopManagementGroupDeliveryLocateConfig_ObjSave");
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
        }

        /// <summary>
        /// Shop load keyed by shop_id. An empty result keeps the zero from initObj.
        /// </summary>
        public bool loadShopDeliveryLocateConfigFromDB(int _shop_id)
        {
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_id", _shop_id);


                        DataTable result_table = conn.execDatatableProcedure("ccp_ShopDeliveryLocateConfig_ObjLoad");
                        if ((result_table != null) && (0 < result_table.Rows.Count))
                        {
                            setObj(result_table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shop save keyed by shop_id. It sends the whole integer, not only the bits that changed.
        /// </summary>
        public void saveShopDeliveryLocateConfigToDB(int _shop_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_id", _shop_id);
                        conn.addParameter("delivery_locate_config_flag", delivery_locate_config_flag);

                        conn.execNoneProcedure("ccp_ShopDeliveryLocateConfig_ObjSave");
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
        }

        /// <summary>
        /// Tests bits with AND. With the field at 3 and ACCEPT_ORDER_ONLY_IN_AREA (1), 3 &amp; 1 =
        /// 1 gives true; with the field at 2, 2 &amp; 1 = 0 gives false. If combined flags are
        /// passed, it returns true when any of them is set.
        /// </summary>
        public bool getDeliveryLocateConfigFlag(DELIVERY_LOCATE_CONFIG_FLAG _flag)
        {
            if (0 < (this.delivery_locate_config_flag & ((int)_flag)))
                return true;
            return false;
        }

        /// <summary>
        /// Sets a bit with OR and clears it with AND of the complement, leaving the other bits
        /// alone. For example, 2 with the bit set becomes 3, and 3 with it cleared becomes 3 &amp;
        /// ~1 = 2. Only memory changes; a save method must follow to store the value.
        /// </summary>
        public void setDeliveryLocateConfigFlag(DELIVERY_LOCATE_CONFIG_FLAG _flag, bool _is_set)
        {
            if (_is_set)
                this.delivery_locate_config_flag |= ((int)_flag);
            else
                this.delivery_locate_config_flag &= ~((int)_flag);
        }
    }
}
