/*
 * Models one order-sharing setup between a company (company_id) and a share company
 * (share_company_id). The setup covers send and receive fees with their measure and option flags,
 * a driver fee, the order cycle seconds, a share state and a config bit mask. loadFromDB resets
 * the object through initObj and then copies the first result row with setObj(DataRow); setObj can
 * also copy from another instance. saveToDB, saveOrderShareRecvStateToDB and deleteFromDB each
 * open a connection, add the login key first, call one stored procedure and wrap its table in an
 * ObjProcedureResult. makeTableSchema and setTableData mirror the fields as DataTable columns, and
 * the static helpers turn share_state_cd into a label or an icon.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Properties;
using System;
using System.Data;
using System.Drawing;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// A record is keyed by the pair company_id and share_company_id. loadFromDB takes the pair as
    /// arguments, while saveToDB and deleteFromDB read it from these fields, so set or load them
    /// before saving or deleting.
    /// </summary>
    public class ObjCompanyOrderShareSetup
    {
        // 공유 설정의 조건에 따라 오더에 대한 처리를 하기 위한 flag: share_config_flag 값에 조합 될 것이다
        public enum SHARE_CONFIG_FLAG
        {
            /// <summary>
            /// Each member is a distinct power of two from 0x01 to 0x400, so any mix of them fits
            /// in the int share_config_flag without overlap; test and change single bits with
            /// getShareConfigFlag and setShareConfigFlag rather than comparing the whole value.
            /// </summary>
            ALLOW_OBTAIN_COMPANY_SHARE_ORDER_ALWAYS_SHOW = 0x01,                 // 공유요청 플래그가 사용하지 않음 상태에서 공유 오더의 항상 보이기 사용 여부
            ALLOW_OBTAIN_COMPANY_SHARE_ORDER_STATE_CHANGE = 0x02,                // 공유요청 플래그가 사용하지 않음 상태에서 공유 오더의 상태 처리(배정) 사용여부
            ALLOW_OBTAIN_COMPANY_SHARE_DRIVER_POS_SHOW = 0x04,                   // 공유요청 플래그가 사용하지 않는 상태에서 공유 배차사와 배차된 기사의 위치 조회 사용여부
            ALLOW_OBTAIN_COMPANY_SHARE_JASA_ORDER_VIEW = 0x08,                   // 위수탁 배차사의 오더 확인 여부

            PENALTY_POINT_TO_COMPANY_SUPPORT_AMOUNT = 0x10,                      // 배차 취소율에 대해 벌점을 배차사 지원금(앱패) 계산에 반영 한다. 배차 수행시 -> 1회 배차 완료 시 벌점차감
            PENALTY_COUNT_RESET_AFTER_PENALTY = 0x20,                            // 연락처 벌점은 벌점이 반영 될 때 마다 초기화 한다. 기증에는 배차수행시 벌점 차감이기 때문에 벌점 차감시 초기화로 수정되어야 한다.

            STATE_4_PENALTY_POINT_TO_COMPANY_SUPPORT_AMOUNT = 0x40,              // 4회 이상 배차시 벌점 배차사 지원금 반영(위수탁의 억울)
            STATE_4_PENALTY_COUNT_RESET_AFTER_PENALTY = 0x80,                    // 4회 이상 배차에 대한 벌점 내역 초기화

            CUSTOMER_PAY_TYPE_0_IS_HIDE = 0x100,                                 // 화주 결제 수단 0번의 숨김 여부
            CUSTOMER_PAY_TYPE_1_IS_HIDE = 0x200,                                 // 화주 결제 수단 1번의 숨김 여부
            CUSTOMER_PAY_TYPE_2_IS_HIDE = 0x400,                                 // 화주 결제 수단 2번의 숨김 여부
        };

        // 공유 현황 상태
        public enum STATE_TYPE
        {
            /// <summary>
            /// Values 0, 1 and 2 are what share_state_cd holds; getShareStateString and
            /// getShareStateImage cast the int to this enum, and any other number matches no case.
            /// </summary>
            SHARE_STATE_REQ = 0,                                // 공유 요청
            SHARE_STATE_ACCEPT,                                 // 공유 처리(공유 가능)
            SHARE_STATE_DENY,                                   // 공유 불가 처리 상태
        };

        public string owner_id;                                 // 소유 정보 아이디
        public int view_seq;                                    // 보기순서
        public int company_id;                                  // 업체아이디
        public string company_name;                             // 업체명
        public int share_company_id;                            // 공유업체아이디
        public string share_company_name;                       // 공유업체명
        /// <summary>
        /// Holds a STATE_TYPE value as a plain int; the zero that initObj writes equals
        /// SHARE_STATE_REQ, so a reset or not-found object reads as a request.
        /// </summary>
        public int share_state_cd;                               // 공유여부
        public int share_delay_sec;                              // 오더주기
        public double share_send_fee;                            // 상차비
        public int share_send_fee_measure;                       // 상차비단위
        public int share_send_fee_option_flag;                   // 상차비옵션 flag
        public double share_recv_fee;                            // 하차비
        public int share_recv_fee_measure;                       // 하차비단위
        public int share_recv_fee_option_flag;                   // 하차비옵션 flag
        public double share_recv_driver_fee;                     // 기사요금
        public int share_recv_driver_fee_measure;                // 기사요금단위
        public string memo;                                     // 메모
        public string upd_person_name;                          // 변경자
        public string upd_datetime;                             // 변경일시
        public int share_order_show_flag;                       // 배차오더 공개 flag 설정
        /// <summary>
        /// setShareConfigFlag changes single bits here only in memory; the mask reaches the
        /// database through saveToDB.
        /// </summary>
        public int share_config_flag;                           // 공유 설정 조합 flag. SHARE_CONFIG_FLAG 참조

        /// <summary>
        /// Puts every field back to an empty string or zero. loadFromDB calls it first, so when no
        /// row comes back the object holds these defaults instead of values from an earlier load.
        /// </summary>
        public void initObj()
        {
            owner_id = "";
            view_seq = 0;
            company_id = 0;
            company_name = "";
            share_company_id = 0;
            share_company_name = "";
            share_state_cd = 0;
            share_delay_sec = 0;
            share_send_fee = 0.0;
            share_send_fee_measure = 0;
            share_send_fee_option_flag = 0;
            share_recv_fee = 0.0;
            share_recv_fee_measure = 0;
            share_recv_fee_option_flag = 0;
            share_recv_driver_fee = 0.0;
            share_recv_driver_fee_measure = 0;
            memo = "";
            upd_person_name = "";
            upd_datetime = "";
            share_order_show_flag = 0;
            share_config_flag = 0;
        }

        /// <summary>
        /// Adds one column per field, 21 in all, with names and types matching the fields so
        /// setTableData can fill rows by name. DataColumnCollection.Add throws
        /// DuplicateNameException for a name already present, so call this once on a table that
        /// lacks these columns.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("owner_id", typeof(string));
            _des_table.Columns.Add("view_seq", typeof(int));
            _des_table.Columns.Add("company_id", typeof(int));
            _des_table.Columns.Add("company_name", typeof(string));
            _des_table.Columns.Add("share_company_id", typeof(int));
            _des_table.Columns.Add("share_company_name", typeof(string));
            _des_table.Columns.Add("share_state_cd", typeof(int));
            _des_table.Columns.Add("share_delay_sec", typeof(int));
            _des_table.Columns.Add("share_send_fee", typeof(double));
            _des_table.Columns.Add("share_send_fee_measure", typeof(int));
            _des_table.Columns.Add("share_send_fee_option_flag", typeof(int));
            _des_table.Columns.Add("share_recv_fee", typeof(double));
            _des_table.Columns.Add("share_recv_fee_measure", typeof(int));
            _des_table.Columns.Add("share_recv_fee_option_flag", typeof(int));
            _des_table.Columns.Add("share_recv_driver_fee", typeof(double));
            _des_table.Columns.Add("share_recv_driver_fee_measure", typeof(int));
            _des_table.Columns.Add("memo", typeof(string));
            _des_table.Columns.Add("upd_person_name", typeof(string));
            _des_table.Columns.Add("upd_datetime", typeof(string));
            _des_table.Columns.Add("share_order_show_flag", typeof(int));
            _des_table.Columns.Add("share_config_flag", typeof(int));
        }

        /// <summary>
        /// Writes every field into the row by column name. The row must belong to a table prepared
        /// by makeTableSchema, because a missing column name makes the DataRow indexer throw.
        /// Nothing is caught here, so such errors reach the caller.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCompanyOrderShareSetup _src_obj)
        {
            _des_row["owner_id"] = _src_obj.owner_id;
            _des_row["view_seq"] = _src_obj.view_seq;
            _des_row["company_id"] = _src_obj.company_id;
            _des_row["company_name"] = _src_obj.company_name;
            _des_row["share_company_id"] = _src_obj.share_company_id;
            _des_row["share_company_name"] = _src_obj.share_company_name;
            _des_row["share_state_cd"] = _src_obj.share_state_cd;
            _des_row["share_delay_sec"] = _src_obj.share_delay_sec;
            _des_row["share_send_fee"] = _src_obj.share_send_fee;
            _des_row["share_send_fee_measure"] = _src_obj.share_send_fee_measure;
            _des_row["share_send_fee_option_flag"] = _src_obj.share_send_fee_option_flag;
            _des_row["share_recv_fee"] = _src_obj.share_recv_fee;
            _des_row["share_recv_fee_measure"] = _src_obj.share_recv_fee_measure;
            _des_row["share_recv_fee_option_flag"] = _src_obj.share_recv_fee_option_flag;
            _des_row["share_recv_driver_fee"] = _src_obj.share_recv_driver_fee;
            _des_row["share_recv_driver_fee_measure"] = _src_obj.share_recv_driver_fee_measure;
            _des_row["memo"] = _src_obj.memo;
            _des_row["upd_person_name"] = _src_obj.upd_person_name;
            _des_row["upd_datetime"] = _src_obj.upd_datetime;
            _des_row["share_order_show_flag"] = _src_obj.share_order_show_flag;
            _des_row["share_config_flag"] = _src_obj.share_config_flag;
        }

        /// <summary>
        /// Copies all 21 fields from _obj one by one; strings are shared references, which is
        /// harmless because strings are immutable. There is no null check, so a null _obj throws
        /// NullReferenceException.
        /// </summary>
        public void setObj(ObjCompanyOrderShareSetup _obj)
        {
            owner_id = _obj.owner_id;
            view_seq = _obj.view_seq;
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            share_company_id = _obj.share_company_id;
            share_company_name = _obj.share_company_name;
            share_state_cd = _obj.share_state_cd;
            share_delay_sec = _obj.share_delay_sec;
            share_send_fee = _obj.share_send_fee;
            share_send_fee_measure = _obj.share_send_fee_measure;
            share_send_fee_option_flag = _obj.share_send_fee_option_flag;
            share_recv_fee = _obj.share_recv_fee;
            share_recv_fee_measure = _obj.share_recv_fee_measure;
            share_recv_fee_option_flag = _obj.share_recv_fee_option_flag;
            share_recv_driver_fee = _obj.share_recv_driver_fee;
            share_recv_driver_fee_measure = _obj.share_recv_driver_fee_measure;
            memo = _obj.memo;
            upd_person_name = _obj.upd_person_name;
            upd_datetime = _obj.upd_datetime;
            share_order_show_flag = _obj.share_order_show_flag;
            share_config_flag = _obj.share_config_flag;
        }

        /// <summary>
        /// A null row returns at once and leaves every field as it was. Each column is read through
        /// a KnUtil getter in field order. If one throws, the exception goes to
        /// AppCore.detectException and the fields after it keep their previous values, which after
        /// loadFromDB are the initObj defaults.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            try
            {
                owner_id = KnUtil.getDataRowString(_dr, "owner_id");
                view_seq = KnUtil.getDataRowInt32(_dr, "view_seq");
                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                company_name = KnUtil.getDataRowString(_dr, "company_name");
                share_company_id = KnUtil.getDataRowInt32(_dr, "share_company_id");
                share_company_name = KnUtil.getDataRowString(_dr, "share_company_name");
                share_state_cd = KnUtil.getDataRowInt32(_dr, "share_state_cd");
                share_delay_sec = KnUtil.getDataRowInt32(_dr, "share_delay_sec");
                share_send_fee = KnUtil.getDataRowDouble(_dr, "share_send_fee");
                share_send_fee_measure = KnUtil.getDataRowInt32(_dr, "share_send_fee_measure");
                share_send_fee_option_flag = KnUtil.getDataRowInt32(_dr, "share_send_fee_option_flag");
                share_recv_fee = KnUtil.getDataRowDouble(_dr, "share_recv_fee");
                share_recv_fee_measure = KnUtil.getDataRowInt32(_dr, "share_recv_fee_measure");
                share_recv_fee_option_flag = KnUtil.getDataRowInt32(_dr, "share_recv_fee_option_flag");
                share_recv_driver_fee = KnUtil.getDataRowDouble(_dr, "share_recv_driver_fee");
                share_recv_driver_fee_measure = KnUtil.getDataRowInt32(_dr, "share_recv_driver_fee_measure");
                memo = KnUtil.getDataRowString(_dr, "memo");
                upd_person_name = KnUtil.getDataRowString(_dr, "upd_person_name");
                upd_datetime = KnUtil.getDataRowString(_dr, "upd_datetime");
                share_order_show_flag = KnUtil.getDataRowInt32(_dr, "share_order_show_flag");
                share_config_flag = KnUtil.getDataRowInt32(_dr, "share_config_flag");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Sends this object's settings to ccp_CompanyOrderShare_ObjSave3 as 17 named parameters,
        /// with the login key first. owner_id, view_seq, company_name, share_company_name,
        /// upd_person_name and upd_datetime are not sent. The returned ObjProcedureResult stays as
        /// constructed when openDB returns false or when an exception is reported through
        /// AppCore.detectException. The using block disposes the connection in both cases.
        /// </summary>
        public ObjProcedureResult saveToDB(bool _is_not_share_with_target_company)
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", company_id);
                        conn.addParameter("share_company_id", share_company_id);
                        conn.addParameter("share_state_cd", share_state_cd);
                        conn.addParameter("share_delay_sec", share_delay_sec);
                        conn.addParameter("share_send_fee", share_send_fee);
                        conn.addParameter("share_send_fee_measure", share_send_fee_measure);
                        conn.addParameter("share_send_fee_option_flag", share_send_fee_option_flag);
                        conn.addParameter("share_recv_fee", share_recv_fee);
                        conn.addParameter("share_recv_fee_measure", share_recv_fee_measure);
                        conn.addParameter("share_recv_fee_option_flag", share_recv_fee_option_flag);
                        conn.addParameter("share_recv_driver_fee", share_recv_driver_fee);
                        conn.addParameter("share_recv_driver_fee_measure", share_recv_driver_fee_measure);
                        conn.addParameter("share_order_show_flag", share_order_show_flag);
                        conn.addParameter("memo", memo);
                        // The bool travels as an int: true becomes 1 and false becomes 0.
                        conn.addParameter("is_not_share_with_target_company", (_is_not_share_with_target_company ? 1 : 0));
                        conn.addParameter("share_config_flag", share_config_flag);
                        // The procedure's result table is handed to setResult, so the caller reads
                        // the outcome from the returned object; the save does not change this
                        // instance's fields.
                        DataTable table = conn.execDatatableProcedure("ccp_CompanyOrderShare_ObjSave3");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Changes only the share state of the pair given as arguments, through
        /// ccp_CompanyOrderShare_ShareStateSet. It neither reads nor updates this instance's
        /// fields, so share_state_cd on this object is not changed by the call. Failure handling is
        /// the same as in saveToDB.
        /// </summary>
        public ObjProcedureResult saveOrderShareRecvStateToDB(int _company_id, int _share_company_id, int _share_state_cd)
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);
                        conn.addParameter("share_company_id", _share_company_id);
                        conn.addParameter("share_state_cd", _share_state_cd);
                        DataTable table = conn.execDatatableProcedure("ccp_CompanyOrderShare_ShareStateSet");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Returns false only when an exception escapes while connecting or running the procedure.
        /// A failed openDB or an empty result still returns true, and the object keeps the initObj
        /// defaults. Errors while reading columns are caught inside setObj, so they never turn the
        /// result into false.
        /// </summary>
        public bool loadFromDB(int _company_id, int _share_company_id)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);
                        conn.addParameter("share_company_id", _share_company_id);
                        DataTable table = conn.execDatatableProcedure("ccp_CompanyOrderShare_ObjLoad");
                        // A null table or an empty one skips setObj; when there are several rows,
                        // all but the first are ignored.
                        if (table != null && 0 < table.Rows.Count)
                        {
                            setObj(table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes by the company_id and share_company_id fields, not by arguments, through
        /// ccp_CompanyOrderShare_ObjDel. After initObj both are 0, so load or set the pair before
        /// calling. The instance's fields are left as they were.
        /// </summary>
        public ObjProcedureResult deleteFromDB()
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", company_id);
                        conn.addParameter("share_company_id", share_company_id);
                        DataTable table = conn.execDatatableProcedure("ccp_CompanyOrderShare_ObjDel");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Maps 0, 1 and 2 to the labels 요청, 공유 and 거절 through the STATE_TYPE cast. Any other code,
        /// for example 5 or -1, falls through the switch and returns the empty string.
        /// </summary>
        public static string getShareStateString(int _state_cd)
        {
            string ret_str = "";
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.SHARE_STATE_REQ:
                    ret_str = "요청";
                    break;
                case STATE_TYPE.SHARE_STATE_ACCEPT:
                    ret_str = "공유";
                    break;
                case STATE_TYPE.SHARE_STATE_DENY:
                    ret_str = "거절";
                    break;
            }

            return ret_str;
        }

        /// <summary>
        /// Uses the same mapping as getShareStateString but returns 16x16 bitmaps from Resources:
        /// request, hyperlink and deletehyperlink. Any other code returns null, so callers drawing
        /// the image must allow for that.
        /// </summary>
        public static Bitmap getShareStateImage(int _state_cd)
        {
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.SHARE_STATE_REQ:
                    return Resources.request_16x16;
                case STATE_TYPE.SHARE_STATE_ACCEPT:
                    return Resources.hyperlink_16x16;
                case STATE_TYPE.SHARE_STATE_DENY:
                    return Resources.deletehyperlink_16x16;
            }

            return null;
        }

        /// <summary>
        /// True when at least one bit of _flag is set in share_config_flag. Example: with
        /// share_config_flag 0x0A (0x08 | 0x02), ALLOW_OBTAIN_COMPANY_SHARE_ORDER_STATE_CHANGE
        /// (0x02) gives 0x0A &amp; 0x02 = 0x02, so true, while
        /// ALLOW_OBTAIN_COMPANY_SHARE_ORDER_ALWAYS_SHOW (0x01) gives 0, so false. A value combining
        /// several flags returns true if any one of them is set.
        /// </summary>
        public bool getShareConfigFlag(SHARE_CONFIG_FLAG _flag)
        {
            if (0 < (share_config_flag & (int)_flag))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets or clears only the bits of _flag and keeps all others. Example: from 0x0A, setting
        /// CUSTOMER_PAY_TYPE_0_IS_HIDE (0x100) gives 0x10A, and then clearing 0x02 gives 0x10A
        /// &amp; ~0x02 = 0x108. Setting a bit that is already set, or clearing one that is already
        /// clear, leaves the value unchanged.
        /// </summary>
        public void setShareConfigFlag(SHARE_CONFIG_FLAG _flag, bool _is_set)
        {
            if (_is_set)
            {
                share_config_flag |= ((int)_flag);
            }
            else
            {
                share_config_flag &= (~((int)_flag));
            }
        }
    }
}
