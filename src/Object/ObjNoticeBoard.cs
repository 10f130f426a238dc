/*
 * Holds one notice-board record as public fields and moves it between a DataRow, another instance
 * and stored procedures on the database server. loadFromDB resets the fields, runs the load
 * procedure and fills them from the first returned row through setObj(DataRow). saveToDB and
 * setReadToDB send field values as named parameters and pass the returned table to an
 * ObjProcedureResult. makeTableSchema and setTableData use the same column names that
 * setObj(DataRow) reads. Static helpers map state and target codes to labels and 16x16 images, and
 * show_flag is a bit set of SHOW_FLAG values.
 */
using System;
using System.Data;
using System.Drawing;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Properties;
namespace BelleNor.CompanyUserPc.Object
{
  public class ObjNoticeBoard
  {
    /// <summary>
    /// Values kept in state_cd. DELETE is 9, not 2, so codes 2 through 8 fall to the default branch
    /// in getNoticeStateString and getNoticeStateImage.
    /// </summary>
    public enum STATE_TYPE
    {
      NORMAL = 0,
      TEMP = 1,
      DELETE = 9
    }

    /// <summary>
    /// Target codes in steps of ten. NONE (0) has no case in getNoticeTargetTypeString or
    /// getNoticeTargetTypeImage, so it yields an empty string and a null image.
    /// </summary>
    public enum TARGET_TYPE
    {
      NONE = 0,
      COMPANY = 10,
      SHOP = 20,
      DRIVER = 30
    }

    /// <summary>
    /// TO_TARGET, IN_COMPANY and INCLUDE_SUB_COMPANY take 0, 1 and 2 implicitly. SELECT, ALL and
    /// INCLUDE_SUB are aliases with the same numbers, so a switch cannot list both a member and its
    /// alias as cases.
    /// </summary>
    public enum NOTICE_TYPE
    {
      TO_TARGET,
      IN_COMPANY,
      INCLUDE_SUB_COMPANY,
      SELECT = TO_TARGET,                // 고른 대상에게
      ALL = IN_COMPANY,                  // 대상을 고르지 않으면 소속 전체
      INCLUDE_SUB = INCLUDE_SUB_COMPANY
    }

    /// <summary>
    /// 공지 창의 상태 선택 값(STATE_TYPE 과 같은 state_cd).
    /// </summary>
    public enum STATE_CODE
    {
      /// <summary>
      /// WAIT equals NORMAL (0) and VALID equals TEMP (1), so a cast between the two enums through
      /// int keeps the number while the member names differ.
      /// </summary>
      WAIT = STATE_TYPE.NORMAL,
      VALID = STATE_TYPE.TEMP,
      DELETE = STATE_TYPE.DELETE
    }

    /// <summary>
    /// Single bits combined in show_flag by setShowFlag; a show_flag of 3 means both begin and end
    /// are set.
    /// </summary>
    public enum SHOW_FLAG
    {
      BEGIN_DATETIME = 1,
      END_DATETIME = 2
    }

    /// <summary>
    /// Record id. A value of 0 means no record, and loadFromDB reports success only when this ends
    /// above zero.
    /// </summary>
    public long nid = 0L;
    public int company_id = 0;
    public int state_cd = 0;
    public int notice_type_cd = 0;
    public string notice_head = "";
    public string notice_body = "";
    public string notice_img_url = "";
    public int target_type_cd = 0;
    public int target_company_id = 0;
    public int target_id = 0;
    public string target_name = "";
    /// <summary>
    /// Bit set of SHOW_FLAG values; change it through setShowFlag so that setting one bit leaves
    /// the others as they are.
    /// </summary>
    public int show_flag = 0;
    /// <summary>
    /// DateTime.MinValue is the empty value for every date field here, and saveToDB formats and
    /// sends it like any other date.
    /// </summary>
    public DateTime show_begin_datetime = DateTime.MinValue;
    public DateTime show_end_datetime = DateTime.MinValue;
    public int reg_user_id = 0;
    public string reg_user_login_id = "";
    public string reg_user_name = "";
    public DateTime reg_datetime = DateTime.MinValue;
    public int del_user_id = 0;
    public string del_user_login_id = "";
    public string del_user_name = "";
    public DateTime del_datetime = DateTime.MinValue;
    /// <summary>
    /// Along with target_name, reg_user_name, reg_datetime, del_user_name and del_datetime, this is
    /// not sent by saveToDB; it is filled only from rows.
    /// </summary>
    public int is_show = 0;

    public ObjNoticeBoard()
    {
      this.initObj();
    }

    /// <summary>
    /// Resets every field to the same defaults as the field initializers. loadFromDB calls it
    /// first, so a failed load leaves an empty record with nid 0 rather than earlier values.
    /// </summary>
    public void initObj()
    {
      this.nid = 0L;
      this.company_id = 0;
      this.state_cd = 0;
      this.notice_type_cd = 0;
      this.notice_head = "";
      this.notice_body = "";
      this.notice_img_url = "";
      this.target_type_cd = 0;
      this.target_company_id = 0;
      this.target_id = 0;
      this.target_name = "";
      this.show_flag = 0;
      this.show_begin_datetime = DateTime.MinValue;
      this.show_end_datetime = DateTime.MinValue;
      this.reg_user_id = 0;
      this.reg_user_login_id = "";
      this.reg_datetime = DateTime.MinValue;
      this.reg_user_name = "";
      this.del_user_id = 0;
      this.del_user_login_id = "";
      this.del_datetime = DateTime.MinValue;
      this.del_user_name = "";
      this.is_show = 0;
    }

    /// <summary>
    /// Adds one column per field, typed as the field's CLR type and named as setObj(DataRow) reads
    /// it. The table is passed by ref, so the helper may assign a different table to the caller's
    /// variable.
    /// </summary>
    public static void makeTableSchema(ref DataTable _des_table)
    {
      KnUtil.insureTableColumn(ref _des_table, "nid", typeof (long));
      KnUtil.insureTableColumn(ref _des_table, "company_id", typeof (int));
      KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof (int));
      KnUtil.insureTableColumn(ref _des_table, "notice_type_cd", typeof (int));
      KnUtil.insureTableColumn(ref _des_table, "notice_head", typeof (string));
      KnUtil.insureTableColumn(ref _des_table, "notice_body", typeof (string));
      KnUtil.insureTableColumn(ref _des_table, "notice_img_url", typeof (string));
      KnUtil.insureTableColumn(ref _des_table, "target_type_cd", typeof (int));
      KnUtil.insureTableColumn(ref _des_table, "target_company_id", typeof (int));
      KnUtil.insureTableColumn(ref _des_table, "target_id", typeof (int));
      KnUtil.insureTableColumn(ref _des_table, "target_name", typeof (string));
      KnUtil.insureTableColumn(ref _des_table, "show_flag", typeof (int));
      KnUtil.insureTableColumn(ref _des_table, "show_begin_datetime", typeof (DateTime));
      KnUtil.insureTableColumn(ref _des_table, "show_end_datetime", typeof (DateTime));
      KnUtil.insureTableColumn(ref _des_table, "reg_user_id", typeof (int));
      KnUtil.insureTableColumn(ref _des_table, "reg_user_login_id", typeof (string));
      KnUtil.insureTableColumn(ref _des_table, "reg_user_name", typeof (string));
      KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof (DateTime));
      KnUtil.insureTableColumn(ref _des_table, "del_user_id", typeof (int));
      KnUtil.insureTableColumn(ref _des_table, "del_user_login_id", typeof (string));
      KnUtil.insureTableColumn(ref _des_table, "del_datetime", typeof (DateTime));
      KnUtil.insureTableColumn(ref _des_table, "del_user_name", typeof (string));
      KnUtil.insureTableColumn(ref _des_table, "is_show", typeof (int));
    }

    /// <summary>
    /// Writes every field into the row by column name. makeTableSchema creates these same names, so
    /// its table gives rows that fit.
    /// </summary>
    public static void setTableData(ref DataRow _des_row, ObjNoticeBoard _src_obj)
    {
      KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
      KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
      KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
      KnUtil.setDataRowData(_des_row, "notice_type_cd", _src_obj.notice_type_cd);
      KnUtil.setDataRowData(_des_row, "notice_head", _src_obj.notice_head);
      KnUtil.setDataRowData(_des_row, "notice_body", _src_obj.notice_body);
      KnUtil.setDataRowData(_des_row, "notice_img_url", _src_obj.notice_img_url);
      KnUtil.setDataRowData(_des_row, "target_type_cd", _src_obj.target_type_cd);
      KnUtil.setDataRowData(_des_row, "target_company_id", _src_obj.target_company_id);
      KnUtil.setDataRowData(_des_row, "target_id", _src_obj.target_id);
      KnUtil.setDataRowData(_des_row, "target_name", _src_obj.target_name);
      KnUtil.setDataRowData(_des_row, "show_flag", _src_obj.show_flag);
      KnUtil.setDataRowData(_des_row, "show_begin_datetime", _src_obj.show_begin_datetime);
      KnUtil.setDataRowData(_des_row, "show_end_datetime", _src_obj.show_end_datetime);
      KnUtil.setDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);
      KnUtil.setDataRowData(_des_row, "reg_user_login_id", _src_obj.reg_user_login_id);
      KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
      KnUtil.setDataRowData(_des_row, "reg_user_name", _src_obj.reg_user_name);
      KnUtil.setDataRowData(_des_row, "del_user_id", _src_obj.del_user_id);
      KnUtil.setDataRowData(_des_row, "del_user_login_id", _src_obj.del_user_login_id);
      KnUtil.setDataRowData(_des_row, "del_datetime", _src_obj.del_datetime);
      KnUtil.setDataRowData(_des_row, "del_user_name", _src_obj.del_user_name);
      KnUtil.setDataRowData(_des_row, "is_show", _src_obj.is_show);
    }

    /// <summary>
    /// Copies fields one by one from another instance. Strings are immutable, so sharing their
    /// references does not tie the two objects together. A null _obj throws NullReferenceException,
    /// unlike the DataRow overload, which returns early on null.
    /// </summary>
    public void setObj(ObjNoticeBoard _obj)
    {
      this.nid = _obj.nid;
      this.company_id = _obj.company_id;
      this.state_cd = _obj.state_cd;
      this.notice_type_cd = _obj.notice_type_cd;
      this.notice_head = _obj.notice_head;
      this.notice_body = _obj.notice_body;
      this.notice_img_url = _obj.notice_img_url;
      this.target_type_cd = _obj.target_type_cd;
      this.target_company_id = _obj.target_company_id;
      this.target_id = _obj.target_id;
      this.target_name = _obj.target_name;
      this.show_flag = _obj.show_flag;
      this.show_begin_datetime = _obj.show_begin_datetime;
      this.show_end_datetime = _obj.show_end_datetime;
      this.reg_user_id = _obj.reg_user_id;
      this.reg_user_login_id = _obj.reg_user_login_id;
      this.reg_datetime = _obj.reg_datetime;
      this.reg_user_name = _obj.reg_user_name;
      this.del_user_id = _obj.del_user_id;
      this.del_user_login_id = _obj.del_user_login_id;
      this.del_datetime = _obj.del_datetime;
      this.del_user_name = _obj.del_user_name;
      this.is_show = _obj.is_show;
    }

    /// <summary>
    /// A null row leaves the object unchanged. All reads sit in one try, so if one throws, the
    /// fields before it already hold new values and the rest keep their old ones. The exception
    /// goes to AppCore.detectException instead of the caller.
    /// </summary>
    public void setObj(DataRow _dr)
    {
      if (_dr == null)
        return;
      try
      {
        this.nid = KnUtil.getDataRowInt64(_dr, "nid");
        this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
        this.state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
        this.notice_type_cd = KnUtil.getDataRowInt32(_dr, "notice_type_cd");
        this.notice_head = KnUtil.getDataRowString(_dr, "notice_head");
        this.notice_body = KnUtil.getDataRowString(_dr, "notice_body");
        this.notice_img_url = KnUtil.getDataRowString(_dr, "notice_img_url");
        this.target_type_cd = KnUtil.getDataRowInt32(_dr, "target_type_cd");
        this.target_company_id = KnUtil.getDataRowInt32(_dr, "target_company_id");
        this.target_id = KnUtil.getDataRowInt32(_dr, "target_id");
        this.target_name = KnUtil.getDataRowString(_dr, "target_name");
        this.show_flag = KnUtil.getDataRowInt32(_dr, "show_flag");
        this.show_begin_datetime = KnUtil.getDataRowDateTime(_dr, "show_begin_datetime");
        this.show_end_datetime = KnUtil.getDataRowDateTime(_dr, "show_end_datetime");
        this.reg_user_id = KnUtil.getDataRowInt32(_dr, "reg_user_id");
        this.reg_user_login_id = KnUtil.getDataRowString(_dr, "reg_user_login_id");
        this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        this.reg_user_name = KnUtil.getDataRowString(_dr, "reg_user_name");
        this.del_user_id = KnUtil.getDataRowInt32(_dr, "del_user_id");
        this.del_user_login_id = KnUtil.getDataRowString(_dr, "del_user_login_id");
        this.del_datetime = KnUtil.getDataRowDateTime(_dr, "del_datetime");
        this.del_user_name = KnUtil.getDataRowString(_dr, "del_user_name");
        this.is_show = KnUtil.getDataRowInt32(_dr, "is_show");
      }
      catch (Exception ex)
      {
        AppCore.detectException(ex.Message, false, false);
      }
    }

    /// <summary>
    /// Sends nid and target_id to ccp_NoticeBoard_ObjRead with target_type_cd fixed at 10, which is
    /// TARGET_TYPE.COMPANY, whatever this.target_type_cd holds. If the connection does not open or
    /// an exception is caught, the result keeps its constructor values (0, 0L, "").
    /// </summary>
    public ObjProcedureResult setReadToDB()
    {
      ObjProcedureResult objProcedureResult = new ObjProcedureResult(0, 0L, "");
      try
      {
        // The using block disposes the connection on every exit, including when an exception is
        // thrown inside it.
        using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
        {
          if (connection.openDB())
          {
            connection.addParameter("login_key", AppCore.Instance.LoginKey);
            connection.addParameter("notice_nid", this.nid);
            connection.addParameter("target_type_cd", 10);
            connection.addParameter("target_id", this.target_id);
            DataTable dt = connection.execDatatableProcedure("ccp_NoticeBoard_ObjRead");
            objProcedureResult.setResult(dt);
          }
        }
      }
      catch (Exception ex)
      {
        AppCore.detectException(ex.Message, false, false);
      }
      return objProcedureResult;
    }

    /// <summary>
    /// Sends the editable fields as parameters to ccp_NoticeBoard_ObjSave2. If the connection does
    /// not open or an exception is caught, the result keeps its constructor values, the same as in
    /// setReadToDB.
    /// </summary>
    public ObjProcedureResult saveToDB()
    {
      ObjProcedureResult objProcedureResult = new ObjProcedureResult(0, 0L, "");
      try
      {
        using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
        {
          if (connection.openDB())
          {
            connection.addParameter("login_key", AppCore.Instance.LoginKey);
            connection.addParameter("nid", this.nid);
            connection.addParameter("state_cd", this.state_cd);
            connection.addParameter("notice_type_cd", this.notice_type_cd);
            connection.addParameter("target_type_cd", this.target_type_cd);
            connection.addParameter("target_company_id", this.target_company_id);
            connection.addParameter("target_id", this.target_id);
            connection.addParameter("company_id", this.company_id);
            connection.addParameter("reg_user_id", this.reg_user_id);
            connection.addParameter("reg_user_login_id", this.reg_user_login_id);
            connection.addParameter("show_flag", this.show_flag);
            // The show dates go as text from formatDateTimeYMDHMS, not as DateTime values, so
            // their format is set by that helper.
            connection.addParameter("show_begin_datetime", KnUtil.formatDateTimeYMDHMS(this.show_begin_datetime));
            connection.addParameter("show_end_datetime", KnUtil.formatDateTimeYMDHMS(this.show_end_datetime));
            connection.addParameter("notice_head", this.notice_head);
            connection.addParameter("notice_body", this.notice_body);
            connection.addParameter("del_user_id", this.del_user_id);
            connection.addParameter("del_user_login_id", this.del_user_login_id);
            connection.addParameter("notice_img_url", this.notice_img_url);
            DataTable dt = connection.execDatatableProcedure("ccp_NoticeBoard_ObjSave2");
            objProcedureResult.setResult(dt);
          }
        }
      }
      catch (Exception ex)
      {
        AppCore.detectException(ex.Message, false, false);
      }
      return objProcedureResult;
    }

    /// <summary>
    /// Returns true only if a row came back with nid above zero. For example, _obj_id 0 or -5
    /// returns false without opening a connection, and an empty result table leaves nid at 0 after
    /// initObj, which also gives false.
    /// </summary>
    public bool loadFromDB(long _obj_id)
    {
      this.initObj();
      if (0L >= _obj_id)
        return false;
      try
      {
        using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
        {
          if (connection.openDB())
          {
            connection.addParameter("login_key", AppCore.Instance.LoginKey);
            connection.addParameter("nid", _obj_id);
            DataTable dataTable = connection.execDatatableProcedure("ccp_NoticeBoard_ObjLoad");
            // Only the first row is used; any further rows are ignored.
            if (dataTable != null && 0 < dataTable.Rows.Count)
              this.setObj(dataTable.Rows[0]);
          }
        }
      }
      catch (Exception ex)
      {
        AppCore.detectException(ex.Message, false, false);
      }
      return 0L < this.nid;
    }

    /// <summary>
    /// Maps a state_cd value to a fixed label. Codes other than 0, 1 and 9 give an empty string;
    /// for example, 2 gives "".
    /// </summary>
    public static string getNoticeStateString(int _type)
    {
      switch ((STATE_TYPE) _type)
      {
        case STATE_TYPE.NORMAL:
          return "정상";
        case STATE_TYPE.TEMP:
          return "임시";
        case STATE_TYPE.DELETE:
          return "삭제";
        default:
          return "";
      }
    }

    /// <summary>
    /// Maps a state code to a 16x16 resource image. Unknown codes return null, so callers that draw
    /// the result must allow for null.
    /// </summary>
    public static Bitmap getNoticeStateImage(int _type)
    {
      switch ((STATE_TYPE) _type)
      {
        case STATE_TYPE.NORMAL:
          return Resources.state_running_16x16;
        case STATE_TYPE.TEMP:
          return Resources.state_ready_16x16;
        case STATE_TYPE.DELETE:
          return Resources.state_stop_16x16;
        default:
          return (Bitmap) null;
      }
    }

    /// <summary>
    /// Maps a target_type_cd value to a fixed label. NONE and any code other than 10, 20 and 30
    /// give an empty string.
    /// </summary>
    public static string getNoticeTargetTypeString(int _type)
    {
      switch ((TARGET_TYPE) _type)
      {
        case TARGET_TYPE.COMPANY:
          return "대리점";
        case TARGET_TYPE.SHOP:
          return "상점";
        case TARGET_TYPE.DRIVER:
          return "기사";
        default:
          return "";
      }
    }

    /// <summary>
    /// Maps a target code to a resource image. Unknown codes and NONE return null.
    /// </summary>
    public static Bitmap getNoticeTargetTypeImage(int _type)
    {
      switch ((TARGET_TYPE) _type)
      {
        case TARGET_TYPE.COMPANY:
          return Resources.home_16x16;
        case TARGET_TYPE.SHOP:
          return Resources.home_59472_16x16;
        case TARGET_TYPE.DRIVER:
          return Resources.order_type_40;
        default:
          return (Bitmap) null;
      }
    }

    /// <summary>
    /// Sets or clears only the bits of _flag. For example, with show_flag 3, passing END_DATETIME
    /// and false gives 3 &amp; ~2 = 1, so BEGIN_DATETIME stays set.
    /// </summary>
    public void setShowFlag(ObjNoticeBoard.SHOW_FLAG _flag, bool _is_set)
    {
      if (_is_set)
      {
        this.show_flag |= (int) _flag;
      }
      else
      {
        this.show_flag &= ~(int) _flag;
      }
    }

    /// <summary>
    /// True if any bit of _flag is set in show_flag. With show_flag 1, BEGIN_DATETIME gives true
    /// and END_DATETIME gives false.
    /// </summary>
    public bool getShowFlag(ObjNoticeBoard.SHOW_FLAG _flag)
    {
      return (this.show_flag & (int) _flag) != 0;
    }
  }
}
