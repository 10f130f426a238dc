/*
 * Declares the three bottom-tab positions of the order delivery form, numbered 0 to 2.
 */
namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubOrderDelivery : FormSubOrderBase
    {
        public enum BOTTOM_TAB_INDEX_TYPE
        {
            SHOP_ORDER_HISTORY_TODAY = 0,
            SHOP_ORDER_HISTORY_PAST = 1,
            ORDER_CHANGE_LOG = 2,
        }
    }
}
