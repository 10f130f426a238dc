/*
 * Shows drivers as a grid of cards inside a scrollable panel. The parameterised loadDriverCard
 * stores the filter settings, queries drivers into m_list_driver, builds one hidden card for each
 * driver that passes the name or contact filter, and then reDrawControl fits the cards into as
 * many columns as the client width allows and shows them. Resizing and changing the row count run
 * the layout again. Card clicks arrive through onNotifySelectCard and are moved onto the UI
 * thread, where they toggle the single highlighted card and report the selection through
 * SelectCallback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.UserControl
{
    public partial class UCCardDriverAllocationView : XtraUserControl
    {
        #region [UPROPERTY]
        /// <summary>
        /// Setting this recomputes m_card_height and lays the cards out again; reDrawControl
        /// resizes existing cards, so they take the new height without being rebuilt.
        /// </summary>
        [Category("UserProperties"), Browsable(true),Description("콜 갯수")]
        public int UC_ROW_COUNT {
            get { return m_row_count; }
            set { setRowCount(value); }
        }

        /// <summary>
        /// Setting this passes the flag to every existing card; the cards are not rebuilt or laid
        /// out again.
        /// </summary>
        [Category("UserProperties"), Browsable(true), Description("완료콜만 보기")]
        public bool UC_ONLY_DONE {
            get { return m_only_done; }
            set { setFilterOrderDone(value); }
        }

        private int m_company_id;
        private int m_driver_state;
        private int m_search_type;
        private string m_search_text = "";
        private int m_row_count;
        private bool m_only_done = false;

        private List<ObjDriver> m_list_driver = new List<ObjDriver>();        
        private List<UCCardDriverAllocation> m_list_card = new List<UCCardDriverAllocation>();

        /// <summary>
        /// Width is also the column pitch in reDrawControl; the height of 300 is replaced as soon
        /// as setCardHeight runs.
        /// </summary>
        private int m_card_width = 370;
        private int m_card_height = 300;

        /// <summary>
        /// An id of 0 with an empty name means no card is selected.
        /// </summary>
        private int m_selected_driver_id = 0;
        private string m_selected_driver_name = "";

        /// <summary>
        /// Receives (0, "") when the already highlighted card is clicked again.
        /// </summary>
        public SelectCardCallback SelectCallback = null;
        public delegate void SelectCardCallback(int _driver_id, string _driver_name);
        #endregion
        public UCCardDriverAllocationView()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        public void setCallback(SelectCardCallback _call_back)
        {
            SelectCallback = _call_back;
        }

        /// <summary>
        /// Cards are disposed before the lists are cleared, and reDrawControl takes its early
        /// return for an empty list after resetting the scroll position.
        /// </summary>
        public void clearList()
        {
            foreach (UCCardDriverAllocation obj in m_list_card) {
                obj.Dispose();
            }
            m_list_card.Clear();
            m_list_driver.Clear();

            this.Cursor = Cursors.WaitCursor;
            reDrawControl();
            this.Cursor = Cursors.Default;
        }

        private void loadDriverList()
        {
            // Only negative ids are rejected; a company id of 0 is sent to the procedure.
            if (0 > m_company_id) {
                KnDevexpressFunc.showMessage("기사가 소속된 대리점을 선택 해 주세요.", MessageBoxIcon.Exclamation);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // The list is cleared before the query, so a failed query leaves no drivers to build
            // cards from.
            m_list_driver.Clear();
            try {
                DataTable dt = null;
                using (ModelDBServer.MyDbConnection MyDB = ModelDBServer.getConnection())
                {
                    if (MyDB.openDB() == true)
                    {
                        MyDB.addParameter("login_key", AppCore.Instance.LoginKey);
                        MyDB.addParameter("company_id", m_company_id);
                        MyDB.addParameter("shop_id", 0);
                        MyDB.addParameter("state_cd", m_driver_state);
                        MyDB.addParameter("is_always_show_login_company", 0);

                        dt = MyDB.execDatatableProcedure("ccp_Driver_SelectList3");
                    }
                }

                if (dt != null)
                {
                    var result = new ObjProcedureResult(0, 0L, "");
                    result.setResult(dt);
                    // The load aborts only when the code is not OK and a message is present; a
                    // failing code with an empty message still parses the rows as drivers.
                    if (result.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(result.ResultMessage))
                    {
                        this.Cursor = Cursors.Default;
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    foreach (var dr in dt.Rows)
                    {
                        var info = new ObjDriver();
                        info.setObj((DataRow)dr);
                        m_list_driver.Add(info);
                    }
                }
            } catch(Exception e) {
                // Drivers added before the exception stay in m_list_driver.
                AppCore.detectException(e.Message, false, false);
                this.Cursor = Cursors.Default;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Order matters: the driver list must be loaded before the cards are built from it, and
        /// the cards must exist before the layout runs.
        /// </summary>
        public void loadDriverCard(int _compnay_id, int _state_cd, bool _only_done, int _search_type, string _search_text, int _row_count)
        {            
            m_company_id = _compnay_id;
            m_driver_state = _state_cd;
            m_only_done = _only_done;
            m_search_type = _search_type;
            m_search_text = _search_text;
            m_row_count = _row_count;

            loadDriverList();
            loadDriverCard();
            this.Cursor = Cursors.WaitCursor;
            reDrawControl();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds cards from the cached m_list_driver without querying. Search type 0 matches the
        /// name, 1 matches the contact number, and any other value keeps every driver. Contains is
        /// case-sensitive, and an empty search text matches everything.
        /// </summary>
        public void loadDriverCard()
        {            
            foreach (UCCardDriverAllocation obj in m_list_card) {
                obj.Dispose();
            }
            m_list_card.Clear();

            foreach (var info in m_list_driver)
            {
                bool is_add = true;

                switch (m_search_type)
                {
                default: break;
                case 0:
                    is_add = info.driver_name.Contains(m_search_text);
                    break;
                case 1:
                    // The text is tested against both the parsed contact number and its
                    // telephone-formatted form, so either way of typing the number matches.
                    string parse = KnUtil.parseNormalString(info.driver_contact_num);
                    if(parse.Contains(m_search_text) == true || (KnUtil.formatTelNumber(parse)).Contains(m_search_text) == true) {
                        is_add = true;
                    } else {
                        is_add = false;
                    }
                    break;
                }

                if (is_add == true)
                {
                    // Cards start hidden and are shown only after reDrawControl has positioned
                    // them. setCardHeight reads the configuration again for each card.
                    var card = new UCCardDriverAllocation(ctr_xtraScrollableControl, onNotifySelectCard, m_only_done);
                    card.SetDriver(info);
                    card.Width = m_card_width;
                    card.Height = setCardHeight();
                    card.Hide();
                    m_list_card.Add(card);
                }
            }
        }

        public void reDrawControl()
        {
            if (m_list_card == null) {
                return;
            }
            // Scrolls back to the top so the positions computed below start at the panel origin.
            ctr_xtraScrollableControl.VerticalScroll.Value = 0;
            ctr_xtraScrollableControl.Size = new Size(0, 0);
            ctr_xtraScrollableControl.Invalidate();
            if (0 >= m_list_card.Count()) {
                this.Invalidate();
                return;
            }

            int col_count = 0;
            int row_count = 0;
            if (0 < m_list_card.Count()) {
                int width = base.ClientSize.Width;
                // For example, a client width of 800 gives 800 / 370 = 2 columns. A width under
                // 370 gives 0 columns, and the method returns with newly built cards still hidden.
                col_count = width / m_card_width;
            }
            if (0 >= col_count) {
                return;
            }

            // Ceiling division: 5 cards in 2 columns gives 5 / 2 = 2, and the remainder of 1
            // raises this to 3 rows.
            row_count = m_list_card.Count() / col_count;
            if (0 < (m_list_card.Count() - (col_count * row_count) )) {
                row_count++;
            }
            
            int idx_row = 0;
            int idx_col = 0;
            // Places cards row by row. With 5 cards and 2 columns they land at (0,0), (370,0),
            // (0,h), (370,h) and (0,2h), where h is m_card_height.
            foreach (var card in m_list_card) {                
                if (idx_col >= col_count) {
                    idx_row++;
                    idx_col = 0;
                }
                int x = (idx_col * m_card_width);
                int y = (idx_row * m_card_height);

                card.Size = new Size(m_card_width, m_card_height);
                card.Location = new Point(x, y);
                idx_col++;
            }
            
            // Cards are shown only after every card has its final position.
            foreach (var card in m_list_card) {
                card.Show();
            }
        }

        /// <summary>
        /// Runs the layout again so the column count follows the new width.
        /// </summary>
        private void UCCardDriverAllocation_SizeChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            reDrawControl();
            this.Cursor = Cursors.Default;
        }

        private void setRowCount(int _count)
        {
            m_row_count = _count;
            setCardHeight();
            this.Cursor = Cursors.WaitCursor;
            reDrawControl();
            this.Cursor = Cursors.Default;
        }

        private void setFilterOrderDone(bool _only_done)
        {
            m_only_done = _only_done;
            foreach (var card in m_list_card) {
                card.setOnlyDone(m_only_done);
            }
        }

        /// <summary>
        /// Computes the height from the configured grid row height, defaulting to 22, and also
        /// stores it in m_card_height. For example, 10 rows gives 52 + 11 * 23 + 18 = 323.
        /// </summary>
        private int setCardHeight()
        {
            ModelDevice device = new ModelDevice();
            int row_height = 10;
            if (device != null) {
                row_height = device.readConfigInt(
                    "PROGRAM_SETUP",
                    AppCore.Instance.LoginUser.m_login_id,
                    "grid_row_height",
                    22);
            }
            m_card_height = 52 + ((m_row_count + 1) * (row_height + 1)) + 18;
            return m_card_height;
        }

        /// <summary>
        /// Returns silently if the window handle does not exist yet. Invoke blocks the calling
        /// thread until the selection has been handled on the UI thread.
        /// </summary>
        private void onNotifySelectCard(int _driver_id)
        {
            if (this.IsHandleCreated == false)
            {
                return;
            }

            this.Invoke((MethodInvoker)delegate { // runs on UI thread
                selectDriverCard(_driver_id);
            });
        }

        /// <summary>
        /// Clicking the highlighted card clears the selection; clicking any other card highlights
        /// it and un-highlights all the rest. The callback fires once for each card with a matching
        /// id. If no card matches, all cards lose their highlight and the stored selection stays as
        /// it was.
        /// </summary>
        private void selectDriverCard(int _driver_id)
        {
            foreach(var card in m_list_card)
            {
                if (card.UCDriverID == _driver_id) {
                    if (card.getHighlight()) {
                        card.setHighlight(false);
                        m_selected_driver_id = 0;
                        m_selected_driver_name = "";
                    } else {
                        card.setHighlight(true);
                        m_selected_driver_id = card.UCDriverID;
                        m_selected_driver_name = card.UCDriverName;
                    }
                    if(SelectCallback != null) {
                        SelectCallback(m_selected_driver_id, m_selected_driver_name);
                    }
                }
                else {
                    card.setHighlight(false);
                }
            }
        }

        /// <summary>
        /// Clears the selection without invoking SelectCallback, so the listener is not told.
        /// </summary>
        public void unselectAllCard()
        {
            m_selected_driver_id = 0;
            m_selected_driver_name = "";
            foreach (var card in m_list_card)
            {
                card.setHighlight(false);
            }
        }
    }
}
