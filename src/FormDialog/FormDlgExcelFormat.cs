/*
 * Shows a read-only preview of the spreadsheet layout for one upload kind. The constructor stores
 * the kind and calls initFormat, which picks a caption and a list of heading/example pairs. It
 * then builds one string column per pair, labelled by spreadsheet letter, and binds a two-row
 * table with headings first and examples second.
 */
using System;
using System.Data;
using DevExpress.Utils;

using BelleNor.CompanyUserPc.Object;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 엑셀 업로드 양식 보기: 업로드 종류별 시트의 열 순서와 입력 예를 보여준다.
    /// 첫 행은 제목행으로 읽지 않으며, 열 순서는 ObjExcelUpload 가 읽는 순서와 같다.
    /// </summary>
    public partial class FormDlgExcelFormat : FormDlgBase
    {
        private readonly ObjExcelUpload.EXCEL_UPLOAD_TYPE m_upload_type;

        public FormDlgExcelFormat(ObjExcelUpload.EXCEL_UPLOAD_TYPE _upload_type)
        {
            InitializeComponent();
            setBaseFormData(null, null, DLG_TYPE.TYPE_NORMAL, false);

            // Must be assigned before initFormat runs, because initFormat switches on it; the
            // field is readonly, so the preview is fixed for the dialog's lifetime.
            m_upload_type = _upload_type;
            initFormat();
        }

        private void initFormat()
        {
            // { 열 제목, 입력 예 }
            string[,] columns;
            // Each array row is one spreadsheet column in order: index 0 is the heading shown in
            // grid row one, index 1 the example shown in grid row two.
            switch (m_upload_type)
            {
                case ObjExcelUpload.EXCEL_UPLOAD_TYPE.SHOP:
                    this.Text = "엑셀양식 (가맹점)";
                    columns = new string[,] {
                        { "상점명", "행복치킨" },
                        { "전화번호", "0212345678" },
                        { "휴대폰번호", "01012345678" },
                        { "지역명", "역삼동" },
                        { "주소", "서울 강남구 역삼동 123-4" },
                        { "상호", "행복치킨 역삼점" },
                        { "사업자번호", "1234567890" },
                        { "대표자명", "홍길동" },
                        { "대표자생년월일", "19800101" },
                        { "로그인ID", "happy01" },
                        { "로그인PW", "password" } };
                    break;
                case ObjExcelUpload.EXCEL_UPLOAD_TYPE.BIZ_OPEN_NUM:
                    this.Text = "엑셀양식 (사업자 개업번호)";
                    columns = new string[,] {
                        { "대리점ID", "1" },
                        { "대리점명", "본사" },
                        { "개업번호", "20200101" },
                        { "사업자번호", "1234567890" },
                        { "이름", "홍길동" } };
                    break;
                default:
                    this.Text = "엑셀양식";
                    // An unknown kind gets a zero-row array, so the grid ends up with no columns
                    // and two empty rows.
                    columns = new string[0, 2];
                    break;
            }

            DataTable dataTable = new DataTable();
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                // Field names col_0, col_1, ... line up with the column ordinals that header[i]
                // and example[i] write to below.
                string field_name = string.Format("col_{0}", i);
                dataTable.Columns.Add(field_name, typeof(string));
                // The caption is the spreadsheet letter: i = 0 gives "A열", and the eleven SHOP
                // columns run to i = 10, "K열".
                KnDevexpressFunc.gridviewColumnAdd(gridView, string.Format("{0}열", (char)('A' + i)), field_name, 100, true, HorzAlignment.Center, true, false, true);
            }

            DataRow header = dataTable.NewRow();
            DataRow example = dataTable.NewRow();
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                header[i] = columns[i, 0];
                example[i] = columns[i, 1];
            }
            dataTable.Rows.Add(header);
            dataTable.Rows.Add(example);

            gridControl.DataSource = dataTable;
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
