using System.Linq;
using System.Net;
using System.Net.Sockets;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormView;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// The sync link: an order saved at the stand-in (as another PC of the company saves it)
    /// reaches the open 접수콜 list.
    /// </summary>
    [Collection("Jobs")]
    public class SyncJobTests
    {
        [Fact]
        public void OrderSavedAtTheServerReachesTheOpenOrderList()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                // 접수콜 opens once today's orders are loaded.
                Assert.True(Job.WaitFor(() => Job.Field<DevExpress.XtraBars.BarItem>(main, "btn_order_list").Enabled, 10));
                Job.Ribbon(main, "접수콜");
                GridView grid = Job.Field<GridView>(Job.Find<FormViewOrderTodayList>(), "gridView");

                ObjOrder order = new ObjOrder
                {
                    company_id = AppCore.Instance.LoginUserCompanyID,
                    shop_id = 1,
                    state_cd = (int)ObjOrder.STATE_TYPE.ORDER_STATE_2,
                    arv_locate_address = "서울 중구 세종대로 1 (sync)",
                };
                Assert.Equal(1, order.saveToDB(0, 1).ResultCode);
                Assert.True(Job.WaitFor(() => Enumerable.Range(0, grid.RowCount)
                    .Any(i => (grid.GetRowCellValue(i, "arv_locate_address") as string) == order.arv_locate_address), 10));
            });
        }

        [Fact]
        public void AServerThatDropsTheHandshakeEndsTheLinkWithoutAnError()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            listener.AcceptSocketAsync().ContinueWith(t => t.Result.Close());
            ModelSyncServerSsl link = new ModelSyncServerSsl("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            Assert.Null(Record.Exception(() => link.runningLoop()));
            Assert.False(link.isRunning());
            listener.Stop();
        }
    }
}
