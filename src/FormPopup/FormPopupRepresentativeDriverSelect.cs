/*
 * Runs a popup that loads a list of drivers through a stored procedure and lets the user choose
 * which of them to link as representative drivers. Drivers whose work_type_cd is 2 on the first
 * load, and rows the user checks in the grid, become "[X]" buttons in a strip above the grid and
 * leave the grid. Clicking a button, after confirmation, puts that driver back in the grid. Each
 * change is recorded in m_selected_drivers. Apply then saves every recorded entry with its own
 * procedure call, and the popup closes with OK only if all of them succeed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;


using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormPopup
{
    /// <summary>
    /// Holds the search inputs, the pending link state and the grid and button strip that show it;
    /// it inherits owner handling from FormPopupBase.
    /// </summary>
    public class FormPopupRepresentativeDriverSelect : FormPopupBase
    {
        /// <summary>
        /// Registration number sent to the list procedure as "registration_num"; it is empty when
        /// the constructor gets no value.
        /// </summary>
        string m_registration_num = "";

        /// <summary>
        /// Company id sent to the list procedure as "company_level_1_id"; it is 0 when not given.
        /// </summary>
        int m_company_level_1_id = 0;

        /// <summary>
        /// Pending link state keyed by driver id: true means link as representative, false means
        /// unlink. The last action on a driver overwrites its earlier value, and Apply saves every
        /// entry here.
        /// </summary>
        Dictionary<Int32, bool> m_selected_drivers = new Dictionary<int, bool>();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_select;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Strip that holds one "[X]" button per chosen driver; each button's Tag is the driver id.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl ctr_xtraScrollableControl_drivers;

        /// <summary>
        /// 대표자 기사 선택 팝업
        /// </summary>
        /// <param name="_owner"></param>
        public FormPopupRepresentativeDriverSelect( Form _owner, string _registration_num = "", int _company_level_1_id = 0 )
        {
            // The designer controls must exist before setBaseFormData and initView touch them.
            InitializeComponent();
            setBaseFormData(_owner);

            initView();

            // Both search fields must be set before searchViewData, because getData reads them
            // when it builds the procedure parameters.
            m_registration_num = _registration_num;
            m_company_level_1_id = _company_level_1_id;

            // The true flag makes this first load build buttons for drivers already marked as
            // representatives.
            searchViewData( true );
        }

        /// <summary>
        /// 그리드 컬럼 설정
        /// </summary>
        public void initView()
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(view, this.Font);
            view.OptionsView.ColumnAutoWidth = true;

            ///멀티 체크 설정
            view.OptionsSelection.MultiSelect = true;
            // Rows are chosen with a check box column rather than by row highlight, and a header
            // check box is shown as well.
            view.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            view.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            view.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;

            if( view != null )
            {
                KnDevexpressFunc.gridviewColumnClearAll(view);
                KnDevexpressFunc.gridviewColumnAdd(view,
                                                "기사ID",
                                                "driver_id",
                                                80,
                                                false,
                                                DevExpress.Utils.HorzAlignment.Center,
                                                true,
                                                false,
                                                true);                                                

                KnDevexpressFunc.gridviewColumnAdd(view,
                                                "소속대리점명",
                                                "company_name",
                                                150,
                                                true,
                                                DevExpress.Utils.HorzAlignment.Near,
                                                true,
                                                false,
                                                true);

                KnDevexpressFunc.gridviewColumnAdd(view,
                                                "주민등록번호",
                                                "driver_social_num",
                                                120,
                                                true,
                                                DevExpress.Utils.HorzAlignment.Center,
                                                true,
                                                false,
                                                true);

                KnDevexpressFunc.gridviewColumnAdd(view,
                                                "기사실명",
                                                "driver_name_2",
                                                120,
                                                true,
                                                DevExpress.Utils.HorzAlignment.Near,
                                                true,
                                                false,
                                                true);
                view.ClearSorting();
            }
        }

        /// <summary>
        /// 그리드 뷰의 데이터 스키마를 만들고 지정된 DataTable 로 리턴한다.
        ///
        /// </summary>
        /// <returns></returns>
        public DataTable getGridViewDataSource()
        {
            // Returns the bound table. If nothing is bound yet, it binds a new empty table with
            // the ObjDriver schema, so onChangeObj always has a table to search and insert into.
            DataTable dt = (DataTable)gridControl.DataSource;
            if( dt == null )
            {
                dt = new DataTable();
                if( dt != null )
                {
                    ObjDriver.makeTableSchema(ref dt);
                    gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }

            return dt;
        }

        /// <summary>
        /// 그리드 뷰의 기존 데이터를 클리어 하고 다시 설정 한다.
        /// </summary>
        /// <param name="_dt"></param>
        public void setGridViewDataSource( DataTable _dt )
        {
            // Applies the ObjDriver schema to the filtered table before binding, so it has the
            // columns the grid and onChangeObj expect.
            ObjDriver.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        /// <summary>
        /// 대표자 기사 리스트를 가져온다.
        /// 
        /// </summary>
        /// <returns></returns>
        private DataTable getData()
        {
            // Returns null when the connection does not open, when the procedure returns no table,
            // on an exception, or when the result is not OK and carries a message. A non-OK result
            // with an empty message still returns the table.
            try
            {
                using (var db = ModelDBServer.getConnection())
                {
                    if (db.openDB() == true)
                    {
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("company_level_1_id", m_company_level_1_id);
                        db.addParameter("registration_num", m_registration_num);

                        var data = db.execDatatableProcedure("ccp_Representative_Driver_List2");
                        if (data != null)
                        {
                            // setResult fills the code and message from the returned table, and
                            // the same table is also the list that callers read.
                            var result_object = new ObjProcedureResult(0, 0, "");
                            result_object.setResult(data);

                            if (result_object.ResultCode != ObjProcedureResult.RESULT_OK)
                            {
                                /// 결과가 정상이 아니면서 메세지가 있다면 메세지 창을 띄운다.
                                if (string.IsNullOrEmpty(result_object.ResultMessage) == false)
                                {
                                    KnDevexpressFunc.showMessage(result_object.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return null;
                                }
                            }

                            return data;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// 화면 검색을 수행한다.
        /// </summary>
        private void setViewFilter()
        {
            // Filters from an earlier search are cleared first, so an empty text box shows every
            // row now in the grid.
            gridView.ClearColumnsFilter();

            var search_type_name = ctr_tbx_driver_name.Text;

            if( gridView.Columns["driver_name_2"] != null )
            {
                if( string.IsNullOrEmpty(search_type_name) == false )
                {
                    // The filter matches any part of the name, and single quotes are doubled. For
                    // example, the text kim becomes [driver_name_2] LIKE '%kim%', and O'Neil
                    // becomes '%O''Neil%'.
                    var filter = string.Format("[{0}] LIKE '%{1}%'",
                                               "driver_name_2", search_type_name.Replace("'", "''"));
                    gridView.Columns["driver_name_2"].FilterMode = ColumnFilterMode.DisplayText;
                    gridView.Columns["driver_name_2"].FilterInfo = new ColumnFilterInfo(filter);
                }
            }

            gridView.Focus();
        }

        /// <summary>
        /// 키다운 이벤트
        /// 
        /// </summary>
        private void ctr_tbx_driver_name_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same reload as the search button. The typed name is not sent to the
            // procedure; it only filters on the client in setViewFilter.
            if (Keys.Return == e.KeyCode)
            {
                /// 개별 검색을 진행한다.
                searchViewData();
            }
        }

        /// <summary>
        /// 선택 버튼 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            // With nothing recorded, a warning is shown and the popup stays open.
            if (m_selected_drivers.Any() == false)
            {
                KnDevexpressFunc.showMessage("선택된 기사가 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            // Each entry is saved with its own call and connection. The dialog closes with OK
            // only after every call succeeds; on a failure it stays open.
            foreach (var item in m_selected_drivers)
            {
                // A false value is also saved, with is_checked 0, so drivers unlinked through
                // their button are sent too. Saves already made before a failing entry are not
                // undone here.
                var result = onSaveObj(item.Key, item.Value);
                if (result.ResultCode != ObjProcedureResult.RESULT_OK)
                {
                    if (string.IsNullOrEmpty(result.ResultMessage) == false)
                    {
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage("저장에 실패했습니다.", MessageBoxIcon.Error);
                    }
                    return;
                }
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 취소 버튼 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; entries in m_selected_drivers are simply discarded with the
            // form.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 조회버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData( false );
        }

        /// <summary>
        /// The driver id goes into the button's name and Tag, which is where
        /// representative_driver_Click reads it back. The button docks left, so it lines up in the
        /// strip.
        /// </summary>
        private void createSimpleButton(DataRow _dr, int _x = 2, int _y = 2)
        {
            XtraScrollableControl xtraScrollControl = ctr_xtraScrollableControl_drivers;
            var new_simple = new SimpleButton();

            new_simple.Name = $"ctr_btn_{_dr["driver_id"]}";
            new_simple.Size = new System.Drawing.Size(100, 15);
            new_simple.Location = new System.Drawing.Point(_x, _y);
            new_simple.Appearance.Font = new Font("돋움", 8);
            new_simple.Tag = _dr["driver_id"];
            new_simple.Text = string.Format("{0} [X]", _dr["driver_name_2"]);
            new_simple.Dock = DockStyle.Left;
            new_simple.Click += representative_driver_Click;

            xtraScrollControl.Controls.Add(new_simple);
        }

        private void representative_driver_Click(object sender, EventArgs e)
        {
            // Unlinking happens only after OK; on Cancel the button, the grid and the pending
            // state stay as they are.
            var r = KnDevexpressFunc.showMessage("대표자 기사와의 연결 해제 시" + Environment.NewLine +
                                                "기사의 고용보험 차감이 일반신고로 선 차감 됩니다." + Environment.NewLine +
                                                "진행 하시겠습니까?",
                                                MessageBoxButtons.OKCancel, 
                                                MessageBoxIcon.Question);
            if (r == DialogResult.OK)
            {
                SimpleButton senderBtn = sender as SimpleButton;
                // The Tag holds the boxed driver_id from the data row; it is turned to text and
                // parsed back to an int.
                int driver_id = KnUtil.parseInt32(senderBtn.Tag.ToString());

                ctr_xtraScrollableControl_drivers.Controls.Remove(senderBtn);

                // Reloads the driver from the database and puts its row back in the grid, at the
                // top if it is missing.
                onChangeObj(driver_id, true);

                // Recording false makes Apply send is_checked 0 for this driver, and makes later
                // searches keep it in the grid.
                isSelected(driver_id, false);
            }
            
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Only added selections are handled, because a checked row is deleted from the grid
            // table right away and cannot be unchecked later.
            if (e.Action == CollectionChangeAction.Add)
            {
                var driver_id = KnUtil.parseInt32(gridView.GetRowCellValue(e.ControllerRow, "driver_id").ToString());
                // The button is built from the row before onChangeObj deletes that row from the
                // grid table, so the row handle still points to it.
                createSimpleButton(gridView.GetDataRow(e.ControllerRow));
                onChangeObj(driver_id, false);
                isSelected(driver_id, true);

                
            }
        }

        /// <summary>
        /// 컬럼의 표현식을 변경 하는 이벤트
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Formatting is skipped when no row has focus and the sender is not a GridView.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                // The social number is normalized and then formatted for display. Any exception is
                // swallowed, so the cell keeps its default text.
                if (e.Column.FieldName == "driver_social_num" && e.Value != null)
                {
                    e.DisplayText = KnUtil.formatSocialNum(KnUtil.parseNormalString(e.Value.ToString()));
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// 화면 데이터 검색
        /// </summary>
        /// <param name="_form_load"></param>
        private void searchViewData( bool _form_load = false )
        {
            // When getData returns null, the grid and the button strip stay as they were.
            var list = getData();
            if (list != null)
            {
                if (_form_load)
                {
                    // Equals(2) on the boxed cell value matches only when the column holds an
                    // Int32 of 2. Buttons are built only on form load, so later searches do not
                    // add duplicate buttons.
                    DataTable representative_driver_list = list.AsEnumerable().Where(w => w["work_type_cd"].Equals(2)).AsDataView().ToTable();
                    var _x = 2;
                    var _y = 2;
                    foreach (DataRow item in representative_driver_list.Rows)
                    {
                        int driver_id = KnUtil.parseInt32(item["driver_id"].ToString());
                        isSelected(driver_id, true);
                        createSimpleButton(item, _x, _y);
                        _x += 82;
                    }
                }

                // Empties the currently bound table before the filtered table replaces it.
                getGridViewDataSource().Clear();
                // Rows not currently chosen become the grid source; the selection made in this
                // popup takes precedence over the loaded representative flag.
                var driver_list = list.AsEnumerable().Where(w =>
                {
                    // Example: driver 7 arrives with work_type_cd 2 and is unlinked by its button,
                    // so the entry for 7 is false and it shows in the grid again. Driver 9 has
                    // code 1 and is checked, so the entry for 9 is true and it stays hidden.
                    // Drivers with no entry show only if their code is not 2.
                    bool selected;
                    int id = KnUtil.parseInt32(w["driver_id"].ToString());
                    return m_selected_drivers.TryGetValue(id, out selected) ? !selected : !w["work_type_cd"].Equals(2);
                }).AsDataView().ToTable();
                setGridViewDataSource(driver_list);
                
                // The name filter in the text box is applied again to the new rows.
                setViewFilter();
            }
        }

        #region 데이터 저장 조회

        /// <summary>
        /// 데이터 저장
        /// 
        /// </summary>
        public ObjProcedureResult onSaveObj(int _driver_id, bool _is_checked)
        {
            // Starts as code 0 with an empty message. This value is returned as is when the
            // connection does not open or an exception is caught.
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (var db = ModelDBServer.getConnection())
                {
                    if (db.openDB() == true)
                    {
                        db.addParameter("login_key", AppCore.Instance.LoginKey);
                        db.addParameter("driver_id", _driver_id);
                        // The bool is sent as 1 for link and 0 for unlink.
                        db.addParameter("is_checked", _is_checked ? 1 : 0);

                        DataTable data = db.execDatatableProcedure("ccp_Representative_Driver_Save");
                        result.setResult(data);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }
        #endregion
        /// <summary>
        /// 기사 정보를 변경 한다.
        /// 
        /// </summary>
        /// <param name="_driver_id"></param>
        /// <param name="_is_checked"></param>
        private void onChangeObj(int _driver_id, bool _is_checked)
        {
            // The row data comes from a fresh database load of the driver, not from the list
            // procedure.
            var obj = new ObjDriver();
            obj.loadFromDB(_driver_id);

            DataRow[] dr_list = null;
            try
            {
                DataTable grid_table = getGridViewDataSource();
                if (grid_table != null)
                {
                    // The table is searched with an expression such as "driver_id = 5". At most
                    // the first match is used.
                    dr_list = grid_table.Select("driver_id = " + obj.driver_id.ToString());
                    if (_is_checked == true)
                    {
                        if (dr_list == null || dr_list.Length == 0)
                        {
                            // A missing driver gets a new row filled from the loaded object and
                            // inserted at index 0, so it appears at the top of the grid.
                            dr_list = new DataRow[1];
                            if (dr_list != null)
                            {
                                dr_list[0] = grid_table.NewRow();
                            }

                            if (dr_list[0] != null)
                            {
                                ObjDriver.setTableData(ref dr_list[0], obj);
                                grid_table.Rows.InsertAt(dr_list[0], 0);
                            }
                        }
                        else
                        {
                            if (dr_list[0] != null)
                            {
                                // A driver already in the grid has its row refreshed with the
                                // loaded data instead of being added twice.
                                ObjDriver.setTableData(ref dr_list[0], obj);
                            }
                        }
                    }
                    else
                    {
                       if (dr_list != null && dr_list.Length > 0)
                        {
                            if (dr_list[0] != null)
                            {
                                // Unchecking removes the driver's row from the grid table, which
                                // hides it while its button is shown.
                                dr_list[0].Delete();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            // Runs even after a caught exception, so the grid always redraws from the table.
            gridView.RefreshData();
        }

        /// <summary>
        /// Adds the driver or overwrites its entry. For example, if driver 9 is checked and then
        /// unlinked, its value ends as false.
        /// </summary>
        private void isSelected(int _driver_id, bool _checked)
        {
            if (m_selected_drivers.ContainsKey(_driver_id))
            {
                m_selected_drivers[_driver_id] = _checked;
            }
            else
            {
                m_selected_drivers.Add(_driver_id, _checked);
            }            
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-owned components before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout: a bottom panel with Apply and Cancel, a top panel with the notice,
        /// the name search box, the search button and the button strip, and the grid filling the
        /// rest. It also wires the grid's SelectionChanged and CustomColumnDisplayText events, the
        /// text box's KeyDown and the button clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_select = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_xtraScrollableControl_drivers = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_driver_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ctr_btn_cancel);
            this.panelControl1.Controls.Add(this.ctr_btn_select);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 417);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(484, 44);
            this.panelControl1.TabIndex = 1;
            // 
            // ctr_btn_cancel
            // 
            this.ctr_btn_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_cancel.Appearance.Options.UseFont = true;
            this.ctr_btn_cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_btn_cancel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.cancel_32x32;
            this.ctr_btn_cancel.Location = new System.Drawing.Point(242, 2);
            this.ctr_btn_cancel.Name = "ctr_btn_cancel";
            this.ctr_btn_cancel.Size = new System.Drawing.Size(240, 40);
            this.ctr_btn_cancel.TabIndex = 4;
            this.ctr_btn_cancel.Text = "취소";
            this.ctr_btn_cancel.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
            // 
            // ctr_btn_select
            // 
            this.ctr_btn_select.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_select.Appearance.Options.UseFont = true;
            this.ctr_btn_select.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_select.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.checkbox_32x32;
            this.ctr_btn_select.Location = new System.Drawing.Point(2, 2);
            this.ctr_btn_select.Name = "ctr_btn_select";
            this.ctr_btn_select.Size = new System.Drawing.Size(240, 40);
            this.ctr_btn_select.TabIndex = 3;
            this.ctr_btn_select.Text = "적용";
            this.ctr_btn_select.Click += new System.EventHandler(this.ctr_btn_select_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 151);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(484, 266);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.ctr_xtraScrollableControl_drivers);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_tbx_driver_name);
            this.panel_top.Controls.Add(this.ctr_label_search_type);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(484, 151);
            this.panel_top.TabIndex = 3;
            // 
            // ctr_xtraScrollableControl_drivers
            // 
            this.ctr_xtraScrollableControl_drivers.Location = new System.Drawing.Point(79, 103);
            this.ctr_xtraScrollableControl_drivers.Name = "ctr_xtraScrollableControl_drivers";
            this.ctr_xtraScrollableControl_drivers.Size = new System.Drawing.Size(400, 40);
            this.ctr_xtraScrollableControl_drivers.TabIndex = 20;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(5, 103);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 40);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "등록기사";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(480, 70);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "입력하신 대표자명으로 조회된 기사 조회 리스트 입니다. \u200B\r\n주민등록번호를 확인 후 원하시는 기사정보를 선택하면\r\n대표자 기사로 등록 됩니다.\r\n공동대표인 경우 대표자 수 만큼 기사등록이 가능합니다.";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.Location = new System.Drawing.Point(397, 78);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(82, 20);
            this.ctr_btn_search.TabIndex = 3;
            this.ctr_btn_search.Text = "조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_tbx_driver_name
            // 
            this.ctr_tbx_driver_name.Location = new System.Drawing.Point(79, 78);
            this.ctr_tbx_driver_name.Name = "ctr_tbx_driver_name";
            this.ctr_tbx_driver_name.Properties.AutoHeight = false;
            this.ctr_tbx_driver_name.Size = new System.Drawing.Size(316, 20);
            this.ctr_tbx_driver_name.TabIndex = 1;
            this.ctr_tbx_driver_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_driver_name_KeyDown);
            // 
            // ctr_label_search_type
            // 
            this.ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_search_type.Location = new System.Drawing.Point(5, 78);
            this.ctr_label_search_type.Name = "ctr_label_search_type";
            this.ctr_label_search_type.Size = new System.Drawing.Size(72, 20);
            this.ctr_label_search_type.TabIndex = 14;
            this.ctr_label_search_type.Text = "기사검색";
            // 
            // FormPopupRepresentativeDriverSelect
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormPopupRepresentativeDriverSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "대표자 기사등록";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
