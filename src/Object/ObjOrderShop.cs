/*
 * Holds the fee breakdown of one received order (basic fee, distance and area additions, each
 * surcharge, margin), loaded by order ID through the stored procedure
 * ccp_Order_ShopDeliveryCostDetail_Load. loadOrderDeliveryCostDetailFromDB resets every field with
 * initObj, opens a connection, sends the login key and order ID, and hands the first returned row
 * to setObj. setObj copies the columns into fields and then derives calculated_extra_cost from
 * seven of the surcharge fields. Errors in either step go to AppCore.detectException and leave the
 * object holding whatever was set before the failure.
 */
using System;
using System.Data;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 접수된 오더의 상점 배달요금 내역(기본, 거리/구역 가산, 할증별 금액, 마진).
    /// 오더 창의 요금 상세 팝업이 ObjShopOrderDeliveryCost 대신 이 값을 보여 준다.
    /// </summary>
    public class ObjOrderShop
    {
        public int    shop_cost;                  // 배달요금
        public int    basic_cost;                 // 기본요금
        public int    added_cost;                 // 거리 가산요금
        public int    extra_cost;                 // 추가요금
        public int    goods_price_extra_cost;     // 상품가격 추가요금
        public int    weekday_extra_cost;         // 요일 추가요금
        public int    time_extra_cost;            // 시간 추가요금
        public int    weather_extra_cost;         // 날씨 추가요금
        public int    pickup_extra_cost;          // 상차 추가요금
        public int    something_extra_cost;       // 기타 추가요금
        public string something_extra_cost_memo;  // 기타 추가요금 메모
        public int    calculated_extra_cost;      // 할증요금 합계 (setObj 에서 더한다)
        public int    area_added_cost;            // 구역 가산요금
        public int    area_extra_cost;            // 구역 할증요금
        public int    margin_cost;                // 마진

        //--------------------------------------------------------------------------------------------------------------
        public ObjOrderShop()
        {
            initObj();
        }

        /// <summary>
        /// Sets every amount to 0 and the memo to an empty string, so a failed or empty load shows
        /// zeros rather than values from an earlier order.
        /// </summary>
        public void initObj()
        {
            this.shop_cost = 0;
            this.basic_cost = 0;
            this.added_cost = 0;
            this.extra_cost = 0;
            this.goods_price_extra_cost = 0;
            this.weekday_extra_cost = 0;
            this.time_extra_cost = 0;
            this.weather_extra_cost = 0;
            this.pickup_extra_cost = 0;
            this.something_extra_cost = 0;
            this.something_extra_cost_memo = "";
            this.calculated_extra_cost = 0;
            this.area_added_cost = 0;
            this.area_extra_cost = 0;
            this.margin_cost = 0;
        }

        //--------------------------------------------------------------------------------------------------------------
        public void setObj(DataRow _dr)
        {
            // A null row changes nothing, so fields keep their current values, including
            // calculated_extra_cost.
            if (_dr == null) { return; }

            // calculated_extra_cost is computed after all fields are read, and it adds extra_cost,
            // goods_price_extra_cost, weekday_extra_cost, time_extra_cost, weather_extra_cost,
            // pickup_extra_cost and something_extra_cost, but not area_extra_cost or
            // area_added_cost. For example 1000 + 500 + 0 + 300 + 0 + 0 + 200 gives 2000.
            try
            {
                this.shop_cost = KnUtil.getDataRowInt32(_dr, "shop_cost");
                this.basic_cost = KnUtil.getDataRowInt32(_dr, "basic_cost");
                this.added_cost = KnUtil.getDataRowInt32(_dr, "added_cost");
                this.extra_cost = KnUtil.getDataRowInt32(_dr, "extra_cost");
                this.goods_price_extra_cost = KnUtil.getDataRowInt32(_dr, "goods_price_extra_cost");
                this.weekday_extra_cost = KnUtil.getDataRowInt32(_dr, "weekday_extra_cost");
                this.time_extra_cost = KnUtil.getDataRowInt32(_dr, "time_extra_cost");
                this.weather_extra_cost = KnUtil.getDataRowInt32(_dr, "weather_extra_cost");
                this.pickup_extra_cost = KnUtil.getDataRowInt32(_dr, "pickup_extra_cost");
                this.something_extra_cost = KnUtil.getDataRowInt32(_dr, "something_extra_cost");
                this.something_extra_cost_memo = KnUtil.getDataRowString(_dr, "something_extra_cost_memo");
                this.area_added_cost = KnUtil.getDataRowInt32(_dr, "area_added_cost");
                this.area_extra_cost = KnUtil.getDataRowInt32(_dr, "area_extra_cost");
                this.margin_cost = KnUtil.getDataRowInt32(_dr, "margin_cost");

                // ObjShopOrderDeliveryCost 와 같은 합계
                this.calculated_extra_cost = this.extra_cost + this.goods_price_extra_cost + this.weekday_extra_cost + this.time_extra_cost
                    + this.weather_extra_cost + this.pickup_extra_cost + this.something_extra_cost;
            }
            catch (Exception ex)
            {
                // If a read throws partway through, the earlier fields hold new values, the later
                // ones keep their old ones, and calculated_extra_cost is not recomputed.
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// 오더 한 건의 요금 내역을 읽는다. 행이 없으면 모두 0 으로 남는다.
        /// </summary>
        public bool loadOrderDeliveryCostDetailFromDB(long _order_id)
        {
            // The reset runs before the connection is tried, so every false return leaves the
            // object all zeros.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // When the connection does not open, nothing is sent and the method falls
                    // through to return false.
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("order_id", _order_id);

                        // Only the first row is used; any further rows are ignored.
                        DataTable _data_table = conn.execDatatableProcedure("ccp_Order_ShopDeliveryCostDetail_Load");
                        if (_data_table != null && 0 < _data_table.Rows.Count)
                        {
                            setObj(_data_table.Rows[0]);
                            return true;
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            // Reached when the connection fails, the table is null or empty, or an exception was
            // caught, so false cannot tell these cases apart.
            return false;
        }
    }
}
