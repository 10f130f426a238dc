// Stand-in for DevExpress (DevExpress.XtraEditors): editors that pick a row of Properties.DataSource.
// LookUpEdit holds a ComboBox bound to the data source; GridLookUpEdit drops down a grid (PopupView).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }

        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        // The value of a member (column or property) of a data source row.
        internal static object GetMemberValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            DataRowView view = row as DataRowView;
            if (view != null) return view.Row.Table.Columns.Contains(member) ? view[member] : null;
            DataRow dataRow = row as DataRow;
            if (dataRow != null) return dataRow.Table.Columns.Contains(member) ? dataRow[member] : null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property != null ? property.GetValue(row) : null;
        }

        // The rows of the data source (a DataTable, a DataView or a list).
        internal IList GetRows()
        {
            object source = this.Properties.DataSource;
            DataTable table = source as DataTable;
            if (table != null) return table.DefaultView;
            return source as IList ?? (source is IListSource ? ((IListSource)source).GetList() : null);
        }

        // The data source row whose ValueMember equals the value.
        public object GetRowByKeyValue(object value)
        {
            IList rows = GetRows();
            if (rows == null || value == null) return null;
            foreach (object row in rows)
                if (object.Equals(Convert.ToString(GetMemberValue(row, this.Properties.ValueMember)), Convert.ToString(value))) return row;
            return null;
        }

        public object GetSelectedDataRow() { return GetRowByKeyValue(this.EditValue); }

        protected override string FormatEditValue(object value)
        {
            object row = GetRowByKeyValue(value);
            object display = row != null ? GetMemberValue(row, this.Properties.DisplayMember) : null;
            string text = display != null ? Convert.ToString(display) : (value == null || value == DBNull.Value ? this.Properties.NullText ?? string.Empty : value.ToString());
            if (this.Properties.HasCustomDisplayTextHandlers)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
                this.Properties.RaiseCustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        protected override void OnEditorValueChangedByUser() { }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        /// <summary>
        /// DevExpress's ItemIndex is a settable int. Here it is a read-only object, and it is -1
        /// when there is no data source.
        /// </summary>
        public object ItemIndex { get { IList rows = GetRows(); return rows == null ? -1 : rows.IndexOf(GetSelectedDataRow()); } }

        protected override Control CreatePopupContent()
        {
            IList rows = GetRows();
            if (rows == null) return null;
            // The drop-down lists only the DisplayMember text, with no column headers, sized for
            // up to 20 rows. DevExpress shows Properties.Columns and defaults to seven visible
            // rows.
            ListBox list = new ListBox { IntegralHeight = false, Height = Math.Min(20, Math.Max(1, rows.Count)) * 16 + 4, Width = this.Width };
            foreach (object row in rows) list.Items.Add(new LookUpItem(row, Convert.ToString(GetMemberValue(row, this.Properties.DisplayMember))));
            list.Click += delegate
            {
                LookUpItem item = list.SelectedItem as LookUpItem;
                if (item != null) this.EditValue = GetMemberValue(item.Row, this.Properties.ValueMember);
                ClosePopup();
            };
            return list;
        }

        sealed class LookUpItem
        {
            public LookUpItem(object row, string text) { this.Row = row; this.Text = text; }
            public object Row;
            public string Text;
            public override string ToString() { return this.Text; }
        }
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        DevExpress.XtraGrid.GridControl m_grid;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }

        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }

        protected override Control CreatePopupContent()
        {
            if (this.m_grid == null)
            {
                this.m_grid = new DevExpress.XtraGrid.GridControl();
                // The drop-down has no form above it, hence no BindingContext: without one the plain grid binds no rows.
                this.m_grid.BindingContext = new BindingContext();
                if (this.Properties.PopupView != null) this.m_grid.MainView = this.Properties.PopupView;
            }
            this.m_grid.DataSource = this.Properties.DataSource;
            int width = this.Properties.PopupFormSize.Width > 0 ? this.Properties.PopupFormSize.Width : Math.Max(this.Width, 300);
            int height = this.Properties.PopupFormSize.Height > 0 ? this.Properties.PopupFormSize.Height : 300;
            this.m_grid.Size = new Size(width, height);
            return this.m_grid;
        }

        // Closing the drop-down picks the ValueMember of the focused row of the popup view.
        protected override object GetPopupValue(Control content)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = this.Properties.PopupView;
            if (view == null || view.FocusedRowHandle < 0) return this.EditValue;
            object row = view.GetRow(view.FocusedRowHandle);
            return row != null ? GetMemberValue(row, this.Properties.ValueMember) : this.EditValue;
        }
    }
}
