/*
 * Drives the main window at run time from one watchdog timer and routes sync-server traffic into
 * the UI. The first tick runs the one-time start-up: local SQLite tables, the download of today's
 * orders, the sync and keyphone servers and the first view. After that the timer restarts at the
 * regular interval. Later ticks keep the sync connection alive or restart it, drain queued packet
 * events and system messages, refresh the cash caption and run the daily capture. Packets from the
 * sync server are marshalled to the UI thread and queued in m_pool_event under m_lock_event. The
 * tick pops them, and parsingPacketEvent dispatches each by command to handlers that update SQLite
 * and any open views.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.FormView;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Protocol;
using System.Diagnostics;
using System.IO.Compression;
using DevExpress.XtraPrinting;

namespace BelleNor.CompanyUserPc
{
    public partial class FormMain : RibbonForm
    {
        private void btn_remote_help_ItemClick(object sender, ItemClickEventArgs e)
        {
            string _url = AppCore.Instance.RemoteHelperUrl;
            // An empty remote-help address is reported as an error and nothing is launched.
            if (string.IsNullOrEmpty(_url))
            {
                KnDevexpressFunc.detectError("원격지원 주소를 찾지 못하였습니다.", true, false);
                return;
            }

            // Process.Start hands the address to the shell. A launch failure is reported through
            // detectException and does not propagate out of the click handler.
            try
            {
                System.Diagnostics.Process.Start(_url);
            }
            catch(Exception ex)
            {
                KnDevexpressFunc.detectException(ex.Message, false, false);
            }
        }

        private void btn_capture_setup_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormDlgCaptureSetup _dlg = new FormDlgCaptureSetup(this);
            // Capture settings are re-read only when the dialog closes with OK, so a cancelled
            // dialog leaves the current m_capture_* values in effect.
            if (DialogResult.OK == _dlg.ShowDialog())
            {
                read_config_capture();
            }
        }

        private void btn_cash_move_shop_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Users without SHOP_CASH_EDIT get no feedback; the handler just returns. The dialog
            // is opened with a driver id and a shop id of 0.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_EDIT))
                return;

            int _driver_id = 0;
            int _shop_id = 0;
            var _dlg = new FormDlgDriverCashMove(this, _driver_id, _shop_id);
            var _ret = _dlg.ShowDialog();
        }

        private void btn_company_customer_list_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_OBJ_LIST))
            {
                showFormView(FormViewBase.VIEW_TYPE.SHOP_CUSTOMER_LIST);
            }
        }

        private void btn_company_deduct_group_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD))
                return;

            FormDlgCompanyDeductGroupSetup _dlg = new FormDlgCompanyDeductGroupSetup(this);
            // Show opens the dialog modeless, so the main window stays usable and the handler
            // returns at once.
            _dlg.Show();
        }

        private void btn_authority_level_setup_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_COMPANY_USER_AUTHORITY_LEVEL))
            {
                showFormView(FormViewBase.VIEW_TYPE.COMPANY_USER_AUTHORITY_LEVEL_SETUP);
            }
        }

        private void timer_watch_dog_Tick(object sender, EventArgs e)
        {
            // On the first tick m_curr_mode still holds the enum default, so the one-time start-up
            // runs. Setting MODE_INIT at once and MODE_RUNNING afterwards means this branch is
            // never entered again, and every later tick takes the running branch.
            if (m_curr_mode == default(FORM_MODE))
            {
                m_curr_mode = FORM_MODE.MODE_INIT;

                // Local SQLite tables and the download of today's orders are set up only for
                // companies that are neither level 0 nor level 1. setSQLite must run first,
                // because the merge started by startOrderListTodayTask clones
                // mainOrderSchemaSQLite.
                if (!AppCore.Instance.LoginCompanyObj.IsLevel_0_Company
                    && !AppCore.Instance.LoginCompanyObj.IsLevel_1_Company)
                {
                    setSQLite();

                    startOrderListTodayTask();
                }
                
                // The sync and keyphone servers start for every company level, once the SQLite
                // step has finished.
                startSyncServer();
                startKeyphoneServer();

                m_curr_mode = FORM_MODE.MODE_RUNNING;
                loadFirstView();

                loadNoticeBoardPopup(); // 제일 마지막에 !!!!!!!!!!!!

                this.ribbonStatusBar.Visible = true;

                // Stopping and restarting replaces the interval the start-up tick ran with by
                // Consts.TIMER_TICK_INTERVAL for all running ticks.
                stopWatchDogTimer();
                startWatchDogTimer(Consts.TIMER_TICK_INTERVAL);
            }
            else if (m_curr_mode == FORM_MODE.MODE_RUNNING)
            {
                if (m_sync_server != null && m_sync_server.isRunning())
                {
                    // The post-decrement compares the current value with 0 before lowering it, so
                    // a keep-alive goes out every TIMER_TICK_ALIVE + 1 healthy ticks. With a value
                    // of 3, for example, the counter reads 3, 2, 1, 0 and sendAlive fires on the
                    // fourth tick.
                    if(0 >= m_tick_sync_server_alive--)
                    {
                        m_sync_server.sendAlive();
                        m_tick_sync_server_alive = Consts.TIMER_TICK_ALIVE;
                    }
                    status_sync_server.Caption = "통신:연결";

                    // After a reconnect, the first healthy tick asks for orders changed since the
                    // last successful merge, so changes made while the connection was down reach
                    // the local list. Nothing is requested while m_save_upd_datetime is still
                    // MinValue, because no merge has succeeded yet.
                    if (m_sync_server_restart)
                    {
                        m_sync_server_restart = false;

                        if (m_save_upd_datetime != DateTime.MinValue)
                        {
                            startOrderListTodayTask(m_save_upd_datetime.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                        }
                    
                    }

                    // A healthy tick clears both counters, so only consecutive failing ticks lead
                    // to a restart or to exit.
                    m_sync_server_disconnect_count = 0;
                    m_sync_server_alarm_disconnect_count = 0;
                }
                else if (m_sync_server == null || !m_sync_server.isRunning())
                {
                    // Each failing tick adds one. The 31st consecutive failure marks the status as
                    // lost, resets this count and restarts the connection. The fourth such round
                    // (4 × 31 = 124 failing ticks with no healthy tick between them) stops
                    // everything and exits the application.
                    m_sync_server_disconnect_count++;

                    if(m_sync_server_disconnect_count > 30)
                    {
                        status_sync_server.Caption = "통신:끊김";
                        m_sync_server_disconnect_count = 0;

                        if (++m_sync_server_alarm_disconnect_count >= 4)
                        {
                            // The timer is stopped before the modal error box so no further ticks
                            // run while the box pumps messages.
                            stopWatchDogTimer();
                            stopSyncServer();

                            KnDevexpressFunc.detectError("동기화 서버에 연결을 할 수 없습니다.\n네트워크를 확인 후 다시 실행해 주세요.", true, false);
                            releaseForm();
                            AppCore.Instance.Exit();

                        }

                        // Each restart builds a fresh sync server object. m_sync_server_restart
                        // makes the next healthy tick request the orders missed while
                        // disconnected.
                        stopSyncServer();
                        startSyncServer();
                        m_sync_server_restart = true;
                    }
                }

                // The wait flags stop a tick from re-entering a drain that is still in progress. A
                // modal popup opened from procSystemMessage, for example, pumps messages and lets
                // the timer fire again. The locks alone would not prevent this, because a C# lock
                // can be re-entered by the thread that holds it.
                if (!m_is_wait_parsing_event)
                {
                    procPacketEvent();
                }
                if (!m_is_wait_parsing_system_message)
                {
                    procSystemMessage();
                }

                // Same countdown pattern as the keep-alive: the cash caption refreshes every
                // TIMER_TICK_MAIN_WND_REPORT + 1 ticks. The countdown resets even when the user
                // lacks COMPANY_CASH_AMOUNT and nothing is loaded.
                if (0 >= m_tick_main_window_report--)
                {
                    m_tick_main_window_report = Consts.TIMER_TICK_MAIN_WND_REPORT;

                    if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_AMOUNT))
                    {
                        loadMainWndCompanyCash();

                    }
                }

                // The capture runs once, on the first tick whose hour and minute match
                // m_capture_time. m_capture_flag blocks repeats on later ticks in that same
                // minute.
                if (m_is_use_capture)
                {
                    if (!m_capture_flag)
                    {
                        if (DateTime.Now.Hour == m_capture_time.Hour)
                        {
                            if (DateTime.Now.Minute == m_capture_time.Minute)
                            {
                                procCapture();

                                m_capture_flag = true;
                            }
                        }
                    }
                    if (m_capture_flag)
                    {
                        // The flag clears in the minute after the capture minute; the modulo wraps
                        // the hour boundary. A capture time of 23:59, for example, clears the flag
                        // when the minute reads 0, since (59 + 1) % 60 = 0. Only the minute is
                        // compared here, not the hour.
                        if (DateTime.Now.Minute == (m_capture_time.Minute + 1) % 60)
                        {
                            m_capture_flag = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 감시 타이머 시작. 0 이하는 곧바로(1ms) 첫 Tick 을 부른다.
        /// </summary>
        private void startWatchDogTimer(int _interval)
        {
            this.timer_watch_dog.Interval = Math.Max(1, _interval);
            this.timer_watch_dog.Start();
        }

        private void stopWatchDogTimer()
        {
            this.timer_watch_dog.Stop();
        }

        private void loadMainWndCompanyCash()
        {
            // The total starts at 0, so a failed connection, an exception or an empty result shows
            // 0 and overwrites the previous caption.
            long _company_cash_amount = 0;
            try
            {
                using (var _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB())
                    {
                        _conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // The stored procedure receives only the login key and is expected to
                        // return the total in the first row's company_cash_amount column.
                        DataTable _dt = _conn.execDatatableProcedure("ccp_OrderTodayCompanyCash");
                        if(_dt != null && 0 < _dt.Rows.Count)
                        {
                            _company_cash_amount = KnUtil.getDataRowInt64(_dt.Rows[0], "company_cash_amount");
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            // The #,##0 pattern groups thousands, so 1234567 is shown as 1,234,567 between the
            // label and the currency suffix.
            string _caption = string.Format("적립금:{0:#,##0}원", _company_cash_amount);
            status_login_company_cash_amount.Caption = _caption;
        }
        

        /// <summary>
        /// Builds the order and driver-control schemas from ObjOrder and ObjDriverControl and
        /// creates matching SQLite tables. The returned schemas are kept in mainOrderSchemaSQLite
        /// and mainDriverSchemaSQLite, which later row building depends on.
        /// </summary>
        private void setSQLite()
        {
            DataTable _schema = new DataTable();
            ObjOrder.makeTableSchema(ref _schema, true);
            mainOrderSchemaSQLite = mainExecuteSQLite.createTableOrderListSQLite(_schema);

            DataTable _schemaDriverControl = new DataTable();
            ObjDriverControl.makeTableSchema(ref _schemaDriverControl);
            mainDriverSchemaSQLite = mainExecuteSQLite.createTableDriverControlSQLite(_schemaDriverControl);
        }

        /// <summary>
        /// 금일 주문 목록을 백그라운드에서 서버로부터 받아, UI 스레드에서 로컬(SQLite) 목록에 합친다.
        /// _upd_datetime 이 주어지면 그 시각 이후 변경분을 요청한다(재연결 후 누락분).
        /// </summary>
        private void startOrderListTodayTask(string _upd_datetime = "")
        {
            // The request time is taken before the query starts. Rows changed while the query runs
            // are therefore newer than the saved point and are fetched again on the next delta
            // request.
            DateTime _request_datetime = DateTime.Now;
            System.Threading.Tasks.Task.Run(() =>
            {
                DataTable _result_dt = null;
                try
                {
                    // The database call runs on a pool thread so the UI stays responsive. An
                    // exception is reported and leaves _result_dt null, and that null is still
                    // passed to the merge so the buttons are re-enabled.
                    using (var _conn = ModelDBServer.getConnection())
                    {
                        if (_conn.openDB())
                        {
                            _conn.addParameter("login_key", AppCore.Instance.LoginKey);
                            _conn.addParameter("company_id", AppCore.Instance.LoginUserCompanyID);
                            // Without an update time the parameter is omitted and the full list
                            // for today is requested, as on the first load.
                            if (!string.IsNullOrEmpty(_upd_datetime))
                            {
                                _conn.addParameter("last_upd_datetime", _upd_datetime);
                            }
                            _result_dt = _conn.execDatatableProcedure("ccp_Order_List_Today_Find");
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message, false, false);
                }

                // BeginInvoke needs a live window handle. If the form has no handle or is already
                // disposed, the result is dropped.
                if (!IsHandleCreated || IsDisposed) return;
                // BeginInvoke queues the merge on the UI thread without blocking the worker.
                // m_save_upd_datetime advances only when the merge succeeds, so a failed merge
                // keeps the older point and the next reconnect asks again from there.
                BeginInvoke(new callbackMergeLoadDataTable(async (DataTable _dt) =>
                {
                    if (await mergeOrderListToday(_dt))
                    {
                        m_save_upd_datetime = _request_datetime;
                    }
                }), _result_dt);
            });
        }

        /// <summary>
        /// 받은 주문을 로컬 목록 스키마로 옮겨 SQLite 에 넣고, 수신 중 막아 둔 주문/기사 버튼을 연다.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> mergeOrderListToday(DataTable _result_dt)
        {
            bool _is_ok = false;
            try
            {
                // A null table skips the merge and returns false, but the buttons below are still
                // re-enabled.
                if (_result_dt != null)
                {
                    ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
                    _result.setResult(_result_dt);
                    // Only a non-OK code that also carries a message is shown as an error and
                    // stops the merge. A non-OK code with an empty message falls through and
                    // merges the rows.
                    if (_result.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(_result.ResultMessage))
                    {
                        KnDevexpressFunc.showMessage(_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Clone copies only the column structure of the SQLite order schema,
                        // giving an empty table whose rows match the local table.
                        DataTable _dt = mainOrderSchemaSQLite.Clone();
                        foreach (DataRow _src_row in _result_dt.Rows)
                        {
                            ObjOrder _order = new ObjOrder();
                            _order.setObj(_src_row);
                            // Rows whose order id is zero or less are skipped and never reach
                            // SQLite.
                            if (0 >= _order.order_id) continue;

                            DataRow _row = _dt.NewRow();
                            ObjOrder.setTableData(ref _row, _order);
                            DateTime _upd_datetime = KnUtil.getDataRowDateTime(_src_row, "upd_datetime");
                            // A missing update time becomes the current time. The fixed text
                            // format with milliseconds matches the format used for reconnect
                            // requests and for pushed orders, so stored values compare as text in
                            // time order.
                            _row["upd_datetime"] = (DateTime.MinValue == _upd_datetime ? DateTime.Now : _upd_datetime).ToString("yyyy-MM-dd HH:mm:ss.fff");
                            _dt.Rows.Add(_row);
                        }
                        await mainExecuteSQLite.insertIntoOrderListSQLite(_dt);
                        _is_ok = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            // The order and driver buttons are re-enabled and their hints cleared on every path,
            // success or failure, so those windows are not left locked after the download ends.
            this.btn_order_list.Enabled = true;
            this.btn_driver_control.Enabled = true;
            this.btn_order_list.Hint = "";
            this.btn_driver_control.Hint = "";
            return _is_ok;
        }

        private void procPacketEvent()
        {
            // The flag is raised before the lock is taken and dropped after it is released,
            // covering the whole drain.
            m_is_wait_parsing_event = true;

            lock (m_lock_event)
            {
                // Every queued event is drained in one tick. m_read_event is a single reused
                // object that each pop fills before it is parsed.
                while(m_pool_event.pop(ref m_read_event))
                {
                    parsingPacketEvent(m_read_event);
                }
            }

            m_is_wait_parsing_event = false;
        }

        private void procSystemMessage()
        {
            m_is_wait_parsing_system_message = true;

            lock (m_lock_system_message)
            {
                // The reused message object is reset before each pop. At most one system message
                // is taken per tick, so several queued messages appear one after another on later
                // ticks.
                m_read_system_message.initObj();

                if (m_pool_system_message.pop(ref m_read_system_message) && m_read_system_message != null)
                {
                    // Only a message with a positive nid, one that was loaded, opens the popup.
                    // ShowDialog blocks here until the user closes it.
                    if (0 < m_read_system_message.nid)
                    {
                        m_popup_system_message = new FormPopupSystemMessage(this);
                        m_popup_system_message.setMessage(m_read_system_message);
                        m_popup_system_message.ShowDialog();
                    }
                }
            }

            m_is_wait_parsing_system_message = false;
        }

        private void procCapture() 
        {
            // The window is maximized before the company list view is shown, so the view is opened
            // in a maximized main window before it is captured.
            if(this.WindowState != FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Maximized;
            }

            // The direct cast expects showFormView to return a FormViewCompanyList for
            // COMPANY_LIST.
            FormViewCompanyList formViewCompanyList = (FormViewCompanyList)showFormView(FormViewBase.VIEW_TYPE.COMPANY_LIST);
            formViewCompanyList.CaptureCompanyList(m_capture_time, m_capture_file_path, this.Text);
        }


        private void SystemEvents_TimeChanged(object sender, EventArgs e)
        {
            // When the system clock changes, the stored local time offset is recomputed.
            AppCore.Instance.RefreshLocalTimeOffset();
        }
        private void parsingPacketEvent(ObjPacketEvent _event)
        {
            ushort _cmd = _event.cmd;

            // Dispatches on the packet command. Each case casts the payload directly to the type
            // that command carries, and commands not listed are ignored.
            switch (_cmd)
            {
                case 1101:
                    {
                        ProtocolCompanyUserPc.PK_JOBLOG _packet = (ProtocolCompanyUserPc.PK_JOBLOG)_event.obj;
                        if (_packet != null) parsingJobLog(_packet);
                    }
                    break;
                case 1201:
                    {
                        ProtocolCompanyUserPc.PK_ORDER_ADD _packet = (ProtocolCompanyUserPc.PK_ORDER_ADD)_event.obj;
                        if (_packet != null) parsingOrderAdd(_packet);
                    }
                    break;
                case 1203:
                    {
                        ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _packet = (ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE)_event.obj;
                        if (_packet != null) parsingOrderStateChange(_packet);
                    }
                    break;
                case 1002:
                    {
                        ProtocolCompanyUserPc.PK_LOGIN_RES _packet = (ProtocolCompanyUserPc.PK_LOGIN_RES)_event.obj;
                        // A rejected login stops the timer and the sync server before the modal
                        // message, so no more ticks or packets are handled. The form mode and the
                        // application mode are then both set to exit.
                        if (_packet != null && _packet.m_result_value != (int)LOGIN_RESULT.RES_OK)
                        {
                            stopWatchDogTimer();
                            stopSyncServer();

                            KnDevexpressFunc.showMessage(_packet.m_msg_body, _packet.m_msg_head, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            m_curr_mode = FORM_MODE.MODE_EXIT;

                            AppCore.Instance.SetAppMode(AppCore.ApplicationLaunchMode.Exit);
                            AppCore.Instance.Exit();
                        }
                    }
                    break;
                case 8001:
                    {
                        ProtocolCompanyUserPc.DomainObjectChangedNotify changedDomain = (ProtocolCompanyUserPc.DomainObjectChangedNotify)_event.obj;

                        // Only a change to CompanyOrderSharing is handled. The share list is
                        // reloaded first because both deletes and the view update below read from
                        // it.
                        if ((changedDomain != null) && (changedDomain.ChangedDomainObjectName == "CompanyOrderSharing"))
                        {
                            AppCore.Instance.CompanyOrderShareManager.loadListFromDB(AppCore.Instance.LoginUserCompanyID);

                            // Orders of companies no longer shared are removed from SQLite, then
                            // orders of shared companies whose show flag is false.
                            mainExecuteSQLite.deleteNotShareOrderListSQLite(AppCore.Instance.CompanyOrderShareManager.ShareCompanyList);
                            mainExecuteSQLite.deleteNotShowFlagOrderListSQLite(AppCore.Instance.CompanyOrderShareManager.ShareCompanyListByShowFlag(false));

                            // The order view gets the ids of shared companies with the show flag
                            // set, joined with commas. The ?. skips the call when that view is not
                            // open.
                            m_form_view_order_today_list?.onRecvPacketShareCompanyListChange(string.Join(",", AppCore.Instance.CompanyOrderShareManager.ShareCompanyListByShowFlag(true)));
                        }
                    }
                    break;
                case 9001:
                    {
                        ProtocolCompanyUserPc.PK_SHUTDOWN _packet = (ProtocolCompanyUserPc.PK_SHUTDOWN)_event.obj;
                        // A shutdown packet stops the timer and the sync connection, shows the
                        // server's message, releases the form and exits.
                        if (_packet != null)
                        {
                            stopWatchDogTimer();
                            stopSyncServer();

                            KnDevexpressFunc.showMessage(_packet.m_msg_body, _packet.m_msg_head, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            releaseForm();
                            AppCore.Instance.Exit();
                        }
                    }
                    break;
            }
        }

        private void parsingJobLog(ProtocolCompanyUserPc.PK_JOBLOG _packet)
        {
            try
            {
                ObjJobLog.TYPE _type = (ObjJobLog.TYPE)_packet.job_type;
                switch (_type)
                {
                    // ORDER_INSERT and ORDER_UPDATE job logs are accepted and ignored here. Any
                    // job type not listed is ignored as well.
                    case ObjJobLog.TYPE.ORDER_INSERT:
                    case ObjJobLog.TYPE.ORDER_UPDATE:
                        break;
                    case ObjJobLog.TYPE.ORDER_EDIT_LOCK:
                        {
                            long _key = _packet.data_key;
                            // The first data byte carries the edit-lock value. An empty data array
                            // throws, and the catch below reports it.
                            int _edit_lock = _packet.data[0];
                            if (_key > 0) onRecvOrderEditLock(_key, _edit_lock);
                        }
                        break;
                    case ObjJobLog.TYPE.OBJECT_CHANGE:
                        {
                            long _key = _packet.data_key;
                            if (_key > 0)
                            {
                                // For object changes the first data byte selects the object type
                                // that onRecvChangeObject switches on.
                                int _obj_type = (int)_packet.data[0];
                                onRecvChangeObject(_key, _obj_type);
                            }
                        }
                        break;
                    case ObjJobLog.TYPE.BOARD_NOTICE_INSERT:
                    case ObjJobLog.TYPE.BOARD_NOTICE_UPDATE:
                        {
                            long _key = (int)_packet.data_key;
                            onRecvNoticeMessage(_key);
                        }
                        break;
                    case ObjJobLog.TYPE.SEND_MSG_DRIVER_TO_COMPANY:
                        {
                            long _key = (int)_packet.data_key;
                            onRecvDriverMessage(_key);
                        }
                        break;
                    case ObjJobLog.TYPE.SEND_MSG_SHOP_TO_COMPANY:
                        {
                            long _key = (int)_packet.data_key;
                            onRecvShopMessage(_key);
                        }
                        break;
                    case ObjJobLog.TYPE.SYSTEM_MSG_TO_CLIENT:
                        {
                            // For system messages the data key is the message id that
                            // onRecvSystemMessage loads from the database.
                            long _case = _packet.data_key;
                            onRecvSystemMessage(_case);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.detectException(ex.Message, false, false);
            }
        }

        private void parsingOrderAdd(ProtocolCompanyUserPc.PK_ORDER_ADD _packet)
        {
            try
            {
                ObjOrder _order = new ObjOrder();
                // The packet fills a fresh ObjOrder. Its update time comes from ticks and is
                // written in the same text format as downloaded rows before the row is inserted
                // locally.
                _packet.fillObjOrder(ref _order);

                DataRow _row = mainOrderSchemaSQLite.NewRow();
                ObjOrder.setTableData(ref _row, _order);
                _row["upd_datetime"] = new DateTime(_packet.m_upd_datetime_ticks).ToString("yyyy-MM-dd HH:mm:ss.fff");
                mainExecuteSQLite.insertIntoOrderListSQLite(_row);

                // Open views learn of the new order only after the SQLite insert, and each only if
                // it is open.
                m_form_view_order_today_list?.onRecvPacketOrderAdd(_order);
                m_form_dlg_driver_control_for_kakao?.onRecvPacketOrderAdd(_order);
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.detectException(ex.Message, false, false);
            }
        }

        private void parsingOrderStateChange(ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _packet)
        {
            try
            {
                if (_packet == null) return;

                // The local SQLite order list is updated first, then the order view and the driver
                // control dialog, each only if open.
                mainExecuteSQLite.updateOrderListSQLite(_packet);

                m_form_view_order_today_list?.onRecvPacketOrderStateChange(_packet);
                m_form_dlg_driver_control_for_kakao?.onRecvPacketOrderStateChange(_packet);
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.detectException(ex.Message, false, false);
            }
        }

        public void onRecvOrderEditLock(long _order_id, int _edit_lock)
        {
            // Edit-lock changes reach the order view only for users with ORDER_OBJ_LIST.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                return;

            m_form_view_order_today_list?.onObjEditLock(_order_id, _edit_lock);
        }

        public void onChangeDriverObject(int _object_id)
        {
            // Returns without effect for users lacking DRIVER_OBJ_LIST or for ids of zero or less.
            // Otherwise every open driver list view is told which driver changed.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST)
                || 0 >= _object_id)
                return;

            ArrayList _view_alist = getFormViewFromType(FormViewBase.VIEW_TYPE.DRIVER_LIST);
            if (_view_alist == null || _view_alist.Count <= 0)
                return;

            foreach (object _view in _view_alist)
            {
                ((FormViewDriverList)_view).onChangeObj(_object_id);
            }
        }

        public void onChangeShopObject(int _object_id)
        {
            // Same pattern for shops: checks authority and a positive id, then notifies every open
            // shop list view.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST)
                || 0 >= _object_id)
                return;

            ArrayList _view_alist = getFormViewFromType(FormViewBase.VIEW_TYPE.SHOP_LIST);
            if (_view_alist == null || _view_alist.Count <= 0)
                return;

            foreach (object _view in _view_alist)
            {
                ((FormViewShopList)_view).onChangeObj(_object_id);
            }
        }

        public void onChangeCompanyObject(int _object_id)
        {
            // Same pattern for companies, gated by COMPANY_OBJ_LIST.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST)
                || 0 >= _object_id)
                return;

            ArrayList _view_alist = getFormViewFromType(FormViewBase.VIEW_TYPE.COMPANY_LIST);
            if (_view_alist == null || _view_alist.Count <= 0)
                return;

            foreach (object _view in _view_alist)
            {
                ((FormViewCompanyList)_view).onChangeObj(_object_id);
            }
        }

        public void onChangeShopCustomerObject(int _object_id)
        {
            // Same pattern for shop customers; each view's onChangeObj is called with false as its
            // second argument.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_OBJ_LIST)
               || _object_id <= 0)
                return;

            ArrayList _view_alist = getFormViewFromType(FormViewBase.VIEW_TYPE.SHOP_CUSTOMER_LIST);
            if (_view_alist == null || _view_alist.Count <= 0)
                return;

            foreach (object _view in _view_alist)
            {
                ((FormViewShopCustomerList)_view).onChangeObj(_object_id, false);
            }
        }

        public void onChangeCompanyUserObject(int _object_id)
        {
            // Same pattern for company users, gated by COMPANY_USER_OBJ_LIST.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_LIST)
                || _object_id <= 0)
                return;

            ArrayList _view_alist = getFormViewFromType(FormViewBase.VIEW_TYPE.COMPANY_USER_LIST);
            if (_view_alist == null || _view_alist.Count <= 0)
                return;

            foreach (object _view in _view_alist)
            {
                ((FormViewCompanyUserList)_view).onChangeObj(_object_id);
            }
        }

        /// <summary>
        /// Returns open MDI views of the given type whose window handle exists. With
        /// _is_only_visible set, hidden ones are left out. The list is never null and is empty when
        /// none match.
        /// </summary>
        public ArrayList getFormViewFromType(FormViewBase.VIEW_TYPE _view_type, bool _is_only_visible = false)
        {
            ArrayList _alist = new ArrayList();
            foreach (Form _curr in MdiChildren)
            {
                FormViewBase _form_base = null;
                // Every MDI child must derive from FormViewBase, since this direct cast throws for
                // any other form.
                _form_base = (FormViewBase)_curr;
                if (_form_base != null 
                    && _form_base.IsHandleCreated
                    && _form_base.FORM_VIEW_TYPE == _view_type)
                {
                    if(!_is_only_visible || _form_base.Visible)
                    {
                        _alist.Add(_form_base);
                    }
                }
            }
            return _alist;
        }

        public void onRecvChangeObject(long _object_id, int _object_type)
        {
            // Type 1 refreshes the company in CompanyManager. Type 2 forwards the driver id to the
            // driver control dialog if it is open. Other types are ignored.
            switch(_object_type)
            {
                case 1:
                    AppCore.Instance.CompanyManager.changeCompanyObj((int)_object_id);
                    break;
                case 2:
                    {
                        m_form_dlg_driver_control_for_kakao?.onObjDriverChange((int)_object_id);
                    }
                    break;
            }
        }

        private void onRecvDriverMessage(long _message_id)
        {
            showRecvMessage(ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_COMPANY, _message_id);
        }

        private void onRecvShopMessage(long _message_id)
        {
            showRecvMessage(ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY, _message_id);
        }

        private void onRecvNoticeMessage(long _message_id)
        {
            showRecvMessage(ObjTalkMessage.MESSAGE_DIRECTION.NOTICE_COMPANY, _message_id);
        }

        /// <summary>
        /// Loads the message or notice by id and shows it as a desktop alert, with the loaded
        /// object passed along as the alert's data.
        /// </summary>
        private void showRecvMessage(ObjTalkMessage.MESSAGE_DIRECTION _message_direction, long _message_id)
        {
            if((ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_COMPANY == _message_direction) ||
                (ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY == _message_direction))
            {
                    ObjTalkMessage _obj = new ObjTalkMessage(_message_direction);
                        _obj.loadFromDB(_message_id);
                    // A driver or shop message whose load leaves nid at zero or less shows no
                    // alert.
                    if (0 >= _obj.nid) return;

                    string _head = string.Format("{0} 메세지", ObjTalkMessage.getMessageDirectionString(_message_direction));
                    string _body = string.Format("발신: {0}\n\n{1}", _obj.reg_user_name, _obj.message_body);

                    alertControl.Show(this, _head, _body, _body, ObjTalkMessage.getMessageDirectionImage(_message_direction, false), _obj);
            }
            else if (ObjTalkMessage.MESSAGE_DIRECTION.NOTICE_COMPANY == _message_direction)
            {
                ObjNoticeBoard _obj = new ObjNoticeBoard();
                    // Notices are shown without an nid check, using whatever head and body the
                    // load produced.
                    _obj.loadFromDB(_message_id);

                string _head = ObjTalkMessage.getMessageDirectionString(_message_direction);
                string _body = string.Format("{0}\n{1}", _obj.notice_head, _obj.notice_body);

                alertControl.Show(this, _head, _body, _body, ObjTalkMessage.getMessageDirectionImage(_message_direction, false), _obj);

                // After the alert, every open company notice list view is told which notice
                // changed.
                ArrayList _view_list = getFormViewFromType(FormViewBase.VIEW_TYPE.NOTICE_COMPANY_LIST);
                if (_view_list == null || _view_list.Count <= 0) return;

                foreach (FormViewBase _view in _view_list)
                {
                    ((FormViewNoticeBoard)_view).onChangeObj(_message_id);
                }
            }
        }

        private void onRecvSystemMessage(long _message_id)
        {
            // The lock is shared with procSystemMessage, so a message is fully loaded into its
            // pool slot before the watchdog can pop it. An id of zero or less adds nothing.
            lock(m_lock_system_message)
            {
                if (_message_id <= 0) return;

                ObjSystemMessageToClient _system_msg = m_pool_system_message.create();
                _system_msg.loadFromDB(_message_id);
            }
        }

        private void onNotifySyncServer(int _what, object _obj)
        {
            // Callbacks that arrive before the window handle exists are dropped.
            if (!IsHandleCreated) return;

            // Invoke runs the enqueue on the UI thread and waits for it to finish. Packets are
            // only queued here and are parsed later by the watchdog tick.
            Invoke((MethodInvoker)delegate ()
            {
                onReceiveSyncServerPacket((ushort)_what, _obj);
            });
        }

        /// <summary>
        /// 로그인 시 받은 동기화 서버에 접속한다. 수신 패킷은 onNotifySyncServer 로 들어온다.
        /// </summary>
        private void startSyncServer()
        {
            // A new client object is built on every start, using the sync server address and port
            // held by AppCore.
            m_sync_server = new ModelSyncServerSsl(AppCore.Instance.SyncServerIP, AppCore.Instance.SyncServerPort);
            m_sync_server.addObserver(onNotifySyncServer);
            m_sync_server.start();
        }

        private void stopSyncServer()
        {
            if (m_sync_server == null) return;

            // The observer is removed before stopping so no callbacks arrive afterwards. Setting
            // the field to null makes the watchdog treat the server as not running.
            m_sync_server.removeObserver(onNotifySyncServer);
            m_sync_server.stop();
            m_sync_server = null;
        }

        private void onReceiveSyncServerPacket(ushort _cmd, object _obj)
        {
            lock (m_lock_event)
            {
                // When the pool's create returns null, the packet is dropped without notice.
                ObjPacketEvent _event = m_pool_event.create();
                if (_event == null)
                    return;

                _event.cmd = _cmd;
                _event.obj = _obj;
            }
        }

        private void showLoadingForm()
        {
            // Runs only the grid layout version check.
            checkGridLayoutVersion();
        }

        private void checkGridLayoutVersion()
        {
            ModelDevice _device = new ModelDevice();
            if (_device == null)
                return;

            // The stored layout version is compared with the version in AppCore, with 0 when none
            // is stored. A match leaves the saved layouts alone.
            int _curr = _device.readConfigInt("RUNNING_ENVIROMENT", "grid_layout_version", 0);
            if (_curr == AppCore.Instance.GridLayoutVersion)
                return;

            string _layout_dir_path = Path.Combine(Application.StartupPath, "layout");
            try
            {
                DirectoryInfo _msg_directory = new DirectoryInfo(_layout_dir_path);
                // Every file directly in the layout folder under the startup path is deleted, so
                // grids fall back to their default layouts. A missing folder is skipped.
                if (_msg_directory.Exists)
                {
                    foreach (FileInfo _file in _msg_directory.GetFiles())
                    {
                        _file.Delete();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            // The new version is written only after the deletion loop finishes. If deleting
            // throws, the exception propagates, the version is not saved and the next run tries
            // again.
            _device.writeConfigLong("RUNNING_ENVIROMENT", "grid_layout_version", AppCore.Instance.GridLayoutVersion);
        }

        private FormViewBase showFormView(FormViewBase.VIEW_TYPE _view_type)
        {
            // Both overloads pass false as the second argument to the three-argument showFormView;
            // this one also passes no parameter.
            return showFormView(_view_type, false, null);
        }
        private FormViewBase showFormView(FormViewBase.VIEW_TYPE _view_type, object _parameter)
        {
            return showFormView(_view_type, false, _parameter);
        }
    }
}
