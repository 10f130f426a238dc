// Stand-in for DevExpress (DevExpress.Data): a virtual server-mode source that asks the program
// for its list and for more rows page by page; plain code, pages are fetched on the caller's thread.
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace DevExpress.Data
{
    /// <summary>
    /// GetList raises AcquireInnerList once to get the list and its callbacks, then fetches the
    /// first page; later pages arrive only when FetchMoreRows is called. Each page is fetched on
    /// the caller's thread by blocking on RowsTask.Result with CancellationToken.None, whereas
    /// DevExpress fetches rows in the background as the grid scrolls.
    /// </summary>
    public class VirtualServerModeRowsTaskResult
    {
        public VirtualServerModeRowsTaskResult(IEnumerable rows, bool moreRowsAvailable, object userData)
        {
            this.Rows = rows;
            this.MoreRowsAvailable = moreRowsAvailable;
            this.UserData = userData;
        }

        public IEnumerable Rows { get; private set; }
        public bool MoreRowsAvailable { get; private set; }
        public object UserData { get; private set; }
    }

    public class VirtualServerModeRowsEventArgs : EventArgs
    {
        public VirtualServerModeRowsEventArgs(object userData, CancellationToken cancellationToken)
        {
            this.UserData = userData;
            this.CancellationToken = cancellationToken;
        }

        public object UserData { get; private set; }
        public CancellationToken CancellationToken { get; private set; }
        public Task<VirtualServerModeRowsTaskResult> RowsTask { get; set; }
    }

    public class VirtualServerModeAcquireInnerListEventArgs : EventArgs
    {
        public IList InnerList { get; set; }
        public Func<IList, IEnumerable, IList> AddMoreRowsFunc { get; set; }
        public Func<IList, IEnumerable, IList> ClearAndAddRowsFunc { get; set; }
        public Action<IList> ReleaseAction { get; set; }
    }

    public class VirtualServerModeSource : Component, IListSource
    {
        VirtualServerModeAcquireInnerListEventArgs m_inner;
        IList m_list;
        bool m_more_rows = true;
        object m_user_data;

        public event EventHandler<VirtualServerModeAcquireInnerListEventArgs> AcquireInnerList;
        public event EventHandler<VirtualServerModeRowsEventArgs> MoreRows;

        public bool ContainsListCollection { get { return false; } }

        public IList GetList()
        {
            if (this.m_list == null)
            {
                this.m_inner = new VirtualServerModeAcquireInnerListEventArgs();
                if (this.AcquireInnerList != null) this.AcquireInnerList(this, this.m_inner);
                this.m_list = this.m_inner.InnerList ?? new ArrayList();
                this.m_more_rows = true;
                FetchMoreRows();
            }
            return this.m_list;
        }

        /// <summary>Whether the program said more rows can be fetched.</summary>
        public bool MoreRowsAvailable { get { return this.m_more_rows; } }

        /// <summary>Asks the program for the next page and adds it to the list; false when there is none.</summary>
        public bool FetchMoreRows()
        {
            if (!this.m_more_rows || this.MoreRows == null) return false;
            VirtualServerModeRowsEventArgs e = new VirtualServerModeRowsEventArgs(this.m_user_data, CancellationToken.None);
            this.MoreRows(this, e);
            if (e.RowsTask == null)
            {
                this.m_more_rows = false;
                return false;
            }
            // Blocks until the program's task finishes; a faulted task throws here as an
            // AggregateException.
            VirtualServerModeRowsTaskResult result = e.RowsTask.Result;
            this.m_more_rows = result.MoreRowsAvailable;
            this.m_user_data = result.UserData;
            if (result.Rows != null)
            {
                if (this.m_inner.AddMoreRowsFunc != null)
                {
                    this.m_list = this.m_inner.AddMoreRowsFunc(this.m_list, result.Rows) ?? this.m_list;
                }
                else
                {
                    foreach (object row in result.Rows) this.m_list.Add(row);
                }
            }
            return true;
        }

        /// <summary>Starts the paging again from the first page.</summary>
        public void Refresh()
        {
            if (this.m_list == null) return;
            this.m_more_rows = true;
            this.m_user_data = null;
            FetchMoreRows();
        }
    }
}
