/*
 * Declares the constants, enums and delegate types nested in FormMain, so the rest of the partial
 * class can share them. It holds no state and runs no code: the enums give fixed integer values,
 * and the delegates fix the signatures of methods that show a view or receive a loaded DataTable.
 */
using System.Windows.Forms;

using Microsoft.CSharp;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;

using System.Net.Http;
using Newtonsoft.Json;


using BelleNor.CompanyUserPc.FormView;

using System.Device.Location;
using System.Data;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DevExpress.Utils.Drawing;

namespace BelleNor.CompanyUserPc
{
    public partial class FormMain : RibbonForm
    {
        private class Consts
        {
            public const int MAX_ORDER_ADD_WND_COUNT        = 10;

            public const int TIMER_TICK_INTERVAL            = 2 * 1000;
            public const int TIMER_TICK_ALIVE               = 15;
            public const int TIMER_TICK_MAIN_WND_REPORT     = 5;
            public const int TIMER_TICK_JOB_RECONNECT       = 30;

            public const int MAX_JOB_alarm_CNT              = 4;
        }

        /// <summary>
        /// MODE_NONE is 0, so a field of this type that is never assigned starts as MODE_NONE.
        /// </summary>
        public enum FORM_MODE
        {
            MODE_NONE       = 0,
            MODE_INIT       = 1,
            MODE_RUNNING    = 2,
            MODE_EXIT       = 3
        };

        public enum PLAY_SOUND_TYPE
        {
            ORDER_RUN          = 0,
            ORDER_STATE_CHANGE = 1,
            ORDER_INFO_CHANGE  = 2,
            NOTIFY             = 3,
            STATE_NOTIFY       = 4,
            MESSAGE_RECV       = 5
        }

        /// <summary>
        /// 동기화 서버 로그인 응답(PK_LOGIN_RES.m_result_value) 값
        /// </summary>
        public enum LOGIN_RESULT
        {
            /// <summary>
            /// Only RES_OK is named, but any other integer result can still be cast to this enum,
            /// just without a name.
            /// </summary>
            RES_OK = 1
        }

        /// <summary>
        /// Values run from 0 to 8 with no gaps, so any int in that range casts to a named page.
        /// </summary>
        public enum RIBBON_PAGE_INDEX
        {
            ORDER        = 0,
            DRIVER       = 1,
            SHOP         = 2,
            COMPANY_USER = 3,
            COMPANY      = 4,
            CALCULATE    = 5,
            NOTICE       = 6,
            MANAGEMENT_MENU = 7,
            SETUP        = 8
        };

        /// <summary>
        /// A method with this signature takes a view type and returns a FormViewBase.
        /// </summary>
        public delegate FormViewBase ShowFormViewDelegate(FormViewBase.VIEW_TYPE _view_type);

        /// <summary>
        /// A method with this signature receives the resulting DataTable and returns nothing.
        /// </summary>
        private delegate void callbackMergeLoadDataTable(DataTable _result_dt);
    }
}
