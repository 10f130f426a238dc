using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 주문 완료사진 확인. 완료사진이 있을 때만 확인(OK)으로 닫을 수 있다 (완료사진 필수 대리점의 처리완료 전 확인).
    /// </summary>
    public partial class FormPopupOrderCompletePhoto : FormPopupBase
    {
        private readonly long m_order_id;

        public FormPopupOrderCompletePhoto(long _order_id)
        {
            InitializeComponent();
            setBaseFormData(null);

            m_order_id = _order_id;
            this.Text = string.Format("완료사진 확인 (주문 {0})", _order_id);

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록일시", "reg_datetime", 120, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "사진", "image_url", 1, false, HorzAlignment.Default, true, false, true);
        }

        private void FormPopupOrderCompletePhoto_Load(object sender, EventArgs e)
        {
            loadPhotoList();
        }

        private void loadPhotoList()
        {
            DataTable dataTable = null;
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB())
                    {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("order_id", m_order_id);
                        dataTable = con.execDatatableProcedure("ccp_OrderCompleteImage_List");
                    }
                }

                if (null != dataTable)
                {
                    ObjProcedureResult objProcedureResult = new ObjProcedureResult(0, 0L, "");
                    objProcedureResult.setResult(dataTable);
                    if (ObjProcedureResult.RESULT_OK != objProcedureResult.ResultCode && !String.IsNullOrEmpty(objProcedureResult.ResultMessage))
                    {
                        KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dataTable = null;
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                dataTable = null;
            }

            if (null == dataTable)
            {
                dataTable = new DataTable();
            }
            KnUtil.insureTableColumn(ref dataTable, "image_url", typeof(string));
            KnUtil.insureTableColumn(ref dataTable, "reg_datetime", typeof(DateTime));
            gridControl.SetDataSourceAllowNullAndReadOnly(dataTable);

            bool is_have_photo = 0 < gridView.RowCount;
            ctr_btn_ok.Enabled = is_have_photo;
            ctr_lbl_no_photo.Visible = !is_have_photo;

            if (is_have_photo)
            {
                gridView.FocusedRowHandle = 0;
                showFocusedPhoto();
            }
        }

        private void showFocusedPhoto()
        {
            DataRow row = gridView.GetFocusedDataRow();
            if (null == row)
                return;

            string image_url = KnUtil.getDataRowString(row, "image_url");
            if (0 == image_url.Length)
                return;

            // 상대경로는 REST 서버 기준
            if (!image_url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                image_url = AppCore.Instance.WebRestApiSslUrl + "/" + image_url.TrimStart('/');
            }

            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Headers.Add("__lk", AppCore.Instance.LoginKey);
                    byte[] data = wc.DownloadData(image_url);
                    using (MemoryStream ms = new MemoryStream(data))
                    {
                        Image old_image = ctr_pic_photo.Image;
                        ctr_pic_photo.Image = new Bitmap(Image.FromStream(ms));
                        old_image?.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage("사진을 불러오지 못했습니다.\n" + ex.Message, MessageBoxIcon.Error);
            }
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            showFocusedPhoto();
        }

        private void ctr_btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
