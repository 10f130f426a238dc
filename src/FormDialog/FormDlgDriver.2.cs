using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using BelleNor.CompanyUserPc.Asset;
using FenrelorLibrary;
using BelleNor.CompanyUserPc.Dto;
using BelleNor.CompanyUserPc.Delivery;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using PrivolixLibrary.Position;
using PrivolixLibrary;
using BelleNorShare.Lib;
using BelleNorShare.Dto;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using BelleNor.CompanyUserPc.Tms;
using static PrivolixLibrary.DataUtil;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriver : FormDlgBase
    {
        /// <summary>
        /// Likewise implicit: INT is 0, DOUBLE is 1.
        /// </summary>
        public enum MEASURE_TYPE
        {
            INT,
            DOUBLE,
        }

        public delegate void OnChangeObjectDelegate(int _object_id);

        /// <summary>
        /// Values follow declaration order, BASIC_INFO 0 and DRIVER_HISTORY 1, so reordering them
        /// changes any index cast from or compared with these.
        /// </summary>
        public enum TAB_INDEX_TYPE
        {
            BASIC_INFO,
            DRIVER_HISTORY,
        }
    }
}
