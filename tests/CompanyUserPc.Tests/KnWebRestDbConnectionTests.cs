using System.Data;
using BelleNor.CompanyUserPc.Model;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// Every screen's load and save goes through one procedure call: a refused call (for example a
    /// login key the back-end does not know) gives no table and keeps the back-end's message.
    /// </summary>
    [Collection("FakeBackend")]
    public class KnWebRestDbConnectionTests
    {
        [Fact]
        public void RefusedCallGivesNoTableAndKeepsTheMessage()
        {
            using (new FakeBackend(null, "로그인 정보가 올바르지 않습니다."))
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                Assert.True(conn.openDB());
                conn.addParameter("login_key", "unknown");
                DataTable table = conn.execDatatableProcedure("ccp_Driver_List");

                Assert.Null(table);
                Assert.Equal("로그인 정보가 올바르지 않습니다.", conn.getLastError());
            }
        }
    }
}
