/*
 * Turns a store-search response from an external API into store mapping records, and saves and
 * loads those records through stored procedures. ObjExternApiFoodTechStoreSearchRes takes the raw
 * response text in its constructor and reads resultCode and resultMessage. Only when the code is
 * "0000" does it parse data.store into ObjExternApiShopFoodTechMapping objects kept in
 * res_store_list. ObjExternApiShopFoodTechMapping is the per-store record: it maps to DataTable
 * rows through makeTableSchema, setTableData and setObj, is saved with saveToDB and is reloaded by
 * shop id with loadFromDB. A store from the API fills seven fields, SHOP_ADDR3 is set empty, and
 * the rest keep initObj's defaults.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    //=============================================================================
    /// <summary>
    /// 
    /// </summary>
    public class ObjExternApiFoodTechStoreSearchRes
    {
        /// <summary>
        /// is_success only records that a non-empty response arrived, or the value given to the
        /// bool constructor. A parsed response whose resultCode is not "0000" still has is_success
        /// true, so callers must also check result_code.
        /// </summary>
        public bool is_success;
        public string result_code;
        public string result_message;

        /// <summary>
        /// Elements are stored as untyped objects, so readers must cast each one to
        /// ObjExternApiShopFoodTechMapping.
        /// </summary>
        public ArrayList res_store_list = new ArrayList();

        //----------------------------------------------------------------------------
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="_res_string"></param>
        public ObjExternApiFoodTechStoreSearchRes(bool _is_success, string _result_message = "")
        {
            // Builds a result without parsing anything. result_code stays null and res_store_list
            // stays empty.
            is_success = _is_success;
            result_message = _result_message;
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="_res_string"></param>
        public ObjExternApiFoodTechStoreSearchRes(string _res_string = "")
        {
            // A null or empty string skips parsing and gives is_success false with code "9999".
            // The bool overload needs an argument, so new ObjExternApiFoodTechStoreSearchRes()
            // with no arguments lands here and produces that same empty-response result.
            if (_res_string != null && 0 < _res_string.Length)
            {
                is_success = true;

                result_code = "";
                result_message = "";

                // Nothing in the parse path catches exceptions. A JObject.Parse, JArray.Parse or
                // cast failure therefore escapes from this constructor to the caller.
                parsingResponseString(_res_string);
            }
            else
            {
                is_success = false;

                result_code = "9999";
                result_message = "Empty response";
            }
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// response string을 파싱하여 그 결과를 ObjExternApiFoodTechStoreSearchRes 형태로 반환한다.
        /// </summary>
        /// <param name="_res_string"></param>
        /// <returns></returns>
        private void parsingResponseString(string _res_string)
        {
            res_store_list.Clear();

            // JObject.Parse throws JsonReaderException on text that is not a JSON object, so the
            // null check below never stops malformed input.
            JObject jobj = JObject.Parse(_res_string);
            if (jobj != null)
            {
                this.result_code = KnUtil.getJsonString(jobj, "resultCode");
                this.result_message = KnUtil.getJsonString(jobj, "resultMessage");

                // 정상조회일 경우
                if (this.result_code != null && 0 < this.result_code.Length && this.result_code.Equals("0000"))
                {
                    // 탁송조회 데이터
                    string _data_string = KnUtil.getJsonString(jobj, "data");
                    // The data value is fetched as a string and parsed a second time, so it must
                    // contain JSON object text. An empty string leaves res_store_list empty while
                    // result_code stays "0000".
                    if (_data_string != null && 0 < _data_string.Length)
                    {
                       JObject _json_data = JObject.Parse(_data_string);
                        if (_json_data != null)
                        {
                            // store is parsed as a JSON array. A store value that is not array
                            // text makes JArray.Parse throw.
                            string _store_json_string = KnUtil.getJsonString(_json_data, "store");
                            if (_store_json_string != null && 0 < _store_json_string.Length)
                            {
                               JArray js_array_org = JArray.Parse(_store_json_string);
                                if (js_array_org != null)
                                {
                                    // The foreach casts each array element to JObject, so an
                                    // element that is not an object, such as a number or null,
                                    // throws InvalidCastException.
                                    foreach (JObject jobj_data_org in js_array_org)
                                    {
                                       ObjExternApiShopFoodTechMapping obj_data_org = new ObjExternApiShopFoodTechMapping();
                                        if (obj_data_org != null)
                                        {
                                            obj_data_org.initObj();

                                            // Renames the response keys to mapping fields. For
                                            // example, deliveryStoreCode becomes SHOP_CODE,
                                            // businessNo becomes SAUP_NO and storeAddressDetail
                                            // becomes SHOP_ADDR2.
                                            obj_data_org.SHOP_CODE = KnUtil.getJsonString(jobj_data_org, "deliveryStoreCode");
                                            obj_data_org.SHOP_NM = KnUtil.getJsonString(jobj_data_org, "storeName");
                                            obj_data_org.SAUP_NO = KnUtil.getJsonString(jobj_data_org, "businessNo");
                                            obj_data_org.REP_NM = KnUtil.getJsonString(jobj_data_org, "representName");
                                            obj_data_org.SHOP_TEL = KnUtil.getJsonString(jobj_data_org, "storeTelNo");
                                            obj_data_org.SHOP_ADDR1 = KnUtil.getJsonString(jobj_data_org, "storeAddress");
                                            obj_data_org.SHOP_ADDR2 = KnUtil.getJsonString(jobj_data_org, "storeAddressDetail");
                                            // The response has no third address line, so
                                            // SHOP_ADDR3 is set empty. shop_id, link_platform_cd,
                                            // the GPS, bank and flag fields keep initObj's values.
                                            obj_data_org.SHOP_ADDR3 = "";

                                            res_store_list.Add(obj_data_org);
                                        }
                                    }   // foreach (JObject jobj_data_org in js_array_org)
                                }   // if (js_array_org != null)
                            }
                        }   // if (_json_data != null)
                    }   // if (_data_string != null && 0 < _data_string.Length)
                }   // if (result_code != null && 0 < result_code.Length)
            }   // if (jobj != null)
        }
    }

    //=============================================================================
    /// <summary>
    /// 
    /// </summary>
    public class ObjExternApiShopFoodTechMapping
    {
        /// <summary>
        /// loadFromDB treats a positive shop_id as the sign that a row was loaded. saveToDB takes
        /// its shop id from an argument instead of this field.
        /// </summary>
        public int shop_id;
        public int link_platform_cd;
        public string SHOP_CODE;
        public string SHOP_NM;
        public string SAUP_NO;
        public string REP_NM;
        public string SHOP_TEL;
        public string SHOP_ADDR1;
        public string SHOP_ADDR2;
        public string SHOP_ADDR3;
        public string CENTER_CODE;
        public string VENDOR_CODE;
        public string SHOP_GPS_X;
        public string SHOP_GPS_Y;
        public string BNK_NM;
        public string ACC_NO;
        public string SHOP_YN;
        /// <summary>
        /// Read from and written to rows, but not sent by saveToDB.
        /// </summary>
        public DateTime reg_datetime;

        //----------------------------------------------------------------------------
        public ObjExternApiShopFoodTechMapping()
        {
            // Gives strings "" and reg_datetime DateTime.MinValue, so a parsed store has no null
            // fields.
            initObj();
        }

        //----------------------------------------------------------------------------
        public void initObj()
        {
            shop_id = 0;
            link_platform_cd = 0;
            SHOP_CODE = "";
            SHOP_NM = "";
            SAUP_NO = "";
            REP_NM = "";
            SHOP_TEL = "";
            SHOP_ADDR1 = "";
            SHOP_ADDR2 = "";
            SHOP_ADDR3 = "";
            CENTER_CODE = "";
            VENDOR_CODE = "";
            SHOP_GPS_X = "";
            SHOP_GPS_Y = "";
            BNK_NM = "";
            ACC_NO = "";
            SHOP_YN = "";
            reg_datetime = DateTime.MinValue;
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// DataRecord 형태를 DataTable 구조를 생성해낸다.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Columns.Add throws DuplicateNameException if a column with that name already exists,
            // so run this only once on a table that lacks these columns. The names must match
            // those used by setTableData and setObj.
            _des_table.Columns.Add("shop_id", typeof(int));
            _des_table.Columns.Add("link_platform_cd", typeof(int));
            _des_table.Columns.Add("SHOP_CODE", typeof(string));
            _des_table.Columns.Add("SHOP_NM", typeof(string));
            _des_table.Columns.Add("SAUP_NO", typeof(string));
            _des_table.Columns.Add("REP_NM", typeof(string));
            _des_table.Columns.Add("SHOP_TEL", typeof(string));
            _des_table.Columns.Add("SHOP_ADDR1", typeof(string));
            _des_table.Columns.Add("SHOP_ADDR2", typeof(string));
            _des_table.Columns.Add("SHOP_ADDR3", typeof(string));
            _des_table.Columns.Add("CENTER_CODE", typeof(string));
            _des_table.Columns.Add("VENDOR_CODE", typeof(string));
            _des_table.Columns.Add("SHOP_GPS_X", typeof(string));
            _des_table.Columns.Add("SHOP_GPS_Y", typeof(string));
            _des_table.Columns.Add("BNK_NM", typeof(string));
            _des_table.Columns.Add("ACC_NO", typeof(string));
            _des_table.Columns.Add("SHOP_YN", typeof(string));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// DataRecord 속성에 ObjExternApiShopFoodTechMapping로 넘어온 값을 셋팅한다.
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void setTableData(ref DataRow _des_row, ObjExternApiShopFoodTechMapping _src_obj)
        {
            // BeginEdit holds back the row's change events and constraint checks until EndEdit, so
            // the eighteen assignments below apply as one edit. Each column must exist in the
            // row's table, or the indexer throws ArgumentException.
            _des_row.BeginEdit();

            _des_row["shop_id"] = _src_obj.shop_id;
            _des_row["link_platform_cd"] = _src_obj.link_platform_cd;
            _des_row["SHOP_CODE"] = _src_obj.SHOP_CODE;
            _des_row["SHOP_NM"] = _src_obj.SHOP_NM;
            _des_row["SAUP_NO"] = _src_obj.SAUP_NO;
            _des_row["REP_NM"] = _src_obj.REP_NM;
            _des_row["SHOP_TEL"] = _src_obj.SHOP_TEL;
            _des_row["SHOP_ADDR1"] = _src_obj.SHOP_ADDR1;
            _des_row["SHOP_ADDR2"] = _src_obj.SHOP_ADDR2;
            _des_row["SHOP_ADDR3"] = _src_obj.SHOP_ADDR3;
            _des_row["CENTER_CODE"] = _src_obj.CENTER_CODE;
            _des_row["VENDOR_CODE"] = _src_obj.VENDOR_CODE;
            _des_row["SHOP_GPS_X"] = _src_obj.SHOP_GPS_X;
            _des_row["SHOP_GPS_Y"] = _src_obj.SHOP_GPS_Y;
            _des_row["BNK_NM"] = _src_obj.BNK_NM;
            _des_row["ACC_NO"] = _src_obj.ACC_NO;
            _des_row["SHOP_YN"] = _src_obj.SHOP_YN;
            _des_row["reg_datetime"] = _src_obj.reg_datetime;

            _des_row.EndEdit();
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// DataRow를 받아서 Object에 데이터를 채운다.(Load용)
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row returns without changing any field.
            if (_dr == null)
            {
                return;
            }

            // Reads run in order. If one throws, the fields before it hold the new values, the
            // later fields keep their old ones, and detectException reports the error instead of
            // throwing it.
            try
            {
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                link_platform_cd = KnUtil.getDataRowInt32(_dr, "link_platform_cd");
                SHOP_CODE = KnUtil.getDataRowString(_dr, "SHOP_CODE");
                SHOP_NM = KnUtil.getDataRowString(_dr, "SHOP_NM");
                SAUP_NO = KnUtil.getDataRowString(_dr, "SAUP_NO");
                REP_NM = KnUtil.getDataRowString(_dr, "REP_NM");
                SHOP_TEL = KnUtil.getDataRowString(_dr, "SHOP_TEL");
                SHOP_ADDR1 = KnUtil.getDataRowString(_dr, "SHOP_ADDR1");
                SHOP_ADDR2 = KnUtil.getDataRowString(_dr, "SHOP_ADDR2");
                SHOP_ADDR3 = KnUtil.getDataRowString(_dr, "SHOP_ADDR3");
                CENTER_CODE = KnUtil.getDataRowString(_dr, "CENTER_CODE");
                VENDOR_CODE = KnUtil.getDataRowString(_dr, "VENDOR_CODE");
                SHOP_GPS_X = KnUtil.getDataRowString(_dr, "SHOP_GPS_X");
                SHOP_GPS_Y = KnUtil.getDataRowString(_dr, "SHOP_GPS_Y");
                BNK_NM = KnUtil.getDataRowString(_dr, "BNK_NM");
                ACC_NO = KnUtil.getDataRowString(_dr, "ACC_NO");
                SHOP_YN = KnUtil.getDataRowString(_dr, "SHOP_YN");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// Object 데이터를 DB에 저장한다.(Save용)
        /// </summary>
        public ObjProcedureResult saveToDB(int _shop_id)
        {
            // If the connection fails or an exception is reported, this default object is returned
            // unchanged, never null.
            ObjProcedureResult obj_res = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // After the login key, shop_id is taken from the _shop_id argument rather
                        // than the shop_id field, so the caller chooses which shop the record is
                        // saved under.
                        conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);

                        // 업데이트 항목
                        conn.addParameter("shop_id", _shop_id);
                        // The remaining parameters come from the fields. reg_datetime is not sent.
                        conn.addParameter("link_platform_cd", link_platform_cd);
                        conn.addParameter("SHOP_CODE", SHOP_CODE);
                        conn.addParameter("SHOP_NM", SHOP_NM);
                        conn.addParameter("SAUP_NO", SAUP_NO);
                        conn.addParameter("REP_NM", REP_NM);
                        conn.addParameter("SHOP_TEL", SHOP_TEL);
                        conn.addParameter("SHOP_ADDR1", SHOP_ADDR1);
                        conn.addParameter("SHOP_ADDR2", SHOP_ADDR2);
                        conn.addParameter("SHOP_ADDR3", SHOP_ADDR3);
                        conn.addParameter("CENTER_CODE", CENTER_CODE);
                        conn.addParameter("VENDOR_CODE", VENDOR_CODE);
                        conn.addParameter("SHOP_GPS_X", SHOP_GPS_X);
                        conn.addParameter("SHOP_GPS_Y", SHOP_GPS_Y);
                        conn.addParameter("BNK_NM", BNK_NM);
                        conn.addParameter("ACC_NO", ACC_NO);
                        conn.addParameter("SHOP_YN", SHOP_YN);

                        // setResult fills obj_res from the table that the procedure returns.
                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopFoodTechMapping_ObjSave");
                        obj_res.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }

            return obj_res;
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// shop_id를 argument로 받아서 DB로 부터 Object를 load한다.(Load용)
        /// </summary>
        public bool loadFromDB(int _shop_id)
        {
            // Resetting shop_id to 0 here is what makes the method return false when no row comes
            // back, the connection does not open, or an exception is reported.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);

                        conn.addParameter("shop_id", _shop_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopFoodTechMapping_ObjLoad");
                        // Only the first row is loaded when more than one is returned.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }

            return 0 < this.shop_id;
        }
    }
}
