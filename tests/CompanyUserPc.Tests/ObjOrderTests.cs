/*
 * Covers both directions of ObjOrder's data. setObj fills the fields from a DataRow by column
 * name. saveToDB sends the fields as parameters of one procedure call and turns the reply into an
 * ObjProcedureResult. The first test builds a partial row with a NULL cell, to show which fields
 * keep their initial values. The second runs against FakeBackend, which records the procedure name
 * and each parameter and answers with a prepared result table.
 */
using System;
using System.Data;
using BelleNor.CompanyUserPc.Object;
using Xunit;

namespace CompanyUserPc.Tests
{
    // One FakeBackend port: the classes that use it run one after the other.
    [Collection("FakeBackend")]
    public class ObjOrderTests
    {
        [Fact]
        public void SetObjReadsTheColumnsTheServerReturns()
        {
            // Only some of the order's columns are added, so setObj is also exercised on a row
            // that lacks most columns.
            DataTable table = new DataTable("order");
            table.Columns.Add("order_id", typeof(long));
            table.Columns.Add("state_cd", typeof(int));
            table.Columns.Add("shop_id", typeof(int));
            table.Columns.Add("shop_name", typeof(string));
            table.Columns.Add("arv_locate_address", typeof(string));
            table.Columns.Add("arv_locate_crypt_x", typeof(double));
            table.Columns.Add("customer_cost", typeof(int));
            table.Columns.Add("customer_cash_forwarded", typeof(bool));
            table.Columns.Add("date_2", typeof(DateTime));
            table.Columns.Add("memo", typeof(string));
            // The memo cell is DBNull.Value, a database NULL; the assertions below expect it to
            // leave memo at its initial empty string.
            table.Rows.Add(9000000001L, (int)ObjOrder.STATE_TYPE.ORDER_STATE_4, 31, "김밥천국 역삼점", "서울 강남구 테헤란로 1", 127.0276, 18000, true, new DateTime(2024, 5, 6, 18, 30, 0), DBNull.Value);

            ObjOrder order = new ObjOrder();
            order.setObj(table.Rows[0]);

            Assert.Equal(9000000001L, order.order_id);
            Assert.Equal((int)ObjOrder.STATE_TYPE.ORDER_STATE_4, order.state_cd);
            Assert.Equal(31, order.shop_id);
            Assert.Equal("김밥천국 역삼점", order.shop_name);
            Assert.Equal("서울 강남구 테헤란로 1", order.arv_locate_address);
            Assert.Equal(127.0276, order.arv_locate_crypt_x);
            Assert.Equal(18000, order.customer_cost);
            Assert.True(order.customer_cash_forwarded);
            Assert.Equal(new DateTime(2024, 5, 6, 18, 30, 0), order.date_2);
            // A NULL cell and a column the row lacks keep the initial values.
            Assert.Equal("", order.memo);
            Assert.Equal("", order.driver_name);
            Assert.Equal(DateTime.MinValue, order.date_6);
        }

        [Fact]
        public void SaveToDBSendsTheOrderAndReadsTheNewID()
        {
            ObjOrder order = new ObjOrder();
            // order_id is never set, so the parameter check below expects 0L for it.
            order.company_id = 7;
            order.shop_id = 31;
            order.order_type_cd = (int)ObjOrder.ORDER_TYPE.DELIVERY;
            order.state_cd = (int)ObjOrder.STATE_TYPE.ORDER_STATE_2;
            order.arv_locate_address = "서울 강남구 테헤란로 1";
            order.arv_locate_crypt_x = 127.0276;
            order.customer_cost = 18000;
            order.date_1 = new DateTime(2024, 5, 6, 18, 30, 0);

            // FakeBackend answers with this prepared table; saveToDB turns it into a result whose
            // code equals RESULT_OK and whose value is 77.
            using (FakeBackend backend = new FakeBackend(FakeBackend.ResultTable(1, 77)))
            {
                // The two arguments arrive unchanged as order_idx (2) and order_total_count (3).
                ObjProcedureResult result = order.saveToDB(2, 3);

                Assert.Equal("ccp_Order_ObjSave", backend.Procedure);
                Assert.Equal(0L, backend.Parameters["order_id"]);
                Assert.Equal(2, backend.Parameters["order_idx"]);
                Assert.Equal(3, backend.Parameters["order_total_count"]);
                Assert.Equal(7, backend.Parameters["company_id"]);
                Assert.Equal(31, backend.Parameters["shop_id"]);
                Assert.Equal((int)ObjOrder.STATE_TYPE.ORDER_STATE_2, backend.Parameters["state_cd"]);
                Assert.Equal("서울 강남구 테헤란로 1", backend.Parameters["arv_locate_address"]);
                Assert.Equal(127.0276, backend.Parameters["arv_locate_crypt_x"]);
                Assert.Equal(18000, backend.Parameters["customer_cost"]);
                // date_1 goes out as reserve_datetime, as a string in year-month-day
                // hours:minutes:seconds form rather than as a DateTime.
                Assert.Equal("2024-05-06 18:30:00", backend.Parameters["reserve_datetime"]);

                Assert.Equal(ObjProcedureResult.RESULT_OK, result.ResultCode);
                // ResultValue is a long, so the expected value is written as 77L.
                Assert.Equal(77L, result.ResultValue);
            }
        }
    }
}
