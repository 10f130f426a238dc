/*
 * Popup that picks one target company and a set of VAN companies, then sends them as one batch
 * request through the stored procedure ccp_ShopPaymentVanBatchRequest_ObjSave. The constructor
 * preselects the logged-in user's company. The Plus button, Return or Tab opens a company picker,
 * and Minus clears the choice. SelectCompany loads the company into _selectedCompany and refills
 * the checked combo through InitializeAvailableVans. Save reads that shared company, sums the tags
 * of the checked VAN items and closes with OK only when the procedure reports success.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormPopup
{
    public partial class FormPopupBatchVanRequest : FormPopupBase
    {
        /// <summary>
        /// Company shown in the editor; Save reads its company_id, and SelectCompany(0) resets it
        /// with initObj.
        /// </summary>
        private readonly ObjCompany _selectedCompany = new ObjCompany();
        private readonly ObjShopPaymentVanCompany _availableVanCompany = new ObjShopPaymentVanCompany();
        
        public FormPopupBatchVanRequest()
        {
            InitializeComponent();

            // Runs after InitializeComponent, because SelectCompany writes to the editor and combo
            // that it creates.
            this.SelectCompany(AppCore.Instance.LoginUserCompanyID);
        }

        private void CtrlTbx_CompanySelecter_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Plus:
                    this.ShowCompanySelecter();
                    break;
                case ButtonPredefines.Minus:
                    this.SelectCompany(0);
                    break;
            }
        }

        private void CtrlTbx_CompanySelecter_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.ShowCompanySelecter();
            }
        }

        private void ShowCompanySelecter()
        {
            // The trimmed editor text is passed to the picker as its starting filter.
            string selectedCompanyText = this.CtrlTbx_CompanySelecter.Text.Trim();

            FormPopupCompanySelect fp_selecter =
                new FormPopupCompanySelect(this, -1, 0, -1);

            // The editor's Location is relative to this form's client area, so PointToScreen
            // places the picker over the editor.
            Point editLocation = this.PointToScreen(this.CtrlTbx_CompanySelecter.Location);
            fp_selecter.Location = editLocation;
            fp_selecter.setFilterInfo(selectedCompanyText);

            if (DialogResult.OK != fp_selecter.ShowDialog())
            {
                return;
            }

            // A cancelled dialog, a null pick or a non-positive id leaves the current selection
            // unchanged.
            if (null == fp_selecter.SelectedCompany || 0 >= fp_selecter.SelectedCompany.company_id)
            {
                return;
            }

            this.SelectCompany(fp_selecter.SelectedCompany.company_id);
        }

        private void SelectCompany(int companyId)
        {
            // Zero or a negative id clears the company, the editor text and every VAN item.
            if (0 >= companyId)
            {
                this._selectedCompany.initObj();
                this.CtrlTbx_CompanySelecter.Text = "";
                this.CtrlCbx_AvailableVanCompany.Properties.Items.Clear();
                return;
            }

            this._selectedCompany.loadFromDB(companyId);
            this.CtrlTbx_CompanySelecter.Text = this._selectedCompany.company_name;

            this.InitializeAvailableVans(companyId);
        }

        private void InitializeAvailableVans(int companyId)
        {
            this._availableVanCompany.loadFromDB(companyId);
            this.CtrlCbx_AvailableVanCompany.Properties.Items.Clear();
            foreach (KnDevexpressFunc.KnDevExpressCheckedListBoxItem data in this._availableVanCompany.vanItemList)
            {
                string key = data.m_key;
                string value = data.m_value;
                // A tag that does not parse becomes 0, so that VAN adds nothing to the flag sum in
                // Save.
                int tag = int.TryParse(data.m_tag, out var parsedTag) ? parsedTag : 0;

                CheckedListBoxItem item = new CheckedListBoxItem(key, value, tag);
                this.CtrlCbx_AvailableVanCompany.Properties.Items.Add(item);
            }

            // Every loaded VAN starts checked, so the whole list is requested unless the user
            // unchecks items.
            this.CtrlCbx_AvailableVanCompany.Properties.Items.ToList().ForEach(i => { i.CheckState = CheckState.Checked; });
        }

        private void CtrlBtn_Save_Click(object sender, EventArgs e)
        {
            if (0 >= this._selectedCompany.company_id)
            {
                KnDevexpressFunc.showMessage("대상 대리점을 선택해주세요.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Tags of checked items are added, so items tagged 1 and 4 give 5; with nothing
            // checked, 0 is still sent.
            int vanCompanyFlag = 0;
            var selectedVanItems = this.CtrlCbx_AvailableVanCompany.Properties.Items.Where(i => i.CheckState == CheckState.Checked).ToList();
            foreach (CheckedListBoxItem item in selectedVanItems)
            {
                // The cast holds because InitializeAvailableVans always stores an int as the Tag.
                int vanFlag = (int)item.Tag;
                vanCompanyFlag += vanFlag;
            }

            var res = SaveToDb(this._selectedCompany.company_id, vanCompanyFlag);
            // Only a result code equal to RESULT_OK counts as success; the message is shown either
            // way.
            bool isSuccess = ObjProcedureResult.RESULT_OK == res.ResultCode;

            var msgIcon = isSuccess ? MessageBoxIcon.Information : MessageBoxIcon.Error;
            KnDevexpressFunc.showMessage(res.ResultMessage, MessageBoxButtons.OK, msgIcon);

            if (!isSuccess)
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private ObjProcedureResult SaveToDb(int companyId, int vanCompanyFlag)
        {
            try
            {
                // Default result returned as-is if the connection fails to open, giving an empty
                // message.
                ObjProcedureResult res = new ObjProcedureResult(0, 0, "");
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (!dbCon.openDB()) { return res; }

                    dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                    dbCon.addParameter("company_id", companyId);
                    dbCon.addParameter("van_company_flag", vanCompanyFlag);
                    System.Data.DataTable resTable =
                        dbCon.execDatatableProcedure("ccp_ShopPaymentVanBatchRequest_ObjSave");
                    // The procedure's returned table fills the code and message that Save checks.
                    res.setResult(resTable);

                    return res;
                }
            }
            catch (Exception ex)
            {
                // The exception is reported and its message returned as the result, so Save shows
                // it as an error.
                AppCore.detectException(ex.Message, false, false);
                return new ObjProcedureResult(0, 0, ex.Message);
            }
        }

        private void CtrlBtn_Close_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller nothing was saved.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
