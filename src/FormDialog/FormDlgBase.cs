/*
 * Base dialog form that derived dialogs build on. A derived dialog calls setBaseFormData from its
 * constructor after InitializeComponent to set the owner, a callback and a DLG_TYPE tag.
 * sendCallback then passes that tag and a payload to the callback, so one handler on the caller's
 * side can tell which dialog sent it. Until setBaseFormData runs, the callback is null and the tag
 * is TYPE_NORMAL, so sendCallback does nothing. Pressing Escape closes any dialog derived from
 * this form.
 */
using BelleNor.CompanyUserPc.AppMain;
using System.Windows.Forms;
using Lanlabex.Utility;
using DevExpress.XtraEditors;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace BelleNor.CompanyUserPc.FormDialog
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormDlgBase : XtraForm
    {
        //===========================================================================================
        #region 변수 선언
        //===========================================================================================

        public enum DLG_TYPE
        {
            /// <summary>
            /// TYPE_NORMAL is 0, so it is both the default parameter value in setBaseFormData and
            /// the value an unset mMyType field holds.
            /// </summary>
            TYPE_NORMAL = 0,

            /// <summary>
            /// Each member has an explicit value, so inserting or reordering members does not
            /// change the integer of an existing one.
            /// </summary>
            ORDER_ADD = 1,
            MAP_SEARCH = 2,
            PROGRAM_SETUP = 3,
            INCOMPANY_DRIVER_ORDER = 4,
            ALLOCATION = 5,
            DRIVER_CONTROL = 6,
            DRIVER_STATE = 7,
            DRIVER_RUN = 8,
            MESSAGE_DRIVER = 9,
            MESSAGE_SHOP = 10,
            POSITION_MANAGEMENT = 11,
            CALL_STATE = 12,
            DRIVER_ADD = 13,
            COMPANY_USER_ADD = 14,
            SHOP_ADD = 15,
            COMPANY_ADD = 16,
            NOTICE_ADD = 17,
            DRIVER_ORDER_FEE_GROUP = 18,
            DRIVER_DEDUCT_GROUP = 19,
            DRIVER_CHARGE = 20,
            DRIVER_CASH_MOVE = 21,
            SHOP_GROUP_SETUP = 22,
            SHOP_ORDER_REGISTRATION_SETUP = 23,
            COMPANY_SHOP_ORDER_SETUP = 24,
            SHOP_FRANCHISE_MENU_SETUP = 25,
            DELIVERY_PLACE_FEE_SETUP = 26,
            SYSTEM_OPERATING_SETUP = 27,
            SYSTEM_EXTERN_API_SETUP = 28,
            ORDER_PAST = 29,
            COMPNAY_DELIVERY_ABLE_LOCATION_SETUP = 30,
            COMPANY_SHARE_SETUP = 31,
            COMPANY_ONECLICK_SETUP = 32,
            COMPNAY_DELIVERY_FEE_SETUP = 33,
            SHOP_VAN_REQUEST = 34,
            SHOP_PG_REQUEST = 35,
            SHOP_CHARGE = 36,
            COMPANY_CASH_MOVE = 37,
            ORDER_HISTORY = 38,
            CASH_POINT_LIST = 39,
            CASH_POINT_REQUEST = 40,
            CASH_POINT_REQUEST_PROC = 41,
            TALK_MESSAGE_TO_DRIVER = 42,
            TALK_MESSAGE_FROM_DRIVER = 43,
            TALK_MESSAGE_TO_SHOP = 44,
            TALK_MESSAGE_FROM_SHOP = 45,
            DRIVER_SHOP_DENY = 46,
            NOTICE_RECV = 47,
            CASH_POINT_MISU = 48,
            NOTICE_LOAD = 49,
            DRIVER_PENALTY = 50,
            SHOP_DENY_DRIVER = 51,
            COMPANY_SELLECT = 52,
            SHOP_SELLECT = 53,
            OPTIMIZATION = 54,
            COMPANY_STANDARD_TEXT = 55,
            BIZ_COMPANY_REGISTRATION = 56,
            COMPANY_EMPOLYMENT_INSURANCE = 57,
            DRIVER_EMPOLYMENT_INSURANCE = 58
        }

        /// <summary>
        /// The callback receives the sending dialog's type and a payload; the payload's runtime
        /// type is whatever the derived dialog passes to sendCallback.
        /// </summary>
        public delegate void MyCallbackFunc(DLG_TYPE _who, object _obj);
        /// <summary>
        /// Public, so a caller can also set or replace the callback after construction; null means
        /// no notifications are sent.
        /// </summary>
        public MyCallbackFunc mMyCallback;

        /// <summary>
        /// Written only by setBaseFormData and read by sendCallback to tag each notification.
        /// </summary>
        private DLG_TYPE mMyType;
        //===========================================================================================
        #endregion 변수 선언
        //===========================================================================================
        public FormDlgBase()
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer code sets ShowIcon to false;
            // setting it earlier would be overwritten.
            ShowIcon = true;
            Icon = AppCore.Instance.AppBrandIcon;
        }
        //===========================================================================================
        #region 기본 메서드들
        //===========================================================================================
        protected void setBaseFormData(Form _owner, MyCallbackFunc _my_callback, DLG_TYPE _my_type = DLG_TYPE.TYPE_NORMAL, bool _without_style = false)
        {
            // In the styled path the owner is passed to setFormFixedDlgStyle instead of being
            // assigned here.
            if (_without_style == false)
                KnDegine.setFormFixedDlgStyle(this, _owner);
            else
            {
                // A null owner leaves Owner unchanged, so the dialog stays unowned.
                if (_owner != null)
                    Owner = _owner;
            }
            this.DoubleBuffered = true;
            mMyCallback = _my_callback;
            mMyType = _my_type;
        }
        //===========================================================================================
        //=== ESC
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks Escape as handled, so it closes the dialog instead of reaching
            // the focused control; all other keys go to the base handling.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        //===========================================================================================
        protected void sendCallback(object _obj)
        {
            // The null check covers dialogs built with a null callback, such as
            // FormDlgExportExcelConfirm.
            if (mMyCallback != null)
                mMyCallback(mMyType, _obj);
        }
        //===========================================================================================
        #endregion 기본 메서드들
        //===========================================================================================
    }
}
