using System;
using System.Windows.Forms;

namespace Lanlabex.Utility
{
    /// <summary>
    /// Shows the wait cursor over a form or control for the length of a using block, then puts
    /// the earlier cursor back.
    /// </summary>
    public class KnFormWaitCursors : IDisposable
    {
        private readonly Control m_control;
        private readonly Cursor m_old_cursor;

        public KnFormWaitCursors(Control _control)
        {
            m_control = _control;
            if (m_control != null)
            {
                m_old_cursor = m_control.Cursor;
                m_control.Cursor = Cursors.WaitCursor;
            }
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            if (m_control != null && !m_control.IsDisposed)
            {
                m_control.Cursor = m_old_cursor ?? Cursors.Default;
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
