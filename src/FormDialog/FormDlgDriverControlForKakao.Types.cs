namespace BelleNor.CompanyUserPc.FormDialog
{
	using DevExpress.XtraEditors;
	using System.Security.Permissions;
	using System.Windows.Forms;
	using System.Net.Http;
	using Newtonsoft.Json;
	using DevExpress.XtraTreeList.Nodes;

    public partial class FormDlgDriverControlForKakao : FormDlgBase
	{
		#region 상수
		/// <summary>
		/// Holds only constants, split into order-state buttons and courier working-status buttons.
		/// </summary>
		internal class Consts
		{
			public Consts() { }

			#region 팝업 버튼
			/// <summary>
			/// Each constant's numeric suffix matches the number at the end of its string value;
			/// the order states have no 3.
			/// </summary>
			internal class Popups
			{
				public Popups() { }


				/// <summary>
				/// 주문의 상태 변경
				/// </summary>
				internal class OrderStateChange
				{
					/// <summary>
					/// 배차 (접수, 대기중)
					/// </summary>
					internal const string OrderState2 = "popup_btn_order_state_2";

					/// <summary>
					/// 인수 (픽업중)
					/// </summary>
					internal const string OrderState4 = "popup_btn_order_state_4";


					/// <summary>
					/// 배송 (배송중)
					/// </summary>
					internal const string OrderState5 = "popup_btn_order_state_5";


					/// <summary>
					/// 배송 완료
					/// </summary>
					internal const string OrderState6 = "popup_btn_order_state_6";


					/// <summary>
					/// 주문 취소
					/// </summary>
					internal const string OrderState7 = "popup_btn_order_state_7";
				}

				/// <summary>
				/// 운행 상태 변경
				/// </summary>
				internal class WorkingStatusChange
				{
					/// <summary>
					/// 퇴근
					/// </summary>
					internal const string WorkingStatus0 = "popup_btn_working_state_0";


					/// <summary>
					/// 대기
					/// </summary>
					internal const string WorkingStatus1 = "popup_btn_working_state_1";


					/// <summary>
					/// 운행
					/// </summary>
					internal const string WorkingStatus2 = "popup_btn_working_state_2";
				}
			}
			#endregion
		}
		#endregion


		#region 위임
		// gridView 동적 갱신
		/// <summary>
		/// Order ids are long while courier ids are int, so handlers for these two delegates must
		/// keep those widths.
		/// </summary>
		public delegate void delegate_selectedCustomer(long _order_id);
		public delegate void delegate_selectedDriver(int _driver_id);
        #endregion

    }
}
