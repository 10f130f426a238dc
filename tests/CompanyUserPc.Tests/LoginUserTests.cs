using System.Data;
using BelleNor.CompanyUserPc.Object;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// The login row fills the logged-in user; its authority bytes decide each menu entry: a right
    /// counts only where both the mask bit and the data bit are set.
    /// </summary>
    public class LoginUserTests
    {
        private static DataRow loginRow(byte[] _mask, byte[] _data)
        {
            DataTable table = new DataTable();
            table.Columns.Add("login_id", typeof(string));
            table.Columns.Add("login_unique_key", typeof(string));
            table.Columns.Add("company_id", typeof(int));
            table.Columns.Add("sync_server_ip", typeof(string));
            table.Columns.Add("sync_server_port", typeof(int));
            table.Columns.Add("authority_mask", typeof(byte[]));
            table.Columns.Add("authority_data", typeof(byte[]));
            return table.Rows.Add("admin", "key-1", 7, "127.0.0.1", 18481, _mask, _data);
        }

        [Fact]
        public void LoginRowFillsTheUserAndItsRights()
        {
            // ORDER_OBJ_LIST = 31 (byte 3, bit 7) and ORDER_OBJ_ADD = 32 (byte 4, bit 0).
            byte[] mask = new byte[ObjCompanyUserAuthority.AUTHORITY_DATA_LEN];
            byte[] data = new byte[ObjCompanyUserAuthority.AUTHORITY_DATA_LEN];
            mask[3] = 0x80; data[3] = 0x80;
            data[4] = 0x01; // granted in the data, but masked out

            ObjLoginUser user = new ObjLoginUser();
            user.setObj(loginRow(mask, data));

            Assert.Equal("admin", user.m_login_id);
            Assert.Equal("key-1", user.m_login_unique_key);
            Assert.Equal(7, user.m_company_id);
            Assert.Equal("127.0.0.1", user.m_sync_server_ip);
            Assert.Equal(18481, user.m_sync_server_port);
            Assert.True(user.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST));
            Assert.False(user.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD));
            Assert.False(user.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT));
        }
    }
}
