/*
 * Edits one shop's surcharge settings: which preset surcharges apply, plus an optional extra
 * surcharge with an amount, a unit and a reason. The constructor loads the company, and optionally
 * a shop. Choosing a shop, from the constructor or from the shop popup, goes through
 * OnShopSelected. That method loads the shop's ObjShopOrderSetup from the database and copies it
 * into the controls with InitializeControlsByObj. Saving runs the other way:
 * InitializeObjByControls copies the controls back into the same object, then saveToDB writes it.
 * The company chosen at the top only filters the next shop search and decides whether the weather
 * option is enabled for the next shop loaded; changing it does not reload or clear the current
 * shop.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Attributes;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopOrderSetup : FormDlgBase
    {
        #region 상수 및 타입 정의 ---------------------------------------------------------
        /// <summary>
        /// Unit of the extra surcharge. The combo keys "0" and "1" added in the Load handler match
        /// the underlying values of Won and Percent, and the saved additional_cost_measure is that
        /// key parsed back to an int.
        /// </summary>
        internal enum Measure
        {
            /// <summary>
            /// The display names come from this attribute through EnumHelper.GetEnumDisplayName and
            /// become the combo item captions.
            /// </summary>
            [EnumDisplayName("원")]
            Won,
            [EnumDisplayName("%")]
            Percent
        }
        #endregion

        #region public 맴버 변수 ----------------------------------------------------------
        /// <summary>
        /// These three objects are created once and changed in place with initObj, loadFromDB and
        /// setObj, never replaced, so every method of the form sees the same instances.
        /// </summary>
        private readonly ObjCompany _selectedCompany = new ObjCompany();
        private readonly ObjShop _selectedShop = new ObjShop();

        /// <summary>
        /// Holds the settings of the currently selected shop; its shop_id is what the save handler
        /// checks to decide whether a shop has been chosen.
        /// </summary>
        private readonly ObjShopOrderSetup _objShopOrderSetup = new ObjShopOrderSetup();
        #endregion

        #region 생성자 --------------------------------------------------------------------
        /// <summary>
        /// A company_id of zero or less falls back to the logged-in user's company; shop_id is
        /// optional and, when given, preselects that shop and loads its settings before the form is
        /// shown.
        /// </summary>
        public FormDlgShopOrderSetup(Form _parent, int company_id, int? shop_id = null)
        {
            // Must run first, because the rest of the constructor writes into the company text box
            // and, through OnShopSelected, into the checkboxes.
            InitializeComponent();

            this.setBaseFormData(_parent, null, DLG_TYPE.COMPANY_SHOP_ORDER_SETUP, false);

            KnUtil.setDlgLocationParentCenter(null, this);

            // 전달 받은 파라미터 없을 시 로그인 한 대리점 아이디 취득
            //batch에 의해 생성된 주문건은 company_id가 "-1"로 저장되기 때문에, 특수상황을 제외하고 파라미터는 "0"을 전달한다.
            if (company_id <= 0)
                company_id = AppCore.Instance.LoginUserCompanyID;

            // Loads the company in place into _selectedCompany; its company_type_cd is later read
            // by InitializeControlsByObj and its company_id filters the shop popup.
            this._selectedCompany.loadFromDB(company_id);
            this.CtrlTbx_CompanySelecter.Text = _selectedCompany.company_name;

            //가맹점 선택 ID가 있을 경우
            if (shop_id != null)
            {
                // The shop is loaded into a temporary ObjShop and passed as an object, so it takes
                // the ObjShop branch of the same callback the popup uses.
                ObjShop _shopInfo = new ObjShop();

                _shopInfo.loadFromDB((int)shop_id);

                this.OnShopSelected(_shopInfo);
            }
        }
        #endregion

        #region 폼 로드 -------------------------------------------------------------------
        /*****************************************************************************
         * 폼 로드
         *****************************************************************************/
        private void FormDlgShopOrderSetup_Load(object sender, EventArgs e)
        {
            #region 할증비용 기준단위 콤보박스 설정
            // The combo items are added only here, in Load, which runs after the constructor; so
            // when a shop was preselected, its measure is selected again below once the items
            // exist.
            KnDevexpressFunc.ComboBoxAddItem(this.CtrlCbx_additional_cost_measure, "0", EnumHelper.GetEnumDisplayName(Measure.Won));
            KnDevexpressFunc.ComboBoxAddItem(this.CtrlCbx_additional_cost_measure, "1", EnumHelper.GetEnumDisplayName(Measure.Percent));
            // Selects the loaded shop's measure when settings are present (shop_id above zero);
            // otherwise key "0", the Won unit, is the default.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.CtrlCbx_additional_cost_measure,
                this._objShopOrderSetup.shop_id > 0 ? this._objShopOrderSetup.additional_cost_measure.ToString() : "0", true);
            #endregion
        }
        #endregion

        #region 객체 초기화 함수 ----------------------------------------------------------
        /*****************************************************************************
         * 화면 구성 정보(모델) 초기화
         *****************************************************************************/
        private void InitializeControlsByObj(ObjShopOrderSetup objShopOrderSetup)
        {
            #region 가맹점 할증설정 정보 초기화
            //날씨할증은 전체대리점에만 설정가능
            this.CtrlChk_additional_cost_by_weather.Enabled = true;
            // When the selected company's type code is 1 the weather checkbox is disabled, but its
            // Checked state is still set from the loaded flag just below and still written back on
            // save.
            if (_selectedCompany.company_type_cd == 1)
                this.CtrlChk_additional_cost_by_weather.Enabled = false;

            // Each checkbox mirrors one ADDITIONAL_COST_FLAG of the settings object;
            // InitializeObjByControls writes the same six flags back in the same pairing.
            CtrlChk_additional_cost.Checked = objShopOrderSetup.getAdditionalCostFlag(ObjShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_USE);
            CtrlChk_additional_cost_by_day.Checked = objShopOrderSetup.getAdditionalCostFlag(ObjShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_DAY);
            CtrlChk_additional_cost_by_time.Checked = objShopOrderSetup.getAdditionalCostFlag(ObjShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_TIME);
            CtrlChk_additional_cost_by_weather.Checked = objShopOrderSetup.getAdditionalCostFlag(ObjShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_WEATHER);
            // Setting Checked here raises CheckedChanged only when the value actually changes, so
            // the explicit enable and disable block below is needed to put the three
            // extra-surcharge edits in the right state on every load.
            CtrlChk_additional_cost_by_extra.Checked = objShopOrderSetup.getAdditionalCostFlag(ObjShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_EXTRA);
            CtrlChk_additional_cost_by_pickup.Checked = objShopOrderSetup.getAdditionalCostFlag(ObjShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_PICKUP);

            //별도의 추가할증 설정일때 할증 정보 오픈처리
            if (CtrlChk_additional_cost_by_extra.Checked)
            {
                CtrlTbx_additional_cost.Enabled = true;
                CtrlCbx_additional_cost_measure.Enabled = true;
                CtrlTbx_additional_cost_memo.Enabled = true;
            }
            else
            {
                CtrlTbx_additional_cost.Enabled = false;
                CtrlCbx_additional_cost_measure.Enabled = false;
                CtrlTbx_additional_cost_memo.Enabled = false;
            }

            // The amount, reason and unit are filled even when the extra surcharge is off, so the
            // stored values stay visible in the disabled edits and are saved back unchanged.
            CtrlTbx_additional_cost.EditValue = objShopOrderSetup.additional_cost;
            CtrlTbx_additional_cost_memo.EditValue = objShopOrderSetup.additional_cost_memo;
            KnDevexpressFunc.ComboBoxSetSelectByKey(CtrlCbx_additional_cost_measure, objShopOrderSetup.additional_cost_measure.ToString(), true);
            #endregion
        }

        /*****************************************************************************
         * 오더 정보(모델) 초기화
         *****************************************************************************/
        private void InitializeObjByControls()
        {
            #region 가맹점 할증설정 정보 초기화
            // Called only from the save handler, right before saveToDB; it overwrites the flags
            // and extra-surcharge fields of the loaded object in place, keeping its shop_id.
            _objShopOrderSetup.setAdditionalCostFlag(ObjShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_USE, this.CtrlChk_additional_cost.Checked);
            _objShopOrderSetup.setAdditionalCostFlag(ObjShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_DAY, this.CtrlChk_additional_cost_by_day.Checked);
            _objShopOrderSetup.setAdditionalCostFlag(ObjShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_TIME, this.CtrlChk_additional_cost_by_time.Checked);
            _objShopOrderSetup.setAdditionalCostFlag(ObjShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_WEATHER, this.CtrlChk_additional_cost_by_weather.Checked);
            _objShopOrderSetup.setAdditionalCostFlag(ObjShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_EXTRA, this.CtrlChk_additional_cost_by_extra.Checked);
            _objShopOrderSetup.setAdditionalCostFlag(ObjShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_PICKUP, this.CtrlChk_additional_cost_by_pickup.Checked);

            // The amount text is read in money format and turned into an int; the group's label
            // tells the user that 0 means the extra surcharge is unused, and the code stores 0 as
            // it is.
            _objShopOrderSetup.additional_cost = KnUtil.formatInt32FromMoneyFormat(CtrlTbx_additional_cost.Text);
            _objShopOrderSetup.additional_cost_memo = CtrlTbx_additional_cost_memo.Text;
            // The selected combo key, "0" or "1", becomes the measure value, matching Measure.Won
            // or Measure.Percent.
            _objShopOrderSetup.additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CtrlCbx_additional_cost_measure));
            #endregion
        }
        #endregion

        #region 각 컨트롤 이벤트별 콜백 함수 ----------------------------------------------

        /*****************************************************************************
         * 대리점 선택 버튼 클릭 이벤트
         *****************************************************************************/
        private void CtrlTbx_CompanySelecter_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // 버튼 타입에 따른 처리
            switch (e.Button.Kind)
            {
                // 오른쪽 버튼은 고객 검색창 팝업
                case ButtonPredefines.Search:
                    // The Search button opens the company popup, using the current text as the
                    // filter.
                    this.ShowCompanySelecter();
                    break;

                // 오른쪽에서 두 번째 버튼은 선택된 고객 정보의 초기화
                case ButtonPredefines.Delete:
                    // The Delete button clears the company: SelectCompany(0) resets the object and
                    // empties the text box, which then shows the "all companies" null prompt set
                    // in the designer.
                    this.SelectCompany(0);
                    break;

                // Any other button kind is ignored.
                default:
                    return;
            }
        }

        /*****************************************************************************
         * 대리점 선택 에딧 키다운 이벤트
         *****************************************************************************/
        private void CtrlTbx_CompanySelecter_KeyDown(object sender, KeyEventArgs e)
        {
            // 엔터나 탭 키 입력 시 이벤트 처리
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                this.ShowCompanySelecter();
        }

        /*****************************************************************************
         * 대리점 검색창 출력
         *****************************************************************************/
        private void ShowCompanySelecter()
        {
            // 검색어와 출력창 위치 설정
            string cuinfo = this.CtrlTbx_CompanySelecter.Text.Trim();
            // The text box sits directly on the form, so its Location converts to a screen point
            // that places the popup over the box.
            Point pt = this.PointToScreen(this.CtrlTbx_CompanySelecter.Location);

            // 고객 정보 검색창
            FormPopup.FormPopupCompanySelect _popupCompanySelect = new FormPopup.FormPopupCompanySelect(this, -1, 0, -1);
            // The popup only reports a choice when it returns OK with a company_id above zero;
            // otherwise the current company is kept unchanged.
            _popupCompanySelect.Location = pt;

            //// Popup시 전달인자 설정
            _popupCompanySelect.setFilterInfo(cuinfo, 1);

            // 다이얼로그 실행 후 응답이 OK가 아니면 함수 종료
            if (DialogResult.OK != _popupCompanySelect.ShowDialog())
                return;

            // 선택한 고객 정보가 없으면 함수 종료
            if (_popupCompanySelect.SelectedCompany == null || _popupCompanySelect.SelectedCompany.company_id <= 0)
                return;

            // 선택한 고객 정보의 정보 전달 및 화면 Mapping
            this.SelectCompany(_popupCompanySelect.SelectedCompany.company_id);
        }

        /*****************************************************************************
        * 대리점 선택
        *****************************************************************************/
        private ObjCompany SelectCompany(int company_id)
        {
            // 초기화 시킬 시 화면 초기화 및 전달 위해 전달된 대리점 정보 초기화
            if (company_id <= 0)
            {
                // Any company_id of zero or less clears the selection instead of loading a
                // company.
                this._selectedCompany.initObj();

                this.CtrlTbx_CompanySelecter.Text = "";
            }
            // 해당 키의 고객 정보 검색 후 화면 Mapping
            else
            {
                // Reloads the same _selectedCompany instance from the database and shows its name;
                // the selected shop and its settings are left as they are.
                this._selectedCompany.loadFromDB(company_id);

                this.CtrlTbx_CompanySelecter.Text = _selectedCompany.company_name;
            }

            // Returns the shared instance, not a copy.
            return this._selectedCompany;
        }
        #endregion

        #region 해당 고객 정보 별다 처리 이벤트 -------------------------------------------
        /*****************************************************************************
        * 가맹점 선택 버튼 클릭 이벤트
        *****************************************************************************/
        private void CtrlTbx_ShopSelecter_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //가맹점 검색창 검색페이지 출력
            if (e.Button.Kind == ButtonPredefines.Search)
            {
                // The shop box has only a Search button, so clicking it always opens the popup.
                this.ShowShopSelecter();
            }
        }

        /*****************************************************************************
        * 가맹점 선택 에딧 키다운 이벤트(엔터키)
        *****************************************************************************/
        private void CtrlTbx_ShopSelecter_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter opens the shop popup, while the company box also reacts to Tab.
            if (e.KeyCode != Keys.Enter)
                return;

            // The popup's result arrives through the OnShopSelected callback rather than through
            // the dialog result.
            this.ShowShopSelecter();
        }

        /*****************************************************************************
        * 가맹점 검색창 출력
        *****************************************************************************/
        private void ShowShopSelecter()
        {
            // 검색창 디스플레이 상 위치 설정
            Point pt = this.PointToScreen(this.CtrlTbx_ShopSelecter.Location);

            // 가맹점 정보 검색창
            FormPopup.FormPopupShopSelect _popupShopSelect =
                new FormPopup.FormPopupShopSelect(this, OnShopSelected, false, false)
                {
                    StartPosition = FormStartPosition.Manual,
                    Location = pt
                };

            // 키워드 전달
            FormPopup.FormPopupShopSelect.SHOP_SEARCH_TYPE searchType = FormPopup.FormPopupShopSelect.SHOP_SEARCH_TYPE.NAME;
            // The typed text is applied as a view filter on the loaded list, while the list itself
            // is limited to running shops of the selected company.
            string searchStr = this.CtrlTbx_ShopSelecter.Text.Trim();

            // 폼 팝업창 로드 시 쿼리 데이터 초기화 이벤트
            _popupShopSelect.loadObjList(_selectedCompany.company_id, searchType, "", ObjShop.STATE_TYPE.RUNNING);
            // The popup is modal; OnShopSelected runs during ShowDialog whenever the user picks a
            // shop.
            _popupShopSelect.setViewFilter(searchStr);
            _popupShopSelect.ShowDialog();
        }       

        /*****************************************************************************
        * 가맹점 선택 완료 콜백 이벤트
        *****************************************************************************/
        private void OnShopSelected(object shop)
        {
            // 데이터팝업창에서 반환된 오브젝트 타입에 따라 분리
            DataRow drow = shop as DataRow;
            // The popup hands back a DataRow, while the constructor passes an ObjShop; any other
            // type, or null, returns without changing anything.
            if (drow != null)
            {
                // initObj runs before setObj so no field from an earlier shop is left over.
                this._selectedShop.initObj();
                this._selectedShop.setObj(drow);

                // 화면 Mapping
                this.CtrlTbx_ShopSelecter.Text = _selectedShop.shop_name;

                //가맹점의 기본배달요금데이터 처리
                this._objShopOrderSetup.loadFromDB(_selectedShop.shop_id);

                // Loading the settings and then refreshing the controls replaces anything the user
                // had edited for the previous shop without saving.
                this.InitializeControlsByObj(_objShopOrderSetup);
            }
            else
            {
                // ObjShop branch, used by the constructor; it follows the same steps as the
                // DataRow branch.
                ObjShop _shop = shop as ObjShop;
                if (_shop == null)
                    return;

                // Same reset-then-copy order as the DataRow branch.
                this._selectedShop.initObj();
                this._selectedShop.setObj(_shop);

                // 화면 Mapping
                this.CtrlTbx_ShopSelecter.Text = _selectedShop.shop_name;

                //가맹점의 기본배달요금데이터 처리
                this._objShopOrderSetup.loadFromDB(_selectedShop.shop_id);

                // Same refresh as the DataRow branch, using the freshly loaded settings.
                this.InitializeControlsByObj(_objShopOrderSetup);
            }
        }
        #endregion

        #region 전역 버튼 이벤트 ----------------------------------------------------------
        /*****************************************************************************
         * 저장 버튼 클릭 이벤트
         *****************************************************************************/
        private void CtrlBtn_Save_Click(object sender, EventArgs e)
        {
            //가맹점이 선택되었는지 확인
            if(this._objShopOrderSetup.shop_id <= 0)
            {
                // Without a loaded shop there is no row to save, so saving stops here and the
                // dialog stays open.
                KnDevexpressFunc.showMessage("저장 할 가맹점이 선택 되지 않았습니다.", MessageBoxIcon.Error);
                return;
            }

            // 컨트롤 값들을 오브젝트에 매핑
            this.InitializeObjByControls();

            // 가맹점 할증 설정 정보 DB 저장
            ObjProcedureResult _procedureResult = this._objShopOrderSetup.saveToDB();

            // 저장 실패 시 메세지 출력 및 함수 종료
            if (_procedureResult.ResultCode != ObjProcedureResult.RESULT_OK)
            {
                // A message returned by the procedure is shown in preference to the default
                // failure text; the dialog stays open so the user can retry.
                KnDevexpressFunc.showMessage((!string.IsNullOrEmpty(_procedureResult.ResultMessage)) ? _procedureResult.ResultMessage : "저장에 실패했습니다."
                    , "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Leaves the dialog open after a failed save; DialogResult is not set.
                return;
            }

            // 저장 성공 시 메세지 출력 처리
            KnDevexpressFunc.showMessage((!string.IsNullOrEmpty(_procedureResult.ResultMessage)) ? _procedureResult.ResultMessage : "저장되었습니다."
                , "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);

            //상위창에 전달할 데이터
            base.DialogResult = DialogResult.OK;
            // OK is returned to the caller only after a successful save.
            this.Close();
        }

        /*****************************************************************************
        * 닫기버튼 클릭 이벤트
        *****************************************************************************/
        private void CtrlBtn_Close_Click(object sender, EventArgs e)
        {
            //호출한 폼에 전달되는 파라미터
            base.DialogResult = DialogResult.Cancel;
            // Closes without writing anything; edits made since the last load are discarded.
            this.Close();
        }
        #endregion

        #region 컨트롤 이벤트 핸들러 ------------------------------------------------------
        /*****************************************************************************
        * [할증설정] - 별도의 추가할증 설정 체크 이벤트
        *****************************************************************************/
        private void CtrlChk_additional_cost_by_extra_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on each user toggle of the extra-surcharge checkbox and on each change made by
            // InitializeControlsByObj.
            if (this.CtrlChk_additional_cost_by_extra.Checked)
            {
                // Checked: the amount, unit and reason edits become editable.
                CtrlTbx_additional_cost.Enabled = true;
                CtrlCbx_additional_cost_measure.Enabled = true;
                CtrlTbx_additional_cost_memo.Enabled = true;
            }
            else
            {
                // Unchecked: the three edits are disabled but keep their values, and
                // InitializeObjByControls still saves those values.
                CtrlTbx_additional_cost.Enabled = false;
                CtrlCbx_additional_cost_measure.Enabled = false;
                CtrlTbx_additional_cost_memo.Enabled = false;
            }
        }
        #endregion        
    }
}
