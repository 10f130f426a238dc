/*
 * Holds string keys for the popup menu items of the today's order list form, nested as const
 * members inside an internal Consts class, together with a delegate type for sound playback that
 * takes a FormMain sound type and an untyped parameter.
 */
namespace BelleNor.CompanyUserPc.FormView
{
    /// <summary>
    /// FormViewOrderTodayList 当天订单列表界面Partial部分 - Popup菜单相关代码
    /// </summary>
    public partial class FormViewOrderTodayList : FormViewBase
    {
        #region 常量定义

        /// <summary>
        /// Internal nesting keeps these keys visible only within this assembly, referenced as
        /// Consts.PopupMenus.name.
        /// </summary>
        internal class Consts
        {
            internal class PopupMenus
            {
                /// <summary>
                /// Eight state keys, numbered 0 to 7, and each value here and below equals its
                /// field name, so a key string alone identifies the item.
                /// </summary>
                internal const string popup_btn_state_0 = "popup_btn_state_0";
                internal const string popup_btn_state_1 = "popup_btn_state_1";
                internal const string popup_btn_state_2 = "popup_btn_state_2";
                internal const string popup_btn_state_3 = "popup_btn_state_3";
                internal const string popup_btn_state_4 = "popup_btn_state_4";
                internal const string popup_btn_state_5 = "popup_btn_state_5";
                internal const string popup_btn_state_6 = "popup_btn_state_6";
                internal const string popup_btn_state_7 = "popup_btn_state_7";

                /// <summary>
                /// Keys for actions on the order itself.
                /// </summary>
                internal const string order_copy = "order_copy";
                internal const string order_log = "order_log";
                internal const string order_make_oper_extracost = "order_make_oper_extracost";
                internal const string order_link_oper_extracost = "order_link_oper_extracost";

                internal const string company_info = "company_info";

                /// <summary>
                /// Keys grouped by the driver they concern, including message send and receive.
                /// </summary>
                internal const string driver_info = "driver_info";
                internal const string driver_run = "driver_run";
                internal const string driver_shop_deny = "driver_shop_deny";
                internal const string driver_message_send = "driver_message_send";
                internal const string driver_message_recv = "driver_message_recv";

                /// <summary>
                /// Shop keys mirror the driver group without the run and deny entries.
                /// </summary>
                internal const string shop_info = "shop_info";
                internal const string shop_message_send = "shop_message_send";
                internal const string shop_message_recv = "shop_message_recv";
            }
        }

        #endregion

		/// <summary>
        /// 客户端 主窗口播放声音的接口
        /// </summary>
        public delegate void mainWndSoundPlayCallback(FormMain.PLAY_SOUND_TYPE _type, object _param);
    }
}
