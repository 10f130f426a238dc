using System;
using System.Data;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormView
{
    /// <summary>
    /// 산재보험 월 신고 양식 엑셀 출력 (ExportExcel_MontlyReportType 에서 호출)
    /// </summary>
    public partial class FormViewDriverAccidentInsurenceList
    {
        /// <summary>
        /// 월보수액 통보서(일반노무) 양식: ccp_AccidentInsurance_ExportExcel_Monthly 의 결과
        /// </summary>
        private void GenerateExcel_AccidentInsuranceMonthly(DataTable _dt_result)
        {
            generateExcel_AccidentInsuranceForm(_dt_result, "월보수액 통보서(일반노무)");
        }

        /// <summary>
        /// 노무제공내용 확인신고서(단기노무) 양식: ccp_AccidentInsurance_ExportExcel_Monthly_Short 의 결과
        /// </summary>
        private void GenerateExcel_AccidentInsuranceMonthlyShort(DataTable _dt_result)
        {
            generateExcel_AccidentInsuranceForm(_dt_result, "노무제공내용 확인신고서(단기노무)");
        }

        /// <summary>
        /// The procedure shapes the form: its columns, in order, are the form's columns (the
        /// column name is the heading) and its rows the form's rows. The sheet gets the title, the
        /// searched months and company above them, and a border on every cell of the table. The
        /// file is saved where the user picks in the save dialog.
        /// </summary>
        private void generateExcel_AccidentInsuranceForm(DataTable _dt_result, string _title)
        {
            string searchMonthF = ctr_dte_검색시작월.DateTime.ToString("yyyy-MM");
            string searchMonthT = ctr_dte_검색종료월.DateTime.ToString("yyyy-MM");

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            saveFileDialog.FileName = $"{_title}_{searchMonthF}_{searchMonthT}.xlsx";
            if (saveFileDialog.ShowDialog() != DialogResult.OK || saveFileDialog.FileName == "")
                return;
            string fileName = saveFileDialog.FileName;

            // 결과 코드 컬럼(ret_cd, ret_val, ret_msg)은 양식에 넣지 않는다.
            var columns = new System.Collections.Generic.List<DataColumn>();
            foreach (DataColumn column in _dt_result.Columns)
            {
                if (column.ColumnName == "ret_cd" || column.ColumnName == "ret_val" || column.ColumnName == "ret_msg")
                    continue;
                columns.Add(column);
            }
            int colCount = Math.Max(columns.Count, 1);

            Excel.Application excelApp = new Excel.Application();
            excelApp.Visible = false;
            excelApp.DisplayAlerts = false;
            Excel.Workbook workbook = null;
            try
            {
                workbook = excelApp.Workbooks.Add();
                Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Worksheets[1];
                worksheet.Name = _title.Length > 31 ? _title.Substring(0, 31) : _title;

                // 제목
                worksheet.Cells[1, 1] = _title;
                Excel.Range titleRange = worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[1, colCount]);
                titleRange.Merge();
                titleRange.Font.Bold = true;
                titleRange.Font.Size = 16;
                titleRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                // 조회 조건
                worksheet.Cells[2, 1] = $"조회연월 : {searchMonthF} ~ {searchMonthT}";
                worksheet.Cells[3, 1] = $"선택회사 : {m_obj_selected_company.company_name}" + (ctr_chk_하위대리점포함.Checked ? " (하위회사 포함)" : "");

                // 머리글
                int headRow = 5;
                for (int col = 0; col < columns.Count; col++)
                {
                    worksheet.Cells[headRow, col + 1] = columns[col].Caption;
                    Excel.Range headCell = (Excel.Range)worksheet.Cells[headRow, col + 1];
                    headCell.Font.Bold = true;
                    headCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    setAllBorders(headCell.Borders);
                }

                // 내용
                for (int row = 0; row < _dt_result.Rows.Count; row++)
                {
                    DataRow dataRow = _dt_result.Rows[row];
                    for (int col = 0; col < columns.Count; col++)
                    {
                        object value = dataRow[columns[col]];
                        worksheet.Cells[headRow + 1 + row, col + 1] = (value == DBNull.Value) ? "" : value;
                        setAllBorders(((Excel.Range)worksheet.Cells[headRow + 1 + row, col + 1]).Borders);
                    }
                }

                workbook.SaveAs(fileName);
            }
            finally
            {
                if (workbook != null)
                    workbook.Close(false);
                excelApp.Quit();
            }

            KnDevexpressFunc.showMessage($"{_title} 양식을 저장했습니다.\n{fileName}", MessageBoxIcon.Information);
        }
    }
}
