/*
 * Holds the delivery-cost breakdown for one order and fills it from the first row of one of two
 * stored procedures. Both load methods first reset every field with initObj. They then open a
 * connection and pass the current login key from AppCore with their lookup values. Row 0 of the
 * result goes to setObj. setObj copies each column into a field and works out
 * calculated_extra_cost on the client side, so the object is a snapshot of what the procedure
 * returned rather than a calculator. Read and database errors are reported through
 * AppCore.detectException and are not rethrown.
 */
using System;
using System.Linq;
using System.Data;
using Lanlabex.Utility;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

//  -----------------------------------------------------------------
//  클래스 기능 : 주문건당 배송비 계산을 위한 정보 
//  -----------------------------------------------------------------
namespace BelleNor.CompanyUserPc.Object
{
    public class ObjShopOrderDeliveryCost
    {
        public int          delivery_distance = 0;              // 배송 거리
        public int          delivery_ratio_distance = 0;        // 배송비 산정 거리 (배송거리의 DB수치가 달라서 동일하게 적용하기 위해 가공된 수치. 상점에서 배송비 계산시에만 주로 사용)
        public int          charged_as = 0;                     // 산정기준
        public int          charged_by = 0;                     // 과금기준
        public int          delivery_cost = 0;                  // 배송비용(공급가액+부가세)

        public int          basic_cost = 0;                     // 기본 배송비
        public int          added_cost = 0;                     // 거리 가산 배송비
        public int          extra_cost = 0;                     // 추가요금
        public int          goods_price_extra_cost = 0;         // 상품가격 추가요금
        public int          weekday_extra_cost = 0;             // 평일 추가요금 (Not Used)
        public int          time_extra_cost = 0;                // 시간 추가요금 (Not Used)
        public int          weather_extra_cost = 0;             // 날씨 추가요금 (Not Used)
        public int          pickup_extra_cost = 0;              // 상차 추가요금
        public int          something_extra_cost = 0;           // 기타 추가요금 (상점에서 임의의)
        public string       something_extra_cost_memo;          // 기타 추가요금 메모
        public int          calculated_extra_cost = 0;          // 계산된 추가요금(extra_cost + goods_price_extra_cost + weekday_extra_cost + time_extra_cost + weather_extra_cost + pickup_extra_cost + something_extra_cost)
        public int          delivery_cost_tax_amount = 0;       // 부가세

        public int          area_added_cost = 0;                // 지역 가산 배송비
        public int          area_extra_cost = 0;                // 지역별 추가요금(ex. 제주도)

        public int          margin_cost = 0;                    // 마진 비용
        public int          margin_vat = 0;                     // 마진 부가세

        public string       cost_info_message;                  // 비용 정보 메세지

        /// <summary>
        /// Resets every field to 0 or an empty string, including the two strings that are null
        /// until the first call. Both load methods call it first so that a lookup with no row
        /// leaves zeros instead of the previous order's figures.
        /// </summary>
        public void initObj()
        {
            delivery_distance = 0;
            delivery_ratio_distance = 0;
            charged_as = 0;
            charged_by = 0;
            delivery_cost = 0;
            basic_cost = 0;
            added_cost = 0;
            extra_cost = 0;
            goods_price_extra_cost = 0;
            weekday_extra_cost = 0;
            time_extra_cost = 0;
            weather_extra_cost = 0;
            pickup_extra_cost = 0;
            something_extra_cost = 0;
            something_extra_cost_memo = "";
            delivery_cost_tax_amount = 0;
            area_added_cost = 0;
            area_extra_cost = 0;
            margin_cost = 0;
            margin_vat = 0;
            cost_info_message = "";
            calculated_extra_cost = 0;
        }
        public void setObj(System.Data.DataRow _dr)
        {
            // A null row leaves every field exactly as it was; callers that want zeros must call
            // initObj themselves, as the load methods do.
            if (_dr == null)
            {
                return;
            }
            // A failure while reading a column is logged and swallowed. Fields read before the
            // failure keep their new values, later fields keep their old ones, and
            // calculated_extra_cost is not recomputed.
            try
            {
                delivery_distance = KnUtil.getDataRowInt32(_dr, "delivery_distance");
                delivery_ratio_distance = KnUtil.getDataRowInt32(_dr, "delivery_ratio_distance");
                charged_as = KnUtil.getDataRowInt32(_dr, "charged_as");
                charged_by = KnUtil.getDataRowInt32(_dr, "charged_by");
                delivery_cost = KnUtil.getDataRowInt32(_dr, "delivery_cost");
                basic_cost = KnUtil.getDataRowInt32(_dr, "basic_cost");
                added_cost = KnUtil.getDataRowInt32(_dr, "added_cost");
                extra_cost = KnUtil.getDataRowInt32(_dr, "extra_cost");
                goods_price_extra_cost = KnUtil.getDataRowInt32(_dr, "goods_price_extra_cost");
                weekday_extra_cost = KnUtil.getDataRowInt32(_dr, "weekday_extra_cost");
                time_extra_cost = KnUtil.getDataRowInt32(_dr, "time_extra_cost");
                weather_extra_cost = KnUtil.getDataRowInt32(_dr, "weather_extra_cost");
                pickup_extra_cost = KnUtil.getDataRowInt32(_dr, "pickup_extra_cost");
                something_extra_cost = KnUtil.getDataRowInt32(_dr, "something_extra_cost");
                something_extra_cost_memo = KnUtil.getDataRowString(_dr, "something_extra_cost_memo");
                delivery_cost_tax_amount = KnUtil.getDataRowInt32(_dr, "delivery_cost_tax_amount");
                area_added_cost = KnUtil.getDataRowInt32(_dr, "area_added_cost");
                area_extra_cost = KnUtil.getDataRowInt32(_dr, "area_extra_cost");
                margin_cost = KnUtil.getDataRowInt32(_dr, "margin_cost");
                margin_vat = KnUtil.getDataRowInt32(_dr, "margin_vat");
                cost_info_message = KnUtil.getDataRowString(_dr, "cost_info_message");

                // This total is worked out here from the seven loaded fields rather than read from
                // the row, and area_added_cost and area_extra_cost are not part of it. Example:
                // extra_cost 1000, pickup_extra_cost 500, something_extra_cost 2000 and the rest 0
                // give 3500.
                calculated_extra_cost = (extra_cost + goods_price_extra_cost + weekday_extra_cost + time_extra_cost + weather_extra_cost + pickup_extra_cost + something_extra_cost);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }



        // DB에서 배송비 데이터를 불러온다
        public bool loadDeliveryCostFromDB(int _shop_id, int _customer_cost
                                , double _dpt_locate_crypt_x, double _dpt_locate_crypt_y
                                , double _arv_locate_crypt_x, double _arv_locate_crypt_y
                                , int _arv_locate_level_0_code, int _arv_locate_level_1_code, int _arv_locate_level_2_code, int _arv_locate_level_3_code
                                , string _arv_locate_name, string _arv_locate_address, string _arv_locate_alternative_address, string _arv_locate_memo
                                , int _delivery_distance
                            )
        {
            // Clearing first means that when the connection does not open or the procedure returns
            // no rows, the object reports zero cost rather than stale values.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB() == true)
                    {
                        // The session login key goes first, followed by the route coordinates, the
                        // four arrival area codes, the arrival address text and the caller's
                        // distance, in the order the procedure receives them.
                        Conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        Conn.addParameter("shop_id", _shop_id);
                        Conn.addParameter("customer_cost", _customer_cost);
                        Conn.addParameter("dpt_locate_crypt_x", _dpt_locate_crypt_x);
                        Conn.addParameter("dpt_locate_crypt_y", _dpt_locate_crypt_y);
                        Conn.addParameter("arv_locate_crypt_x", _arv_locate_crypt_x);
                        Conn.addParameter("arv_locate_crypt_y", _arv_locate_crypt_y);
                        Conn.addParameter("arv_locate_level_0_code", _arv_locate_level_0_code);
                        Conn.addParameter("arv_locate_level_1_code", _arv_locate_level_1_code);
                        Conn.addParameter("arv_locate_level_2_code", _arv_locate_level_2_code);
                        Conn.addParameter("arv_locate_level_3_code", _arv_locate_level_3_code);
                        Conn.addParameter("arv_locate_name", _arv_locate_name);
                        Conn.addParameter("arv_locate_address", _arv_locate_address);
                        Conn.addParameter("arv_locate_alternative_address", _arv_locate_alternative_address);
                        Conn.addParameter("arv_locate_memo", _arv_locate_memo);
                        Conn.addParameter("delivery_distance", _delivery_distance);

                        DataTable Table = Conn.execDatatableProcedure("ccp_Shop_OrderDeliveryCostGet3");
                        // Only the first row is mapped and extra rows are ignored; a null or empty
                        // table leaves the zeroed fields from initObj.
                        if (Table != null && 0 < Table.Rows.Count)
                        {
                            setObj(Table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only an exception caught here yields false. setObj catches its own errors, so a
                // bad column still ends in true.
                AppCore.detectException(ex.Message, false, false);
                return false;
            }
            // True is also returned when openDB fails or no row comes back. A true result
            // therefore does not by itself mean a cost was found; the fields must be checked to
            // tell.
            return true;
        }



        // DB에서 배송비 데이터를 불러온다
        public bool loadOneclickLocateOrderDeliveryCostFromDB(int _shop_id, string _oneclick_locate_name)
        {
            // Same flow as loadDeliveryCostFromDB, but the cost is looked up by shop id and a
            // one-click location name instead of coordinates and address parts.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB() == true)
                    {
                        Conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        Conn.addParameter("shop_id", _shop_id);
                        Conn.addParameter("oneclick_locate_name", _oneclick_locate_name);
                        
                        DataTable Table = Conn.execDatatableProcedure("ccp_Shop_OneclickLocateOrderDeliveryCostGet");
                        if (Table != null && 0 < Table.Rows.Count)
                        {
                            setObj(Table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As above, false means only that an exception reached this catch; an empty result
                // still returns true with zeroed fields.
                AppCore.detectException(ex.Message, false, false);
                return false;
            }
            return true;
        }
    }
}
