/*
 * Serves as the base form for views, with a loading panel that starts hidden. The constructor
 * builds the controls and sets the brand icon. A derived form calls setBaseFormData to set its
 * owner and view type, and the view type also fixes MAX_VIEW_COUNT through getMaxViewCount.
 * showPanelControl_load centers the panel on the form and raises it above sibling controls, and
 * hidePanelControl_load hides it again.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using BelleNor.CompanyUserPc.AppMain;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewBase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Members after HOME take consecutive values, so inserting one mid-list renumbers every
        /// later member.
        /// </summary>
        public enum VIEW_TYPE
        {
            HOME = 0
            ,ORDER_TODAY_LIST
            ,ORDER_PAST_LIST
            ,DRIVER_LIST
            ,DRIVER_WORK_REPORT_LIST
            ,DRIVER_CASH_POINT_LIST
            ,DRIVER_CASH_POINT_REPORT
            ,COMPANY_USER_LIST
            ,COMPANY_USER_AUTHORITY_LEVEL_SETUP
            ,COMPANY_USER_AUTHORITY_SETUP
            ,COMPANY_USER_PC_CERTIFY_LIST
            ,SHOP_LIST
            ,SHOP_CASH_POINT_LIST
            ,SHOP_WORK_REPORT_LIST
            ,SHOP_VAN_REQUEST_LIST
            ,SHOP_CUSTOMER_LIST
            ,COMPANY_LIST
            ,COMPANY_CASH_POINT_LIST
            ,COMPANY_CASH_POINT_REPORT
            ,CASH_POINT_REQUEST_LIST
            ,COMPANY_WORK_REPORT_LIST
            ,COMPANY_TAX_REPORT_SHOP
            ,COMPANY_TAX_REPORT_DRIVER
            ,NOTICE_DRIVER_LIST
            ,NOTICE_SHOP_LIST
            ,NOTICE_COMPANY_LIST
            ,VIRTUAL_ACCOUNT_LIST
            ,PG_CARD_PAY_REQUEST_LIST
            , VIEW_CID_LIST
            , VIEW_ORDER_FEE_LIST
            , VIEW_COMPANY_CASH_DEDUCT_PRIVATE_SETTING
            , VIEW_DRIVER_CASH_DEDUCT_PRIVATE_SETTING
            , ORDER_SPC_EXTERN_LIST
            , PERMANENT_EMPLOYEE_LIST
            , TEMPORARY_EMPLOYEE_LIST
            , MONTHLY_SUMMARY_DRIVER_ACCIDENT_INSURANCE
            , BIZ_COMPANY_LIST
        }

        /// <summary>
        /// Stays HOME (0) until setBaseFormData runs.
        /// </summary>
        protected VIEW_TYPE m_form_view_type;

        /// <summary>
        /// Stays 0 until setBaseFormData runs.
        /// </summary>
        protected int m_max_view_count;


        public VIEW_TYPE FORM_VIEW_TYPE
        {

            get { return m_form_view_type; }
        }
        public int MAX_VIEW_COUNT
        {

            get { return m_max_view_count; }
        }

        /// <summary>
        /// Starts empty, and no member of this class changes it.
        /// </summary>
        protected string m_form_view_name = "";
        public string FORM_VIEW_NAME
        {

            get { return m_form_view_name; }
        }


        public FormViewBase()
        {
            InitializeComponent();

            this.ShowIcon = true;
            this.Icon = AppCore.Instance.AppBrandIcon;
        }

        protected void setBaseFormData(Form _owner, VIEW_TYPE _form_view_type)
        {
            // A null owner leaves Owner as it was.
            setOwner(_owner);
            setViewType(_form_view_type);
        }

        private void setOwner(Form _owner)
        {
            if (_owner != null)
                this.Owner = _owner;
        }


        public void showPanelControl_load(string _title = "", string _load_caption = "", string _load_description = "")
        {
            // An empty argument keeps the previous text, so a call with no arguments reuses the
            // last title, caption and description.
            if (string.IsNullOrEmpty(_title) == false)
                label_load_title.Text = _title;

            if (string.IsNullOrEmpty(_load_caption) == false)
                progress_load_panel.Caption = _load_caption;

            if (string.IsNullOrEmpty(_load_description) == false)
                progress_load_panel.Description = _load_description;

            // Uses the outer Height and Width, borders included; for example, a form 1100 wide and
            // the 430-wide panel give Left = 550 - 215 = 335.
            panelControl_load.Top = this.Height / 2 - panelControl_load.Height / 2;
            panelControl_load.Left = this.Width / 2 - panelControl_load.Width / 2;

            // Without this, the panel could be drawn under controls that a derived form adds after
            // it.
            panelControl_load.BringToFront();
            panelControl_load.Show();
        }
        public void hidePanelControl_load()
        {
            panelControl_load.Hide();
        }

        private void setViewType(VIEW_TYPE _form_view_type)
        {
            m_form_view_type = _form_view_type;
            m_max_view_count = getMaxViewCount(m_form_view_type);
        }
        public VIEW_TYPE getViewType()
        {
            return m_form_view_type;
        }

        public static int getMaxViewCount(VIEW_TYPE _form_view_type)
        {
            // Every case falls through to default, so each view type currently gets 1.
            switch(_form_view_type)
            {
                case VIEW_TYPE.HOME:
                case VIEW_TYPE.ORDER_TODAY_LIST:
                case VIEW_TYPE.COMPANY_USER_LIST:
                default: return 1;
            }
        }
    }
}
