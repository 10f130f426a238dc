/*
 * Lets the user pick an order cancel reason from AppCore's ContainerOrderCancelReason list and
 * edit its text. On Load the grid is filled and the row with the initial code is focused. Each
 * focus change copies that row's reason into the memo box, where the user may change it. Selecting
 * checks the input and fills m_selected_order_cancel_reason from the focused row and the memo
 * text, then closes with OK; cancel closes with Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Object;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 주문 취소사유 선택. 선택 결과는 OK 로 닫힌 뒤 m_selected_order_cancel_reason 에 있다.
    /// </summary>
    public partial class FormPopupOrderCancelReasonSelect : FormPopupBase
    {
        /// <summary>
        /// Public field read by the caller after an OK result. The same object is reset and
        /// refilled on every selection.
        /// </summary>
        public ObjOrderCancelReason m_selected_order_cancel_reason = new ObjOrderCancelReason();

        /// <summary>
        /// Code of the row to focus when the form loads.
        /// </summary>
        private readonly int m_init_cancel_type_code;

        /// <param name="_cancel_type_code">처음 선택해 둘 취소사유 코드 (0: 첫번째)</param>
        public FormPopupOrderCancelReasonSelect(int _cancel_type_code = 0)
        {
            InitializeComponent();
            setBaseFormData(null);

            m_init_cancel_type_code = _cancel_type_code;

            initListView();
        }

        private void initListView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "코드", "cancel_type_code", 50, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "취소사유", "cancel_reason", 250, true, HorzAlignment.Default, true, false, true);
        }

        private void FormPopupOrderCancelReasonSelect_Load(object sender, EventArgs e)
        {
            DataTable dataTable = new DataTable();
            ObjOrderCancelReason.makeTableSchema(ref dataTable);

            // Stays 0 when no code matches, so the first row is focused. If codes repeat, the last
            // match wins. For example, codes 1, 3, 5 with an initial code of 3 give focus_row 1.
            int focus_row = 0;
            foreach (ObjOrderCancelReason reason in AppCore.Instance.ContainerOrderCancelReason)
            {
                DataRow row = dataTable.NewRow();
                ObjOrderCancelReason.setTableData(ref row, reason);
                dataTable.Rows.Add(row);

                if (reason.cancel_type_code == m_init_cancel_type_code)
                {
                    focus_row = dataTable.Rows.Count - 1;
                }
            }

            gridControl.SetDataSourceAllowNullAndReadOnly(dataTable);

            // With an empty list nothing is focused and the memo stays empty.
            if (0 < gridView.RowCount)
            {
                gridView.FocusedRowHandle = focus_row;
                // Called directly because FocusedRowChanged may not fire when the handle is
                // already the same value, such as row 0.
                setReasonFromFocusedRow();
            }
        }

        private void setReasonFromFocusedRow()
        {
            DataRow row = gridView.GetFocusedDataRow();
            if (null == row)
                return;

            // Overwrites anything the user typed each time focus moves to another row.
            ctr_tbx_cancel_reason.Text = KnUtil.getDataRowString(row, "cancel_reason");
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            setReasonFromFocusedRow();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            selectReason();
        }

        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            selectReason();
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void selectReason()
        {
            // 등록된 취소사유가 없으면 입력한 내용만 (코드 0) 쓴다.
            DataRow row = gridView.GetFocusedDataRow();
            if (null == row && 0 < gridView.RowCount)
            {
                KnDevexpressFunc.showMessage("취소사유를 선택하세요.", MessageBoxIcon.Warning);
                return;
            }

            // Whitespace-only text is rejected, and the trimmed text is what gets stored.
            string cancel_reason = ctr_tbx_cancel_reason.Text.Trim();
            if (0 == cancel_reason.Length)
            {
                KnDevexpressFunc.showMessage("취소사유를 입력하세요.", MessageBoxIcon.Warning);
                return;
            }

            // The object is reset, then loaded from the focused row.
            m_selected_order_cancel_reason.initObj();
            m_selected_order_cancel_reason.setObj(row);
            // The typed text then replaces the row's stored reason, so the user's edit takes
            // precedence while the code still comes from the row.
            m_selected_order_cancel_reason.cancel_reason = cancel_reason;

            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
