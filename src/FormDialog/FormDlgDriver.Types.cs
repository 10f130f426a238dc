/*
 * Nested types of the FormDlgDriver partial class: two enums and a callback delegate, with no
 * logic of their own.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriver : FormDlgBase
    {
        /// <summary>
        /// Members take implicit values INT = 0 and DOUBLE = 1.
        /// </summary>
        public enum MEASURE_TYPE
        {
            INT,
            DOUBLE,
        }

        /// <summary>
        /// Handlers take one int id and return nothing.
        /// </summary>
        public delegate void OnChangeObjectDelegate(int _object_id);

        /// <summary>
        /// Implicit values are BASIC_INFO = 0 and DRIVER_HISTORY = 1.
        /// </summary>
        public enum TAB_INDEX_TYPE
        {
            BASIC_INFO,
            DRIVER_HISTORY,
        }
    }
}
