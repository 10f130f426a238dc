/*
 * Hosts the editor for delivery costs charged at specific place names, for a company, shop group
 * or shop. When a setting target is chosen, loadSettingData has the controller load that target's
 * list and copies it into a DataTable bound to the grid. Add, Edit and Remove build an
 * ObjDeliveryCostBySpecificPlace from the input controls or the focused row, save or delete it,
 * and on success update the grid's table directly without reloading. _objectId, set during load,
 * is the target every save and delete uses. Copy pulls another target's settings through the
 * controller and then reloads the current target.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.FormDialog;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;


namespace BelleNor.CompanyUserPc.FormSub
{
    /// <summary>
    /// Sub-form placed under the delivery setup screen; the base class supplies the company, group
    /// and shop selection getters and the object picker used by Copy.
    /// </summary>
    public class FormSubCompanyDeliverySetupCostBySpecificPlace : FormSubCompanyDeliverySetupBase
    {
        // 데이터 컨트롤러
        private ControllerDeliveryCostBySpecificPlaceSetup _controllerDeliverySpecificPlaceCostSetup = new ControllerDeliveryCostBySpecificPlaceSetup();
        // 현재 설정 대상 ID
        private int _objectId = 0;

        // 불러오기 항목
        private ArrayList _copyFromTypeSelItemList = new ArrayList();

        // 컨트롤
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton BtnDelete;
        private DevExpress.XtraEditors.SimpleButton BtnUpdate;
        private DevExpress.XtraEditors.SimpleButton BtnAdd;
        private DevExpress.XtraGrid.GridControl GridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private DevExpress.XtraEditors.TextEdit TbxLocateName;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit CbDeliveryCostApplyTypeCd;
        private DevExpress.XtraEditors.ComboBoxEdit CbReqTimeTo;
        private DevExpress.XtraEditors.ComboBoxEdit CbReqTimeFrom;
        private DevExpress.XtraEditors.TextEdit TbxDeliveryCost;
        private DevExpress.XtraEditors.CheckEdit ChkLocate;
        private DevExpress.XtraEditors.CheckEdit ChkAlternativeLocate;
        private DevExpress.XtraEditors.CheckEdit ChkLocateDetail;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtnCopyFromOther;

        /// <summary>
        /// InitializeComponent must run first because InitDlgControl fills the combo boxes and grid
        /// columns it creates.
        /// </summary>
        public FormSubCompanyDeliverySetupCostBySpecificPlace(Form owner = null, FormSubCompanyDeliverySetupBase.SubFormCallbackFunc callback = null)
            : base(callback)
        {
            InitializeComponent();
            InitDlgControl();
        }

        // 다이얼로그 초기화
        private void InitDlgControl()
        {
            // Fills the combo boxes, builds the grid columns and prepares the copy-source choices,
            // in that order.
            InitDlgCombobox();
            InitGridView();
            InitPopupMenu();
        }

        // 다이얼로그 : 요금적용 타입
        private void InitDlgCombobox()
        {
            // 요금구분
            CbDeliveryCostApplyTypeCd.Properties.Items.Clear();
            // Keys are what get parsed into delivery_cost_apply_type_cd;
            // GridView_CustomColumnDisplayText maps the same keys back to these labels.
            KnDevexpressFunc.ComboBoxAddItem(CbDeliveryCostApplyTypeCd, "0", "기본요금");
            KnDevexpressFunc.ComboBoxAddItem(CbDeliveryCostApplyTypeCd, "1", "추가요금");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbDeliveryCostApplyTypeCd, "0");

            // 시작/종료시간
            CbReqTimeFrom.Properties.Items.Clear();
            CbReqTimeTo.Properties.Items.Clear();
            // Both combos get 25 entries, keys "0" through "24" with the hour suffix, and default
            // to the full 0 to 24 range, the same defaults ResetControlData restores.
            Int32 timeFrom = 0; Int32 timeTo = 24;
            for (int i = timeFrom; i <= timeTo; i++)
            {
                KnDevexpressFunc.ComboBoxAddItem(CbReqTimeFrom, i.ToString(), i.ToString() + "시");
                KnDevexpressFunc.ComboBoxAddItem(CbReqTimeTo, i.ToString(), i.ToString() + "시");
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbReqTimeFrom, timeFrom.ToString());
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbReqTimeTo, timeTo.ToString());
        }

        // 다이얼로그 : 그리드
        private void InitGridView()
        {
            // Starts with no data source so GetGridViewDataSource creates and binds a fresh table
            // on the first load.
            GridControl gc = this.GridControl;
            GridView gv = (GridView)gc.MainView;

            gc.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            gv.OptionsView.ColumnAutoWidth = true;

            if (gv != null)
            // 컬럼 초기화
            {
                KnDevexpressFunc.gridviewColumnClearAll(gv);

                // Field names must match the columns
                // ObjDeliveryCostBySpecificPlace.MakeTableSchema creates and the names read back
                // in GridView_FocusedRowObjectChanged and Edit.
                KnDevexpressFunc.gridviewColumnAdd(gv, "검색범위", "locate_flag", 90, true, HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "특정지명", "locate_name", 96, true, HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "요금구분", "delivery_cost_apply_type_cd", 73, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "책정요금", "delivery_cost", 67, true, HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "시작시간", "req_time_from", 73, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "종료시간", "req_time_to", 73, true, HorzAlignment.Center, true, false, true);

                gv.ClearSorting();
                // Rows are ordered by place name ascending, using the custom sort mode.
                if (gv.Columns["locate_name"] != null)
                {
                    gv.Columns["locate_name"].SortMode = ColumnSortMode.Custom;
                    gv.Columns["locate_name"].SortOrder = ColumnSortOrder.Ascending;
                }
            }
        }

        // 다이얼로그 : 팝업 메뉴 초기화
        private void InitPopupMenu()
        {
            // 불러오기 항목 초기화
            _copyFromTypeSelItemList.Add(new KeyValuePair<string, string>("0", "[ 회사 ]에서 복사해 오기"));
            // Keys "0", "1" and "2" are parsed and cast straight to SETTING_TYPE in Copy, so they
            // must equal the integer values of the company, shop group and shop members.
            _copyFromTypeSelItemList.Add(new KeyValuePair<string, string>("1", "[ 상점그룹 ] 에서 복사해 오기"));
            _copyFromTypeSelItemList.Add(new KeyValuePair<string, string>("2", "[ 상점 ]에서 복사해 오기"));
        }


        // 설정 대상 선택 시 처리 : 설정값 Load
        public override void loadSettingData(ControllerDeliverySetupBase.SETTING_TYPE settingType)
        {
            // 컨트롤 초기화
            ResetControlData();

            // 회사 선택 상태 확인
            ObjCompany companyInfo = getSelectedCompany();
            // All three selections must exist even when only the company is being edited; on any
            // early return the input controls are reset but the grid keeps its previous rows and
            // _objectId its previous value.
            if (companyInfo == null) { return; }
            // 그룹 선택 상태 확인
            ObjShopManagementGroup groupInfo = getSelectedShopGroup();
            if (groupInfo == null) { return; }
            // 상점 선택 상태 확인
            ObjShop shopInfo = getSelectedShop();
            if (shopInfo == null) { return; }

            switch (settingType)
            {
                // 회사
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    // _objectId is the id later passed to Save and Delete, while the load call
                    // also receives the company id; for a shop the company comes from the selected
                    // company, for a group from the group itself.
                    _objectId = companyInfo.company_id;
                    LoadDeliverySpecificPlaceCostSetup(settingType, companyInfo.company_id, 0);
                    break;
                // 그룹
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    _objectId = groupInfo.group_id;
                    LoadDeliverySpecificPlaceCostSetup(settingType, groupInfo.company_id, groupInfo.group_id);
                    break;
                // 상점
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    _objectId = shopInfo.shop_id;
                    LoadDeliverySpecificPlaceCostSetup(settingType, companyInfo.company_id, shopInfo.shop_id);
                    break;
            }

            // 로드된 설정 다이얼로그 출력
            SetDlgControlData();
        }

        // 컨트롤 초기화
        private void ResetControlData()
        {
            // Clears the three search-range checkboxes and both text boxes, and returns the combos
            // to "basic cost" and hours 0 to 24.
            ChkLocate.Checked =
            ChkAlternativeLocate.Checked =
            ChkLocateDetail.Checked = false;

            TbxLocateName.Text = TbxDeliveryCost.Text = "";

            KnDevexpressFunc.ComboBoxSetSelectByKey(CbDeliveryCostApplyTypeCd, "0");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbReqTimeFrom, "0");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbReqTimeTo, "24");
        }

        // 요금설정 Load
        private void LoadDeliverySpecificPlaceCostSetup(ControllerDeliverySetupBase.SETTING_TYPE settingType, Int32 companyId, Int32 objectId)
        {
            // Only fills the controller; nothing is shown until SetDlgControlData copies the
            // controller's list into the grid table.
            _controllerDeliverySpecificPlaceCostSetup.LoadSetup(settingType, companyId, objectId);
        }

        // 로드된 설정 값을 다이얼로그에 출력
        private void SetDlgControlData()
        {
            // 그리드 출력
            DataTable dtSource = GetGridViewDataSource();
            // The bound table is reused: it is emptied and refilled so the grid keeps its binding
            // and column setup.
            dtSource.Clear();
            foreach (ObjDeliveryCostBySpecificPlace item in _controllerDeliverySpecificPlaceCostSetup.GetList())
            {
                DataRow dr = dtSource.NewRow();
                if (dr != null)
                {
                    ObjDeliveryCostBySpecificPlace.SetTableData(ref dr, item);
                    dtSource.Rows.Add(dr);
                }
            }
        }

        // 그리드뷰 데이터 소스 획득
        private DataTable GetGridViewDataSource()
        {
            // Created lazily with the shared schema and bound once; later calls return the same
            // bound table.
            DataTable result = (DataTable)GridControl.DataSource;
            if (result == null)
            {
                result = new DataTable();
                if (result != null)
                {
                    ObjDeliveryCostBySpecificPlace.MakeTableSchema(ref result);
                    GridControl.DataSource = result;
                }
            }
            return result;
        }

        // 버튼 클릭 이벤트 : 항목 입력
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        // 버튼 클릭 이벤트 : 항목 수정
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }

        // 버튼 클릭 이벤트 : 항목 삭제
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            Remove();
        }

        // 버튼 클릭 이벤트 : 설정값 불러오기
        private void BtnCopyFromOther_Click(object sender, EventArgs e)
        {
            Copy();
        }

        // 항목 입력
        private void Add()
        {
            ObjDeliveryCostBySpecificPlace item = new ObjDeliveryCostBySpecificPlace();
            SetDlgObjectData(item);

            // A ResultCode of 0 means failure and its message is shown; any other code appends the
            // new row to the grid without reloading from the server.
            ObjProcedureResult result = item.Save(_controllerDeliverySpecificPlaceCostSetup.GetSettingType(), this._objectId);
            if (result.ResultCode == 0)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Error);
                return;
            }
            else
            {
                DataTable dtSource = GetGridViewDataSource();
                DataRow dr = dtSource.NewRow();
                ObjDeliveryCostBySpecificPlace.SetTableData(ref dr, item);
                dtSource.Rows.Add(dr);
            }
        }

        // 항목 객체 설정
        private void SetDlgObjectData(ObjDeliveryCostBySpecificPlace specificPlace)
        {
            // Each checkbox sets or clears its own LOCATE_FLAG bit, so the stored flag is a
            // combination of the three.
            specificPlace.SetLocateFlag(ObjDeliveryCostBySpecificPlace.LOCATE_FLAG.LOCATE, this.ChkLocate.Checked);
            specificPlace.SetLocateFlag(ObjDeliveryCostBySpecificPlace.LOCATE_FLAG.ALTERNATIVE_LOCATE, this.ChkAlternativeLocate.Checked);
            specificPlace.SetLocateFlag(ObjDeliveryCostBySpecificPlace.LOCATE_FLAG.LOCATE_DETAIL, this.ChkLocateDetail.Checked);

            specificPlace.locate_name = this.TbxLocateName.Text.Trim();
            // Combo keys and the cost text are parsed to integers; the place name is trimmed
            // first.
            specificPlace.delivery_cost_apply_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.CbDeliveryCostApplyTypeCd));
            specificPlace.delivery_cost = KnUtil.parseInt32(this.TbxDeliveryCost.Text.Trim());
            specificPlace.req_time_from = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.CbReqTimeFrom));
            specificPlace.req_time_to = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.CbReqTimeTo));
        }

        // 항목 수정
        private void Edit()
        {
            // The item is filled from the input controls, not from the row, so whatever is
            // currently in the editors becomes the new values; only the nid is taken from the
            // focused row.
            ObjDeliveryCostBySpecificPlace item = new ObjDeliveryCostBySpecificPlace();
            SetDlgObjectData(item);

            DataRow focusedRow = this.GridView.GetFocusedDataRow();
            if (focusedRow == null)
            {
                KnDevexpressFunc.showMessage("수정할 항목이 선택되지 않았습니다.", MessageBoxIcon.Warning);
                return;
            }
            item.nid = KnUtil.getDataRowInt32(focusedRow, "nid");

            ObjProcedureResult result = item.Save(_controllerDeliverySpecificPlaceCostSetup.GetSettingType(), this._objectId);
            if (result.ResultCode == 0)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // On success the focused grid row is overwritten in place with the edited values.
                ObjDeliveryCostBySpecificPlace.SetTableData(ref focusedRow, item);
            }
        }

        // 항목 삭제
        private void Remove()
        {
            DataRow focusedRow = this.GridView.GetFocusedDataRow();
            if (focusedRow == null)
            {
                KnDevexpressFunc.showMessage("삭제할 항목이 선택되지 않았습니다.", MessageBoxIcon.Warning);
                return;
            }
            ObjDeliveryCostBySpecificPlace item = new ObjDeliveryCostBySpecificPlace();
            // The item is built from the focused row so Delete gets its key from the row's stored
            // values.
            item.SetObj(focusedRow);

            ObjProcedureResult result = item.Delete(_controllerDeliverySpecificPlaceCostSetup.GetSettingType(), this._objectId);
            if (result.ResultCode == 0)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // After a successful server delete the row is removed from the grid through the
                // view's selected rows rather than by a reload.
                this.GridView.DeleteSelectedRows();
            }
        }


        // 그리드 이벤트 : 컬럼 값 표시
        private void GridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            // Skips formatting only when the focused row handle is negative and the sender is not
            // a GridView.
            if (GridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            // Any exception while formatting is logged and swallowed, leaving the grid's default
            // text for that cell.
            try
            {
                string col = e.Column.FieldName;

                switch (col)
                {
                    case "locate_flag":
                        // Builds the text from every LOCATE_FLAG member whose bit is set in the
                        // stored integer, joined with commas; for example a stored 5 whose set
                        // bits match members 1 and 4 shows their two Description texts as "first,
                        // second".
                        e.DisplayText = "";
                        // 검색위치
                        foreach (ObjDeliveryCostBySpecificPlace.LOCATE_FLAG value in Enum.GetValues(typeof(ObjDeliveryCostBySpecificPlace.LOCATE_FLAG)))
                        {
                            if (0 < (KnUtil.parseInt32(e.Value.ToString()) & (int)value))
                            {
                                // Reads the Description attribute of the enum member; each member
                                // reached here needs that attribute for description[0] to exist.
                                DescriptionAttribute[] description = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
                                if (0 < e.DisplayText.Length)
                                {
                                    e.DisplayText += ", " + description[0].Description;
                                }
                                else
                                {
                                    e.DisplayText += (description[0].Description);
                                }
                            }
                        }
                        break;
                    case "delivery_cost_apply_type_cd":
                        // Codes other than "0" and "1" keep the default display text.
                        switch (e.Value.ToString())
                        {
                            case "0": e.DisplayText = "기본요금"; break;
                            case "1": e.DisplayText = "추가요금"; break;
                        }
                        break;
                    case "delivery_cost":
                        // An empty or null cost shows as blank; otherwise the value is formatted
                        // as an integer and then as money.
                        e.DisplayText = ((e.Value == null || e.Value.ToString().Length == 0) ? "" : KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString())));
                        break;
                    case "req_time_from":
                    case "req_time_to":
                        e.DisplayText = e.Value.ToString() + "시";
                        break;
                }
            }
            catch (Exception exc) {
                KnLog.writeLog(exc.Message); }
        }

        // 이벤트 - 그리드뷰 항목 포커스 변경 시 : 출력
        private void GridView_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Copies the newly focused row back into the input controls so Edit starts from that
            // row's values.
            DataRow focusedRow = this.GridView.GetFocusedDataRow();
            if (focusedRow == null) { return; }

            DataRow dr = this.GridView.GetFocusedDataRow();
            Int32 locate_flag = KnUtil.parseInt32(KnUtil.getDataRowInt32(dr, "locate_flag").ToString());

            // Bits 1, 2 and 4 of locate_flag drive the three checkboxes; for example a stored 6
            // checks the second and third boxes and clears the first.
            this.ChkLocate.Checked = (0 < (1 & locate_flag));
            this.ChkAlternativeLocate.Checked = (0 < (2 & locate_flag));
            this.ChkLocateDetail.Checked = (0 < (4 & locate_flag));
            this.TbxLocateName.Text = KnUtil.getDataRowString(dr, "locate_name");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.CbDeliveryCostApplyTypeCd, KnUtil.getDataRowString(dr, "delivery_cost_apply_type_cd"));
            TbxDeliveryCost.Text = KnUtil.getDataRowString(dr, "delivery_cost");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.CbReqTimeFrom, KnUtil.getDataRowString(dr, "req_time_from"));
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.CbReqTimeTo, KnUtil.getDataRowString(dr, "req_time_to"));
        }

        // 설정값 가져오기
        private void Copy()
        {
            // 회사 선택 확인
            ObjCompany selectedCompany = getSelectedCompany();
            if (selectedCompany == null)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }
            // 현재 선택된 설정정보
            ControllerDeliverySetupBase.SETTING_TYPE originalSettingType = this._controllerDeliverySpecificPlaceCostSetup.getSettingType();
            // 가져오기 대상 설정정보
            ControllerDeliverySetupBase.SETTING_TYPE selecteSettingType = this._controllerDeliverySpecificPlaceCostSetup.getSettingType();

            // 불러오기 위치 선택
            String affectedItemType = ((int)originalSettingType).ToString();
            // The selector opens with the current setting type's key preselected among the three
            // copy-source choices.
            FormDlgReceiverComboboxSelector selector = new FormDlgReceiverComboboxSelector(null, "", _copyFromTypeSelItemList, affectedItemType);
            if (selector.ShowDialog(AppCore.Instance.MainForm) == System.Windows.Forms.DialogResult.OK)
            {
                if (selector.m_selected_key != null && 0 < selector.m_selected_key.Length)
                {
                    selecteSettingType = (ControllerDeliverySetupBase.SETTING_TYPE)KnUtil.parseInt32(selector.m_selected_key);
                }
            }
            else { return; }

            // 설정값 선택
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;      // 작업 커서
            // Lets the user choose which company, group or shop to copy from within the selected
            // company; the wait cursor covers only this lookup.
            int objectId = selectObject(selectedCompany.company_id, selecteSettingType, BtnCopyFromOther.Location);
            this.Cursor = System.Windows.Forms.Cursors.Default;

            // A non-positive id means nothing was picked and the method ends silently.
            if (0 < objectId)
            {
                // A null result is treated as a communication failure; a non-null one means the
                // copy was processed and the current target is reloaded so the grid shows the
                // copied rows.
                ObjProcedureResult cpResult = this._controllerDeliverySpecificPlaceCostSetup.CopySetupFromOther((int)selecteSettingType, objectId);
                if (cpResult != null)
                {
                    // 다시 불러오기
                    loadSettingData(originalSettingType);
                    // The server's message is shown only when it is non-empty.
                    if (0 < cpResult.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(cpResult.ResultMessage, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Releases the designer component container before the base class disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and connects the button clicks and the grid's
        /// focus-change and display-text events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.BtnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TbxLocateName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CbDeliveryCostApplyTypeCd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbReqTimeTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbReqTimeFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TbxDeliveryCost = new DevExpress.XtraEditors.TextEdit();
            this.ChkLocate = new DevExpress.XtraEditors.CheckEdit();
            this.ChkAlternativeLocate = new DevExpress.XtraEditors.CheckEdit();
            this.ChkLocateDetail = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtnCopyFromOther = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxLocateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbDeliveryCostApplyTypeCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbReqTimeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbReqTimeFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDeliveryCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLocate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAlternativeLocate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLocateDetail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnDelete
            // 
            this.BtnDelete.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.BtnDelete.Location = new System.Drawing.Point(608, 95);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(180, 28);
            this.BtnDelete.TabIndex = 24;
            this.BtnDelete.Text = "항목 삭제";
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.edit_16x16;
            this.BtnUpdate.Location = new System.Drawing.Point(608, 65);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(180, 28);
            this.BtnUpdate.TabIndex = 25;
            this.BtnUpdate.Text = "항목 수정";
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // BtnAdd
            // 
            this.BtnAdd.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.additem_16x16;
            this.BtnAdd.Location = new System.Drawing.Point(608, 35);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(180, 28);
            this.BtnAdd.TabIndex = 26;
            this.BtnAdd.Text = "항목 입력";
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // GridControl
            // 
            this.GridControl.Location = new System.Drawing.Point(12, 129);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.Size = new System.Drawing.Size(776, 309);
            this.GridControl.TabIndex = 27;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.OptionsView.ShowGroupPanel = false;
            this.GridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.GridView_FocusedRowObjectChanged);
            this.GridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // TbxLocateName
            // 
            this.TbxLocateName.Location = new System.Drawing.Point(86, 38);
            this.TbxLocateName.Name = "TbxLocateName";
            this.TbxLocateName.Properties.AutoHeight = false;
            this.TbxLocateName.Size = new System.Drawing.Size(412, 20);
            this.TbxLocateName.TabIndex = 29;
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Options.UseTextOptions = true;
            this.labelControl48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl48.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl48.Location = new System.Drawing.Point(12, 38);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(68, 20);
            this.labelControl48.TabIndex = 28;
            this.labelControl48.Text = "특정지명";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 20);
            this.labelControl1.TabIndex = 30;
            this.labelControl1.Text = "검색범위";
            // 
            // CbDeliveryCostApplyTypeCd
            // 
            this.CbDeliveryCostApplyTypeCd.Location = new System.Drawing.Point(86, 64);
            this.CbDeliveryCostApplyTypeCd.Name = "CbDeliveryCostApplyTypeCd";
            this.CbDeliveryCostApplyTypeCd.Properties.AutoHeight = false;
            this.CbDeliveryCostApplyTypeCd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbDeliveryCostApplyTypeCd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbDeliveryCostApplyTypeCd.Size = new System.Drawing.Size(132, 20);
            this.CbDeliveryCostApplyTypeCd.TabIndex = 31;
            // 
            // CbReqTimeTo
            // 
            this.CbReqTimeTo.Location = new System.Drawing.Point(245, 90);
            this.CbReqTimeTo.Name = "CbReqTimeTo";
            this.CbReqTimeTo.Properties.AutoHeight = false;
            this.CbReqTimeTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbReqTimeTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbReqTimeTo.Size = new System.Drawing.Size(79, 20);
            this.CbReqTimeTo.TabIndex = 32;
            // 
            // CbReqTimeFrom
            // 
            this.CbReqTimeFrom.Location = new System.Drawing.Point(86, 90);
            this.CbReqTimeFrom.Name = "CbReqTimeFrom";
            this.CbReqTimeFrom.Properties.AutoHeight = false;
            this.CbReqTimeFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbReqTimeFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbReqTimeFrom.Size = new System.Drawing.Size(79, 20);
            this.CbReqTimeFrom.TabIndex = 33;
            // 
            // TbxDeliveryCost
            // 
            this.TbxDeliveryCost.Location = new System.Drawing.Point(298, 64);
            this.TbxDeliveryCost.Name = "TbxDeliveryCost";
            this.TbxDeliveryCost.Properties.AutoHeight = false;
            this.TbxDeliveryCost.Size = new System.Drawing.Size(132, 20);
            this.TbxDeliveryCost.TabIndex = 34;
            // 
            // ChkLocate
            // 
            this.ChkLocate.Location = new System.Drawing.Point(86, 12);
            this.ChkLocate.Name = "ChkLocate";
            this.ChkLocate.Properties.AutoHeight = false;
            this.ChkLocate.Properties.Caption = "지번";
            this.ChkLocate.Size = new System.Drawing.Size(52, 20);
            this.ChkLocate.TabIndex = 35;
            // 
            // ChkAlternativeLocate
            // 
            this.ChkAlternativeLocate.Location = new System.Drawing.Point(144, 12);
            this.ChkAlternativeLocate.Name = "ChkAlternativeLocate";
            this.ChkAlternativeLocate.Properties.AutoHeight = false;
            this.ChkAlternativeLocate.Properties.Caption = "도로명";
            this.ChkAlternativeLocate.Size = new System.Drawing.Size(66, 20);
            this.ChkAlternativeLocate.TabIndex = 36;
            // 
            // ChkLocateDetail
            // 
            this.ChkLocateDetail.Location = new System.Drawing.Point(216, 12);
            this.ChkLocateDetail.Name = "ChkLocateDetail";
            this.ChkLocateDetail.Properties.AutoHeight = false;
            this.ChkLocateDetail.Properties.Caption = "상세주소";
            this.ChkLocateDetail.Size = new System.Drawing.Size(76, 20);
            this.ChkLocateDetail.TabIndex = 37;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(12, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 20);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "요금구분";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(12, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 20);
            this.labelControl3.TabIndex = 39;
            this.labelControl3.Text = "시작시간";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(224, 64);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 20);
            this.labelControl4.TabIndex = 40;
            this.labelControl4.Text = "책정요금";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(171, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 20);
            this.labelControl5.TabIndex = 41;
            this.labelControl5.Text = "종료시간";
            // 
            // BtnCopyFromOther
            // 
            this.BtnCopyFromOther.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.copy_16x16;
            this.BtnCopyFromOther.Location = new System.Drawing.Point(608, 4);
            this.BtnCopyFromOther.Name = "BtnCopyFromOther";
            this.BtnCopyFromOther.Size = new System.Drawing.Size(180, 28);
            this.BtnCopyFromOther.TabIndex = 42;
            this.BtnCopyFromOther.Text = "설정값 복사해 오기";
            this.BtnCopyFromOther.Click += new System.EventHandler(this.BtnCopyFromOther_Click);
            // 
            // FormSubCompanyDeliverySetupCostBySpecificPlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.BtnCopyFromOther);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ChkLocateDetail);
            this.Controls.Add(this.ChkAlternativeLocate);
            this.Controls.Add(this.ChkLocate);
            this.Controls.Add(this.TbxDeliveryCost);
            this.Controls.Add(this.CbReqTimeFrom);
            this.Controls.Add(this.CbReqTimeTo);
            this.Controls.Add(this.CbDeliveryCostApplyTypeCd);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TbxLocateName);
            this.Controls.Add(this.labelControl48);
            this.Controls.Add(this.GridControl);
            this.Controls.Add(this.BtnDelete);
            this.Controls.Add(this.BtnUpdate);
            this.Controls.Add(this.BtnAdd);
            this.Name = "FormSubCompanyDeliverySetupCostBySpecificPlace";
            this.Text = "FormSubCompanyDeliverySetupCostBySpecificPlace";
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxLocateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbDeliveryCostApplyTypeCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbReqTimeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbReqTimeFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDeliveryCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLocate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAlternativeLocate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLocateDetail.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
