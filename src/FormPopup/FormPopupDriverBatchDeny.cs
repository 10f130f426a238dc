using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Model;
using static BelleNor.CompanyUserPc.Model.ModelDBServer;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static BelleNor.CompanyUserPc.Object.ObjShop;

namespace BelleNor.CompanyUserPc.FormPopup
{
    public class FormPopupDriverBatchDeny : FormPopupBase
    {
        private readonly ObjCompany _selectedDriverCompany = new ObjCompany();
        private readonly ObjCompany _selectedShopCompany = new ObjCompany();
        private readonly ObjDriver _selectedDriver = new ObjDriver();
        private readonly List<ObjShop> _selectedShops = new List<ObjShop>();

        internal class Columns
        {
            internal const string is_denied = "기존"; //기존 배차거부 여부
            internal const string is_denying = "변경"; //변경 배차거부 여부
            internal const string shop_id = "상점ID"; //가맹점 ID
            internal const string shop_name = "상점명"; //가맹점 상호
            internal const string tel_num = "전화번호"; //가맹점 전화번호
            internal const string shop_company_id = "소속대리점ID"; //가맹점이 소속된 소속대리점 ID
            internal const string shop_company_name = "소속대리점"; //가맹점이 소속된 대리점 상호
        }

        public FormPopupDriverBatchDeny(
            Form _owner,
            ObjDriver selectedDriver = null
            )
        {
            InitializeComponent();

            setBaseFormData(_owner);
            CenterToScreen();

            InitializeControl();
            InitializeGridView();

            if(selectedDriver != null && selectedDriver.driver_id > 0)
            {
                //대상 기사
                SetDriver(selectedDriver);

                //대상 대리점 조회
                _selectedDriverCompany.loadFromDB(_selectedDriver.company_id);
                SetDriverCompany(_selectedDriverCompany);

                //검색 대상 대리점
                _selectedShopCompany.setObj(_selectedDriverCompany);
                SetShopCompany(_selectedDriverCompany);
            }
            else
            {
                //대상 대리점
                _selectedDriverCompany.setObj(AppCore.Instance.LoginCompanyObj);

                //검색 대상 대리점
                _selectedShopCompany.setObj(AppCore.Instance.LoginCompanyObj);

                SetDriverCompany(_selectedDriverCompany);
                SetShopCompany(_selectedDriverCompany);

                SetDriver(null);
            }
        }


        private void InitializeControl()
        {
            var states = EnumHelper.GetOrderedList<STATE_TYPE>()
                .Where(i => i >= 0);
            foreach (var state in states)
            {
                var id = (int)state;
                var name = EnumHelper.GetEnumDisplayName(state);
                CtrlCbx_ShopStateCd.Properties.Items.Add(id, name);
            }
            //가맹점 운영상태 두번째 항목을 체크해둔다.
            CtrlCbx_ShopStateCd.Properties.Items[1]
            .CheckState = CheckState.Checked;
        }

        private void InitializeGridView()
        {
            var dx = (GridView)gridControl.MainView;
            dx.gridviewSetCommonStyle(this.Font);

            //체크박스 활성
            dx.OptionsBehavior.Editable = true;

            //그리드에 열을 자동으로 채우는 옵션
            dx.OptionsView.ColumnAutoWidth = true;

            //홀수행 색상 끄기
            dx.OptionsView.EnableAppearanceOddRow = false;

            if (dx == null) return;

            dx.gridviewColumnClearAll();

            dx.gridviewCheckColumnAdd(
                "기존"
                , nameof(Columns.is_denied)
                , 50
                , true
                , DevExpress.Utils.HorzAlignment.Center
                , false
                , false
                );
            dx.gridviewCheckColumnAdd(
                "변경"
                , nameof(Columns.is_denying)
                , 50
                , true
                , DevExpress.Utils.HorzAlignment.Center
                , false
                , true
                );
            dx.gridviewColumnAdd(
                "상점명"
                , nameof(Columns.shop_name)
                , 180
                , true
                , DevExpress.Utils.HorzAlignment.Near
                , true
                , false
                , true
                );
            dx.gridviewColumnAdd(
                "상점ID"
                , nameof(Columns.shop_id)
                , 70
                , true
                , DevExpress.Utils.HorzAlignment.Center
                , true
                , false
                , true
                );
            dx.gridviewColumnAdd(
                "전화번호"
                , nameof(Columns.tel_num)
                , 110
                , true
                , DevExpress.Utils.HorzAlignment.Near
                , true
                , false
                , true
                );
            dx.gridviewColumnAdd(
                Columns.shop_company_name
                , nameof(Columns.shop_company_name)
                , 120
                , true
                , DevExpress.Utils.HorzAlignment.Near
                , true
                , false
                , true
                );

            //정렬 제거 후 다시 셋팅
            dx.ClearSorting();
            if (dx.Columns[nameof(Columns.shop_company_name)] != null)
            {
                dx.Columns[nameof(Columns.shop_company_name)]
                    .SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }

            if (dx.Columns[nameof(Columns.shop_name)] != null)
            {
                dx.Columns[nameof(Columns.shop_name)]
                    .SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            var row = gridView.GetDataRow(e.RowHandle);
            if (row == null)
                return;

            var isDeniedActual = row[nameof(Columns.is_denied)];
            var isDeniedTarget = row[nameof(Columns.is_denying)];

            if (isDeniedActual == null || isDeniedTarget == null)
                return;

            if (isDeniedActual.Equals(isDeniedTarget))
                return;

            e.Appearance.BackColor = Color.LightYellow;
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            switch (e.Column.FieldName)
            {
                case "DX$CheckboxSelectorColumn":
                    break;
                case nameof(Columns.is_denying):
                    break;
                case nameof(Columns.is_denied):
                    break;
                case nameof(Columns.tel_num):
                    {
                        if(e.CellValue != null)
                        {
                            var telNum = e.CellValue.ToString();
                            e.DisplayText = Lanlabex.Utility.KnUtil.formatTelNumber(telNum);
                        }
                    }
                    break;
                default:
                    break;
            }
        }




        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
        }


        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            var rowHandle = gridView.FocusedRowHandle;

            return;
        }

        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            var returnKeyDown = (int)Keys.Return;
            var keyCode = (int)e.KeyCode;

            switch (e.KeyCode)
            {
                case Keys.Enter:
                    break;
                default:
                    break;
            }
        }




        //가맹점 검색 옵션 텍스트 분석 및 그리드 필터 처리
        private void setGridViewFilter()
        {


            var seatchText = CtrlTbx_SearchText.Text.Trim();
            if(string.IsNullOrEmpty(seatchText))
            {
                gridView.FindFilterText = "";
                return;
            }

            gridView.ApplyFindFilter(seatchText);
        }

        private void CtrlTbx_SearchText_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                    setGridViewFilter();
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    CtrlTbx_SearchText.Text = "";
                        setGridViewFilter();
                    return;
                default:
                    break;
            }
        }

        private void CtrlTbx_SearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab)
                return;

            setGridViewFilter();
        }




        private void CtrlTbx_ShopCompanySelecter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var ctrl = sender as DevExpress.XtraEditors.ButtonEdit;
            if (ctrl == null)
                return;

            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                    {
                        var location = PointToScreen(ctrl.Location);
                        var selectedCompany = ShowSearchCompanyDialog(ctrl.Text, location);
                        if (selectedCompany == null)
                            return;

                        SetShopCompany(selectedCompany);
                    }
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    CtrlTbx_ShopCompanySelecter.Text = "";
                    _selectedShopCompany.initObj();
                    break;
                default:
                    break;
            }
        }




        private void CtrlTbx_ShopCompanySelecter_KeyDown(object sender, KeyEventArgs e)
        {
            var ctrl = sender as DevExpress.XtraEditors.ButtonEdit;
            if (ctrl == null)
                return;

            if (Keys.Return != e.KeyCode && Keys.Tab != e.KeyCode)
                return;

            var location = PointToScreen(ctrl.Location);
            var selectedCompany = ShowSearchCompanyDialog(ctrl.Text, location);
            if (selectedCompany == null)
                return;

            SetShopCompany(selectedCompany);
        }


        private void SetShopCompany(ObjCompany objCompany)
        {
            if (objCompany == null || objCompany.company_id == 0)
            {
                _selectedShopCompany.initObj();
                CtrlTbx_ShopCompanySelecter.Text = "";

                var dt = getGridViewDataSource();
                dt.Clear();
            }
            else
            {
                _selectedShopCompany.setObj(objCompany);
                CtrlTbx_ShopCompanySelecter.Text = _selectedShopCompany.company_name;


                var shopStateCd = STATE_TYPE.RUNNING;


                if(_selectedDriver.driver_id > 0 &&
                    _selectedShopCompany.company_id > 0)
                {
                    LoadShopList(_selectedDriver.driver_id, _selectedShopCompany.company_id, shopStateCd);
                }
            }
        }

        private void LoadShopList(int driverId, int companyId, ObjShop.STATE_TYPE shopStateType)
        {
            if (driverId <= 0 || companyId <= 0 || shopStateType == ObjShop.STATE_TYPE.DELETE)
                return;

            try
            {
                var dt = getGridViewDataSource();
                dt.Clear();

                using (var conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == false)
                        return;

                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("driver_id", driverId);
                    conn.addParameter("company_id", companyId);
                    conn.addParameter("shop_state_cd", (int)shopStateType);

                    var result = conn.execDatatableProcedure("ccp_DriverBatchDeny_List");
                    if (result == null)
                        return;

                    setGridViewDataSource(result);
                }
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                gridView.MoveFirst();
                Focus();
                gridView.Focus();
            }
        }


        private void CtrlTbx_DriverCompanySelecter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var ctrl = sender as DevExpress.XtraEditors.ButtonEdit;
            if (ctrl == null)
                return;

            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                    {
                        var location = PointToScreen(ctrl.Location);
                        var selectedCompany = ShowSearchCompanyDialog(ctrl.Text, location);
                        SetDriverCompany(selectedCompany);
                    }
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    SetDriverCompany(null);
                    break;
                default:
                    break;
            }
        }


        private void CtrlTbx_DriverCompanySelecter_KeyDown(object sender, KeyEventArgs e)
        {
            var ctrl = sender as DevExpress.XtraEditors.ButtonEdit;
            if (ctrl == null)
                return;

            if (Keys.Return != e.KeyCode && Keys.Tab != e.KeyCode)
                return;

            var location = PointToScreen(ctrl.Location);
            var selectedCompany = ShowSearchCompanyDialog(ctrl.Text, location);
            SetDriverCompany(selectedCompany);
        }


        private void SetDriverCompany(ObjCompany objCompany)
        {
            if(objCompany == null || objCompany.company_id == 0)
            {
                _selectedDriverCompany.initObj();
                CtrlTbx_DriverCompanySelecter.Text = "";
            }
            else
            {
                _selectedDriverCompany.setObj(objCompany);
                CtrlTbx_DriverCompanySelecter.Text = _selectedDriverCompany.company_name;
            }
        }



        private ObjCompany ShowSearchCompanyDialog(string searchText, Point dialogLocation)
        {
            var selectedCompany = new FormPopupCompanySelect(this, -1, 0, 0)
            {
                Location = dialogLocation,
            };
            selectedCompany.setFilterInfo(searchText);

            var dr = selectedCompany.ShowDialog();
            if (dr != DialogResult.OK)
                return null;

            if (selectedCompany.SelectedCompany == null)
                return null;

            if (selectedCompany.SelectedCompany.company_id <= 0)   //전체선택
                return null;

            return selectedCompany.SelectedCompany;

        }




        private void CtrlTbx_DriverSelecter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var ctrl = sender as DevExpress.XtraEditors.ButtonEdit;
            if (ctrl == null)
                return;

            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                    {
                        var searchCompanyId = _selectedDriverCompany.company_id;
                        var searchText = ctrl.Text.Trim();
                        var location = PointToScreen(ctrl.Location);
                        var selectedDriver = ShowSearchDriverDialog(searchCompanyId, searchText, location);
                        SetDriver(selectedDriver);
                    }
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    SetDriver(null);
                    break;
                default:
                    break;
            }
        }


        private void CtrlTbx_DriverSelecter_KeyDown(object sender, KeyEventArgs e)
        {
            var ctrl = sender as DevExpress.XtraEditors.ButtonEdit;
            if (ctrl == null)
                return;

            if (Keys.Return != e.KeyCode && Keys.Tab != e.KeyCode)
                return;


            var searchCompanyId = _selectedDriverCompany.company_id;
            var searchText = ctrl.Text.Trim();
            var location = PointToScreen(ctrl.Location);
            var selectedDriver = ShowSearchDriverDialog(searchCompanyId, searchText, location);
            SetDriver(selectedDriver);
        }


        private ObjDriver ShowSearchDriverDialog(int companyId, string searchText, Point dialogLocation)
        {
            if (companyId <= 0)
            {
                KnDevexpressFunc.showMessage("대리점을 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            var selectedState = ObjDriver.STATE_TYPE.RUNNING;
            var selectedCoporationType = ObjDriver.WORKING_STATE.ALL;
            var popup = new FormPopupDriverSelect(this, companyId, 0, selectedState, selectedCoporationType, false, false, false, false)
            {
                Location = dialogLocation,
            };

            popup.setFilterInfo(searchText, companyId);

            var dr = popup.ShowDialog();
            if (dr != DialogResult.OK)
                return null;

            if (popup.SelectedDriver == null || popup.SelectedDriver.driver_id <= 0)
                return null;

            return popup.SelectedDriver;
        }

        private void SetDriver(ObjDriver objDriver)
        {
            getGridViewDataSource().Clear();

            if(objDriver == null)
            {
                //검색된 기사가 없을 때
                _selectedDriver.initObj();

                CtrlTbx_DriverSelecter.Text = "";
                CtrTbx_SelectedDriverId.Text = "";
                CtrTbx_SelectedDriverName.Text = "";
                CtrTbx_SelectedDriverDeviceNum.Text = "";
                CtrTbx_SelectedDriverContactNum.Text = "";
                CtrlGrp_SearchShopCompany.Enabled = false;
                gridControl.Enabled = false;
            }
            else
            {
                //기사가 선택되었을 때
                _selectedDriver.setObj(objDriver);

                CtrlTbx_DriverSelecter.Text = _selectedDriver.driver_name;
                CtrTbx_SelectedDriverId.Text = string.Format("{0}", _selectedDriver.driver_id);
                CtrTbx_SelectedDriverName.Text = _selectedDriver.driver_name;
                CtrTbx_SelectedDriverDeviceNum.Text = KnUtil.formatTelNumber(_selectedDriver.driver_device_num);
                CtrTbx_SelectedDriverContactNum.Text = KnUtil.formatTelNumber(_selectedDriver.driver_contact_num);
                CtrlGrp_SearchShopCompany.Enabled = true;
                gridControl.Enabled = true;
            }
        }

        private void CtrlBtn_Save_Click(object sender, EventArgs e)
        {
            if (_selectedDriver == null || _selectedDriver.driver_id <= 0)
            {
                KnDevexpressFunc.showMessage("기사를 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            var dt = getGridViewDataSource();

            var denyChangedShopList = new List<ObjDriverCompanyDeniedShop>();
            dt.AsEnumerable().ToList().ForEach(row =>
            {
                var deniedShop = new ObjDriverCompanyDeniedShop();
                deniedShop.setObj(row);
                if (deniedShop.is_denying == deniedShop.is_denied)
                    return;

                denyChangedShopList.Add(deniedShop);
            });

            if(denyChangedShopList.Count <= 0)
            {
                KnDevexpressFunc.showMessage("변경할 내용이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var saveConfirm = KnDevexpressFunc.showMessage(
                $"{denyChangedShopList.Count}개 항목에 대해 저장하시겠습니까?",
                "알림",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question
                );
            if (saveConfirm != DialogResult.OK)
                return;



            var denyTargetListJson = JsonConvert.SerializeObject(
                denyChangedShopList.Select(i => {
                    return new {
                        shop_id = i.shop_id,
                        is_denying = i.is_denying,
                    };  
                })
                );
            var denyMemo = $"관리자({AppCore.Instance.LoginUser.m_company_user_name}) 일괄등록";

            try
            {
                var result = new ObjProcedureResult(0, 0L, "");

                using (var conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == false)
                        return;

                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("deny_driver_id", _selectedDriver.driver_id);
                    conn.addParameter("shop_json", denyTargetListJson);
                    conn.addParameter("deny_memo", denyMemo);

                    var procResult = conn.execDatatableProcedure("ccp_ShopDenyDriverBatchWithDriver_ObjSave");

#if DEBUG
                    KnUtil.copyDataSourceToClipboard(procResult);
#endif

                    result.setResult(procResult);
                    if (result.ResultCode != ObjProcedureResult.RESULT_OK)
                    {
                        var message = string.IsNullOrEmpty(result.ResultMessage)?
                        "저장에 실패했습니다.":result.ResultMessage;
                        KnDevexpressFunc.showMessage(
                            message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    var message1 = string.IsNullOrEmpty(result.ResultMessage)?
                        "저장되었습니다.":result.ResultMessage;
                    KnDevexpressFunc.showMessage(
                        message1, "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CtrlBtn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }



        private DataTable getGridViewDataSource()
        {
            var dt = (DataTable)gridControl.DataSource;
            if (dt != null)
                return dt;

            dt = new DataTable();
            ObjShop.makeTableSchema(ref dt);

            gridControl.SetDataSourceAllowNullAndReadOnly(dt);

            return dt;
        }

        private void setGridViewDataSource(DataTable _dt)
        {
            ObjDriverCompanyDeniedShop.makeTableSchema(ref _dt);

            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.CtrlBtn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.CtrlBtn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.CtrlGrp_SearchShopCompany = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlTbx_ShopCompanySelecter = new DevExpress.XtraEditors.ButtonEdit();
            this.CtrlTbx_SearchText = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlCbx_ShopStateCd = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.CtrTbx_SelectedDriverContactNum = new DevExpress.XtraEditors.TextEdit();
            this.CtrTbx_SelectedDriverName = new DevExpress.XtraEditors.TextEdit();
            this.CtrTbx_SelectedDriverId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlTbx_DriverSelecter = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlTbx_DriverCompanySelecter = new DevExpress.XtraEditors.ButtonEdit();
            this.CtrTbx_SelectedDriverDeviceNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlGrp_SearchShopCompany)).BeginInit();
            this.CtrlGrp_SearchShopCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_ShopCompanySelecter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_SearchText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlCbx_ShopStateCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverContactNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_DriverSelecter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_DriverCompanySelecter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverDeviceNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.CtrlBtn_Cancel);
            this.panelControl1.Controls.Add(this.CtrlBtn_Save);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 521);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(580, 49);
            this.panelControl1.TabIndex = 1;
            // 
            // CtrlBtn_Cancel
            // 
            this.CtrlBtn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_Cancel.Appearance.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CtrlBtn_Cancel.Appearance.Options.UseFont = true;
            this.CtrlBtn_Cancel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.cancel_32x32;
            this.CtrlBtn_Cancel.Location = new System.Drawing.Point(378, 2);
            this.CtrlBtn_Cancel.Name = "CtrlBtn_Cancel";
            this.CtrlBtn_Cancel.Size = new System.Drawing.Size(202, 45);
            this.CtrlBtn_Cancel.TabIndex = 1;
            this.CtrlBtn_Cancel.TabStop = false;
            this.CtrlBtn_Cancel.Text = "취소닫기";
            this.CtrlBtn_Cancel.Click += new System.EventHandler(this.CtrlBtn_Cancel_Click);
            // 
            // CtrlBtn_Save
            // 
            this.CtrlBtn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_Save.Appearance.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CtrlBtn_Save.Appearance.Options.UseFont = true;
            this.CtrlBtn_Save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.checkbox_32x32;
            this.CtrlBtn_Save.Location = new System.Drawing.Point(174, 3);
            this.CtrlBtn_Save.Name = "CtrlBtn_Save";
            this.CtrlBtn_Save.Size = new System.Drawing.Size(202, 44);
            this.CtrlBtn_Save.TabIndex = 0;
            this.CtrlBtn_Save.TabStop = false;
            this.CtrlBtn_Save.Text = "배차거부 등록";
            this.CtrlBtn_Save.Click += new System.EventHandler(this.CtrlBtn_Save_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 217);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(580, 304);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_KeyDown);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.CtrlGrp_SearchShopCompany);
            this.panelControl2.Controls.Add(this.groupControl7);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(580, 217);
            this.panelControl2.TabIndex = 3;
            // 
            // CtrlGrp_SearchShopCompany
            // 
            this.CtrlGrp_SearchShopCompany.Controls.Add(this.labelControl4);
            this.CtrlGrp_SearchShopCompany.Controls.Add(this.labelControl7);
            this.CtrlGrp_SearchShopCompany.Controls.Add(this.CtrlTbx_ShopCompanySelecter);
            this.CtrlGrp_SearchShopCompany.Controls.Add(this.CtrlTbx_SearchText);
            this.CtrlGrp_SearchShopCompany.Controls.Add(this.labelControl8);
            this.CtrlGrp_SearchShopCompany.Controls.Add(this.CtrlCbx_ShopStateCd);
            this.CtrlGrp_SearchShopCompany.Location = new System.Drawing.Point(5, 124);
            this.CtrlGrp_SearchShopCompany.Name = "CtrlGrp_SearchShopCompany";
            this.CtrlGrp_SearchShopCompany.Size = new System.Drawing.Size(570, 81);
            this.CtrlGrp_SearchShopCompany.TabIndex = 71;
            this.CtrlGrp_SearchShopCompany.Text = "가맹점 검색";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(7, 50);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 21);
            this.labelControl4.TabIndex = 67;
            this.labelControl4.Text = "검색어";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(7, 24);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 21);
            this.labelControl7.TabIndex = 63;
            this.labelControl7.Text = "소속대리점";
            // 
            // CtrlTbx_ShopCompanySelecter
            // 
            this.CtrlTbx_ShopCompanySelecter.Location = new System.Drawing.Point(83, 24);
            this.CtrlTbx_ShopCompanySelecter.Name = "CtrlTbx_ShopCompanySelecter";
            this.CtrlTbx_ShopCompanySelecter.Properties.AutoHeight = false;
            this.CtrlTbx_ShopCompanySelecter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.CtrlTbx_ShopCompanySelecter.Properties.NullValuePrompt = "전체 소속 대리점";
            this.CtrlTbx_ShopCompanySelecter.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrlTbx_ShopCompanySelecter.Size = new System.Drawing.Size(158, 21);
            this.CtrlTbx_ShopCompanySelecter.TabIndex = 64;
            this.CtrlTbx_ShopCompanySelecter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrlTbx_ShopCompanySelecter_ButtonClick);
            this.CtrlTbx_ShopCompanySelecter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrlTbx_ShopCompanySelecter_KeyDown);
            // 
            // CtrlTbx_SearchText
            // 
            this.CtrlTbx_SearchText.Location = new System.Drawing.Point(83, 51);
            this.CtrlTbx_SearchText.Name = "CtrlTbx_SearchText";
            this.CtrlTbx_SearchText.Properties.AutoHeight = false;
            this.CtrlTbx_SearchText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.CtrlTbx_SearchText.Size = new System.Drawing.Size(480, 20);
            this.CtrlTbx_SearchText.TabIndex = 17;
            this.CtrlTbx_SearchText.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrlTbx_SearchText_ButtonClick);
            this.CtrlTbx_SearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrlTbx_SearchText_KeyDown);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(247, 24);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(81, 21);
            this.labelControl8.TabIndex = 65;
            this.labelControl8.Text = "운영상태";
            // 
            // CtrlCbx_ShopStateCd
            // 
            this.CtrlCbx_ShopStateCd.Location = new System.Drawing.Point(331, 24);
            this.CtrlCbx_ShopStateCd.Name = "CtrlCbx_ShopStateCd";
            this.CtrlCbx_ShopStateCd.Properties.AutoHeight = false;
            this.CtrlCbx_ShopStateCd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CtrlCbx_ShopStateCd.Properties.NullValuePrompt = "가맹점 운영상태를 선택하세요";
            this.CtrlCbx_ShopStateCd.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrlCbx_ShopStateCd.Properties.SelectAllItemCaption = "전체선택";
            this.CtrlCbx_ShopStateCd.Size = new System.Drawing.Size(232, 21);
            this.CtrlCbx_ShopStateCd.TabIndex = 66;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.CtrTbx_SelectedDriverDeviceNum);
            this.groupControl7.Controls.Add(this.labelControl1);
            this.groupControl7.Controls.Add(this.CtrTbx_SelectedDriverContactNum);
            this.groupControl7.Controls.Add(this.CtrTbx_SelectedDriverName);
            this.groupControl7.Controls.Add(this.CtrTbx_SelectedDriverId);
            this.groupControl7.Controls.Add(this.labelControl5);
            this.groupControl7.Controls.Add(this.labelControl6);
            this.groupControl7.Controls.Add(this.labelControl9);
            this.groupControl7.Controls.Add(this.CtrlTbx_DriverSelecter);
            this.groupControl7.Controls.Add(this.labelControl2);
            this.groupControl7.Controls.Add(this.labelControl3);
            this.groupControl7.Controls.Add(this.CtrlTbx_DriverCompanySelecter);
            this.groupControl7.Location = new System.Drawing.Point(5, 5);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(570, 113);
            this.groupControl7.TabIndex = 70;
            this.groupControl7.Text = "대상 기사";
            // 
            // CtrTbx_SelectedDriverContactNum
            // 
            this.CtrTbx_SelectedDriverContactNum.Location = new System.Drawing.Point(331, 77);
            this.CtrTbx_SelectedDriverContactNum.Name = "CtrTbx_SelectedDriverContactNum";
            this.CtrTbx_SelectedDriverContactNum.Properties.AutoHeight = false;
            this.CtrTbx_SelectedDriverContactNum.Properties.ReadOnly = true;
            this.CtrTbx_SelectedDriverContactNum.Size = new System.Drawing.Size(232, 21);
            this.CtrTbx_SelectedDriverContactNum.TabIndex = 74;
            // 
            // CtrTbx_SelectedDriverName
            // 
            this.CtrTbx_SelectedDriverName.Location = new System.Drawing.Point(331, 50);
            this.CtrTbx_SelectedDriverName.Name = "CtrTbx_SelectedDriverName";
            this.CtrTbx_SelectedDriverName.Properties.AutoHeight = false;
            this.CtrTbx_SelectedDriverName.Properties.ReadOnly = true;
            this.CtrTbx_SelectedDriverName.Size = new System.Drawing.Size(232, 21);
            this.CtrTbx_SelectedDriverName.TabIndex = 73;
            // 
            // CtrTbx_SelectedDriverId
            // 
            this.CtrTbx_SelectedDriverId.Location = new System.Drawing.Point(83, 50);
            this.CtrTbx_SelectedDriverId.Name = "CtrTbx_SelectedDriverId";
            this.CtrTbx_SelectedDriverId.Properties.AutoHeight = false;
            this.CtrTbx_SelectedDriverId.Properties.ReadOnly = true;
            this.CtrTbx_SelectedDriverId.Size = new System.Drawing.Size(158, 21);
            this.CtrTbx_SelectedDriverId.TabIndex = 72;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(247, 77);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 21);
            this.labelControl5.TabIndex = 71;
            this.labelControl5.Text = "연락처";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(7, 49);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(75, 21);
            this.labelControl6.TabIndex = 69;
            this.labelControl6.Text = "기사ID";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(247, 50);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(81, 21);
            this.labelControl9.TabIndex = 70;
            this.labelControl9.Text = "기사닉네임";
            // 
            // CtrlTbx_DriverSelecter
            // 
            this.CtrlTbx_DriverSelecter.Location = new System.Drawing.Point(331, 23);
            this.CtrlTbx_DriverSelecter.Name = "CtrlTbx_DriverSelecter";
            this.CtrlTbx_DriverSelecter.Properties.AutoHeight = false;
            this.CtrlTbx_DriverSelecter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.CtrlTbx_DriverSelecter.Properties.NullValuePrompt = "대상 기사를 선택하세요";
            this.CtrlTbx_DriverSelecter.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrlTbx_DriverSelecter.Size = new System.Drawing.Size(232, 21);
            this.CtrlTbx_DriverSelecter.TabIndex = 68;
            this.CtrlTbx_DriverSelecter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrlTbx_DriverSelecter_ButtonClick);
            this.CtrlTbx_DriverSelecter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrlTbx_DriverSelecter_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(247, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 21);
            this.labelControl2.TabIndex = 67;
            this.labelControl2.Text = "기사선택";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(7, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 21);
            this.labelControl3.TabIndex = 63;
            this.labelControl3.Text = "소속대리점";
            // 
            // CtrlTbx_DriverCompanySelecter
            // 
            this.CtrlTbx_DriverCompanySelecter.Location = new System.Drawing.Point(83, 24);
            this.CtrlTbx_DriverCompanySelecter.Name = "CtrlTbx_DriverCompanySelecter";
            this.CtrlTbx_DriverCompanySelecter.Properties.AutoHeight = false;
            this.CtrlTbx_DriverCompanySelecter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.CtrlTbx_DriverCompanySelecter.Properties.NullValuePrompt = "전체 소속 대리점";
            this.CtrlTbx_DriverCompanySelecter.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrlTbx_DriverCompanySelecter.Size = new System.Drawing.Size(158, 21);
            this.CtrlTbx_DriverCompanySelecter.TabIndex = 64;
            this.CtrlTbx_DriverCompanySelecter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrlTbx_DriverCompanySelecter_ButtonClick);
            this.CtrlTbx_DriverCompanySelecter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrlTbx_DriverCompanySelecter_KeyDown);
            // 
            // CtrTbx_SelectedDriverDeviceNum
            // 
            this.CtrTbx_SelectedDriverDeviceNum.Location = new System.Drawing.Point(83, 77);
            this.CtrTbx_SelectedDriverDeviceNum.Name = "CtrTbx_SelectedDriverRealName";
            this.CtrTbx_SelectedDriverDeviceNum.Properties.AutoHeight = false;
            this.CtrTbx_SelectedDriverDeviceNum.Properties.ReadOnly = true;
            this.CtrTbx_SelectedDriverDeviceNum.Size = new System.Drawing.Size(158, 21);
            this.CtrTbx_SelectedDriverDeviceNum.TabIndex = 76;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(7, 76);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 21);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "단말기번호";
            // 
            // FormPopupDriverBatchDeny
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(580, 570);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("DotumChe", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormPopupDriverBatchDeny";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "배차거부 일괄등록";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CtrlGrp_SearchShopCompany)).EndInit();
            this.CtrlGrp_SearchShopCompany.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_ShopCompanySelecter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_SearchText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlCbx_ShopStateCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverContactNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_DriverSelecter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_DriverCompanySelecter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverDeviceNum.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Cancel;
        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Save;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ButtonEdit CtrlTbx_SearchText;
        private DevExpress.XtraEditors.ButtonEdit CtrlTbx_DriverCompanySelecter;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl CtrlGrp_SearchShopCompany;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ButtonEdit CtrlTbx_ShopCompanySelecter;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CtrlCbx_ShopStateCd;
        private DevExpress.XtraEditors.ButtonEdit CtrlTbx_DriverSelecter;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit CtrTbx_SelectedDriverContactNum;
        private DevExpress.XtraEditors.TextEdit CtrTbx_SelectedDriverName;
        private DevExpress.XtraEditors.TextEdit CtrTbx_SelectedDriverId;
        private DevExpress.XtraEditors.TextEdit CtrTbx_SelectedDriverDeviceNum;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
