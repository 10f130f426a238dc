/*
 * Displays a web page from the application's notice URL in a browser that fills the form, keeping
 * the browser hidden until a document finishes loading and then revealing it.
 */
using System;
using System.Windows.Forms;
using BelleNor.CompanyUserPc.AppMain;
using DevExpress.XtraEditors;
using BelleNor.CompanyUserPc.Model;
using Newtonsoft.Json;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewHome : FormViewBase
    {
        public FormViewHome()
        {
            // Must run before initView, since it creates web_home.
            InitializeComponent();
            this.setBaseFormData(null, VIEW_TYPE.HOME);
            initView();
        }

            

        public void initView()
        {
            // The Uri constructor throws if the configured URL is null or malformed.
            web_home.Url = new Uri(AppCore.Instance.AppNoticeUrl);
            this.web_home.AllowWebBrowserDrop = false;
            this.web_home.IsWebBrowserContextMenuEnabled = false;
            this.web_home.WebBrowserShortcutsEnabled = false;
            this.web_home.ObjectForScripting = false;
        }

        private void web_home_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The designer starts the browser hidden; this event may fire more than once, which
            // only sets the flag again.
            web_home.Visible = true;
        }
    }
}
