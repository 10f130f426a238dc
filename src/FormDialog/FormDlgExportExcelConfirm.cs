/*
 * Confirmation dialog shown before an Excel export. It displays the export's title and row count
 * in disabled boxes. Saving requires a non-empty reason; the reason is written into the
 * ObjLogExportExcel passed in, and the dialog closes with OK. Cancel closes with Cancel and leaves
 * the object untouched. The caller reads the result from DialogResult and from the object it
 * passed in.
 */
using Lanlabex.Utility;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using BelleNor.CompanyUserPc.Object;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgExportExcelConfirm : FormDlgBase
    {
        //==========================================================================================
        #region 데이터 선언
        //==========================================================================================
        private readonly ObjLogExportExcel obj;
        //==========================================================================================
        #endregion 데이터 선언
        //==========================================================================================


        //==========================================================================================
        #region 생성자;FormDlgExportExcelConfirm(Form _parent, ObjLogExportExcel _obj)
        //==========================================================================================
        public FormDlgExportExcelConfirm
        (
            Form _parent,
            ObjLogExportExcel _obj
        )
        {
            InitializeComponent();

            // A null callback means sendCallback never notifies anyone; results go only through
            // DialogResult and obj.
            setBaseFormData(_parent, null);

            // Centers the dialog on the parent's outer bounds. For example, a parent at X=100 with
            // width 800 and a dialog width of 380 gives 100+400-190=310. A null _parent throws
            // here.
            Location = new System.Drawing.Point(_parent.Location.X + _parent.Width / 2 - this.Width / 2, _parent.Location.Y + _parent.Height / 2 - this.Height / 2);

            // Must be assigned before setDlgControlData, which reads it.
            obj = _obj;

            setDlgControlData();
        }

        private void setDlgControlData()
        {
            ctr_tbx_title.Text = obj.title;
            // "#,##0" adds group separators and shows no decimals, so 12345 becomes "12,345" and 0
            // becomes "0".
            ctr_tbx_row_count.Text = obj.row_count.ToString("#,##0");
        }
        //==========================================================================================
        #endregion 생성자;FormDlgExportExcelConfirm(Form _parent, ObjLogExportExcel _obj)
        //==========================================================================================

        //==========================================================================================
        #region 메서드
        //==========================================================================================
        //==========================================================================================
        private void ctr_btn_save_Click(object sender, System.EventArgs e)
        {
            confirm_memo();
        }
        //==========================================================================================
        private void confirm_memo()
        {
            string _memo = ctr_tbx_memo.Text;
            // Only emptiness is checked, so a reason made only of spaces is accepted. With an
            // empty reason, a message is shown, the dialog stays open and obj.memo is not changed.
            if (_memo.Length > 0)
            {
                obj.memo = _memo;

                // DialogResult is set before Close so the caller sees OK.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("엑셀 출력 사유를 입력해주세요.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        //==========================================================================================
        private void ctr_btn_close_Click(object sender, System.EventArgs e)
        {
            // Cancel closes without writing memo, so obj keeps any earlier value.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        //==========================================================================================
        #endregion 메서드
        //==========================================================================================
    }
}
