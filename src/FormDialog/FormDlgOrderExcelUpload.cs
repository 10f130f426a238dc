/*
 * Loads a spreadsheet of delivery orders into a grid, checks every row, and saves each row as an
 * order. Import reads the first worksheet, accepts it only when its header row matches the visible
 * grid captions in order, and copies the cells by position into a DataTable whose column names are
 * the DefinedColumns member names. Registration asks for a start state, validates all rows and
 * saves them one by one only if none failed, looking up company and shop through stored
 * procedures, geocoding the destination and computing the delivery cost. Each row's outcome is
 * written into hidden columns of the same DataTable, which RowCellStyle turns into cell colors.
 * The IsRegistering flag and the progress panel guard a run, and the stop button cancels it
 * through the shared CancellationTokenSource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog {
    public partial class FormDlgOrderExcelUpload : FormDlgBase {
        /// <summary>
        /// Milliseconds awaited before each row while saving; the validation loop waits a fixed
        /// 1000 ms per row instead.
        /// </summary>
        private const int EXCEL_UPLOAD_INTERVAL = 100;

        /// <summary>
        /// Set for the whole of RegisterOrder; the click handler and RegisterOrder both check it,
        /// so a second click while a run is awaiting does nothing, and CancelRegisterOrder acts
        /// only while it is set.
        /// </summary>
        private volatile bool _isRegistering;

        private bool IsRegistering {
            get {
                return _isRegistering;
            }
            set {
                _isRegistering = value;
            }
        }

        private ObjCompany _selectedObjCompany {
            get;
            set;
        }

        /// <summary>
        /// Keys are DataTable column names and values are the captions listed in ValidateDataRow's
        /// missing-field message; a cell in one of these columns is painted OrangeRed when it is
        /// empty.
        /// </summary>
        private readonly IReadOnlyDictionary<string, string> _essentialField = new Dictionary<string, string>() {
            {nameof(DefinedColumns.biz_num), "가맹점 사업자번호"},
            {nameof(DefinedColumns.customer_name), "방문지명"},
            {nameof(DefinedColumns.arv_person_tel_num), "고객 전화번호"},
        };

        /// <summary>
        /// A row needs an address or nonzero coordinates, so these three columns are judged
        /// together; RowCellStyle paints all three OrangeRed only when the address is empty and
        /// both coordinates read as zero.
        /// </summary>
        private readonly IReadOnlyDictionary<string, string> _essentialField_Optional = new Dictionary<string, string>() {
            {nameof(DefinedColumns.arv_locate_address), "도착지 주소"},
            {nameof(DefinedColumns.arv_locate_crypt_x), "경도"},
            {nameof(DefinedColumns.arv_locate_crypt_y), "위도"},
        };

        /// <summary>
        /// Lookup caches that live as long as the form, so later rows and later runs skip the
        /// stored procedure. Only hits are stored: a missing shop returns before Add and a company
        /// id of 0 is never added, so failed lookups are retried for every row.
        /// </summary>
        private readonly Dictionary<string, ObjShop> _searchedShopList = new Dictionary<string, ObjShop>();
        private readonly Dictionary<string, int> _searchedCompanyIdList = new Dictionary<string, int>();

        /// <summary>
        /// Replaced at the start of each run, so a token cancelled by an earlier stop cannot cancel
        /// the new run.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Each constant's value is the caption shown in the grid and required in the spreadsheet
        /// header, while nameof of the member is the field name of the grid column and the
        /// DataTable column. Changing a value changes the template that ImportExcelData accepts;
        /// renaming a member changes the field name in every lookup.
        /// </summary>
        private class DefinedColumns {
            public const string company_name = "대리점(발주사)명";
            public const string shop_name = "가맹점명";
            public const string biz_num = "가맹점 사업자번호";
            public const string date_1 = "예약시간";
            public const string locate_level_2_name = "동명";
            public const string arv_locate_address = "도착지 주소";
            public const string arv_locate_memo = "도착지 상세주소";
            public const string customer_name = "방문지명";
            public const string arv_locate_crypt_y = "위도";
            public const string arv_locate_crypt_x = "경도";
            public const string arv_person_tel_num = "고객 전화번호";
            public const string shop_request_memo = "고객 요청사항";
            public const string extern_data_string = "주문ID";
            public const string customer_pay_type_name = "결제타입";
            public const string customer_cost = "결제금액";
            public const string shop_request_time = "픽업 요청시간";
            public const string extern_code = "주문번호(연동사)";
            /// <summary>
            /// The last four members are status columns filled during registration;
            /// proc_result_code holds -1 after import, 0 for a failed save and 1 for a saved row.
            /// </summary>
            public const string validation_result = "유효성검증여부";
            public const string validation_result_message = "유효성검증결과";
            public const string proc_result_code = "처리여부";
            public const string proc_result_message = "처리결과";
        }

        /// <summary>
        /// InitGridView must run before any import, because ImportExcelData compares the
        /// spreadsheet header with the columns it defines.
        /// </summary>
        public FormDlgOrderExcelUpload(Form _parent) {
            InitializeComponent();

            this.setBaseFormData(_parent, null, DLG_TYPE.ORDER_ADD, true);
            MaximizeBox = true;
            MinimizeBox = true;
            KnUtil.setDlgLocationParentCenter(null, this);
            initMenuPanel();

            InitGridView();
        }

        private void initMenuPanel() {
            // Stays disabled until an import yields at least one row; ImportExcelData's finally
            // block sets it again on every load.
            ctr_btn_register_order.Enabled = false;
        }

        /// <summary>
        /// ColumnAutoWidth off makes the minWidth values take effect and lets the grid scroll
        /// sideways; the 40-pixel indicator holds the row numbers drawn by
        /// gridView_CustomDrawRowIndicator.
        /// </summary>
        private void InitGridView() {
            if (gridView == null) {
                return;
            }

            // 특정 그리드 특징 지정.
            gridView.OptionsSelection.EnableAppearanceHideSelection = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView.OptionsCustomization.AllowQuickHideColumns = false;
            gridView.OptionsView.ShowFooter = false;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsMenu.EnableColumnMenu = false;

            gridView.OptionsView.ShowIndicator = true;
            gridView.IndicatorWidth = 40;

            // 그리드 보기 설정.
            KnDevexpressFunc.gridviewColumnClearAll(gridView);

            // <summary> 양식 내용 변경시 데이터열 추가가 필요할 경우 '양식'에 맞추어 코드를 수정해주세요. </summary>
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.company_name, nameof(DefinedColumns.company_name), minWidth: 120, visible: true, HorzAlignment.Near, readOnly: true, allowReorder: false);
            // Column order is the template contract: export writes the visible columns in this
            // order, import compares header captions in this order, and import stores cell values
            // by position into GetSchemedDataTable, whose first seventeen columns follow the same
            // order.
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.shop_name, nameof(DefinedColumns.shop_name), minWidth: 120, visible: true, HorzAlignment.Near, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.biz_num, nameof(DefinedColumns.biz_num), minWidth: 120, visible: true, HorzAlignment.Near, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.date_1, nameof(DefinedColumns.date_1), minWidth: 80, visible: true, HorzAlignment.Center, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.locate_level_2_name, nameof(DefinedColumns.locate_level_2_name), minWidth: 80, visible: true, HorzAlignment.Near, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.arv_locate_address, nameof(DefinedColumns.arv_locate_address), minWidth: 300, visible: true, HorzAlignment.Near, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.arv_locate_memo, nameof(DefinedColumns.arv_locate_memo), minWidth: 200, visible: true, HorzAlignment.Near, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.customer_name, nameof(DefinedColumns.customer_name), minWidth: 200, visible: true, HorzAlignment.Near, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.arv_locate_crypt_y, nameof(DefinedColumns.arv_locate_crypt_y), minWidth: 100, visible: true, HorzAlignment.Far, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.arv_locate_crypt_x, nameof(DefinedColumns.arv_locate_crypt_x), minWidth: 100, visible: true, HorzAlignment.Far, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.arv_person_tel_num, nameof(DefinedColumns.arv_person_tel_num), minWidth: 130, visible: true, HorzAlignment.Near, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.shop_request_memo, nameof(DefinedColumns.shop_request_memo), minWidth: 300, visible: true, HorzAlignment.Near, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.extern_data_string, nameof(DefinedColumns.extern_data_string), minWidth: 200, visible: true, HorzAlignment.Near, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.customer_pay_type_name, nameof(DefinedColumns.customer_pay_type_name), minWidth: 80, visible: true, HorzAlignment.Center, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.customer_cost, nameof(DefinedColumns.customer_cost), minWidth: 80, visible: true, HorzAlignment.Far, readOnly: true, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.shop_request_time, nameof(DefinedColumns.shop_request_time), minWidth: 100, visible: true, HorzAlignment.Center, readOnly: true, allowReorder: false);
            // The only visible column added with readOnly false.
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.extern_code, nameof(DefinedColumns.extern_code), minWidth: 140, visible: true, HorzAlignment.Near, readOnly: false, allowReorder: false);
            // The status columns are hidden, so they are left out of the visible-caption list that
            // ImportExcelData compares against the header.
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.validation_result, nameof(DefinedColumns.validation_result), minWidth: 0, visible: false, HorzAlignment.Far, readOnly: false, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.validation_result_message, nameof(DefinedColumns.validation_result_message), minWidth: 0, visible: false, HorzAlignment.Far, readOnly: false, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.proc_result_code, nameof(DefinedColumns.proc_result_code), minWidth: 0, visible: false, HorzAlignment.Far, readOnly: false, allowReorder: false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, DefinedColumns.proc_result_message, nameof(DefinedColumns.proc_result_message), minWidth: 0, visible: false, HorzAlignment.Far, readOnly: false, allowReorder: false);
        }

        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) {
                return;
            }

            try {
                if (nameof(DefinedColumns.proc_result_code) == e.Column.FieldName) {
                }
            }
            catch (Exception ex) {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e) {
            // This guard, repeated in the other cell handlers, returns only when no row is focused
            // and the sender is not exactly a GridView.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) {
                return;
            }

            // Negative handles belong to rows with no DataRow behind them.
            if (e.RowHandle < 0) {
                return;
            }

            try {
                DataRow row = gridView.GetDataRow(e.RowHandle);
                // Read once per cell; -1 from import paints nothing, 0 paints Yellow and 1 paints
                // LawnGreen below.
                int processCode = row.getDataRowInt32(nameof(DefinedColumns.proc_result_code));
                // A missing required value outranks the save result: with an empty customer_name
                // and proc_result_code 1, that cell is OrangeRed while the row's other cells are
                // LawnGreen.
                if (_essentialField.Keys.Contains(e.Column.FieldName)) {
                    string fieldName = e.Column.FieldName;
                    if (row.getDataRowString(fieldName).Equals("")) {
                        e.Appearance.BackColor = Color.OrangeRed;
                    }
                    else if (0 == processCode) {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                    else if (1 == processCode) {
                        e.Appearance.BackColor = Color.LawnGreen;
                    }
                }
                else if (_essentialField_Optional.Keys.Contains(e.Column.FieldName)) {
                    // This test looks only at the address column, not the detail-address column
                    // that ValidateDataRow merges in, so a row with only a detail address passes
                    // validation yet shows these three cells OrangeRed.
                    if ("".Equals(row.getDataRowString(nameof(DefinedColumns.arv_locate_address))) && 0.0 == row.getDataRowDouble(nameof(DefinedColumns.arv_locate_crypt_x)) && 0.0 == row.getDataRowDouble(nameof(DefinedColumns.arv_locate_crypt_y))) {
                        e.Appearance.BackColor = Color.OrangeRed;
                    }
                    else if (0 == processCode) {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                    else if (1 == processCode) {
                        e.Appearance.BackColor = Color.LawnGreen;
                    }
                }
                else {
                    if (0 == processCode) {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                    else if (1 == processCode) {
                        e.Appearance.BackColor = Color.LawnGreen;
                    }
                }
            }
            catch (Exception ex) {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Only the customer_cost display text changes; the stored string stays as imported and is
        /// parsed and formatted as money for display. On an exception the default text is kept and
        /// the message is logged.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) {
                return;
            }

            try {
                if (nameof(DefinedColumns.customer_cost) == e.Column.FieldName && e.Value != null) {
                    e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                }
            }
            catch (Exception ex) {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Rows are numbered from the bottom up: with 5 rows, handle 0 shows "5" and handle 4 shows
        /// "1", right-aligned in the indicator.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
            if (e.Info.Kind != IndicatorKind.Row || e.RowHandle < 0) {
                return;
            }
            
            e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
        }

        private async void ctr_btn_register_order_Click(object sender, EventArgs e) {
            if (IsRegistering) {
                return;
            }

            // The editor is built per click; HideTextEditor makes it pick-only, AllowNullInput
            // False keeps a value selected, and key "0" starts selected.
            var comboBox = new ComboBoxEdit();
            comboBox.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            comboBox.Properties.AllowNullInput = DefaultBoolean.False;
            comboBox.ComboBoxAddItem("0", "대기 등록");
            comboBox.ComboBoxAddItem("2", "접수 등록");
            comboBox.ComboBoxSetSelectByKey("0", inCaseNotFoundSelectFirst: true);

            var xtraInputBoxArgs = new XtraInputBoxArgs() {
                Caption = "등록 상태 선택",
                Prompt = "등록할 콜의 상태를 지정해주세요.",
                Editor = comboBox,
                Owner = this
            };

            // Show returns null when the user dismisses the box, which ends the click without
            // starting a run.
            if (XtraInputBox.Show(xtraInputBoxArgs) == null) {
                return;
            }
            
            ObjOrder.STATE_TYPE? state_code = null;
            // Key "0" maps to ORDER_STATE_0 and key "2" to ORDER_STATE_2; any other key shows a
            // warning and returns.
            switch (comboBox.ComboBoxGetSelectedItemKey()) {
                case "0":
                    state_code = ObjOrder.STATE_TYPE.ORDER_STATE_0;
                    break;
                case "2":
                    state_code = ObjOrder.STATE_TYPE.ORDER_STATE_2;
                    break;
                default:
                    KnDevexpressFunc.showMessage("잘못된 항목입니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
            }

            // A fresh source per run; ctr_btn_stop_Click cancels this instance through
            // CancelRegisterOrder while RegisterOrder is awaited.
            _cancellationTokenSource = new CancellationTokenSource();
            await RegisterOrder(state_code.Value, _cancellationTokenSource.Token);
        }

        private void ctr_btn_stop_Click(object sender, EventArgs e) {
            CancelRegisterOrder();
        }

        private void ctr_btn_export_excel_form_Click(object sender, EventArgs e) {
            ExportExcelForm();
        }

        private void ctr_btn_import_excel_Click(object sender, EventArgs e) {
            ImportExcelData();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e) {
            // Also reached by F12 through ProcessCmdKey; the button is disabled while the progress
            // panel is shown.
            Close();
        }

        //----------

        private void ExportExcelForm() {
            // Writes the grid's current columns and any loaded rows to the chosen xlsx file, so
            // before any import the file is just the header template, then opens it with the
            // program associated with the file type.
            string fullName = "";
            using (var saveFileDialog = new SaveFileDialog()) {
                saveFileDialog.Title = "엑셀 저장";
                saveFileDialog.DefaultExt = "xlsx";
                saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
                saveFileDialog.FileName = "콜 일괄등록 양식";

                if (saveFileDialog.ShowDialog() != DialogResult.OK) {
                    return;
                }

                fullName = saveFileDialog.FileName;
            }

            if (string.IsNullOrWhiteSpace(fullName)) {
                return;
            }

            try {
                // Keeps the grid's column widths instead of fitting them to the page.
                gridView.OptionsPrint.AutoWidth = false;
                // DataAware export writes the grid's columns and rows; Text mode writes cells as
                // their displayed text.
                var options = new XlsxExportOptionsEx {
                    ExportType = DevExpress.Export.ExportType.DataAware,
                    TextExportMode = TextExportMode.Text
                };
                gridView.ExportToXlsx(fullName, options);
                // Any failure of the export or of opening the file is caught below and shown as a
                // message.
                Process.Start(fullName);
            }
            catch (Exception exception) {
                KnDevexpressFunc.showMessage(exception.Message, "양식 생성 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async Task RegisterOrder(ObjOrder.STATE_TYPE state, CancellationToken cancellationToken) {
            // Checked again here because RegisterOrder can be awaited while the flag from an
            // earlier run is still set.
            if (IsRegistering) {
                return;
            }

            IsRegistering = true;
            // Showing the panel also disables the close button through
            // ctr_progress_panel_VisibleChanged; the finally block hides it again on every exit
            // path.
            ctr_progress_panel.Visible = true;

            try {
                var dataSource = gridControl.DataSource;
                var dataTable = dataSource as DataTable;
                var totalCount = dataTable.Rows.Count;

                // Validation runs over every row first; when any row fails, the run ends without
                // saving anything and the reasons sit in the hidden validation columns.
                var isIncludeNotValidData = await ValidateDataTable(dataTable, cancellationToken);
                if (isIncludeNotValidData) {
                    return;
                }

                // Runs only when every row passed validation.
                await SavingDataTable(dataTable, state, cancellationToken);
            }
            catch (OperationCanceledException) {
                KnDevexpressFunc.showMessage("사용자의 요청에 의해 작업이 취소되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception exception) {
                KnDevexpressFunc.showMessage($"{exception}\n작업 중 오류가 발생했습니다.", "오류 발생", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally {
                IsRegistering = false;
                ctr_progress_panel.Visible = false;
            }
        }

        /// <summary>
        /// Checks every row instead of stopping at the first failure, so each row gets its own
        /// result, and returns true when any row failed. Each iteration awaits 1000 ms, so 50 rows
        /// take at least 50 seconds; the await lets the panel repaint and the stop button run.
        /// </summary>
        private async Task<bool> ValidateDataTable(DataTable dataTable, CancellationToken cancellationToken) {
            var isIncludeNotValidData = false;

            ctr_progress_panel.Caption = "데이터를 검증하는 중...";
            for (var i = 0; i < dataTable.Rows.Count; i++) {
                // One-based progress text, for example "( 3 / 10 )".
                ctr_progress_panel.Description = $"( {i + 1} / {dataTable.Rows.Count} )";
                await Task.Delay(1000);

                var dataRow = dataTable.Rows[i];
                var (validationResult, validationResultMessage) = ValidateDataRow(dataRow, cancellationToken);
                if (isIncludeNotValidData == false && validationResult == false) {
                    isIncludeNotValidData = true;
                }

                dataRow[nameof(DefinedColumns.validation_result)] = validationResult;
                dataRow[nameof(DefinedColumns.validation_result_message)] = validationResultMessage;

                // Checked after the row's result is written, so the row just checked keeps its
                // result when the run stops.
                cancellationToken.ThrowIfCancellationRequested();
            }

            return isIncludeNotValidData;
        }

        /// <summary>
        /// Returns a pass flag and a message. All required fields are checked before the message is
        /// built, so with biz_num and arv_person_tel_num empty the message lists both captions,
        /// joined by ", ", in dictionary order.
        /// </summary>
        private (bool, string) ValidateDataRow(DataRow dataRow, CancellationToken cancellationToken) {
            var checkArray = new List<string>();
            foreach (var kv in _essentialField) {
                var value = dataRow.getDataRowString(kv.Key);
                if (value.Length == 0) {
                    checkArray.Add(kv.Value);
                }
            }

            if (checkArray.Count > 0) {
                return (false, "필수 입력 필드가 누락되었습니다. [" + string.Join(", ", checkArray) + "]");
            }

            var locate_address = dataRow.getDataRowString(nameof(DefinedColumns.arv_locate_address));
            var locate_memo = dataRow.getDataRowString(nameof(DefinedColumns.arv_locate_memo));
            // The detail address counts toward the address: address "" and detail "101" give
            // "101", so the row passes the location check even with zero coordinates.
            var mergedLocateAddress = (0 < locate_memo.Length) ? (locate_address + " " + locate_memo) : locate_address;

            var locate_crypt_x = dataRow.getDataRowDouble(nameof(DefinedColumns.arv_locate_crypt_x));
            var locate_crypt_y = dataRow.getDataRowDouble(nameof(DefinedColumns.arv_locate_crypt_y));
            // A row fails here only when both coordinates are 0.0 and the merged address is empty;
            // one nonzero coordinate is enough to pass.
            var hasNoGeometry = (0.0 == locate_crypt_x && 0.0 == locate_crypt_y);
            if (hasNoGeometry && (mergedLocateAddress.Length == 0)) {
                return (false, "검색 주소와 좌표정보 모두 누락되었습니다. ");
            }

            // validation 정보 확인 완료.
            return (true, "");
        }

        /// <summary>
        /// Same loop shape as ValidateDataTable with a shorter delay; a failed row does not stop
        /// the loop, and the result is true only when every row saved.
        /// </summary>
        private async Task<bool> SavingDataTable(DataTable dataTable, ObjOrder.STATE_TYPE state, CancellationToken cancellationToken) {
            var isIncludeNotValidData = false;

            ctr_progress_panel.Caption = "데이터를 저장하는 중...";
            for (var i = 0; i < dataTable.Rows.Count; i++) {
                ctr_progress_panel.Description = $"( {i + 1} / {dataTable.Rows.Count} )";
                await Task.Delay(EXCEL_UPLOAD_INTERVAL);

                var dataRow = dataTable.Rows[i];
                var (saveResult, saveResultMessage) = SavingDataRow(dataRow, state, cancellationToken);
                if (isIncludeNotValidData == false && saveResult == false) {
                    isIncludeNotValidData = true;
                }

                // Overwrites the status values SavingDataRow itself writes, so these two lines
                // decide what the grid shows.
                dataRow[nameof(DefinedColumns.proc_result_code)] = saveResult ? 1 : 0;
                dataRow[nameof(DefinedColumns.proc_result_message)] = saveResultMessage;

                cancellationToken.ThrowIfCancellationRequested();
            }

            return isIncludeNotValidData == false;
        }

        /// <summary>
        /// An empty name means the logged-in user's company and is not cached; otherwise the cache
        /// is tried, then GetObjCompanyId, and 0 is returned for a name that cannot be resolved.
        /// </summary>
        private int FindObjCompanyIdByName(string companyName) {
            if (companyName.Length == 0) {
                return AppCore.Instance.LoginUserCompanyID;
            }

            if (_searchedCompanyIdList.TryGetValue(companyName, out var company_id)) {
                return company_id;
            }

            company_id = GetObjCompanyId(companyName);
            if (company_id != 0) {
                _searchedCompanyIdList.Add(companyName, company_id);
                return company_id;
            }

            return 0;
        }

        /// <summary>
        /// Builds an order from one row in this order: company, shop, departure from the shop,
        /// destination from map search, state, payment type, delivery cost, then the save. Each
        /// lookup failure returns false with a message naming the value that was not found.
        /// </summary>
        private (bool, string) SavingDataRow(DataRow dataRow, ObjOrder.STATE_TYPE state, CancellationToken cancellationToken) {
            var company_name = dataRow.getDataRowString(nameof(DefinedColumns.company_name));
            int company_id = FindObjCompanyIdByName(company_name);
            if (company_id == 0) {
                return (false, $"해당하는 대리점명의 대리점 ID를 찾을 수 없습니다. ({company_name})");
            }

            var shopBizNum = dataRow.getDataRowString(nameof(DefinedColumns.biz_num));
            // The cache key is the business number alone, so a later row with the same number
            // reuses the shop found for the first row's company.
            if (!_searchedShopList.TryGetValue(shopBizNum, out var objShop)) {
                var foundShop = GetObjShop(company_id, shopBizNum);
                if (foundShop == null) {
                    return (false, $"사업자번호에 해당하는 가맹점을 찾을 수 없습니다. ({shopBizNum})");
                }
                objShop = foundShop;
                _searchedShopList.Add(shopBizNum, objShop);
            }
            
            var row = new ObjOrder();
            row.initObj();
            // The order is first filled from the sheet row, then the fields below overwrite what
            // the sheet does not decide.
            row.setObj(dataRow);

            row.shop_id = objShop.shop_id;
            row.company_id = company_id;

            // Departure fields all come from the shop record; the level codes are stored on the
            // shop as text and parsed to integers here.
            row.dpt_locate_address = objShop.locate_address;
            row.dpt_locate_memo = objShop.locate_memo;
            row.dpt_locate_name = objShop.locate_name;
            row.dpt_locate_crypt_x = objShop.locate_crypt_x;
            row.dpt_locate_crypt_y = objShop.locate_crypt_y;
            row.dpt_locate_level_0_code = KnUtil.parseInt32(objShop.locate_lev_0_code);
            row.dpt_locate_level_1_code = KnUtil.parseInt32(objShop.locate_lev_1_code);
            row.dpt_locate_level_2_code = KnUtil.parseInt32(objShop.locate_lev_2_code);
            row.dpt_locate_level_3_code = KnUtil.parseInt32(objShop.locate_lev_3_code);

            var resultList = new List<ObjWebMapSearchResult>();
            // With both coordinates positive the search uses them with an empty address and shop
            // id 0; otherwise it searches by the address text and passes the shop id.
            if (row.arv_locate_crypt_x > 0 && row.arv_locate_crypt_y > 0) {
                resultList = ModelWebMapSearchAPI.Instance.GetMapListApiResult(
                    ModelWebMapSearchAPI.SearchType.Address,
                    row.arv_locate_crypt_x,
                    row.arv_locate_crypt_y,
                    "",
                    "",
                    company_id,
                    0,
                    true);
            }
            else {
                resultList = ModelWebMapSearchAPI.Instance.GetMapListApiResult(
                    ModelWebMapSearchAPI.SearchType.Address,
                    row.arv_locate_crypt_x,
                    row.arv_locate_crypt_y,
                    row.arv_locate_address,
                    "",
                    company_id,
                    row.shop_id,
                    true);
            }
            
            if (resultList.Count == 0) {
                return (false, $"도착지 주소를 찾을 수 없습니다. ({row.arv_locate_address})");
            }

            // Only the first result is used; its address, road address, name and coordinates
            // replace the sheet's, while the detail address is read again from the sheet row.
            var locate = resultList.First();
            row.arv_locate_address = locate.address;
            row.arv_locate_alternative_address = locate.road_address;
            row.arv_locate_name = locate.name;
            row.arv_locate_memo = dataRow.getDataRowString(nameof(DefinedColumns.arv_locate_memo));
            row.arv_locate_crypt_x = locate.x;
            row.arv_locate_crypt_y = locate.y;

            // The chosen state applies unless the reservation time is later than the app's current
            // time, which forces state code 1: choosing state 2 for a row booked an hour ahead
            // still stores 1.
            row.state_cd = (int)state;
            if (row.date_1 > AppCore.Instance.LocalDateTime) {
                row.state_cd = 1;
            }

            // The full and one-syllable spellings of cash map to 0 and of card map to 1; the
            // prepaid word and any other text, including an empty cell, map to 2.
            switch (dataRow.getDataRowString(nameof(DefinedColumns.customer_pay_type_name))) {
                case "현금":
                case "현":
                    row.customer_pay_type_cd = 0;
                    break;
                case "카드":
                case "카":
                    row.customer_pay_type_cd = 1;
                    break;
                case "선결제":
                default:
                    row.customer_pay_type_cd = 2;
                    break;
            }

            // The customer phone number becomes the caller id, and the sheet's request column
            // fills the customer request memo.
            row.caller_id = dataRow.getDataRowString(nameof(DefinedColumns.arv_person_tel_num));
            row.customer_request_memo = dataRow.getDataRowString(nameof(DefinedColumns.shop_request_memo));

            // 배달비
            var elem_costs = new ObjShopOrderDeliveryCost();
            // The cost is loaded for the shop from the customer cost, both coordinate pairs and
            // the geocoded destination, and its delivery_cost becomes the order's shop_cost.
            elem_costs.initObj();
            elem_costs.loadDeliveryCostFromDB(objShop.shop_id,
                row.customer_cost,
                row.dpt_locate_crypt_x, row.dpt_locate_crypt_y,
                row.arv_locate_crypt_x, row.arv_locate_crypt_y,
                0,0,0,0,
                row.arv_locate_name,
                row.arv_locate_address, row.arv_locate_alternative_address, row.arv_locate_memo, 0);

            var calc = elem_costs.delivery_cost;
            row.shop_cost = calc;

            // Last cancellation check before writing, so a stop that arrives during the lookups
            // keeps this row unsaved.
            if (cancellationToken.IsCancellationRequested) {
                return (false, "사용자 요청에 의해 작업이 중단되었습니다.");
            }

            // A row fails only when the result has code 0 and a nonempty message; a null result,
            // or code 0 with an empty message, counts as saved.
            var result = row.saveToDB(0, 0);
            if (result?.ResultCode == 0 && result?.ResultMessage.Length > 0) {
                dataRow[nameof(DefinedColumns.proc_result_code)] = 0;
                dataRow[nameof(DefinedColumns.proc_result_message)] = result?.ResultMessage;
                return (false, result?.ResultMessage);
            }
            dataRow[nameof(DefinedColumns.proc_result_code)] = 1;
            return (true, "");
        }

        /// <summary>
        /// Returns null when the connection cannot open or the procedure returns no rows; only the
        /// first returned row becomes the shop.
        /// </summary>
        private ObjShop GetObjShop(int company_id, string shop_biz_num) {
            using (var query = ModelDBServer.getConnection()) {
                if (!query.openDB()) {
                    return null;
                }
                
                query.addParameter("login_key", AppCore.Instance.LoginKey);
                query.addParameter("company_id", company_id);
                query.addParameter("biz_num", shop_biz_num);
                var table = query.execDatatableProcedure("ccp_OrderDelivery_Excel_ShopFind");
                if (table != null && 0 < table.Rows.Count) {
                    var row = table.Rows[0];
                    var objShop = new ObjShop();
                    objShop.setObj(row);
                    return objShop;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns 0 both when the connection cannot open and when no row comes back, and
        /// FindObjCompanyIdByName treats 0 as not found.
        /// </summary>
        private int GetObjCompanyId(string company_name) {
            using (var query = ModelDBServer.getConnection()) {
                if (!query.openDB()) {
                    return 0;
                }

                query.addParameter("login_key", AppCore.Instance.LoginKey);
                query.addParameter("company_name", company_name);
                var table = query.execDatatableProcedure("ccp_OrderDelivery_Excel_CompanyFind");
                if (table != null && 0 < table.Rows.Count) {
                    var row = table.Rows[0];

                    return row.getDataRowInt32("company_id");
                }
            }

            return 0;
        }

        private void CancelRegisterOrder() {
            // Does nothing unless a run is in progress; the cancelled token is noticed only at the
            // per-row checks and before the save, not during a database call.
            if (IsRegistering == false) {
                return;
            }
            _cancellationTokenSource.Cancel();
        }

        // 양식 Excel 파일 선택
        private void ImportExcelData() {
            // Flow: pick a file, load it, reject it when no sheet exists or the header differs
            // from the visible grid captions, then copy every later row into a new DataTable and
            // bind it. The path box is cleared on every failure.
            string fullName = "";
            using (OpenFileDialog openFileDialog = new OpenFileDialog()) {
                openFileDialog.Title = "엑셀 선택";
                openFileDialog.DefaultExt = "xlsx";
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                openFileDialog.Filter = "Excel files (*.xls;*.xlsx)|*.xls;*.xlsx";

                if (openFileDialog.ShowDialog() != DialogResult.OK) {
                    return;
                }

                fullName = openFileDialog.FileName;
            }

            Cursor = Cursors.WaitCursor;

            try {
                using (var spreadsheetControl = new SpreadsheetControl()) {
                    spreadsheetControl.LoadDocument(fullName);

                    // Only the first worksheet is read.
                    var worksheet = spreadsheetControl.Document.Worksheets.FirstOrDefault();
                    if (worksheet == null) {
                        KnDevexpressFunc.showMessage("데이터를 읽어올 시트를 찾을 수 없습니다.", "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ctr_tbx_excel_file_path.Text = "";
                        return;
                    }

                    var range = worksheet.GetUsedRange();
                    // Header cells are those in row 0 of the used range; any missing, extra or
                    // reordered caption rejects the file.
                    var headerRow = range.Where(i => (i.RowIndex == 0)).Select(i => i.Value.ToString()).ToList();
                    var viewHeader = gridView.Columns.Where(i => i.Visible == true).Select(i => i.Caption).ToList();
                    if (!headerRow.SequenceEqual(viewHeader)) {
                        KnDevexpressFunc.showMessage("양식이 유효하지 않습니다.", "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ctr_tbx_excel_file_path.Text = "";
                        return;
                    }

                    // The path is shown only after the header check passes.
                    ctr_tbx_excel_file_path.Text = fullName;

                    var table = GetSchemedDataTable(viewHeader);
                    // Every row below the top of the used range becomes one DataRow, grouped by
                    // row index.
                    var dataSource = range.Where(i => !(i.RowIndex == range.TopRowIndex)).GroupBy(i => i.RowIndex).ToList();
                    for (var i = 0; i < dataSource.Count; i++) {
                        var row = table.NewRow();
                        var items = dataSource[i].ToList();

                        // Cell c goes into table column c by position; since the header check
                        // passed, ColumnCount equals the number of visible columns, so values fill
                        // only the first columns and never the status columns.
                        for (var c = 0; c < range.ColumnCount; c++) {
                            var value = items[c].Value.ToString();
                            row[c] = value;
                        }

                        // -1 marks the row as not yet processed, which RowCellStyle leaves
                        // uncolored.
                        row[nameof(DefinedColumns.proc_result_code)] = -1;

                        table.Rows.Add(row);
                    }

                    gridControl.SetDataSourceAllowNullAndReadOnly(table);
                }
            }
            catch (Exception exception) {
                ctr_tbx_excel_file_path.Text = "";
                KnDevexpressFunc.showMessage(exception.Message, "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                Cursor = Cursors.Default;
                // Runs on every path, including a rejected file; a failed load does not replace an
                // earlier bound table, so its rows still count here.
                ctr_btn_register_order.Enabled = (gridView.RowCount > 0);
            }
        }


        /// <summary>
        /// Column names are the DefinedColumns member names in grid order. Every column holds text
        /// except validation_result, a Boolean defaulting to false; proc_result_code is also text
        /// and carries -1, 0 or 1.
        /// </summary>
        private DataTable GetSchemedDataTable(List<string> headers) {
            var table = new DataTable();
            table.Columns.AddRange(new[] {
                new DataColumn(nameof(DefinedColumns.company_name), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.shop_name), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.biz_num), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.date_1), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.locate_level_2_name), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.arv_locate_address), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.arv_locate_memo), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.customer_name), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.arv_locate_crypt_y), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.arv_locate_crypt_x), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.arv_person_tel_num), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.shop_request_memo), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.extern_data_string), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.customer_pay_type_name), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.customer_cost), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.shop_request_time), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.extern_code), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.validation_result), typeof(Boolean)) { ReadOnly = false, DefaultValue = false },
                new DataColumn(nameof(DefinedColumns.validation_result_message), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.proc_result_code), typeof(string)) { ReadOnly = false },
                new DataColumn(nameof(DefinedColumns.proc_result_message), typeof(string)) { ReadOnly = false },
            });
            return table;
        }


        private void FormDlgOrderExcelUpload_SizeChanged(object sender, EventArgs e) {
            // Keeps the progress panel centred on the form's outer size after each resize.
            ctr_progress_panel.Top = Height / 2 - ctr_progress_panel.Height / 2;
            ctr_progress_panel.Left = Width / 2 - ctr_progress_panel.Width / 2;
        }

        private void ctr_progress_panel_VisibleChanged(object sender, EventArgs e) {
            var panel = sender as DevExpress.XtraWaitForm.ProgressPanel;
            // Close is enabled only while the progress panel is hidden, that is, outside a
            // registration run.
            ctr_btn_close.Enabled = (panel.Visible == false);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // F12 is handled only when the base form did not already handle the key, and then acts
            // like clicking the close button.
            if (base.ProcessCmdKey(ref msg, keyData) == false) {
                if (keyData == Keys.F12) {
                    ctr_btn_close.PerformClick();
                    return true;
                }

                return false;
            }
            return true;
        }
    }
}
