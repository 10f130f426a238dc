/*
 * Handles user input on today's order grid. A single left click focuses a row and, when one-click
 * dispatch is on, assigns that order to the preset driver. A double click opens the order edit
 * dialog, and a right click shows the popup menu. Rows are shaded by their state_cd value. Enter
 * searches, F11 exports and F12 closes the form. Eight per-state show flags plus an "all" flag
 * follow the state check buttons, and every toggle syncs the buttons and may re-run the search.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    /// <summary>
    /// 오늘 주문 리스트
    /// </summary>
    public partial class FormViewOrderTodayList : FormViewBase
    {
        #region " GridView Event "

        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The early return needs both conditions: no row is focused (negative handle) and the
            // sender is not a GridView. Either condition alone lets the click continue.
            if (0 > gridView.FocusedRowHandle &&
                sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            // Users whose company type is 1 and whose authority level is 44 get no click handling
            // at all: no dispatch, no edit dialog and no popup menu.
            if (AppMain.AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppMain.AppCore.Instance.LoginUser.m_authority_level_id == 44)
            {
                return;
            }

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    {
                        // The hit info is used only to require that the click landed on a column.
                        // Clicks that hit no column are ignored.
                        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView.CalcHitInfo(e.Location);
                        if (null == info.Column)
                        {
                            return;
                        }

                        // 원클릭
                        if (1 == e.Clicks)
                        {
                            // The clicked row is focused before the one-click dispatch call below
                            // runs.
                            gridView.FocusedRowHandle = e.RowHandle;

                            // 원클릭 배차 
                            if (AppCore.Instance.OneClickDriverUse && 0 < AppCore.Instance.OneClickDriverID)
                            {
                                // Runs only when the feature is enabled and the driver ID is
                                // positive, so an ID of 0 skips dispatch. It requests
                                // ORDER_STATE_4 with the preset driver and an empty string.
                                changeOrderState(ObjOrder.STATE_TYPE.ORDER_STATE_4, AppMain.AppCore.Instance.OneClickDriverID, "");
                            }
                        }
                        else if (2 == e.Clicks)
                        {
                            // Selects and focuses the row, then reads its order_id. Rows with no
                            // DataRow are skipped. The ID is parsed with KnUtil.parseInt64 and the
                            // dialog opens in edit mode, not copy mode.
                            gridView.SelectRow(e.RowHandle);
                            gridView.FocusedRowHandle = e.RowHandle;
                            if (this.gridView.GetDataRow(e.RowHandle) != null && this.gridView.GetDataRow(e.RowHandle)["order_id"] != null)
                            {
                                long order_id = Lanlabex.Utility.KnUtil.parseInt64(this.gridView.GetDataRow(e.RowHandle)["order_id"].ToString());
                                showDlgModifyObj(order_id, false);
                            }

                        }
                    }
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    {
                        // The click location is converted to screen coordinates through the form,
                        // then shifted by gridControl's Left/Top offset within the form. This
                        // makes the menu appear near the clicked point.
                        System.Drawing.Point point = this.PointToScreen(e.Location);
                        point.X += (this.gridControl.Left);
                        point.Y += (this.gridControl.Top);
                        this.popupMenu.ShowPopup(point);
                    }
                    break;

                default:
                    break;
            }
        }

        // 상세팝업 오픈
        private void showDlgModifyObj(long _order_id = 0, bool _is_order_copy = false)
        {
            // Any zero or negative ID shows an informational message instead of opening the
            // dialog. A default call with no arguments always lands here.
            if (0 >= _order_id)
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            // The main form opens the order dialog. The copy flag decides whether the order is
            // edited or duplicated.
            AppCore.Instance.MainForm.showDlgOrder("주문내용 수정", _order_id, _is_order_copy);
        }

        /// <summary>
        /// Shades each row's background with the colour ObjOrder.getStateColor returns for its
        /// state_cd. An empty colour becomes Transparent.
        /// </summary>
        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Uses the same combined guard as RowClick.
            if (0 > e.RowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            DataRow datarow_source = gridView.GetDataRow(e.RowHandle);
            if (null != datarow_source)
            {
                // Tables without a state_cd column keep the default row appearance.
                if (datarow_source.Table.Columns.Contains("state_cd"))
                {
                    try
                    {
                        Color color = ObjOrder.getStateColor(Lanlabex.Utility.KnUtil.parseInt32(datarow_source["state_cd"].ToString()), true);
                        e.Appearance.BackColor = (Color.Empty != color) ? color : Color.Transparent;
                    }
                    catch (Exception ex)
                    {
                        // A failed parse or colour lookup is only logged. The row keeps its
                        // default background, and the grid keeps painting.
                        Lanlabex.Utility.KnLog.writeLog(ex.Message);
                    }

                }
            }

        }
        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form handles keys first. A key it consumes never reaches the shortcuts
            // below, and unlisted keys return false.
            if (base.ProcessCmdKey(ref msg, keyData))
                return true;
            switch (keyData)
            {
                case Keys.Return:
                    searchViewData();
                    return true;
                case Keys.F11:
                    ExportToExcel();
                    return true;
                case Keys.F12:
                    base.Close();
                    return true;

            }
            return false;
        }

        /// <summary>
        /// Each state button flips its own flag. The "all" button sets all eight flags from its
        /// previous value, then the "all" flag is recomputed and the buttons are synced.
        /// </summary>
        private void ctr_check_state_Click(object sender, EventArgs e)
        {
            if (sender == this.ctr_check_state_0)
            {
                m_is_show_order_state_0 = (m_is_show_order_state_0) ? false : true;
            }
            else if (sender == this.ctr_check_state_1)
            {
                m_is_show_order_state_1 = (m_is_show_order_state_1) ? false : true;
            }
            else if (sender == this.ctr_check_state_2)
            {
                m_is_show_order_state_2 = (m_is_show_order_state_2) ? false : true;
            }
            else if (sender == this.ctr_check_state_3)
            {
                m_is_show_order_state_3 = (m_is_show_order_state_3) ? false : true;
            }
            else if (sender == this.ctr_check_state_4)
            {
                m_is_show_order_state_4 = (m_is_show_order_state_4) ? false : true;
            }
            else if (sender == this.ctr_check_state_5)
            {
                m_is_show_order_state_5 = (m_is_show_order_state_5) ? false : true;
            }
            else if (sender == this.ctr_check_state_6)
            {
                m_is_show_order_state_6 = (m_is_show_order_state_6) ? false : true;
            }
            else if (sender == this.ctr_check_state_7)
            {
                m_is_show_order_state_7 = (m_is_show_order_state_7) ? false : true;
            }
            else if (sender == this.ctr_check_state_all)
            {
                // Example: if all eight flags were on, the all flag is true, so every flag becomes
                // false. If any flag was off, every flag becomes true.
                m_is_show_order_state_0 = (!m_is_show_order_state_all);
                m_is_show_order_state_1 = (!m_is_show_order_state_all);
                m_is_show_order_state_2 = (!m_is_show_order_state_all);
                m_is_show_order_state_3 = (!m_is_show_order_state_all);
                m_is_show_order_state_4 = (!m_is_show_order_state_all);
                m_is_show_order_state_5 = (!m_is_show_order_state_all);
                m_is_show_order_state_6 = (!m_is_show_order_state_all);
                m_is_show_order_state_7 = (!m_is_show_order_state_all);
            }
            // Derived, not toggled: the all flag becomes true once every single flag is on, and
            // false as soon as any flag is off.
            m_is_show_order_state_all = this.isCheckStateAll();
            this.setCheckState(sender);
        }
        /// <summary>
        /// Returns true only when all eight state flags are true.
        /// </summary>
        private bool isCheckStateAll()
        {
            if(m_is_show_order_state_0 && m_is_show_order_state_1 &&
                m_is_show_order_state_2 && m_is_show_order_state_3 &&
                m_is_show_order_state_4 && m_is_show_order_state_5 &&
                m_is_show_order_state_6 && m_is_show_order_state_7)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Pushes the flags to the nine buttons. The button that raised the click is not assigned
        /// Checked, so it keeps the state its click left it in. A null sender updates all nine
        /// buttons. AllowGlyphSkinning is set on every button, True when its flag is on.
        /// </summary>
        private void setCheckState(object sender = null)
        {
            if (null == sender || this.ctr_check_state_0 != sender)
            {
                this.ctr_check_state_0.Checked = m_is_show_order_state_0;
            }
            this.ctr_check_state_0.ImageOptions.AllowGlyphSkinning = (m_is_show_order_state_0) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;


            if (null == sender || this.ctr_check_state_1 != sender)
            {
                this.ctr_check_state_1.Checked = m_is_show_order_state_1;
            }
            this.ctr_check_state_1.ImageOptions.AllowGlyphSkinning = (m_is_show_order_state_1) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;


            if (null == sender || this.ctr_check_state_2 != sender)
            {
                this.ctr_check_state_2.Checked = m_is_show_order_state_2;
            }
            this.ctr_check_state_2.ImageOptions.AllowGlyphSkinning = (m_is_show_order_state_2) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            if (null == sender || this.ctr_check_state_3 != sender)
            {
                this.ctr_check_state_3.Checked = m_is_show_order_state_3;
            }
            this.ctr_check_state_3.ImageOptions.AllowGlyphSkinning = (m_is_show_order_state_3) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;


            if (null == sender || this.ctr_check_state_4 != sender)
            {
                this.ctr_check_state_4.Checked = m_is_show_order_state_4;
            }
            this.ctr_check_state_4.ImageOptions.AllowGlyphSkinning = (m_is_show_order_state_4) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;


            if (null == sender || this.ctr_check_state_5 != sender)
            {
                this.ctr_check_state_5.Checked = m_is_show_order_state_5;
            }
            this.ctr_check_state_5.ImageOptions.AllowGlyphSkinning = (m_is_show_order_state_5) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;


            if (null == sender || this.ctr_check_state_6 != sender)
            {
                this.ctr_check_state_6.Checked = m_is_show_order_state_6;
            }
            this.ctr_check_state_6.ImageOptions.AllowGlyphSkinning = (m_is_show_order_state_6) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;


            if (null == sender || this.ctr_check_state_7 != sender)
            {
                this.ctr_check_state_7.Checked = m_is_show_order_state_7;
            }
            this.ctr_check_state_7.ImageOptions.AllowGlyphSkinning = (m_is_show_order_state_7) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            if (null == sender || this.ctr_check_state_all != sender)
            {
                this.ctr_check_state_all.Checked = m_is_show_order_state_all;
            }
            this.ctr_check_state_all.ImageOptions.AllowGlyphSkinning = (m_is_show_order_state_all) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            // The search re-runs after a toggle only when isCompanyHighest is false. Otherwise the
            // flags and buttons change without a new search here.
            if (!this.isCompanyHighest)
            {
                searchViewData();
            }
        }
    }
}
