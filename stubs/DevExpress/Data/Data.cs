// Stand-in for DevExpress (DevExpress.Data): summary, sort and selection types used by the grids; plain code.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    /// <summary>
    /// Enums and event-argument classes that hold values and run no logic, except that
    /// IsTotalSummary is the negation of IsGroupSummary; the parameterless selection constructor
    /// gives a Refresh action with ControllerRow set to int.MinValue.
    /// </summary>
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }

        public CustomSummaryEventArgs(int rowHandle, object fieldValue, CustomSummaryProcess process, object item)
        {
            this.RowHandle = rowHandle;
            this.FieldValue = fieldValue;
            this.SummaryProcess = process;
            this.Item = item;
        }

        public int RowHandle { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object Item { get; set; }
        public bool IsGroupSummary { get; set; }
        public bool IsTotalSummary { get { return !this.IsGroupSummary; } }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }

        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            this.Action = action;
            this.ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
