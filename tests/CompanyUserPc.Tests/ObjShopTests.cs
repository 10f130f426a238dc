/*
 * Applies the same two checks to ObjShop: setObj maps a row's named columns onto fields, and
 * saveToDB sends them to one procedure through FakeBackend and reads back the result. The config
 * flags travel as one int. A row holding (int)EXPORT_EXCEL makes that flag read true and another
 * flag read false. Setting only that flag on a new shop sends the same int back out.
 */
using System.Data;
using BelleNor.CompanyUserPc.Object;
using Xunit;

namespace CompanyUserPc.Tests
{
    [Collection("FakeBackend")]
    public class ObjShopTests
    {
        [Fact]
        public void SetObjReadsTheColumnsTheServerReturns()
        {
            DataTable table = new DataTable("shop");
            table.Columns.Add("shop_id", typeof(int));
            table.Columns.Add("company_id", typeof(int));
            table.Columns.Add("shop_name", typeof(string));
            table.Columns.Add("state_cd", typeof(int));
            table.Columns.Add("tel_num", typeof(string));
            table.Columns.Add("locate_crypt_x", typeof(double));
            table.Columns.Add("locate_crypt_y", typeof(double));
            table.Columns.Add("shop_config_flag", typeof(int));
            // shop_cash_amount is a long column: the 5,000,000,000 below is above int.MaxValue
            // (2,147,483,647), so the assertion shows the value comes through intact.
            table.Columns.Add("shop_cash_amount", typeof(long));
            table.Rows.Add(31, 7, "김밥천국 역삼점", (int)ObjShop.STATE_TYPE.RUNNING, "0212345678", 127.0276, 37.4979,
                (int)ObjShop.SHOP_CONFIG_FLAG.EXPORT_EXCEL, 5000000000L);

            ObjShop shop = new ObjShop();
            shop.setObj(table.Rows[0]);

            Assert.Equal(31, shop.shop_id);
            Assert.Equal(7, shop.company_id);
            Assert.Equal("김밥천국 역삼점", shop.shop_name);
            Assert.Equal((int)ObjShop.STATE_TYPE.RUNNING, shop.state_cd);
            Assert.Equal("0212345678", shop.tel_num);
            Assert.Equal(127.0276, shop.locate_crypt_x);
            Assert.Equal(37.4979, shop.locate_crypt_y);
            Assert.True(shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.EXPORT_EXCEL));
            Assert.False(shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.NOT_USE_FOOD_READY));
            Assert.Equal(5000000000L, shop.shop_cash_amount);
            // The row has no biz_num column, so that field keeps its initial empty string.
            Assert.Equal("", shop.biz_num);
        }

        [Fact]
        public void SaveToDBSendsTheShopAndReadsItsID()
        {
            ObjShop shop = new ObjShop();
            shop.shop_id = 31;
            shop.company_id = 7;
            shop.shop_name = "김밥천국 역삼점";
            // state_cd is set from STATE_CODE here but compared through STATE_TYPE in the other
            // test; both are cast to int before any comparison.
            shop.state_cd = (int)ObjShop.STATE_CODE.VALID;
            shop.locate_crypt_x = 127.0276;
            shop.login_id = "gimbap31";
            // This is the only flag set on the new shop, so the shop_config_flag parameter below
            // is expected to equal (int)EXPORT_EXCEL alone.
            shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.EXPORT_EXCEL, true);

            // For a shop that already has an id, the result value expected is that same id, 31.
            using (FakeBackend backend = new FakeBackend(FakeBackend.ResultTable(1, 31)))
            {
                ObjProcedureResult result = shop.saveToDB();

                Assert.Equal("ccp_Shop_ObjSave", backend.Procedure);
                Assert.Equal(31, backend.Parameters["shop_id"]);
                Assert.Equal(7, backend.Parameters["company_id"]);
                Assert.Equal("김밥천국 역삼점", backend.Parameters["shop_name"]);
                Assert.Equal((int)ObjShop.STATE_CODE.VALID, backend.Parameters["state_cd"]);
                Assert.Equal(127.0276, backend.Parameters["locate_crypt_x"]);
                Assert.Equal("gimbap31", backend.Parameters["login_id"]);
                Assert.Equal((int)ObjShop.SHOP_CONFIG_FLAG.EXPORT_EXCEL, backend.Parameters["shop_config_flag"]);

                Assert.Equal(ObjProcedureResult.RESULT_OK, result.ResultCode);
                Assert.Equal(31L, result.ResultValue);
            }
        }
    }
}
