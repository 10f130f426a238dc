/*
 * Shows one driver's orders as a card: the top panel shows the driver's name, id, phone and state,
 * and the grid lists the rows that the ccp_Driver_Order_List procedure returns for that driver.
 * Both SetDriver overloads fill the driver, reload the grid, reapply the optional done-only filter
 * and refresh the count label, in that order. The Load event also reloads the grid. The grid's
 * table is read and replaced only through the two data source methods, which share one lock. The
 * select button passes the current driver id to the callback given at construction, and custom
 * cell drawing renders the state and time columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Extension;


namespace BelleNor.CompanyUserPc.UserControl
{
    public partial class UCCardDriverAllocation : XtraUserControl
    {
        /// <summary>
        /// Signature of the callback that the select button invokes with the shown driver's id.
        /// </summary>
        public delegate void SelectCardCallback(int _driver_id);
        
        /// <summary>
        /// Set by the constructors; when it is null, clicking the select button does nothing.
        /// </summary>
        public SelectCardCallback SelectCallback = null;

        /// <summary>
        /// Starts as a fresh ObjDriver, so the Load-time reload queries with whatever driver_id a
        /// new instance carries.
        /// </summary>
        ObjDriver m_object_driver = new ObjDriver();
        /// <summary>
        /// Guards reading, creating and replacing gridControl.DataSource in getGridViewDataSource
        /// and setGridViewDataSource.
        /// </summary>
        object m_lock_datasource = new object();

        bool m_is_hilight = false;
        /// <summary>
        /// When true, setViewFilter keeps only rows whose state_cd is 6.
        /// </summary>
        bool m_only_done = false;

        /// <summary>
        /// Setting this runs SetDriver(int), which reloads the driver from the database. The getter
        /// returns 0 when there is no driver object.
        /// </summary>
        public int UCDriverID
        {
            get {
                if (m_object_driver == null) { return 0; }
                return m_object_driver.driver_id;
            }
            set { SetDriver(value); }
        }

        public string UCDriverName
        {
            get
            {
                if (m_object_driver == null) { return ""; }
                return m_object_driver.driver_name;
            }
        }

        /// <summary>
        /// The flag is only stored here; the filter is first applied by the next SetDriver or
        /// setOnlyDone call. initView must run after InitializeComponent because it configures
        /// gridView.
        /// </summary>
        public UCCardDriverAllocation(Form _parent, SelectCardCallback _call_back, bool _only_done)
        {
            this.Parent = _parent;
            this.SelectCallback = _call_back;
            m_only_done = _only_done;

            this.InitializeComponent();
            this.initView();

            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Behaves like the Form overload, with any Control as parent.
        /// </summary>
        public UCCardDriverAllocation(Control _control, SelectCardCallback _call_back, bool _only_done)
        {
            this.Parent = _control;
            this.SelectCallback = _call_back;
            m_only_done = _only_done;

            this.InitializeComponent();
            this.initView();
            
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Refills the rows only; the filter and count label are updated by SetDriver or
        /// setOnlyDone.
        /// </summary>
        private void UCCardInGrid_Load(object sender, EventArgs e)
        {
            this.loadReportControlData();
        }

        /// <summary>
        /// Hides the focus and selection highlighting and the row indicator. It then rebuilds the
        /// grid with four columns: state, departure name, arrival address and time.
        /// </summary>
        private void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            gridView.OptionsSelection.EnableAppearanceHideSelection = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridView.OptionsView.ShowIndicator = false;

            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "운행상태", "state_cd",        40, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지명", "dpt_locate_name", 100, true, DevExpress.Utils.HorzAlignment.Near,   true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 주소", "arv_locate_address", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "시간", "state_date",          60, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);

            gridView.BestFitColumns();
        }

        /// <summary>
        /// When nothing is bound, binds an empty table with the order schema and returns it, so
        /// callers such as loadReportControlData can Clear it without a null check.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            lock (m_lock_datasource)
            {
                DataTable dt = (DataTable)gridControl.DataSource;
                if (null == dt)
                {
                    dt = new DataTable();
                    if (null != dt)
                    {
                        ObjOrder.makeTableSchema(ref dt, false);
                        gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                    }
                }

                return dt;
            }
        }

        /// <summary>
        /// Applies the order schema to the given table before binding it.
        /// </summary>
        public void setGridViewDataSource(DataTable dt)
        {
            lock (m_lock_datasource)
            {
                ObjOrder.makeTableSchema(ref dt, false);
                gridControl.SetDataSourceAllowNullAndReadOnly(dt);
            }
        }

        /// <summary>
        /// Loads the driver by id and fills the labels before the reload, because the query uses
        /// m_object_driver.driver_id. The count is read after setViewFilter because RowCount counts
        /// only filtered rows: with 120 rows, 45 of them in state 6 and done-only on, the label
        /// shows "45건".
        /// </summary>
        public void SetDriver(int _driver_id)
        {
            if (null == m_object_driver) { m_object_driver = new ObjDriver(); }

            m_object_driver.loadFromDB(_driver_id);
            ctr_lbl_driver_name.Text = m_object_driver.driver_name;
            ctr_lbl_driver_id.Text = m_object_driver.driver_id.ToString();
            ctr_lbl_driver_contact_num.Text = KnUtil.formatTelNumber(m_object_driver.driver_contact_num);
            ctr_lbl_driver_state.Text = ObjDriver.getStateString(m_object_driver.state_cd);
            ctr_lbl_driver_state.ImageOptions.Image = ObjDriver.getStateImage(m_object_driver.state_cd);

            this.loadReportControlData();

            this.setViewFilter();
            ctr_lbl_count.Text = string.Format("{0:#,##0}건", gridView.RowCount);
        }

        /// <summary>
        /// Works like the id overload, but copies the fields from the given object instead of
        /// reading the database.
        /// </summary>
        public void SetDriver(ObjDriver _driver_object)
        {
            m_object_driver.setObj(_driver_object);

            ctr_lbl_driver_name.Text = m_object_driver.driver_name;
            ctr_lbl_driver_id.Text = m_object_driver.driver_id.ToString();
            ctr_lbl_driver_contact_num.Text = KnUtil.formatTelNumber(m_object_driver.driver_contact_num);
            ctr_lbl_driver_state.Text = ObjDriver.getStateString(m_object_driver.state_cd);
            ctr_lbl_driver_state.ImageOptions.Image = ObjDriver.getStateImage(m_object_driver.state_cd);

            this.loadReportControlData();

            this.setViewFilter();
            ctr_lbl_count.Text = string.Format("{0:#,##0}건", gridView.RowCount);
        }

        /// <summary>
        /// Clears the current rows first, so a failed open, a null result, an error code or an
        /// exception leaves the grid empty. Otherwise it binds the procedure's table.
        /// </summary>
        private void loadReportControlData()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                this.getGridViewDataSource().Clear();

                DataTable dt_list = null;
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB())
                    {

                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("driver_id", m_object_driver.driver_id);

                        dt_list = db_conn.execDatatableProcedure("ccp_Driver_Order_List");
                    }
                }

                if (null != dt_list)
                {
                    // Reads the result code from the returned table. A non-OK code with an empty
                    // message does not stop the method, and the table is still bound.
                    ObjProcedureResult kn_result = new ObjProcedureResult(0, 0L, "");
                    kn_result.setResult(dt_list);
                    if (ObjProcedureResult.RESULT_OK != kn_result.ResultCode && !string.IsNullOrEmpty(kn_result.ResultMessage))
                    {
                        this.Cursor = Cursors.Default;
                        KnDevexpressFunc.showMessage(kn_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    this.setGridViewDataSource(dt_list);
                }
            }
            catch (Exception ex)
            {
                // The exception is reported through AppCore and then swallowed, so the caller sees
                // no failure.
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Takes the panel colour from the current skin's Highlight or Control colour.
        /// </summary>
        public void setHighlight(bool _is_highlight)
        {
            m_is_hilight = _is_highlight;
            DevExpress.Skins.Skin currentSkin = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel);
            panel_top.BackColor = m_is_hilight == true ? ((Color)currentSkin.Colors["Highlight"]) : ((Color)currentSkin.Colors["Control"]);
        }

        public bool getHighlight()
        {
            return m_is_hilight;
        }

        /// <summary>
        /// Refilters the rows already loaded without querying again, then recounts the visible
        /// rows.
        /// </summary>
        public void setOnlyDone(bool _only_done)
        {
            m_only_done = _only_done;
            this.setViewFilter();
            ctr_lbl_count.Text = string.Format("{0:#,##0}건", gridView.RowCount);
        }

        /// <summary>
        /// Clearing all filters first means that turning done-only off shows every row again.
        /// </summary>
        private void setViewFilter()
        {
            gridView.ClearColumnsFilter();

            // The filter is skipped when no state_cd column exists.
            if (m_only_done && null != gridView.Columns["state_cd"])
            {
                string sFilterString = string.Format("[state_cd] = {0}", 6);
                gridView.Columns["state_cd"].FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                gridView.Columns["state_cd"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(sFilterString);
            }
        }
        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            if (null != this.SelectCallback) { this.SelectCallback(m_object_driver.driver_id); }
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows and are skipped, as is any sender that is not
            // exactly a GridView.
            if (0 > e.RowHandle || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) { return; }

            string s_drawLabel = string.Empty;
            string s_col_name = e.Column.FieldName;
            switch(s_col_name)
            {
                case "state_cd":
                    {
                        // The raw state code is replaced by its label, with an optional image at
                        // the left of the cell.
                        int n_state_cd = (int)e.CellValue;
                        s_drawLabel = ObjOrder.getStateString(n_state_cd);
                        Bitmap bitmap = ObjOrder.getStateImage(n_state_cd);

                        // The text starts 4 pixels in, plus the image width: a 16-pixel image
                        // moves the text to Bounds.X + 20.
                        int n_offset_width = 4;
                        if (null != bitmap)
                        {
                            n_offset_width += bitmap.Width;
                            Point point = new Point();
                            point.X = e.Bounds.Location.X + 2;
                            // Centres the image vertically, 2 pixels from the cell's left edge.
                            point.Y = e.Bounds.Location.Y + (e.Bounds.Height - bitmap.Height) / 2;
                            e.Graphics.DrawImage(bitmap, point.X, point.Y, bitmap.Width, bitmap.Height);
                        }

                        //텍스트 표시
                        Rectangle bounds = new Rectangle(e.Bounds.X + n_offset_width, e.Bounds.Y,
                            e.Bounds.Width - n_offset_width, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, s_drawLabel, bounds);
                        // Marks the cell as drawn, so the grid does not paint the numeric code
                        // over the label.
                        e.Handled = true;
                        break;
                    }
                case "state_date":
                    {
                        // The time comes from a column chosen by the row's state: a row in state 6
                        // reads date_6.
                        int n_state_cd = (int)gridView.GetRowCellValue(e.RowHandle, "state_cd");
                        string s_colname_date = string.Format("date_{0}", n_state_cd);
                        object state_date = gridView.GetRowCellValue(e.RowHandle, s_colname_date);
                        if (null != state_date)
                        {
                            // A value whose text is shorter than 8 characters counts as missing
                            // and shows "-". Any other value is cast to DateTime and shown as
                            // HH:mm.
                            DateTime datetime_state_time = 8 <= state_date.ToString().Length ? (DateTime)state_date : DateTime.MinValue;
                            e.DisplayText = DateTime.MinValue == datetime_state_time ? "-" : datetime_state_time.ToString("HH:mm");
                        }
                        break;
                    }
            }
        }
    }
}
