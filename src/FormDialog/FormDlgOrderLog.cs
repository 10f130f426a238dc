/*
 * Shows the change history of one order in a grid. The constructor loads the order by id and
 * builds the grid columns. The Load handler, only for a positive order id, adds order details to
 * the caption and calls loadObjList. loadObjList runs the "ccp_OrderLog_List" procedure and copies
 * its rows into the grid's bound DataTable, which getGridViewDataSource creates on first use. Two
 * grid events wired in the designer draw the sequence number and state cells and format the time
 * column.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgOrderLog : FormDlgBase
    {
        /// <summary>
        /// Filled by loadFromDB in the constructor; its order_id is used for both the caption and
        /// the log query.
        /// </summary>
        private ObjOrder m_obj_order = new ObjOrder();

        public FormDlgOrderLog(Form _parent, long _order_id)
        {
            InitializeComponent();
            this.setBaseFormData(_parent, null, DLG_TYPE.ORDER_HISTORY, false);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;

            // Loaded before the Load event fires, so FormDlgOrderLog_Load can already check
            // order_id and read the order fields.
            m_obj_order.loadFromDB(_order_id);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            // Columns are built here, before Load, so they exist before loadObjList binds any
            // rows.
            initView();
        }

        public void initView()
        {
            DevExpress.XtraGrid.Views.Grid.GridView _gridView = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(_gridView, this.Font);
            _gridView.OptionsView.ColumnAutoWidth = true;

            if (_gridView != null)
            {
                // Field names must match the columns made by ObjOrderLog.makeTableSchema, because
                // ImportRow copies values into columns of the same name.
                KnDevexpressFunc.gridviewColumnClearAll(_gridView);
                KnDevexpressFunc.gridviewColumnAdd(_gridView, "순번", "display_index", 50, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(_gridView, "변경일시", "reg_datetime", 80, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(_gridView, "이전상태", "old_state_cd", 70, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(_gridView, "변경상태", "new_state_cd", 70, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(_gridView, "변경내용", "log_body", 300, true, HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(_gridView, "작업자명", "reg_person_name", 140, true, HorzAlignment.Near, true, false, true);
            }
        }

        /// <summary>
        /// Creates and binds the table only on the first call; later calls return the same bound
        /// table, so callers change its rows instead of rebinding.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable _dt = (DataTable)this.gridControl.DataSource;
            if (_dt == null)
            {
                _dt = new DataTable();

                if (_dt != null)
                {
                    ObjOrderLog.makeTableSchema(ref _dt);

                    this.gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
                }
            }
            return _dt;
        }

        public void loadObjList()
        {
            DataTable _dtLog = this.getGridViewDataSource();
            // Emptied first so that loading again replaces the rows instead of appending
            // duplicates.
            _dtLog.Clear();

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            using (BelleNor.CompanyUserPc.Model.ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("order_id", this.m_obj_order.order_id);

                    DataTable _dt = conn.execDatatableProcedure("ccp_OrderLog_List");
                    if (_dt != null)
                    {
                        // The result code and message are read from the returned table. The error
                        // box appears only when the code is not RESULT_OK and a message is
                        // present; a failing code with an empty message still falls through to the
                        // row import.
                        ObjProcedureResult _procedureResult = new ObjProcedureResult(0, 0L, "");
                        _procedureResult.setResult(_dt);
                        if (_procedureResult.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(_procedureResult.ResultMessage))
                        {
                            // Reset here because the early return skips the reset at the end of
                            // the method.
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            KnDevexpressFunc.showMessage(_procedureResult.ResultMessage, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }

                        foreach (DataRow _row in _dt.Rows) _dtLog.ImportRow(_row);

                        // Newest entries come first; the display_index drawing counts down from
                        // the row count to match this order.
                        _dtLog.DefaultView.Sort = "reg_datetime desc";
                    }
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are group or special rows, which have no log data, so they keep
            // default drawing.
            if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            try
            {
                e.Appearance.ForeColor = System.Drawing.Color.Black;

                string _field_name = e.Column.FieldName;
                switch (_field_name)
                {
                    case "display_index":
                        // Gives the oldest row number 1. With 5 rows, handle 0 at the top shows 5
                        // and handle 4 at the bottom shows 1.
                        e.DisplayText = (gridControl.FocusedView.RowCount - e.RowHandle).ToString();
                        break;

                    case "old_state_cd":
                        {
                            // A null or non-int value throws here; the catch logs it, and Handled
                            // stays false, so the grid draws the cell normally.
                            int _state_cd = (int)e.CellValue;
                            if (_state_cd >= 0 && _state_cd < 10)
                            {
                                string _state_name = ObjOrder.getStateString(_state_cd);

                                Bitmap _img = ObjOrder.getStateImage(_state_cd);
                                if (_img != null)
                                {
                                    Point _img_point = new Point();
                                    _img_point.X = e.Bounds.Location.X + 2;
                                    // Centres the image vertically. For a 20-pixel cell and a
                                    // 16-pixel image, it is drawn 2 pixels below the cell top,
                                    // with the name 2 pixels to its right.
                                    _img_point.Y = e.Bounds.Location.Y + (e.Bounds.Height - _img.Height) / 2;
                                    e.Graphics.DrawImage(_img, _img_point.X, _img_point.Y, _img.Width, _img.Height);
                                    e.Graphics.DrawString(_state_name, e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(_img_point.X + _img.Width + 2, _img_point.Y + 3));
                                }
                            }
                            else e.Graphics.DrawString("", e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(e.Bounds.Location.X, e.Bounds.Location.Y));

                            // Suppresses the default drawing, so codes outside 0 to 9 show as an
                            // empty cell.
                            e.Handled = true;
                        }
                        break;

                    case "new_state_cd":
                        {
                            // Same drawing as the old_state_cd case, applied to the new state.
                            int _state_cd = (int)e.CellValue;
                            if (_state_cd >= 0 && _state_cd < 10)
                            {
                                string _state_name = ObjOrder.getStateString(_state_cd);

                                Bitmap _img = ObjOrder.getStateImage(_state_cd);
                                if (_img != null)
                                {
                                    Point _img_point = new Point();
                                    _img_point.X = e.Bounds.Location.X + 2;
                                    _img_point.Y = e.Bounds.Location.Y + (e.Bounds.Height - _img.Height) / 2;
                                    e.Graphics.DrawImage(_img, _img_point.X, _img_point.Y, _img.Width, _img.Height);
                                    e.Graphics.DrawString(_state_name, e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(_img_point.X + _img.Width + 2, _img_point.Y + 3));
                                }
                            }
                            else e.Graphics.DrawString("", e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(e.Bounds.Location.X, e.Bounds.Location.Y));

                            e.Handled = true;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex) { KnLog.writeLog(ex.Message); }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the reg_datetime column is reformatted; every other column keeps its default
            // text.
            if (e.ListSourceRowIndex < 0 || !e.Column.FieldName.Equals("reg_datetime")) return;

            // A null value, or one whose text is shorter than 8 characters, is treated as no time
            // and shown blank. Other values are cast to DateTime and show only the time, such as
            // 14:05:09; the caption carries the business date.
            DateTime _value = (e.Value == null || e.Value.ToString().Length < 8) ? DateTime.MinValue : (DateTime)e.Value;
            e.DisplayText = _value == DateTime.MinValue ? "" : _value.ToString("HH:mm:ss");
        }

        private void FormDlgOrderLog_Load(object sender, EventArgs e)
        {
            // If no order was found for the id, the caption stays as it is and no data source is
            // ever bound.
            if (this.m_obj_order.order_id > 0)
            {
                this.Text = string.Format(
                    "{0} (업무일:{1} 콜 번호:{2} / 콜 구분:{3} / 접수대리점:{4} / 상점명:{5})",
                    this.Text,
                    this.m_obj_order.order_biz_date,
                    this.m_obj_order.order_num,
                    ObjOrder.getOrderTypeString(this.m_obj_order.order_type_cd),
                    this.m_obj_order.company_name,
                    this.m_obj_order.shop_name);

                loadObjList();
            }
        }
    }
}
