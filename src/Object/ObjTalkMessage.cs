/*
 * Models one talk message between a company, drivers and shops, and uses the message's direction
 * to choose the stored procedure that loads or saves it. The direction is fixed at construction
 * and kept in a private field that initObj does not reset, so loadFromDB and saveToDB pick their
 * procedure from it on every call. loadFromDB resets the fields and fills them from the first
 * returned row. saveToDB runs one procedure set when nid is zero and a different one otherwise.
 * Static helpers build a DataTable schema, copy an object into a row, and map a direction to an
 * icon and a display label.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjTalkMessage
    {
        /// <summary>
        /// The Int32 overloads below cast a raw number to this enum, and setTableData stores the
        /// direction in an Int32 column, so these numeric values must stay fixed for stored or
        /// passed-in numbers to map to the same direction.
        /// </summary>
        public enum MESSAGE_DIRECTION
        {
            COMPANY_TO_DRIVER = 0,  // 대리점에서 기사
            COMPANY_TO_SHOP = 1,    // 대리점에서 가게
            DRIVER_TO_COMPANY = 2,  // 기사에서 대리점
            DRIVER_TO_SHOP = 3,     // 기사에서 가게
            SHOP_TO_COMPANY = 4,    // 가게에서 대리점
            SHOP_TO_DRIVER = 5,     // 가게에서 기사
            NOTICE_COMPANY = 6,     // 대리점 전체 공지
            NOTICE_DRIVER = 7,      // 기사 전체 공지
            NOTICE_SHOP = 8,        // 가게 전체 공지
        }

        public enum MESSAGE_TYPE_CD
        {
            TO_TARGET = 0,              // 메세지 수신자가 받는 메세지
            IN_COMPANY = 1,             // 대리점
            INCLUDE_SUB_COMPANY = 2,    // 대리점 포함 하위조직 전부
        }

        /// <summary>
        /// Set only by the constructor and read by getMessageDirection, loadFromDB, saveToDB and
        /// setTableData; with no setter, a message of another direction needs a new instance.
        /// </summary>
        private MESSAGE_DIRECTION message_direction;

        public Int64 nid;
        public Int32 from_id;
        public Int32 from_user_id;
        public Int32 to_id;
        public Int32 to_company_id;
        public Int32 message_type_cd;
        public string message_head;
        public string message_body;
        public Int32 is_read;
        public Int32 read_user_id;
        public string read_user_name;
        public DateTime read_datetime;
        public Int32 reg_user_id;
        public string reg_user_name;
        public DateTime reg_datetime;

        public ObjTalkMessage(MESSAGE_DIRECTION _direction)
        {
            initObj();
            this.message_direction = _direction;
        }

        public MESSAGE_DIRECTION getMessageDirection()
        {
            return message_direction;
        }

        /// <summary>
        /// Clears every data field to zero, an empty string or DateTime.MinValue but leaves
        /// message_direction alone, so an object that is reused keeps its direction.
        /// </summary>
        public void initObj()
        {
            nid = 0;
            from_id = 0;
            from_user_id = 0;
            to_id = 0;
            to_company_id = 0;
            message_type_cd = 0;
            message_head = "";
            message_body = "";
            is_read = 0;
            read_user_id = 0;
            read_user_name = "";
            read_datetime = DateTime.MinValue;
            reg_user_id = 0;
            reg_user_name = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Resets, then copies the fifteen data fields from _obj; message_direction is not copied,
        /// so the target keeps its own direction even when _obj's is different.
        /// </summary>
        public void setObj(ObjTalkMessage _obj)
        {
            initObj();

            nid = _obj.nid;
            from_id = _obj.from_id;
            from_user_id = _obj.from_user_id;
            to_id = _obj.to_id;
            to_company_id = _obj.to_company_id;
            message_type_cd = _obj.message_type_cd;
            message_head = _obj.message_head;
            message_body = _obj.message_body;
            is_read = _obj.is_read;
            read_user_id = _obj.read_user_id;
            read_user_name = _obj.read_user_name;
            read_datetime = _obj.read_datetime;
            reg_user_id = _obj.reg_user_id;
            reg_user_name = _obj.reg_user_name;
            reg_datetime = _obj.reg_datetime;

        }

        public void setObj(DataRow _dr)
        {
            // A null row leaves the fields unchanged; loadFromDB only passes a row after checking
            // that the result has at least one.
            if (_dr == null)
            {
                return;
            }

            // nid is read as Int64, unlike the other ids, which matches the Int64 nid column in
            // makeTableSchema.
            nid = KnUtil.getDataRowInt64(_dr, "nid");
            from_id = KnUtil.getDataRowInt32(_dr, "from_id");
            from_user_id = KnUtil.getDataRowInt32(_dr, "from_user_id");
            to_id = KnUtil.getDataRowInt32(_dr, "to_id");
            to_company_id = KnUtil.getDataRowInt32(_dr, "to_company_id");
            message_type_cd = KnUtil.getDataRowInt32(_dr, "message_type_cd");
            message_head = KnUtil.getDataRowString(_dr, "message_head");
            message_body = KnUtil.getDataRowString(_dr, "message_body");
            is_read = KnUtil.getDataRowInt32(_dr, "is_read");
            read_user_id = KnUtil.getDataRowInt32(_dr, "read_user_id");
            read_user_name = KnUtil.getDataRowString(_dr, "read_user_name");
            read_datetime = KnUtil.getDataRowDateTime(_dr, "read_datetime");
            reg_user_id = KnUtil.getDataRowInt32(_dr, "reg_user_id");
            reg_user_name = KnUtil.getDataRowString(_dr, "reg_user_name");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }

        public bool loadFromDB(Int64 _obj_id)
        {
            // The fields are cleared first, so a failed or skipped load leaves nid at 0 and the
            // method returns false.
            initObj();

            // An id of zero or below returns false at once, without opening a connection.
            if (0 >= _obj_id)
            {
                return false;
            }

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {

                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("nid", _obj_id);

                        string proc_name = "";

                        // Only the company-to-driver, company-to-shop, driver-to-company and
                        // shop-to-company directions have a load procedure. DRIVER_TO_SHOP,
                        // SHOP_TO_DRIVER and the three NOTICE directions leave proc_name empty.
                        switch (message_direction)
                        {
                            case MESSAGE_DIRECTION.COMPANY_TO_DRIVER:
                                proc_name = "ccp_TalkMessageCompanyToDriver_ObjLoad";
                                break;
                            case MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                                proc_name = "ccp_TalkMessageCompanyToShop_ObjLoad";
                                break;
                            case MESSAGE_DIRECTION.DRIVER_TO_COMPANY:
                                proc_name = "ccp_TalkMessageDriverToCompany_ObjLoad";
                                break;
                            case MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                                proc_name = "ccp_TalkMessageShopToCompany_ObjLoad";
                                break;
                        }

                        // Without a procedure, the connection has been opened and the parameters
                        // added but nothing runs, so the method returns false.
                        if ("" != proc_name)
                        {
                            DataTable ret_table = conn.execDatatableProcedure(proc_name);
                            if (ret_table != null && 0 < ret_table.Rows.Count)
                            {
                                setObj(ret_table.Rows[0]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            // Success means a row set nid above zero. Loading id 15 with a result of one row whose
            // nid is 15 returns true; an empty result returns false.
            return (0 < nid);
        }

        /// <summary>
        /// Returns the ObjProcedureResult built at the start unchanged whenever no procedure runs;
        /// setResult fills it from the returned table only after a procedure has run.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult ret_obj = new ObjProcedureResult(0, 0, "");

            string proc_name = "";

            if (nid == 0)
            {
                // With nid 0, only the two company-sent directions get a procedure, the ObjSave2
                // variants. The four other point-to-point directions show a warning containing the
                // direction label and return without touching the database.
                switch (message_direction)
                {
                    case MESSAGE_DIRECTION.COMPANY_TO_DRIVER:
                        proc_name = "ccp_TalkMessageCompanyToDriver_ObjSave2";
                        break;
                    case MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                        proc_name = "ccp_TalkMessageCompanyToShop_ObjSave2";
                        break;
                    case MESSAGE_DIRECTION.DRIVER_TO_SHOP:
                    case MESSAGE_DIRECTION.SHOP_TO_DRIVER:
                    case MESSAGE_DIRECTION.DRIVER_TO_COMPANY:
                    case MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                        // getMessageDirectionString has no label for DRIVER_TO_SHOP or
                        // SHOP_TO_DRIVER, so the warning for those two shows an empty name.
                        KnDevexpressFunc.showMessage(string.Format("{0} 타입의 메세지는 현재 프로그램에 발송 할 수 없습니다."
                            , getMessageDirectionString(message_direction)), System.Windows.Forms.MessageBoxIcon.Warning);
                        return ret_obj;
                }
            }
            else
            {
                // With a nonzero nid, only DRIVER_TO_COMPANY and SHOP_TO_COMPANY get a save
                // procedure; company-sent and driver–shop messages return the untouched result
                // with no message.
                switch (message_direction)
                {
                    case MESSAGE_DIRECTION.COMPANY_TO_DRIVER:
                    case MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                        return ret_obj;
                    case MESSAGE_DIRECTION.DRIVER_TO_COMPANY:
                        proc_name = "ccp_TalkMessageDriverToCompany_ObjSave";
                        break;
                    case MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                        proc_name = "ccp_TalkMessageShopToCompany_ObjSave";
                        break;
                    case MESSAGE_DIRECTION.SHOP_TO_DRIVER:
                    case MESSAGE_DIRECTION.DRIVER_TO_SHOP:
                        return ret_obj;
                }
            }

            // The NOTICE directions match no case in either switch, so proc_name stays empty: a
            // connection is opened and the parameters are added, but nothing executes.
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // The same eight parameters are sent whichever procedure was chosen;
                        // from_id, from_user_id and the read and reg fields are never sent.
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("nid", nid);
                        conn.addParameter("to_id", to_id);
                        conn.addParameter("to_company_id", to_company_id);
                        conn.addParameter("message_type_cd", message_type_cd);
                        conn.addParameter("message_head", message_head);
                        conn.addParameter("message_body", message_body);
                        conn.addParameter("is_read", is_read);

                        if ("" != proc_name)
                        {
                            DataTable ret_table = conn.execDatatableProcedure(proc_name);
                            ret_obj.setResult(ret_table);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is passed to AppCore.detectException by its message only and is not
                // rethrown, so the caller receives ret_obj as it stood when the exception
                // occurred.
                AppCore.detectException(ex.Message, false, false);
            }

            return ret_obj;
        }

        /// <summary>
        /// Declares sixteen typed columns, including message_direction alongside the data fields,
        /// for tables that setTableData later fills.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "message_direction", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "from_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "from_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "to_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "to_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "message_type_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "message_head", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "message_body", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "is_read", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "read_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "read_user_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "read_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        public static void setTableData(ref DataRow _des_row, ObjTalkMessage _src_obj)
        {
            // Storing the direction in each row means rows from objects of different directions
            // can share one table and still be told apart; the Int32 overloads below take that
            // stored number.
            KnUtil.setDataRowData(_des_row, "message_direction", _src_obj.message_direction);
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "from_id", _src_obj.from_id);
            KnUtil.setDataRowData(_des_row, "from_user_id", _src_obj.from_user_id);
            KnUtil.setDataRowData(_des_row, "to_id", _src_obj.to_id);
            KnUtil.setDataRowData(_des_row, "to_user_id", _src_obj.to_company_id);
            KnUtil.setDataRowData(_des_row, "message_type_cd", _src_obj.message_type_cd);
            KnUtil.setDataRowData(_des_row, "message_head", _src_obj.message_head);
            KnUtil.setDataRowData(_des_row, "message_body", _src_obj.message_body);
            KnUtil.setDataRowData(_des_row, "is_read", _src_obj.is_read);
            KnUtil.setDataRowData(_des_row, "read_user_id", _src_obj.read_user_id);
            KnUtil.setDataRowData(_des_row, "read_user_name", _src_obj.read_user_name);
            KnUtil.setDataRowData(_des_row, "read_datetime", _src_obj.read_datetime);
            KnUtil.setDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);
            KnUtil.setDataRowData(_des_row, "reg_user_name", _src_obj.reg_user_name);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);

        }

        /// <summary>
        /// Company-sent messages get the send icon, messages received from a driver or shop get the
        /// receive icon, and each notice direction gets its own board icon. Each is 16x16 when
        /// _is_small is true and 32x32 otherwise. DRIVER_TO_SHOP and SHOP_TO_DRIVER match no case
        /// and return null, so callers must allow for a missing image.
        /// </summary>
        public static Bitmap getMessageDirectionImage(MESSAGE_DIRECTION _type, bool _is_small = true)
        {
            switch (_type)
            {
                case MESSAGE_DIRECTION.COMPANY_TO_DRIVER:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_send_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_send_32x32;
                case MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_send_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_send_32x32;
                case MESSAGE_DIRECTION.DRIVER_TO_COMPANY:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_recv_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_recv_32x32;
                case MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_recv_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_recv_32x32;
                case MESSAGE_DIRECTION.NOTICE_COMPANY:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.company_notice_board_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.company_notice_board_32x32;
                case MESSAGE_DIRECTION.NOTICE_DRIVER:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.driver_notice_board_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.driver_notice_board_32x32;
                case MESSAGE_DIRECTION.NOTICE_SHOP:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.shop_notice_board_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.shop_notice_board_32x32;
            }
            return null;
        }

        /// <summary>
        /// Casts the raw number and then maps it the same way as the enum overload; a number with
        /// no case, such as 3, 5 or 9, returns null.
        /// </summary>
        public static Bitmap getMessageDirectionImage(Int32 _type, bool _is_small = true)
        {
            switch ((MESSAGE_DIRECTION)_type)
            {
                case MESSAGE_DIRECTION.COMPANY_TO_DRIVER:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_send_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_send_32x32;
                case MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_send_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_send_32x32;
                case MESSAGE_DIRECTION.DRIVER_TO_COMPANY:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_recv_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_recv_32x32;
                case MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_recv_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.message_recv_32x32;
                case MESSAGE_DIRECTION.NOTICE_COMPANY:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.company_notice_board_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.company_notice_board_32x32;
                case MESSAGE_DIRECTION.NOTICE_DRIVER:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.driver_notice_board_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.driver_notice_board_32x32;
                case MESSAGE_DIRECTION.NOTICE_SHOP:
                    if (_is_small == true)
                        return global::BelleNor.CompanyUserPc.Properties.Resources.shop_notice_board_16x16;
                    else
                        return global::BelleNor.CompanyUserPc.Properties.Resources.shop_notice_board_32x32;
            }
            return null;
        }

        /// <summary>
        /// Supplies the label shown in saveToDB's warning and anywhere else a direction is
        /// displayed; the two driver–shop directions have no case and get an empty string.
        /// </summary>
        public static string getMessageDirectionString(MESSAGE_DIRECTION _type)
        {
            switch (_type)
            {
                case MESSAGE_DIRECTION.COMPANY_TO_DRIVER:
                    return "대리점▶기사";
                case MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                    return "대리점▶상점";
                case MESSAGE_DIRECTION.DRIVER_TO_COMPANY:
                    return "기사▶대리점";
                case MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                    return "상점▶대리점";
                case MESSAGE_DIRECTION.NOTICE_COMPANY:
                    return "대리점공지";
                case MESSAGE_DIRECTION.NOTICE_DRIVER:
                    return "기사공지";
                case MESSAGE_DIRECTION.NOTICE_SHOP:
                    return "상점공지";
            }
            return "";
        }

        /// <summary>
        /// Applies the same mapping to a raw number, so a value with no matching case, such as 12,
        /// also yields an empty string.
        /// </summary>
        public static string getMessageDirectionString(Int32 _type)
        {
            switch ((MESSAGE_DIRECTION)_type)
            {
                case MESSAGE_DIRECTION.COMPANY_TO_DRIVER:
                    return "대리점▶기사";
                case MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                    return "대리점▶상점";
                case MESSAGE_DIRECTION.DRIVER_TO_COMPANY:
                    return "기사▶대리점";
                case MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                    return "상점▶대리점";
                case MESSAGE_DIRECTION.NOTICE_COMPANY:
                    return "대리점공지";
                case MESSAGE_DIRECTION.NOTICE_DRIVER:
                    return "기사공지";
                case MESSAGE_DIRECTION.NOTICE_SHOP:
                    return "상점공지";
            }
            return "";
        }
    }
}
