/*
 * Holds one shop's link to a specific receiving company and that company's individual order fee,
 * filled from a DataRow by column name. There is no constructor, so all three int fields start at
 * zero, as initObj sets them.
 */
using System;
using System.Data;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.Object
{
    // ******************************************************************************************
    class ObjCompanyOrderObtainShop
    {
        public int shop_id;	// 店ID
        public int obtain_company_id;	// 特定の受取企業ID
        public int obtain_company_order_fee;    // 特定の受取企業の個別依頼手数料

        // **************************************************************************************
        public void initObj()
        {
            shop_id = 0;
            obtain_company_id = 0;
            obtain_company_order_fee = 0;
        }

        // **************************************************************************************
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
                return;

            // A failure partway leaves earlier fields set and later ones unchanged; the message
            // goes to KnLog.writeLog and nothing is thrown.
            try
            {
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                obtain_company_id = KnUtil.getDataRowInt32(_dr, "obtain_company_id");
                obtain_company_order_fee = KnUtil.getDataRowInt32(_dr, "obtain_company_order_fee");
            }
            catch (Exception _ex)
            {
                KnLog.writeLog(_ex.Message);
            }
        }
    }
}
