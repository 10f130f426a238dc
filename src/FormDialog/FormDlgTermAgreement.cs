/*
 * Shows a term document from its URL in an embedded browser and records the user's agreement. The
 * window title is prefixed according to whether the term is required. On load the page is
 * requested with a fresh nocache query. Agreeing saves to the database through the term object and
 * closes with OK. Closing a required term without agreeing asks for confirmation first: declining
 * keeps the dialog open, and confirming closes it with Cancel.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using Lanlabex.Utility;
using System.Drawing;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgTermAgreement : FormDlgBase
    {
        readonly ObjUserTerm TermObj;

        /// <summary>
        /// Size of the browser control, used to size its client area and, after a page loads, the
        /// document window.
        /// </summary>
        Size WebBrowserControlSize
        {
            get => new Size(CtrlWeb_TermBrowser.Width, CtrlWeb_TermBrowser.Height);
        }

        public FormDlgTermAgreement(Form _parent, ObjUserTerm termObj)
        {
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL);
            InitializeComponent();

            KnUtil.setDlgLocationParentCenter(_parent, this);
            TermObj = termObj;
            Text = TermObj.IsMedetary ? "(필수)" + TermObj.terms_title : "(선택)" + TermObj.terms_title;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Initialize();
        }

        void Initialize()
        {
            string reqPath = TermObj.terms_url;
            // A new Guid on every load gives a different query string each time, so a cached copy
            // of the page is not reused.
            reqPath += string.Format("?nocache={0}", Guid.NewGuid());

            CtrlWeb_TermBrowser.ClientSize = WebBrowserControlSize;
            // Drag-and-drop, the context menu and browser shortcuts are turned off, so the page
            // can only be read.
            CtrlWeb_TermBrowser.AllowWebBrowserDrop = false;
            CtrlWeb_TermBrowser.IsWebBrowserContextMenuEnabled = false;
            CtrlWeb_TermBrowser.WebBrowserShortcutsEnabled = false;

            CtrlWeb_TermBrowser.Navigate(new Uri(reqPath));
        }

        private void CtrlBtn_Confirm_Click(object sender, EventArgs e)
        {
            // Saves before DialogResult is set to OK, and OnClosing then lets the close through
            // without prompting.
            UserAgreed();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void CtrlBtn_Cancel_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so for a required term OnClosing prompts before
            // closing.
            Close();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Optional terms, and closes after agreeing, pass straight through without a prompt.
            if (!TermObj.IsMedetary || DialogResult == DialogResult.OK) {
                return;
            }
            if (KnDevexpressFunc.showMessage("필수 약관에 동의하지 않는 경우 프로그램 이용이 불가합니다.\r\n그래도 진행하시겠습니까?"
                , MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) {
                // Any answer other than OK keeps the dialog open.
                e.Cancel = true;
                return;
            }
            // A confirmed refusal is reported to the caller as Cancel.
            DialogResult = DialogResult.Cancel;
            base.OnClosing(e);
        }

        private void CtrlWeb_TermBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Once the document finishes loading, its window is sized to match the control.
            CtrlWeb_TermBrowser.Document.Window.Size = WebBrowserControlSize;
        }

        void UserAgreed()
        {
            TermObj.SaveAgreementToDB();
        }
    }
}
