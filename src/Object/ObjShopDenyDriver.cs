/*
 * Holds one shop's denied-driver record: the driver and the driver's company, the shop and its
 * company, the reason text, and who registered it and when. It converts both ways between this
 * object and a DataTable row: makeTableSchema adds the columns, setTableData writes an instance
 * into a row through KnUtil, and setObj reads back from a DataRow or copies from another instance.
 * The constructor calls initObj, so the fields it sets start as 0, empty strings or
 * DateTime.MinValue. ObjShopDenyDriverList matches records by shop_id together with
 * deny_driver_id.
 */
using Lanlabex.Utility;
using System;
using System.Data;
namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// All fields are public and are written directly by the setObj overloads and read by
    /// setTableData.
    /// </summary>
    public class ObjShopDenyDriver
    {
        /// <summary>
        /// 회원사ID
        /// </summary>
        public int driver_company_id;
        /// <summary>
        /// 회원사명
        /// </summary>
        public string driver_company_name;
        /// <summary>
        /// 배송기사ID
        /// </summary>
        public int deny_driver_id;
        /// <summary>
        /// 기사명
        /// </summary>
        public string driver_name;
        /// <summary>
        /// 기사구분
        /// </summary>
        public string driver_num;
        /// <summary>
        /// 기사연락처
        /// </summary>
        public string driver_contact_num;
        /// <summary>
        /// 기사메모
        /// </summary>
        public string memo;
        /// <summary>
        /// 가맹사ID
        /// </summary>
        public int shop_company_id;
        /// <summary>
        /// 가맹사명
        /// </summary>
        public string shop_company_name;
        /// <summary>
        /// 지사ID
        /// </summary>
        public int shop_id;
        /// <summary>
        /// 지사명
        /// </summary>
        public string shop_name;
        /// <summary>
        /// 지사전화번호
        /// </summary>
        public string shop_tel_num;
        /// <summary>
        /// 제휴해제사유
        /// </summary>
        public string deny_memo;
        /// <summary>
        /// 등록자명
        /// </summary>
        public string reg_person_name;
        /// <summary>
        /// 등록일자
        /// </summary>
        public DateTime reg_datetime;
        /// <summary>
        /// 생성자
        /// </summary>
        public ObjShopDenyDriver()
        {
            // Calling initObj here gives a new record empty strings instead of null for the string
            // fields that initObj resets.
            initObj();
        }
        /// <summary>
        /// 빈개체로 초기화
        /// </summary>
        public void initObj()
        {

            // Zero and empty values stand for no data; reg_datetime uses DateTime.MinValue as its
            // empty value.
            driver_company_id = 0; // 회원사ID
            driver_company_name = ""; // 회원사명
            deny_driver_id = 0; // 배송기사ID
            driver_name = ""; // 기사명
            driver_num = ""; // 기사구분
            driver_contact_num = ""; // 기사연락처
            shop_company_id = 0; // 가맹사ID
            shop_company_name = ""; // 가맹사명
            shop_id = 0; // 지사ID
            shop_name = ""; // 지사명
            shop_tel_num = ""; // 지사전화번호
            deny_memo = ""; // 제휴해제사유
            reg_person_name = ""; // 등록자명
            reg_datetime = DateTime.MinValue; // 등록일자
        }

        /// <summary>
        /// Adds one column per field, using the same names that setTableData and setObj(DataRow)
        /// use, so all three must change together when a field is added or renamed.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "driver_company_id", typeof(int)); // 회원사ID
            KnUtil.insureTableColumn(ref _des_table, "driver_company_name", typeof(string)); // 회원사명
            KnUtil.insureTableColumn(ref _des_table, "deny_driver_id", typeof(int)); // 배송기사ID
            KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string)); // 기사명
            KnUtil.insureTableColumn(ref _des_table, "driver_num", typeof(string)); // 기사구분
            KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof(string)); // 기사연락처
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));        // 기사메모
            KnUtil.insureTableColumn(ref _des_table, "shop_company_id", typeof(int)); // 가맹사ID
            KnUtil.insureTableColumn(ref _des_table, "shop_company_name", typeof(string)); // 가맹사명
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int)); // 지사ID
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string)); // 지사명
            KnUtil.insureTableColumn(ref _des_table, "shop_tel_num", typeof(string)); // 지사전화번호
            KnUtil.insureTableColumn(ref _des_table, "deny_memo", typeof(string)); // 제휴해제사유
            KnUtil.insureTableColumn(ref _des_table, "reg_person_name", typeof(string)); // 등록자명
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime)); // 등록일자
        }

        /// <summary>
        /// Expects the columns made by makeTableSchema; values are written by column name through
        /// KnUtil.setDataRowData, and unlike the time-band class no reference to the source object
        /// is kept in the row.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjShopDenyDriver _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "driver_company_id", _src_obj.driver_company_id); // 회원사ID
            KnUtil.setDataRowData(_des_row, "driver_company_name", _src_obj.driver_company_name); // 회원사명
            KnUtil.setDataRowData(_des_row, "deny_driver_id", _src_obj.deny_driver_id); // 배송기사ID
            KnUtil.setDataRowData(_des_row, "driver_name", _src_obj.driver_name); // 기사명
            KnUtil.setDataRowData(_des_row, "driver_num", _src_obj.driver_num); // 기사구분
            KnUtil.setDataRowData(_des_row, "driver_contact_num", _src_obj.driver_contact_num); // 기사연락처
            KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo); // 기사메모
            KnUtil.setDataRowData(_des_row, "shop_company_id", _src_obj.shop_company_id); // 가맹사ID
            KnUtil.setDataRowData(_des_row, "shop_company_name", _src_obj.shop_company_name); // 가맹사명
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id); // 지사ID
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name); // 지사명
            KnUtil.setDataRowData(_des_row, "shop_tel_num", _src_obj.shop_tel_num); // 지사전화번호
            KnUtil.setDataRowData(_des_row, "deny_memo", _src_obj.deny_memo); // 제휴해제사유
            KnUtil.setDataRowData(_des_row, "reg_person_name", _src_obj.reg_person_name); // 등록자명
            // reg_datetime goes in as a DateTime to match the typed column made in
            // makeTableSchema.
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime); // 등록일자
        }
        /// <summary>
        /// 다른 개체의 값을 복사
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjShopDenyDriver _obj)
        {
            // Copies field by field; string fields share the source's instances, and because .NET
            // strings are immutable a later change to one object does not show in the other.
            driver_company_id = _obj.driver_company_id; // 회원사ID
            driver_company_name = _obj.driver_company_name; // 회원사명
            deny_driver_id = _obj.deny_driver_id; // 배송기사ID
            driver_name = _obj.driver_name; // 기사명
            driver_num = _obj.driver_num; // 기사구분
            driver_contact_num = _obj.driver_contact_num; // 기사연락처
            memo = _obj.memo;        // 기사메모
            shop_company_id = _obj.shop_company_id; // 가맹사ID
            shop_company_name = _obj.shop_company_name; // 가맹사명
            shop_id = _obj.shop_id; // 지사ID
            shop_name = _obj.shop_name; // 지사명
            shop_tel_num = _obj.shop_tel_num; // 지사전화번호
            deny_memo = _obj.deny_memo; // 제휴해제사유
            reg_person_name = _obj.reg_person_name; // 등록자명
            reg_datetime = _obj.reg_datetime; // 등록일자
        }
        /// <summary>
        /// 데이타셋에서 개체로변환
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row leaves every field unchanged.
            if (_dr == null)
                return;
            // Any exception from the reads is caught; fields read before it keep their new values
            // and the rest keep their previous ones.
            try
            {
                driver_company_id = KnUtil.getDataRowInt32(_dr, "driver_company_id"); // 회원사ID
                driver_company_name = KnUtil.getDataRowString(_dr, "driver_company_name"); // 회원사명
                deny_driver_id = KnUtil.getDataRowInt32(_dr, "deny_driver_id"); // 배송기사ID
                driver_name = KnUtil.getDataRowString(_dr, "driver_name"); // 기사명
                driver_num = KnUtil.getDataRowString(_dr, "driver_num"); // 기사구분
                driver_contact_num = KnUtil.getDataRowString(_dr, "driver_contact_num"); // 기사연락처
                memo = KnUtil.getDataRowString(_dr, "memo");        // 기사메모
                shop_company_id = KnUtil.getDataRowInt32(_dr, "shop_company_id"); // 가맹사ID
                shop_company_name = KnUtil.getDataRowString(_dr, "shop_company_name"); // 가맹사명
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id"); // 지사ID
                shop_name = KnUtil.getDataRowString(_dr, "shop_name"); // 지사명
                shop_tel_num = KnUtil.getDataRowString(_dr, "shop_tel_num"); // 지사전화번호
                deny_memo = KnUtil.getDataRowString(_dr, "deny_memo"); // 제휴해제사유
                reg_person_name = KnUtil.getDataRowString(_dr, "reg_person_name"); // 등록자명
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime"); // 등록일자

            }
            catch (Exception e)
            {
                // Only the message text is passed on, and nothing is returned, so the caller is
                // not told that the read failed.
                AppMain.AppCore.detectException(e.Message);
            }
        }
    }
}
