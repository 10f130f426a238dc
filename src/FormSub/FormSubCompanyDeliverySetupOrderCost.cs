/*
 * Sets up a DevExpress sub-form for editing delivery order cost settings. It fills a
 * surcharge-rate picker and a set of 원/% unit pickers, and builds two grids: one for
 * distance-section costs and one for time-of-day surcharges. The constructor runs
 * InitializeComponent and then initDlgControl, which fills the combo boxes and defines the grid
 * columns. Each grid's DataTable is created on first request by its getGridViewDataSource method
 * and stays bound after that. Grid event handlers format cells and sort range columns numerically
 * by their start value. A left click on a distance row loads that row's source object into the
 * editors through setDlgControlDataCostByDistance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Extension;

namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubCompanyDeliverySetupOrderCost : FormSubCompanyDeliverySetupBase
    {
        /// <summary>
        /// Designer-managed fields. The ctr_ editors hold the values of one cost setup, and the two
        /// GridControls show the distance-section rows and the time-band rows.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_load_default_company_setup;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.GroupControl groupControlSetup;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit ctr_chx_use_company_cost_setup;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_use_company_cost_setup;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_selected_des_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_selected_company_name;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_distance_rate;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_time_req_time_to_h;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_time_req_time_from_h;
        private DevExpress.XtraGrid.GridControl gridControlAdditionalCostByTime;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAdditionalCostByTime;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_del_additional_cost_by_time;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_additional_cost_by_time_time_additional_cost_measure;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_additional_cost_by_time;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_time_time_additional_cost;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_sunday_additional_cost_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_saturday_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_sunday_additional_cost;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_saturday_additional_cost;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_delivery_cost_type_1;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_delivery_cost_type_0;
        private DevExpress.XtraEditors.GroupControl groupControlUseCostByDistance;
        private DevExpress.XtraGrid.GridControl gridControlCostByDistance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCostByDistance;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_locate_name_find_by_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_locate_name_find_by_dong;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_arv_locate_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_del_cost_by_distance;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_cost_by_distance;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_additional_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_distance_to;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_distance_from;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_section_cost_additional_cost_measure;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_distance_over_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_distance_over_unit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_basic_distance;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_additional_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_maximum_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_minimum_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_basic_cost;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_time_req_time_to_m;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_time_req_time_from_m;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_friday_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_friday_additional_cost;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_edit_additional_cost_by_time;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_edit_cost_by_distance;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_unit_distance_add_cost;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_unit_distance_term;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_weather_additional_cost;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_weather_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_thursday_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_thursday_additional_cost;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_monday_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_monday_additional_cost;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_wednesday_additional_cost_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_tuesday_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_wednesday_additional_cost;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_tuesday_additional_cost;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_margin_cost;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_margin_cost;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_pickup_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_pickup_additional_cost;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_margin_cost_measure;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_goods_price_amount;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_additional_cost_by_goods_price_measure;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_goods_price_begin;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl53;

        /// <summary>
        /// Both objects are created with the form instance. The code here only constructs them and
        /// never reads them.
        /// </summary>
        ControllerDeliveryCostSetup m_controller_delivery_cost_setup = new ControllerDeliveryCostSetup();
        ObjLocateSearchResult m_obj_sel_locate_search = new ObjLocateSearchResult();

        /// <summary>
        /// Passes only _callback to the base form. The control setup must come after
        /// InitializeComponent, because initDlgControl fills combo boxes and grids that exist only
        /// once the designer fields are assigned.
        /// </summary>
        public FormSubCompanyDeliverySetupOrderCost(Form _owner = null, SubFormCallbackFunc _callback = null)
            : base(_callback)
        {
            InitializeComponent();
            initDlgControl();
        }
        /// <summary>
        /// Fills the combo boxes first and then defines the columns of both grids. The two grid
        /// setups do not depend on each other.
        /// </summary>
        private void initDlgControl()
        {
            initDlgCombobox();
            initGridViewCostByDistance();
            initGridViewAdditionalCostByTime();
        }

        /// <summary>
        /// Fills the surcharge-rate picker with eleven entries, from 1.0 to 2.0 in steps of 0.1;
        /// each key is the same string as its display text. It then gives every unit combo the same
        /// pair: key "0" shown as 원 and key "1" shown as %. Each combo defaults to its first entry.
        /// </summary>
        private void initDlgCombobox()
        {
            // 할증률
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.0", "1.0");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.1", "1.1");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.2", "1.2");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.3", "1.3");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.4", "1.4");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.5", "1.5");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.6", "1.6");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.7", "1.7");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.8", "1.8");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.9", "1.9");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "2.0", "2.0");
            // Selection by key runs only after all items are added, because it looks up an
            // existing item with that key. The default rate 1.0 leaves a cost unscaled.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_distance_rate, "1.0");
            // This pattern repeats for each unit picker: the 원 item is added before the % item,
            // then key "0" is selected. A new setup therefore starts with fixed-amount units.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_section_cost_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_section_cost_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_section_cost_additional_cost_measure, "0");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_additional_cost_by_goods_price_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_additional_cost_by_goods_price_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_additional_cost_by_goods_price_measure, "0");
            // The weekday pickers, Monday through Sunday, are filled one after another with the
            // same two keys. Each day can then carry its own unit.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_monday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_monday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_monday_additional_cost_measure, "0");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_tuesday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_tuesday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_tuesday_additional_cost_measure, "0");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_wednesday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_wednesday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_wednesday_additional_cost_measure, "0");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_thursday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_thursday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_thursday_additional_cost_measure, "0");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_friday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_friday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_friday_additional_cost_measure, "0");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_saturday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_saturday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_saturday_additional_cost_measure, "0");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_sunday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_sunday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_sunday_additional_cost_measure, "0");
            // This picker uses the same 0/1 keys that
            // gridViewAdditionalCostByTime_CustomColumnDisplayText turns back into 원 or % in the
            // time grid.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_additional_cost_by_time_time_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_additional_cost_by_time_time_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_additional_cost_by_time_time_additional_cost_measure, "0");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_weather_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_weather_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_weather_additional_cost_measure, "0");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_pickup_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_pickup_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_pickup_additional_cost_measure, "0");
        }

        #region GridView
        /// <summary>
        /// Rebuilds the distance grid from scratch: it clears the binding, applies the shared
        /// style, replaces all columns and sets the sort on the section column.
        /// </summary>
        private void initGridViewCostByDistance()
        {
            GridControl grid_control = gridControlCostByDistance;
            GridView grid_view = (GridView)grid_control.MainView;
            // Clearing the binding means the next call to getGridViewDataSourceCostByDistance
            // creates and binds a new table with the correct schema.
            grid_control.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(grid_view, this.Font);
            grid_view.OptionsView.ColumnAutoWidth = true;
            if (grid_view != null)
            {
                // Existing columns are removed first, so calling this again does not add the
                // columns twice.
                KnDevexpressFunc.gridviewColumnClearAll(grid_view);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "도착지명", "arv_locate_name", 90, true, HorzAlignment.Near, true, false, true);
                // The section column's text is built in gridViewCostByDistance_CustomDrawCell from
                // delivery_distance_from and delivery_distance_to, for example "1,500m ~ 3,000m".
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "적용구간", "distance", 120, true, HorzAlignment.Near, true, false, true);
                // The three cost columns and the step column are right-aligned. Their text gets a
                // 원 or m suffix in gridViewCostByDistance_CustomColumnDisplayText.
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "시작요금", "delivery_cost", 67, true, HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "증가거리", "delivery_unit_distance_term", 67, true, HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "증가요금", "delivery_unit_distance_add_cost", 67, true, HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "할증", "delivery_additional_cost", 67, true, HorzAlignment.Far, true, false, true);
                // Any earlier sort is dropped before the custom ascending sort is set, so the
                // section start becomes the only sort key.
                grid_view.ClearSorting();
                if (grid_view.Columns["distance"] != null)
                {
                    // Custom sort mode makes the grid raise CustomColumnSort for this column.
                    // gridViewCostByDistance_CustomColumnSort then orders rows by the numeric
                    // start distance.
                    grid_view.Columns["distance"].SortMode = ColumnSortMode.Custom;
                    grid_view.Columns["distance"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }
        }
        /// <summary>
        /// Builds the time-surcharge grid in the same steps as the distance grid: it clears the
        /// binding, applies the style, replaces the columns and sets a custom ascending sort on the
        /// time column.
        /// </summary>
        private void initGridViewAdditionalCostByTime()
        {
            GridControl grid_control = gridControlAdditionalCostByTime;
            GridView grid_view = (GridView)grid_control.MainView;
            grid_control.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(grid_view, this.Font);
            grid_view.OptionsView.ColumnAutoWidth = true;
            if (grid_view != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(grid_view);
                // The time column shows a request-time range. Rows are ordered by req_time_from in
                // gridViewAdditionalCostByTime_CustomColumnSort.
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "시간", "time", 90, true, HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "할증금액", "time_additional_cost", 280, true, HorzAlignment.Near, true, false, true);
                // This narrow centered column shows the unit of each row's amount. The display
                // handler maps a stored 0 to 원 and any other number to %.
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "-", "time_additional_cost_measure", 40, true, HorzAlignment.Center, true, false, true);
                grid_view.ClearSorting();
                if (grid_view.Columns["time"] != null)
                {
                    // Custom sort mode sends this column's comparisons to
                    // gridViewAdditionalCostByTime_CustomColumnSort.
                    grid_view.Columns["time"].SortMode = ColumnSortMode.Custom;
                    grid_view.Columns["time"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }
        }
        /// <summary>
        /// Returns the table bound to the distance grid. On the first call after the binding was
        /// cleared, it creates a table with the ObjDeliveryCostByDistance schema and binds it. The
        /// grid's DataSource must be null or a DataTable, or the cast fails.
        /// </summary>
        private DataTable getGridViewDataSourceCostByDistance()
        {
            DataTable data_source = (DataTable)gridControlCostByDistance.DataSource;
            if (data_source == null)
            {
                data_source = new DataTable();
                if (data_source != null)
                {
                    ObjDeliveryCostByDistance.makeTableSchema(ref data_source);
                    // Once bound, the table is returned by later calls through DataSource. Rows
                    // added to it appear in the grid without rebinding.
                    gridControlCostByDistance.SetDataSourceAllowNullAndReadOnly(data_source);
                }
            }

            return data_source;
        }
        /// <summary>
        /// Does the same for the time grid, using the ObjDeliveryAdditionalCostByTime schema.
        /// Repeated calls return the one table bound to gridControlAdditionalCostByTime.
        /// </summary>
        private DataTable getGridViewDataSourceAdditionalCostByTime()
        {
            DataTable data_source = (DataTable)gridControlAdditionalCostByTime.DataSource;
            if (data_source == null)
            {
                data_source = new DataTable();
                if (data_source != null)
                {
                    ObjDeliveryAdditionalCostByTime.makeTableSchema(ref data_source);
                    gridControlAdditionalCostByTime.SetDataSourceAllowNullAndReadOnly(data_source);
                }
            }

            return data_source;
        }
        /// <summary>
        /// Compares two rows by delivery_distance_from parsed as a 64-bit integer rather than as
        /// text. For example, 900 and 1500 give a negative result, so 900 is listed first. A text
        /// comparison would put "1500" before "900".
        /// </summary>
        private void gridViewCostByDistance_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "distance")
            {
                long left = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject1).Row, "delivery_distance_from"));
                long right = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject2).Row, "delivery_distance_from"));
                // Comparer.Default returns a negative, zero or positive result for the two boxed
                // longs. Setting Handled tells the grid to use this result instead of its own
                // comparison.
                e.Result = System.Collections.Comparer.Default.Compare(left, right);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Sets only the displayed text of the money and distance-step columns; the underlying cell
        /// values stay as they are. Negative source indices and senders whose exact type is not
        /// GridView are ignored.
        /// </summary>
        private void gridViewCostByDistance_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "delivery_cost":
                    case "delivery_unit_distance_add_cost":
                    case "delivery_additional_cost":
                        if (e.Value != null)
                        {
                            // The value is parsed to an int, formatted by KnUtil.formatMoney and
                            // given the 원 suffix. For example, a stored 3000 is shown as the
                            // formatted 3000 followed by 원.
                            e.DisplayText = string.Format("{0}원", KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())));
                        }
                        break;
                    case "delivery_unit_distance_term":
                        if (e.Value != null)
                        {
                            // The distance step uses the same number formatting but gets an m
                            // suffix, because this value is a length in meters.
                            e.DisplayText = string.Format("{0}m", KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A parse or formatting error is only logged. The cell then keeps the grid's
                // default text, and no exception escapes the event.
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// Sets display text at draw time from other fields of the same row. Range cells are
        /// composed here because each shows two values, and the text is built only when both values
        /// are present.
        /// </summary>
        private void gridViewCostByDistance_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "time":
                        if ((gridViewCostByDistance.GetRowCellValue(e.RowHandle, "req_time_from") != null) &&
                            (gridViewCostByDistance.GetRowCellValue(e.RowHandle, "req_time_to") != null))
                        {
                            int req_time_from = KnUtil.parseInt32(gridViewCostByDistance.GetRowCellValue(e.RowHandle, "req_time_from").ToString());
                            int req_time_to = KnUtil.parseInt32(gridViewCostByDistance.GetRowCellValue(e.RowHandle, "req_time_to").ToString());
                            // Reads each time as an HHMM integer, splitting it into hours (value /
                            // 100) and minutes (value % 100). For example, 930 and 1800 become
                            // "09:30~18:00".
                            e.DisplayText = string.Format("{0:00}:{1:00}~{2:00}:{3:00}", req_time_from / 100, req_time_from % 100, req_time_to / 100, req_time_to % 100);
                        }
                        break;
                    case "distance":
                        if ((gridViewCostByDistance.GetRowCellValue(e.RowHandle, "delivery_distance_from") != null) &&
                            (gridViewCostByDistance.GetRowCellValue(e.RowHandle, "delivery_distance_to") != null))
                        {
                            int distance_from = KnUtil.parseInt32(gridViewCostByDistance.GetRowCellValue(e.RowHandle, "delivery_distance_from").ToString());
                            int distance_to = KnUtil.parseInt32(gridViewCostByDistance.GetRowCellValue(e.RowHandle, "delivery_distance_to").ToString());
                            // The #,##0 format adds digit grouping, so a from value of 1500 and a
                            // to value of 3000 are shown as "1,500m ~ 3,000m".
                            e.DisplayText = string.Format("{0:#,##0}m ~ {1:#,##0}m", distance_from, distance_to);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors while composing the text are logged, and the cell is drawn with its
                // default text.
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// On a left click, takes the object stored in the focused row's source_object field and
        /// loads it into the distance editors. Other mouse buttons do nothing.
        /// </summary>
        private void gridViewCostByDistance_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridViewCostByDistance.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            MouseButtons btn = e.Button;
            if (btn == MouseButtons.Left)
            {
                // The source_object field holds an ObjDeliveryCostByDistance. A null value is
                // skipped below, and an object of any other type makes the cast throw.
                ObjDeliveryCostByDistance obj = (ObjDeliveryCostByDistance)gridViewCostByDistance.GetRowCellValue(gridViewCostByDistance.FocusedRowHandle, "source_object");
                if (obj != null)
                {
                    // setDlgControlDataCostByDistance puts the row's values into the input
                    // controls so the row can be edited.
                    setDlgControlDataCostByDistance(obj);
                }
            }
        }
        /// <summary>
        /// Orders time-band rows by req_time_from as an HHMM number. For example, 930 comes before
        /// 1800; compared as text, "1800" would sort first.
        /// </summary>
        private void gridViewAdditionalCostByTime_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "time")
            {
                long left = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject1).Row, "req_time_from"));
                long right = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject2).Row, "req_time_from"));
                e.Result = System.Collections.Comparer.Default.Compare(left, right);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Formats the surcharge amount without a unit and turns the stored unit code into its
        /// symbol. The unit is shown in its own column rather than attached to the amount.
        /// </summary>
        private void gridViewAdditionalCostByTime_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }
            
            try
            {
                switch (e.Column.FieldName)
                {
                    case "time_additional_cost":
                        if (e.Value != null)
                        {
                            // No suffix is added here, because the neighbouring measure column
                            // already shows 원 or % for this row.
                            e.DisplayText = string.Format("{0}", KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())));
                        }
                        break;
                    case "time_additional_cost_measure":
                        if (e.Value != null)
                        {
                            // 0 is shown as 원; any other parsed value, not only 1, is shown as %.
                            e.DisplayText = (KnUtil.parseInt32(e.Value.ToString()) == 0) ? "원" : "%";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged, and the cell keeps the grid's default text.
                KnLog.writeLog(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Both flags start as false when the form is created. They are kept separately for the
        /// distance section and the time section.
        /// </summary>
        private bool m_is_change_cost_by_distance = false;
        private bool m_is_change_additional_cost_by_time = false;
    }
}
