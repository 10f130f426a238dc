/*
 * Imports spreadsheet rows and writes them to the database, and holds several plain record classes
 * that map to stored procedures and DataTable rows. ObjExcelUpload walks every worksheet of a file
 * through ExcelDataReader and treats the first row of each sheet as a header. It turns each later
 * row into a shop or business-company object, checks required values, saves the row through that
 * object's own save call, and collects one ObjExcelUploadResult per data row. A caller can turn
 * these results into a grid with ObjExcelUploadResult.makeTableSchema followed by setTableData for
 * each row. The other classes send the session login key with every stored-procedure call and copy
 * their fields to and from DataRow objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Lanlabex.Utility;
using ExcelDataReader;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.Model;
using Newtonsoft.Json;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
  
    /// <summary>
    /// Turns an uploaded spreadsheet into database rows. Set m_company_id, and m_brand_company_id
    /// where it applies, before calling saveShopToDB, because both are copied into every shop built
    /// from the file. A company id left at 0 makes every shop row fail the required-value check.
    /// saveBizOpenNumToDB does not read either field.
    /// </summary>
    public class ObjExcelUpload
    {
        /// <summary>
        /// BIZ is an alias with the same value as BIZ_OPEN_NUM (3), so comparing against either
        /// name matches the same uploads. For the same reason, a switch statement cannot use both
        /// names as separate case labels.
        /// </summary>
        public enum EXCEL_UPLOAD_TYPE
        {
            SHOP = 1,
            DRIVER = 2,
            BIZ_OPEN_NUM = 3,
            BIZ = BIZ_OPEN_NUM
        }

        /// <summary>
        /// Zero-based column positions in the shop sheet: SHOP_NAME is the first column (index 0)
        /// and LOGIN_PW is the eleventh (index 10). Adding, removing or reordering members moves
        /// every later read one column, so this order must match the sheet layout.
        /// </summary>
        private enum SHOPCOL
        {
            SHOP_NAME,
            TEL_NUM,
            MOBILE_NUM,
            LOCATE_NAME,
            LOCATE_ADDRESS,
            BIZ_NAME,
            BIZ_NUM,
            BIZ_CEO_NAME,
            BIZ_CEO_BIRTHDATE,
            LOGIN_ID,
            LOGIN_PW
        }

        /// <summary>
        /// Zero-based column positions in the business sheet, index 0 through 4. COMPANY_LEVEL_1_ID
        /// is read from the first column and NAME from the fifth.
        /// </summary>
        private enum BIZ_OPEN_NUM_COL
        {
            COMPANY_LEVEL_1_ID,
            COMPANY_LEVEL_1_NAME,
            BIZ_OPEN_NUM,
            REGISTRATION_NUM,
            NAME
        }

        /// <summary>
        /// Copied into each shop's company_id. A value of 0 is one of the conditions that rejects a
        /// row without any database call.
        /// </summary>
        public int m_company_id = 0;
        /// <summary>
        /// Copied as is into each shop's brand_company_id. It is not part of the required-value
        /// check, so 0 is accepted.
        /// </summary>
        public int m_brand_company_id = 0;

        /// <summary>
        /// Returns one result per data row on every sheet, in file order. Header rows produce no
        /// result. A row rejected by validation gets success_code 0 and a fixed message. A row that
        /// was saved gets success_code 1 only when a positive shop id came back. If opening or
        /// reading the file throws, a message box is shown and the results collected so far are
        /// returned. Shops already saved by then stay saved, so the returned list can be shorter
        /// than the sheet.
        /// </summary>
        public List<ObjExcelUploadResult> saveShopToDB(string _file_path)
        {
            List<ObjExcelUploadResult> _list_results = new List<ObjExcelUploadResult>();
            try
            {
                // File.Open with FileMode.Open throws when the path does not exist, and the catch
                // below handles that. ExcelReaderFactory.CreateReader chooses the workbook format
                // by reading the stream's content, not the file extension.
                IExcelDataReader reader = ExcelReaderFactory.CreateReader(File.Open(_file_path, FileMode.Open, FileAccess.Read));
                // Using do/while processes the first sheet before NextResult is ever called. Each
                // NextResult call moves to the next worksheet, and the loop ends after the last
                // one.
                do
                {
                    // exclude first row
                    int _row_no = 0;
                    while (reader.Read())
                    {
                        // New objects are built for every row, including the header. For row 0
                        // they are simply dropped.
                        ObjShop _shop = new ObjShop();
                        ObjExcelUploadResult _result = new ObjExcelUploadResult();// make return variable
                        // Only rows after the first are imported. This holds on every sheet, so
                        // each sheet must start with a header line, or its first data row is
                        // skipped.
                        if(0 < _row_no)
                        {
                            // extract data                                                            
                            _shop.shop_id = 0;
                            // shop_id is set to 0 on the line above. It is replaced only by the id
                            // that saveToDB returns, and that id decides whether the dependent
                            // records are created.
                            _shop.company_id = m_company_id;
                            _shop.shop_management_group_id = 0;                                    
                            // GetValue returns null for an empty cell, which becomes "". Any other
                            // cell is converted with ToString, so a numeric or date cell yields
                            // the .NET text form of that value. Each cell is read twice, once for
                            // the null test and once for the value.
                            _shop.shop_name = reader.GetValue((int)SHOPCOL.SHOP_NAME) == null ? "" : reader.GetValue((int)SHOPCOL.SHOP_NAME).ToString();
                            _shop.tel_num = reader.GetValue((int)SHOPCOL.TEL_NUM) == null ? "" : reader.GetValue((int)SHOPCOL.TEL_NUM).ToString();
                            // Every imported shop gets state_cd 1. Fields without a sheet column,
                            // such as fax, email, homepage and bank details, are set to "" or 0.
                            _shop.state_cd = 1;
                            _shop.fax_num = "";
                            _shop.mobile_num = reader.GetValue((int)SHOPCOL.MOBILE_NUM) == null ? "" : reader.GetValue((int)SHOPCOL.MOBILE_NUM).ToString();
                            _shop.email = "";
                            _shop.homepage = "";
                            _shop.locate_name = reader.GetValue((int)SHOPCOL.LOCATE_NAME) == null ? "" : reader.GetValue((int)SHOPCOL.LOCATE_NAME).ToString();
                            _shop.locate_address = reader.GetValue((int)SHOPCOL.LOCATE_ADDRESS) == null ? "" : reader.GetValue((int)SHOPCOL.LOCATE_ADDRESS).ToString();
                            _shop.locate_alternative_address = "";
                            // Coordinates are set to 0 because the sheet has no column for them.
                            _shop.locate_crypt_x = 0;
                            _shop.locate_crypt_y = 0;
                            _shop.locate_memo = "";
                            _shop.biz_name = reader.GetValue((int)SHOPCOL.BIZ_NAME) == null ? "" : reader.GetValue((int)SHOPCOL.BIZ_NAME).ToString();
                            _shop.biz_num = reader.GetValue((int)SHOPCOL.BIZ_NUM) == null ? "" : reader.GetValue((int)SHOPCOL.BIZ_NUM).ToString();
                            _shop.biz_type = "";
                            _shop.biz_condition = "";
                            _shop.biz_ceo_name = reader.GetValue((int)SHOPCOL.BIZ_CEO_NAME) == null ? "" : reader.GetValue((int)SHOPCOL.BIZ_CEO_NAME).ToString();
                            _shop.biz_ceo_gender_type = 0;
                            _shop.biz_ceo_birthdate = reader.GetValue((int)SHOPCOL.BIZ_CEO_BIRTHDATE) == null ? "" : reader.GetValue((int)SHOPCOL.BIZ_CEO_BIRTHDATE).ToString();
                            _shop.biz_email = "";
                            _shop.login_id = reader.GetValue((int)SHOPCOL.LOGIN_ID) == null ? "" : reader.GetValue((int)SHOPCOL.LOGIN_ID).ToString();
                            _shop.login_pw = reader.GetValue((int)SHOPCOL.LOGIN_PW) == null ? "" : reader.GetValue((int)SHOPCOL.LOGIN_PW).ToString();
                            _shop.shop_biz_person_type_cd = 0;
                            _shop.shop_biz_person_id = 0;
                            _shop.account_bank_cd = "";
                            _shop.account_bank_name = "";
                            _shop.account_num = "";
                            _shop.account_person_name = "";
                            _shop.memo = "";
                            _shop.shop_config_flag = 0;
                            _shop.order_payment_option_flag = 0;
                            _shop.company_person_tel_num = "";
                            _shop.brand_company_id = m_brand_company_id;

                            // A row is rejected if company_id is 0 or any of the eleven text
                            // values read from the sheet is "". There is no Trim, so a cell
                            // containing only spaces passes this check. A rejected row never
                            // reaches saveToDB.
                            if (0 == _shop.company_id ||
                                "" == _shop.shop_name ||
                                "" == _shop.tel_num ||
                                "" == _shop.mobile_num ||
                                "" == _shop.locate_name ||
                                "" == _shop.locate_address ||
                                "" == _shop.biz_name ||
                                "" == _shop.biz_num ||
                                "" == _shop.biz_ceo_name ||
                                "" == _shop.biz_ceo_birthdate ||
                                "" == _shop.login_id ||
                                "" == _shop.login_pw)
                            {
                                // target_name is the shop name even when that name is the missing
                                // value, so a row can be reported with an empty name.
                                _result.nid = _row_no;
                                _result.target_name = _shop.shop_name;
                                _result.return_message = "필수값 누락";
                                _result.success_code = 0;

                                _list_results.Add(_result);
                            }
                            else
                            {
                                // A ResultCode above 0 counts as success, and ResultValue is then
                                // cast to int and used as the new shop id. For example, ResultCode
                                // 1 with ResultValue 57 gives shop_id 57.
                                ObjProcedureResult _res = _shop.saveToDB();
                                if (0 < _res.ResultCode)
                                {
                                    _shop.shop_id = (int)_res.ResultValue;
                                    // The phone entry (view_seq 0, using the sheet's phone number)
                                    // and the payment setting (extra_flag 2) are created only when
                                    // a positive shop id came back. Their own results are not
                                    // read, so the row's outcome depends on shop_id alone.
                                    if (0 < _shop.shop_id)
                                    {
                                        ObjShopTel _shop_tel = new ObjShopTel();
                                        _shop_tel.m_company_id = _shop.company_id;
                                        _shop_tel.m_shop_id = _shop.shop_id;
                                        _shop_tel.m_tel_num = _shop.tel_num;
                                        _shop_tel.m_view_seq = 0;
                                        _shop_tel.saveToDB();

                                        ObjShopPaymentPgSetting _pg_setting = new ObjShopPaymentPgSetting();
                                        _pg_setting.shop_id = _shop.shop_id;
                                        _pg_setting.extra_flag = 2;
                                        _pg_setting.saveToDB();
                                    }
                                }

                                _result.nid = _row_no;
                                _result.target_name = _shop.shop_name;
                                _result.return_message = _res.ResultMessage;
                                // The procedure's message is reported whether the save worked or
                                // not. success_code is 1 only for a positive shop id. For example,
                                // ResultCode 0 leaves shop_id at 0, which gives 0.
                                _result.success_code = 0 < _shop.shop_id ? 1 : 0;

                                _list_results.Add(_result);
                            }
                        }
                        // Incremented for every row, including the header and rejected rows, so
                        // nid stays aligned with the row's position in the sheet.
                        _row_no++;
                    }
                }
                while (reader.NextResult());

                // Reached only when every sheet was read without an exception.
                reader.Close();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user through KnDevexpressFunc.showMessage with an error
                // icon rather than being thrown, so the caller sees a normal return.
                KnDevexpressFunc.showMessage(ex.Message, MessageBoxIcon.Error);
            }

            return _list_results;
        }

        /// <summary>
        /// Uses the same sheet walk and header skip as saveShopToDB, but builds one ObjBizCompany
        /// per row and saves it with saveToDBOpenNum. Unlike the shop import, success_code here is
        /// the procedure's ResultCode copied as is, so it can be a value other than 0 or 1. Errors
        /// are shown in a message box, and the partial list is returned.
        /// </summary>
        public List<ObjExcelUploadResult> saveBizOpenNumToDB(string _file_path)
        {
            List<ObjExcelUploadResult> _list_results = new List<ObjExcelUploadResult>();
            try
            {
                IExcelDataReader reader = ExcelReaderFactory.CreateReader(File.Open(_file_path, FileMode.Open, FileAccess.Read));
                do
                {
                    int _row_no = 0;
                    while (reader.Read())
                    {
                        ObjBizCompany _biz_comp = new ObjBizCompany();                                
                        ObjExcelUploadResult _result = new ObjExcelUploadResult();

                        if (0 < _row_no)
                        {
                            // extract data      
                            _biz_comp.company_level_1_id = reader.GetValue((int)BIZ_OPEN_NUM_COL.COMPANY_LEVEL_1_ID) == null ? 0 : KnUtil.parseInt32(reader.GetValue((int)BIZ_OPEN_NUM_COL.COMPANY_LEVEL_1_ID).ToString());                                                                                                            
                            // Text cells here are trimmed, so surrounding spaces affect neither
                            // the checks nor the saved values. The line above gives an empty id
                            // cell the value 0 and otherwise passes the text to KnUtil.parseInt32.
                            _biz_comp.company_level_1_name = reader.GetValue((int)BIZ_OPEN_NUM_COL.COMPANY_LEVEL_1_NAME) == null ? "" : reader.GetValue((int)BIZ_OPEN_NUM_COL.COMPANY_LEVEL_1_NAME).ToString().Trim();
                            _biz_comp.biz_open_num = reader.GetValue((int)BIZ_OPEN_NUM_COL.BIZ_OPEN_NUM) == null ? "" : reader.GetValue((int)BIZ_OPEN_NUM_COL.BIZ_OPEN_NUM).ToString().Trim();
                            // The registration number goes through KnUtil.parseNormalString
                            // instead of Trim.
                            _biz_comp.registration_num = reader.GetValue((int)BIZ_OPEN_NUM_COL.REGISTRATION_NUM) == null ? "" : KnUtil.parseNormalString(reader.GetValue((int)BIZ_OPEN_NUM_COL.REGISTRATION_NUM).ToString());
                            _biz_comp.name = reader.GetValue((int)BIZ_OPEN_NUM_COL.NAME) == null ? "" : reader.GetValue((int)BIZ_OPEN_NUM_COL.NAME).ToString().Trim();


                            // The checks run in this order, and only the first one that fails is
                            // reported for the row. A missing id wins over a missing or malformed
                            // open number.
                            if (_biz_comp.company_level_1_id == 0)
                            {
                                _result.nid = _row_no;
                                _result.target_name = _biz_comp.name;
                                _result.return_message = "대리점ID 누락";
                                _result.success_code = 0;

                                _list_results.Add(_result);
                            }
                            else if (String.IsNullOrEmpty(_biz_comp.biz_open_num))
                            {
                                _result.nid = _row_no;
                                _result.target_name = _biz_comp.name;
                                _result.return_message = "이용사업개시번호 누락";
                                _result.success_code = 0;

                                _list_results.Add(_result);
                            }
                            else if (_biz_comp.biz_open_num.Length < 11 || _biz_comp.biz_open_num.Length > 11)
                            {
                                _result.nid = _row_no;
                                _result.target_name = _biz_comp.name;
                                _result.return_message = "이용사업개시번호 11자리를 입력해주세요.";
                                _result.success_code = 0;

                                _list_results.Add(_result);
                            }
                            else
                            {
                                // Reached only when all three checks pass. Whatever the procedure
                                // returns, both message and code, is passed on unchanged.
                                ObjProcedureResult _res = _biz_comp.saveToDBOpenNum();
                                
                                _result.nid = _row_no;
                                _result.target_name = _biz_comp.name;
                                _result.return_message = _res.ResultMessage;
                                _result.success_code = _res.ResultCode;

                                _list_results.Add(_result);
                            }
                                
                        }
                        // Counts every row, including the header and rejected rows, so nid is the
                        // row's position within its sheet.
                        _row_no++;
                    }
                }
                while (reader.NextResult());

                reader.Close();
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, MessageBoxIcon.Error);
            }

            return _list_results;
        }
    }

    /// <summary>
    /// Records one export in the database. saveToDB takes every value as an argument and does not
    /// read the object's fields; those are used only by initObj and setObj.
    /// </summary>
    public class ObjExcelExportLog
    {
        public int export_company_id = 0;
        public string parameters = "";
        public string export_type = "";
        public int export_rows = 0;

        public ObjExcelExportLog()
        {
            initObj();
        }

        public void initObj()
        {
            export_company_id = 0;
            parameters = "";
            export_type = "";
            export_rows = 0;
        }

        /// <summary>
        /// Resets first and then copies all four fields, so the result equals the source. A null
        /// source throws after the reset.
        /// </summary>
        public void setObj(ObjExcelExportLog _obj)
        {
            
            initObj();
            
            export_company_id = _obj.export_company_id;
            parameters = _obj.parameters;
            export_type = _obj.export_type;
            export_rows = _obj.export_rows;
        }        

        /// <summary>
        /// The JObject is serialized with Formatting.None, so the procedure receives compact JSON
        /// such as {"a":1} with no line breaks. The procedure's result is not read. When openDB
        /// returns false nothing is sent and nothing is reported. Exceptions, including a null
        /// _parameters, go to AppCore.detectException instead of the caller.
        /// </summary>
        public void saveToDB(int _export_company_id, JObject _parameters, string _export_type, int _export_rows)
        {
            try
            {
                // The using block disposes the connection whether or not the procedure call
                // throws.
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB())
                    {
                        _conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        _conn.addParameter("export_company_id", _export_company_id);
                        _conn.addParameter("parameters", _parameters.ToString(Formatting.None));
                        _conn.addParameter("export_type", _export_type);
                        _conn.addParameter("export_rows", _export_rows);

                        _conn.execDatatableProcedure("ccp_ExcelExportLog_Save");
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
        }
    }

    /// <summary>
    /// One import outcome. nid is the row position within its sheet, target_name is the shop or
    /// company name, and success_code is 1/0 for shops or the procedure's code for business rows.
    /// </summary>
    public class ObjExcelUploadResult
    {
        public int nid = 0;
        public string target_name = "";
        public string return_message = "";
        public int success_code = 0;

        public void initObj()
        {
            nid = 0;
            target_name = "";
            return_message = "";
            success_code = 0;
        }

        /// <summary>
        /// Columns.Add throws DuplicateNameException if a column with the same name already exists.
        /// Call this once on a fresh table before filling it with setTableData.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("nid", typeof(Int32));
            _des_table.Columns.Add("target_name", typeof(String));
            _des_table.Columns.Add("return_message", typeof(String));
            _des_table.Columns.Add("success_code", typeof(Int32));
        }

        /// <summary>
        /// Column names must match those added by makeTableSchema, or the indexer throws. BeginEdit
        /// and EndEdit group the four writes, so the row's change events and constraint checks run
        /// once, at EndEdit.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjExcelUploadResult _src_obj)
        {
            _des_row.BeginEdit();
            _des_row["nid"] = _src_obj.nid;
            _des_row["target_name"] = _src_obj.target_name;
            _des_row["return_message"] = _src_obj.return_message;
            _des_row["success_code"] = _src_obj.success_code;
            _des_row.EndEdit();

        }

        public void setObj(ObjExcelUploadResult _obj)
        {
            this.nid = _obj.nid;
            this.target_name = _obj.target_name;
            this.return_message = _obj.return_message;
            this.success_code = _obj.success_code;
        }

        /// <summary>
        /// A null row returns at once and leaves the current values. A missing column throws inside
        /// the try. The error goes to AppCore.detectException, and the fields assigned before the
        /// failure keep their new values.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                // The numeric columns are read as text and parsed with KnUtil.parseInt32, so the
                // cell does not have to hold an Int32 already.
                this.nid = KnUtil.parseInt32(_dr["nid"].ToString());
                this.target_name = _dr["target_name"].ToString();
                this.return_message = _dr["return_message"].ToString();
                this.success_code = KnUtil.parseInt32(_dr["success_code"].ToString());
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
        }
    }

    /// <summary>
    /// One deduction setting of one driver, mirrored between memory, a DataRow and the database.
    /// loadFromDB, saveToDB and deleteToDB each open their own connection and send the session
    /// login key. setting_id identifies the row in all three.
    /// </summary>
    class ObjDriverDeductPrivateSetting
    {
        public Int64 setting_id = 0;                // 설정 ID
        public int driver_id = 0;                   // 기사 ID
        public int deduct_category = 0;             // 공제 대상(reorder field : 0-전체, 1-기본요금, 2-할증료, 3-주차비, 4-자차피, 5-수하물비, 6-차량제거비, 7-지방산간추가, 8-항만추가, 9-관리자측정값, 10-프로모션, 11-도움써차량 추가요금자유설정, 101-행선지취소, 102-출발지취소, 103-콜그냥취소, 110-스왑)
        public int deduct_day = 0;                  // 공제 요일(0-전체, 월:1, 화:2, 수:3, 목:4, 금:5, 토:6, 일:7)
        public int deduct_type = 0;                 // 공제 종류(0-정액, 1-정률)
        public int deduct_amount = 0;               // 공제 금액
        public int target_company_id = 0;           // 응당사 ID (0 이면 전체)
        public string target_company_name = "";     // 응당사 이름
        public string memo = "";                    // 메모
        /// <summary>
        /// saveToDB sends both the flag and the date whatever the flag's value. An unused date
        /// therefore goes out as DateTime.MinValue formatted by KnUtil.formatDateTimeYMD.
        /// </summary>
        public int is_use_begin_datetime = 0;       // 시작날짜 유무
        public DateTime begin_datetime;             // 시작날짜
        public int is_use_end_datetime = 0;         // 마지막날짜 유무
        public DateTime end_datetime;               // 마지막날짜
        public DateTime reg_datetime;               // 등록일시
        public string reg_user_login_id = "";       // 등록자
        public DateTime upd_datetime;               // 수정일시
        public string upd_user_login_id = "";       // 수정자
        public int is_deducted = 0;                 // 적용여부(0-오늘집계에 적용, 1-다음날집계에 적용)

        public ObjDriverDeductPrivateSetting()
        {
            initObj();
        }
        /// <summary>
        /// Resets to 0, "" and DateTime.MinValue. loadFromDB relies on this, because a driver_id
        /// still at 0 after loading is how it reports failure.
        /// </summary>
        public void initObj()
        {
            this.setting_id = 0;
            this.driver_id = 0;
            this.deduct_category = 0;
            this.deduct_day = 0;
            this.deduct_type = 0;
            this.deduct_amount = 0;
            this.target_company_id = 0;
            this.target_company_name = "";
            this.memo = "";
            this.is_use_begin_datetime = 0;
            this.begin_datetime = DateTime.MinValue;
            this.is_use_end_datetime = 0;
            this.end_datetime = DateTime.MinValue;
            this.reg_datetime = DateTime.MinValue;
            this.reg_user_login_id = "";
            this.upd_datetime = DateTime.MinValue;
            this.upd_user_login_id = "";
            this.is_deducted = 0;
        }

        /// <summary>
        /// Copies every field, including registration and update info, so the target becomes a full
        /// copy of the source. A null source throws.
        /// </summary>
        public void setObj(ObjDriverDeductPrivateSetting _obj)
        {

            this.setting_id = _obj.setting_id;
            this.driver_id = _obj.driver_id;
            this.deduct_category = _obj.deduct_category;
            this.deduct_day = _obj.deduct_day;
            this.deduct_type = _obj.deduct_type;
            this.deduct_amount = _obj.deduct_amount;
            this.target_company_id = _obj.target_company_id;
            this.target_company_name = _obj.target_company_name;
            this.memo = _obj.memo;
            this.is_use_begin_datetime = _obj.is_use_begin_datetime;
            this.begin_datetime = _obj.begin_datetime;
            this.is_use_end_datetime = _obj.is_use_end_datetime;
            this.end_datetime = _obj.end_datetime;
            this.reg_datetime = _obj.reg_datetime;
            this.reg_user_login_id = _obj.reg_user_login_id;
            this.upd_datetime = _obj.upd_datetime;
            this.upd_user_login_id = _obj.upd_user_login_id;
            this.is_deducted = _obj.is_deducted;
        }

        /// <summary>
        /// A null row returns without touching the fields. Each value is read by column name
        /// through the KnUtil getters, so the row's column names must match the names used here.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            this.setting_id = KnUtil.getDataRowInt64(_dr, "setting_id");
            this.driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
            this.deduct_category = KnUtil.getDataRowInt32(_dr, "deduct_category");
            this.deduct_day = KnUtil.getDataRowInt32(_dr, "deduct_day");
            this.deduct_type = KnUtil.getDataRowInt32(_dr, "deduct_type");
            this.deduct_amount = KnUtil.getDataRowInt32(_dr, "deduct_amount");
            this.target_company_id = KnUtil.getDataRowInt32(_dr, "target_company_id");
            this.target_company_name = KnUtil.getDataRowString(_dr, "target_company_name");
            this.memo = KnUtil.getDataRowString(_dr, "memo");
            this.is_use_begin_datetime = KnUtil.getDataRowInt32(_dr, "is_use_begin_datetime");
            this.begin_datetime = KnUtil.getDataRowDateTime(_dr, "begin_datetime");
            this.is_use_end_datetime = KnUtil.getDataRowInt32(_dr, "is_use_end_datetime");
            this.end_datetime = KnUtil.getDataRowDateTime(_dr, "end_datetime");
            this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            this.reg_user_login_id = KnUtil.getDataRowString(_dr, "reg_user_login_id");
            this.upd_datetime = KnUtil.getDataRowDateTime(_dr, "upd_datetime");
            this.upd_user_login_id = KnUtil.getDataRowString(_dr, "upd_user_login_id");
            this.is_deducted = KnUtil.getDataRowInt32(_dr, "is_deducted");
        }

        /// <summary>
        /// Adds one column per field, with the same name and type used by setObj(DataRow), so a
        /// table built here can hold rows this class reads back.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "setting_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "deduct_category", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "deduct_day", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "deduct_type", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "deduct_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "target_company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "target_company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "is_use_begin_datetime", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "begin_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "is_use_end_datetime", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "end_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_login_id", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "upd_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "upd_user_login_id", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "is_deducted", typeof(int));

        }

        /// <summary>
        /// Sends only the login key and setting_id. The result starts as the default built with (0,
        /// 0, "") and is replaced from the returned table only when the connection opens and the
        /// call does not throw. Otherwise the default is returned, and any exception goes to
        /// AppCore.detectException.
        /// </summary>
        public ObjProcedureResult deleteToDB()
        {
            ObjProcedureResult _res = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB())
                    {
                        _conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        _conn.addParameter("setting_id", this.setting_id);
                        
                        DataTable _dt = _conn.execDatatableProcedure("ccp_DriverDeductPrivateSetting_ObjDel");
                        
                        _res.setResult(_dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
            return _res;

        }
        /// <summary>
        /// Sends the editable fields only. target_company_name, the registration and update fields
        /// and is_deducted are not sent, so changing them in memory has no effect on the save. Both
        /// dates go through KnUtil.formatDateTimeYMD with true. The returned result follows the
        /// same default-then-replace rule as deleteToDB.
        /// </summary>
        public ObjProcedureResult saveToDB() 
        {
            ObjProcedureResult _res = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if(_conn.openDB())
                    {
                        _conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        _conn.addParameter("setting_id", this.setting_id);
                        _conn.addParameter("driver_id", this.driver_id);
                        _conn.addParameter("deduct_category", this.deduct_category);
                        _conn.addParameter("deduct_day", this.deduct_day);
                        _conn.addParameter("deduct_type", this.deduct_type);
                        _conn.addParameter("deduct_amount", this.deduct_amount);
                        _conn.addParameter("target_company_id", this.target_company_id);
                        _conn.addParameter("memo", this.memo);
                        _conn.addParameter("is_use_begin_datetime", this.is_use_begin_datetime);
                        _conn.addParameter("begin_datetime", KnUtil.formatDateTimeYMD(this.begin_datetime, true));
                        _conn.addParameter("is_use_end_datetime", this.is_use_end_datetime);
                        _conn.addParameter("end_datetime", KnUtil.formatDateTimeYMD(this.end_datetime, true));

                        DataTable _dt = _conn.execDatatableProcedure("ccp_DriverDeductPrivateSetting_ObjSave2");

                        _res.setResult(_dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
            return _res;
        }

        /// <summary>
        /// Resets the object first, so a failed or empty load never leaves values from an earlier
        /// setting. A setting id of 0 or below returns false without contacting the database. The
        /// return value is driver_id &gt; 0 after the load: a row with driver_id 12 gives true, and
        /// no row leaves 0 and gives false.
        /// </summary>
        public bool loadFromDB(Int64 _setting_id)
        {
            initObj();

            if (0 >= _setting_id)
                return false;

            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB())
                    {
                        _conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        _conn.addParameter("setting_id", _setting_id);
                        DataTable _dt = _conn.execDatatableProcedure("ccp_DriverDeductPrivateSetting_ObjLoad");


                        // Only the first returned row is used. An empty or null table leaves the
                        // reset values in place.
                        if (_dt != null && 0 < _dt.Rows.Count)
                        {
                            setObj(_dt.Rows[0]);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }

            // Success is judged by driver_id rather than by the procedure call itself. A row that
            // comes back with driver_id 0 is reported as a failed load.
            return 0 < this.driver_id;

        }
    }

    /// <summary>
    /// A flat record with one field per column, copied into DataTable rows through makeTableSchema
    /// and setTableData.
    /// </summary>
    class ObjDriverPenaltyLog
    {
        public int reorder_driver_id = 0;
        public int reorder_biz_date = 0;
        public Int64 reorder_id = 0;
        public int reorder_penalty_type_cd = 0;
        public int reorder_penalty_amount = 0;
        public int driver_cancel_count = 0;
        public int center_cancel_count = 0;
        /// <summary>
        /// Like reorder_datetime, this defaults to DateTime.MinValue through initObj when no value
        /// has been set.
        /// </summary>
        public DateTime driver_penalty_removal_datetime;

        public DateTime center_penalty_removal_datetime;

        public string reg_user_login_id = "";
        public string dpt_locate_name = "";
        public string dpt_locate_address = "";
        public string dpt_locate_memo = "";
        public string arv_locate_name = "";
        public string arv_locate_address = "";
        public string arv_locate_memo = "";
        public int shop_cost = 0;
        public int shop_cost_tax_amount = 0;
        public int driver_order_fee = 0;

        public DateTime reorder_datetime;
        public string order_num = "";
        public int driver_company_id = 0;
        public string driver_company_name = "";
        public int order_company_id = 0;
        public string order_company_name = "";

        public ObjDriverPenaltyLog()
        {
            initObj();
        }
        public void initObj()
        {
            this.reorder_driver_id = 0;
            this.reorder_biz_date = 0;
            this.reorder_id = 0;
            this.reorder_penalty_type_cd = 0;
            this.reorder_penalty_amount = 0;
            this.driver_cancel_count = 0;
            this.center_cancel_count = 0;
            this.driver_penalty_removal_datetime = DateTime.MinValue;
            this.center_penalty_removal_datetime = DateTime.MinValue;
            this.reg_user_login_id = "";
            this.dpt_locate_name = "";
            this.dpt_locate_address = "";
            this.dpt_locate_memo = "";
            this.arv_locate_name = "";
            this.arv_locate_address = "";
            this.arv_locate_memo = "";
            this.shop_cost = 0;
            this.shop_cost_tax_amount = 0;
            this.driver_order_fee = 0;

            this.reorder_datetime = DateTime.MinValue;
            this.order_num = "";
            this.driver_company_id = 0;
            this.driver_company_name = "";
            this.order_company_id = 0;
            this.order_company_name = "";
        }
        /// <summary>
        /// Makes sure the table has one column per field, named as the field and using the field's
        /// type. A table prepared here matches every column that setTableData writes.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "reorder_driver_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reorder_biz_date", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reorder_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "reorder_penalty_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reorder_penalty_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_cancel_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "center_cancel_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_penalty_removal_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "center_penalty_removal_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_login_id", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "reorder_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "order_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "order_company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_company_name", typeof(string));

        }

        /// <summary>
        /// Writes every field into the column of the same name through KnUtil.setDataRowData. The
        /// row should come from a table prepared by makeTableSchema so that all of these columns
        /// exist.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjDriverPenaltyLog _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "reorder_driver_id", _src_obj.reorder_driver_id);
            KnUtil.setDataRowData(_des_row, "reorder_biz_date", _src_obj.reorder_biz_date);
            KnUtil.setDataRowData(_des_row, "reorder_id", _src_obj.reorder_id);
            KnUtil.setDataRowData(_des_row, "reorder_penalty_type_cd", _src_obj.reorder_penalty_type_cd);
            KnUtil.setDataRowData(_des_row, "reorder_penalty_amount", _src_obj.reorder_penalty_amount);
            KnUtil.setDataRowData(_des_row, "driver_cancel_count", _src_obj.driver_cancel_count);
            KnUtil.setDataRowData(_des_row, "center_cancel_count", _src_obj.center_cancel_count);
            KnUtil.setDataRowData(_des_row, "driver_penalty_removal_datetime", _src_obj.driver_penalty_removal_datetime);
            KnUtil.setDataRowData(_des_row, "center_penalty_removal_datetime", _src_obj.center_penalty_removal_datetime);
            KnUtil.setDataRowData(_des_row, "reg_user_login_id", _src_obj.reg_user_login_id);
            KnUtil.setDataRowData(_des_row, "dpt_locate_name", _src_obj.dpt_locate_name);
            KnUtil.setDataRowData(_des_row, "dpt_locate_address", _src_obj.dpt_locate_address);
            KnUtil.setDataRowData(_des_row, "dpt_locate_memo", _src_obj.dpt_locate_memo);
            KnUtil.setDataRowData(_des_row, "arv_locate_name", _src_obj.arv_locate_name);
            KnUtil.setDataRowData(_des_row, "arv_locate_address", _src_obj.arv_locate_address);
            KnUtil.setDataRowData(_des_row, "arv_locate_memo", _src_obj.arv_locate_memo);
            KnUtil.setDataRowData(_des_row, "shop_cost", _src_obj.shop_cost);
            KnUtil.setDataRowData(_des_row, "shop_cost_tax_amount", _src_obj.shop_cost_tax_amount);
            KnUtil.setDataRowData(_des_row, "driver_order_fee", _src_obj.driver_order_fee);

            KnUtil.setDataRowData(_des_row, "reorder_datetime", _src_obj.reorder_datetime);
            KnUtil.setDataRowData(_des_row, "order_num", _src_obj.order_num);
            KnUtil.setDataRowData(_des_row, "driver_company_id", _src_obj.driver_company_id);
            KnUtil.setDataRowData(_des_row, "driver_company_name", _src_obj.driver_company_name);
            KnUtil.setDataRowData(_des_row, "order_company_id", _src_obj.order_company_id);
            KnUtil.setDataRowData(_des_row, "order_company_name", _src_obj.order_company_name);


        }

    }

}
