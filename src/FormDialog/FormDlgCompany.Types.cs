/*
 * Declares two nested types on the partial FormDlgCompany class: an int-backed enumeration and a
 * delegate that takes one int id.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// Members get implicit values 0 to 4 in declared order, so BASIC_INFO is 0 and
        /// LEVEL_1_OPTION is 4; inserting or reordering members shifts these numbers.
        /// </summary>
        public enum TAB_INDEX_TYPE : int
        {
            BASIC_INFO,
            BALANCE_SETUP,
            COMPANY_OPTION,
            DRIVER_OPTION,
            LEVEL_1_OPTION,
        }
        public delegate void OnChangeObjectDelegate(int _object_id);
    }
}
