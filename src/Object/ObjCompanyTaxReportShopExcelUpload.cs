/*
 * Holds one row of a tax-report shop upload as plain string fields and moves it between object
 * form and DataTable form. Fields are grouped by the tens digit of their names (0x, 1x, 2x, 3x,
 * 4x), and each table column has the same name as its field. makeTableSchema adds the columns,
 * setTableData writes an object into a row, and setObj(DataRow) reads a row back into an object.
 * Every value stays text, including amounts, dates and quantity, and nothing here parses or checks
 * it.
 */
using System;
using System.Data;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Groups 1 to 4 each begin with a field marked as a serial number (col_11, col_21, col_31,
    /// col_41). The table form keeps each of these as its own column, so the four values are never
    /// merged.
    /// </summary>
    class ObjCompanyTaxReportShopExcelUpload
    {
        public string col_01;	//담당자사업자번호
        public string col_02;	//담당자법인명(상호)
        public string col_11;	//일련번호
        public string col_12;	//거래처사업자등록번호
        public string col_13;	//거래처종사업장번호
        public string col_14;	//거래처상호(법인명)
        public string col_15;	//대표자성명
        public string col_16;	//이메일
        public string col_17;	//통신판매업번호
        public string col_18;	//납품업체여부(등록시 'Y' 고정. 삭제는 공백)
        public string col_21;	//일련번호
        public string col_22;	//거래일자
        public string col_23;	//거래종류구분코드(SALE : 매출, BUY : 매입)
        public string col_24;	//원거래일자
        /// <summary>
        /// Amounts are stored as text. The class copies col_33 as given and does not fill it from
        /// col_32 when it is empty.
        /// </summary>
        public string col_31;	//일련번호
        public string col_32;	//합계
        public string col_33;	//과세표준(기재하지 않을 시 합계금액과 동일해짐)
        public string col_41;	//일련번호
        public string col_42;	//물품코드
        public string col_43;	//물품명
        public string col_44;	//수량

        /// <summary>
        /// Starting every field at an empty string means a new object never passes null to
        /// setTableData.
        /// </summary>
        public ObjCompanyTaxReportShopExcelUpload()
        {
            initObj();
        }

        /// <summary>
        /// Resets all 21 fields to empty strings. The DataRow overload of setObj does not call
        /// this, so fields keep their old values when that overload returns early.
        /// </summary>
        public void initObj()
        {
            col_01 = "";
            col_02 = "";
            col_11 = "";
            col_12 = "";
            col_13 = "";
            col_14 = "";
            col_15 = "";
            col_16 = "";
            col_17 = "";
            col_18 = "";
            col_21 = "";
            col_22 = "";
            col_23 = "";
            col_24 = "";
            col_31 = "";
            col_32 = "";
            col_33 = "";
            col_41 = "";
            col_42 = "";
            col_43 = "";
            col_44 = "";
        }

        public void setObj(ObjCompanyTaxReportShopExcelUpload _obj)
        {
            // Every field is overwritten right after this reset, so the result mirrors _obj
            // exactly, including any field that _obj holds as null. There is no null check here,
            // so a null _obj throws.
            initObj();
            col_01 = _obj.col_01;
            col_02 = _obj.col_02;
            col_11 = _obj.col_11;
            col_12 = _obj.col_12;
            col_13 = _obj.col_13;
            col_14 = _obj.col_14;
            col_15 = _obj.col_15;
            col_16 = _obj.col_16;
            col_17 = _obj.col_17;
            col_18 = _obj.col_18;
            col_21 = _obj.col_21;
            col_22 = _obj.col_22;
            col_23 = _obj.col_23;
            col_24 = _obj.col_24;
            col_31 = _obj.col_31;
            col_32 = _obj.col_32;
            col_33 = _obj.col_33;
            col_41 = _obj.col_41;
            col_42 = _obj.col_42;
            col_43 = _obj.col_43;
            col_44 = _obj.col_44;
        }

        public void setObj(DataRow _dr)
        {
            // A null row returns with the current values untouched rather than cleared.
            if (_dr == null) return;

            // Each field is read from the column of the same name. These names match the ones
            // makeTableSchema creates, so a row written by setTableData reads back into the same
            // values.
            col_01 = KnUtil.getDataRowString(_dr, "col_01");
            col_02 = KnUtil.getDataRowString(_dr, "col_02");
            col_11 = KnUtil.getDataRowString(_dr, "col_11");
            col_12 = KnUtil.getDataRowString(_dr, "col_12");
            col_13 = KnUtil.getDataRowString(_dr, "col_13");
            col_14 = KnUtil.getDataRowString(_dr, "col_14");
            col_15 = KnUtil.getDataRowString(_dr, "col_15");
            col_16 = KnUtil.getDataRowString(_dr, "col_16");
            col_17 = KnUtil.getDataRowString(_dr, "col_17");
            col_18 = KnUtil.getDataRowString(_dr, "col_18");
            col_21 = KnUtil.getDataRowString(_dr, "col_21");
            col_22 = KnUtil.getDataRowString(_dr, "col_22");
            col_23 = KnUtil.getDataRowString(_dr, "col_23");
            col_24 = KnUtil.getDataRowString(_dr, "col_24");
            col_31 = KnUtil.getDataRowString(_dr, "col_31");
            col_32 = KnUtil.getDataRowString(_dr, "col_32");
            col_33 = KnUtil.getDataRowString(_dr, "col_33");
            col_41 = KnUtil.getDataRowString(_dr, "col_41");
            col_42 = KnUtil.getDataRowString(_dr, "col_42");
            col_43 = KnUtil.getDataRowString(_dr, "col_43");
            col_44 = KnUtil.getDataRowString(_dr, "col_44");
        }

        /// <summary>
        /// Adds one string column per field, using the field names as column names. Run it on the
        /// target table before rows are filled with setTableData.
        /// </summary>
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "col_01", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_02", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_11", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_12", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_13", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_14", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_15", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_16", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_17", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_18", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_21", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_22", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_23", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_24", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_31", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_32", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_33", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_41", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_42", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_43", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "col_44", typeof(string));
        }

        /// <summary>
        /// Writes every field into the matching column of _des_row. The row is expected to belong
        /// to a table prepared by makeTableSchema, and _src_obj is not checked for null.
        /// </summary>
        public static void setTableData(ref System.Data.DataRow _des_row, ObjCompanyTaxReportShopExcelUpload _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "col_01", _src_obj.col_01);
            KnUtil.setDataRowData(_des_row, "col_02", _src_obj.col_02);
            KnUtil.setDataRowData(_des_row, "col_11", _src_obj.col_11);
            KnUtil.setDataRowData(_des_row, "col_12", _src_obj.col_12);
            KnUtil.setDataRowData(_des_row, "col_13", _src_obj.col_13);
            KnUtil.setDataRowData(_des_row, "col_14", _src_obj.col_14);
            KnUtil.setDataRowData(_des_row, "col_15", _src_obj.col_15);
            KnUtil.setDataRowData(_des_row, "col_16", _src_obj.col_16);
            KnUtil.setDataRowData(_des_row, "col_17", _src_obj.col_17);
            KnUtil.setDataRowData(_des_row, "col_18", _src_obj.col_18);
            KnUtil.setDataRowData(_des_row, "col_21", _src_obj.col_21);
            KnUtil.setDataRowData(_des_row, "col_22", _src_obj.col_22);
            KnUtil.setDataRowData(_des_row, "col_23", _src_obj.col_23);
            KnUtil.setDataRowData(_des_row, "col_24", _src_obj.col_24);
            KnUtil.setDataRowData(_des_row, "col_31", _src_obj.col_31);
            KnUtil.setDataRowData(_des_row, "col_32", _src_obj.col_32);
            KnUtil.setDataRowData(_des_row, "col_33", _src_obj.col_33);
            KnUtil.setDataRowData(_des_row, "col_41", _src_obj.col_41);
            KnUtil.setDataRowData(_des_row, "col_42", _src_obj.col_42);
            KnUtil.setDataRowData(_des_row, "col_43", _src_obj.col_43);
            KnUtil.setDataRowData(_des_row, "col_44", _src_obj.col_44);
        } 
        
    }
}
