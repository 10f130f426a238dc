/*
 * Represents one named delivery area, a polygon held as WKT-style text plus a type code and a
 * flag, and carries it between DataRows, UI tables and stored procedures. Add, delete and copy
 * methods exist for each of three owners: company, shop and shop management group. They all follow
 * one pattern: open a connection, pass the login key, the area's nid and the owner id, run the
 * procedure and wrap its table in an ObjProcedureResult. makeTableSchema and setTableData build
 * and fill a DataTable whose source_object column holds the object itself. Static helpers turn the
 * codes into display labels and turn the polygon text into a JSON array of lat/lng points.
 */
using System;
using System.Data;
using System.Net.Json;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDeliveryLocateArea
    {
        /// <summary>
        /// Names the area_type_cd codes. getAreaTypeString switches on the same numbers and shows
        /// anything other than 1 or 2 with the default label.
        /// </summary>
        enum AreaType
        {
            Default = 0,
            Departure = 1,
            Arrival = 2,
        }

        public long nid;						// 배송 지역 지정 고유번호
        public int area_type_cd;				// 출발지|도착지 구분 코드 (1 : 출발지, 2 : 도착지)
        public string area_name;				// 배송 지역 명칭
        public string area_polygon_string;		// 배송 지역의 정점에 대한 위치정보 문자열
        public int area_info_flag;				// 배송 지역 정보 판정 플래그 (0 : 기사님 배차 가능, 1 : 기사님 배차 불가)

        public void initObj()
        {
            nid = 0;
            area_type_cd = 0;
            area_name = "";
            area_polygon_string = "";
            area_info_flag = 0;
        }

        /// <summary>
        /// Adds one column per field plus source_object, typed as object. Call it on a table before
        /// setTableData fills rows, because that method writes to columns under exactly these
        /// names.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.insureTableColumn("nid", typeof(long));
            _des_table.insureTableColumn("area_type_cd", typeof(Int32));
            _des_table.insureTableColumn("area_name", typeof(string));
            _des_table.insureTableColumn("area_polygon_string", typeof(string));
            _des_table.insureTableColumn("area_info_flag", typeof(Int32));
            _des_table.insureTableColumn("source_object", typeof(object));
        }

        /// <summary>
        /// Writes each field into the row under the names set by makeTableSchema and puts the
        /// instance itself into source_object, so code that holds only the row can get back to the
        /// object. _src_obj must not be null.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjDeliveryLocateArea _src_obj)
        {
            _des_row.setDataRowData("nid", _src_obj.nid);
            _des_row.setDataRowData("area_type_cd", _src_obj.area_type_cd);
            _des_row.setDataRowData("area_name", _src_obj.area_name);
            _des_row.setDataRowData("area_polygon_string", _src_obj.area_polygon_string);
            _des_row.setDataRowData("area_info_flag", _src_obj.area_info_flag);
            _des_row.setDataRowData("source_object", _src_obj);
        }

        /// <summary>
        /// Copies every field from _obj, including nid, which the delete and copy methods send as
        /// the area's key.
        /// </summary>
        public void setObj(ObjDeliveryLocateArea _obj)
        {
            this.nid = _obj.nid;
            this.area_type_cd = _obj.area_type_cd;
            this.area_name = _obj.area_name;
            this.area_polygon_string = _obj.area_polygon_string;
            this.area_info_flag = _obj.area_info_flag;
        }

        /// <summary>
        /// A null row is ignored. Columns are read in order and any exception is reported and
        /// swallowed, so a bad column leaves the fields before it updated and the rest unchanged.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                nid = _dr.getDataRowInt64("nid");
                area_type_cd = _dr.getDataRowInt32("area_type_cd");
                area_name = _dr.getDataRowString("area_name");
                area_polygon_string = _dr.getDataRowString("area_polygon_string");
                area_info_flag = _dr.getDataRowInt32("area_info_flag");
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
        }

        /// <summary>
        /// Sends all five fields and the company id to the ObjAdd2 procedure. nid is included, so a
        /// new area goes out with whatever nid the object holds, which is zero after initObj. It
        /// returns an unfilled result if openDB fails or an exception is caught.
        /// </summary>
        public ObjProcedureResult addCompanyDeliveryLocateAreaToDB(int _company_id)
        {
            ObjProcedureResult result_ret = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("nid", nid);
                        conn.addParameter("company_id", _company_id);
                        conn.addParameter("area_type_cd", area_type_cd);
                        conn.addParameter("area_name", area_name);
                        conn.addParameter("area_polygon_string", area_polygon_string);
                        conn.addParameter("area_info_flag", area_info_flag);

                        DataTable result_table = conn.execDatatableProcedure("ccp_CompanyDeliveryLocateArea_ObjAdd2");
                        result_ret.setResult(result_table);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
            return result_ret;
        }

        /// <summary>
        /// Deletion sends only nid and the owner id, so the object must hold the nid of a stored
        /// area, for example one filled by setObj(DataRow) from a loaded row.
        /// </summary>
        public ObjProcedureResult delCompanyDeliveryLocateAreaFromDB(int _company_id)
        {
            ObjProcedureResult result_ret = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("nid", nid);
                        conn.addParameter("company_id", _company_id);

                        DataTable result_table = conn.execDatatableProcedure("ccp_CompanyDeliveryLocateArea_ObjDel");
                        result_ret.setResult(result_table);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
            return result_ret;
        }

        /// <summary>
        /// Sends this area's nid as sel_nid, together with the source company and a destination
        /// given by type and id. The method does not interpret des_object_type; it only relays the
        /// procedure's result table.
        /// </summary>
        public ObjProcedureResult copyCompanyDeliveryLocateAreaToOtherFromDB(int _src_company_id, int _des_object_type, int _des_object_id)
        {
            ObjProcedureResult result_ret = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("sel_nid", nid);
                        conn.addParameter("src_company_id", _src_company_id);
                        conn.addParameter("des_object_type", _des_object_type);
                        conn.addParameter("des_object_id", _des_object_id);

                        DataTable result_table = conn.execDatatableProcedure("ccp_CompanyDeliveryLocateArea_CopyToOther");
                        result_ret.setResult(result_table);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
            return result_ret;
        }

        /// <summary>
        /// Shop counterpart of the company add, with shop_id as the owner key and the shop ObjAdd2
        /// procedure.
        /// </summary>
        public ObjProcedureResult addShopDeliveryLocateAreaToDB(int _shop_id)
        {
            ObjProcedureResult result_ret = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("nid", nid);
                        conn.addParameter("shop_id", _shop_id);
                        conn.addParameter("area_type_cd", area_type_cd);
                        conn.addParameter("area_name", area_name);
                        conn.addParameter("area_polygon_string", area_polygon_string);
                        conn.addParameter("area_info_flag", area_info_flag);

                        DataTable result_table = conn.execDatatableProcedure("ccp_ShopDeliveryLocateArea_ObjAdd2");
                        result_ret.setResult(result_table);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
            return result_ret;
        }

        /// <summary>
        /// Shop delete, using the same nid-plus-owner parameters as the company delete.
        /// </summary>
        public ObjProcedureResult delShopDeliveryLocateAreaFromDB(int _shop_id)
        {
            ObjProcedureResult result_ret = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("nid", nid);
                        conn.addParameter("shop_id", _shop_id);

                        DataTable result_table = conn.execDatatableProcedure("ccp_ShopDeliveryLocateArea_ObjDel");
                        result_ret.setResult(result_table);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
            return result_ret;
        }

        /// <summary>
        /// Shop copy with src_shop_id as the source key; otherwise it matches the company copy.
        /// </summary>
        public ObjProcedureResult copyShopDeliveryLocateAreaToOtherFromDB(int _src_shop_id, int _des_object_type, int _des_object_id)
        {
            ObjProcedureResult result_ret = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("sel_nid", nid);
                        conn.addParameter("src_shop_id", _src_shop_id);
                        conn.addParameter("des_object_type", _des_object_type);
                        conn.addParameter("des_object_id", _des_object_id);

                        DataTable result_table = conn.execDatatableProcedure("ccp_ShopDeliveryLocateArea_CopyToOther");
                        result_ret.setResult(result_table);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
            return result_ret;
        }

        /// <summary>
        /// Group counterpart of the add, keyed by group_id.
        /// </summary>
        public ObjProcedureResult addShopManagementGroupDeliveryLocateAreaToDB(int _group_id)
        {
            ObjProcedureResult result_ret = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("nid", nid);
                        conn.addParameter("group_id", _group_id);
                        conn.addParameter("area_type_cd", area_type_cd);
                        conn.addParameter("area_name", area_name);
                        conn.addParameter("area_polygon_string", area_polygon_string);
                        conn.addParameter("area_info_flag", area_info_flag);

                        DataTable result_table = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocateArea_ObjAdd2");
                        result_ret.setResult(result_table);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
            return result_ret;
        }

        /// <summary>
        /// Group delete, keyed by nid and group_id.
        /// </summary>
        public ObjProcedureResult delShopManagementGroupDeliveryLocateAreaFromDB(int _group_id)
        {
            ObjProcedureResult result_ret = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("nid", nid);
                        conn.addParameter("group_id", _group_id);

                        DataTable result_table = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocateArea_ObjDel");
                        result_ret.setResult(result_table);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
            return result_ret;
        }

        /// <summary>
        /// Group copy with src_group_id as the source. The destination arguments pass through
        /// unchanged.
        /// </summary>
        public ObjProcedureResult copyShopManagementGroupDeliveryLocateAreaToOtherFromDB(int _src_group_id, int _des_object_type, int _des_object_id)
        {
            ObjProcedureResult result_ret = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("sel_nid", nid);
                        conn.addParameter("src_group_id", _src_group_id);
                        conn.addParameter("des_object_type", _des_object_type);
                        conn.addParameter("des_object_id", _des_object_id);

                        DataTable result_table = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocateArea_CopyToOther");
                        result_ret.setResult(result_table);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
            return result_ret;
        }

        /// <summary>
        /// Maps area_info_flag to a display label. Values 0 and 1 get their own labels and any
        /// other value gives an empty string, so an unexpected code shows as blank instead of
        /// throwing.
        /// </summary>
        public static string getDeliveryCostApplyTypeString(int _arv_area_info_flag)
        {
            switch (_arv_area_info_flag)
            {
                case 0: return "가능";
                case 1: return "불가";
                default: return "";
            }
        }

        /// <summary>
        /// Maps area_type_cd to a display label. Code 0 and any unknown code share the default
        /// label, so an invalid code looks the same on screen as an unset one.
        /// </summary>
        public static string getAreaTypeString(int _areaTypeCd)
        {
            switch (_areaTypeCd)
            {
                case 1: return "출발지";
                case 2: return "도착지";
                default: return "구분없음";
            }
        }

        /// <summary>
        /// The input must not be null, since Replace is called on it at once. Removing POLYGON and
        /// every parenthesis leaves comma-separated "x y" pairs; for example, POLYGON((127.0 37.5,
        /// 127.1 37.5, 127.0 37.5)) becomes three entries.
        /// </summary>
        public static string getDaumJsonStringFromGeographyPolygonString(string _geography_polygon_string)
        {
            _geography_polygon_string = _geography_polygon_string.Replace("POLYGON", "");
            _geography_polygon_string = _geography_polygon_string.Replace("(", "");
            _geography_polygon_string = _geography_polygon_string.Replace(")", "");
            JsonArrayCollection arr_polygon_path = new JsonArrayCollection();

            if (arr_polygon_path != null)
            {
                string[] polygon_string_list = _geography_polygon_string.Split(',');
                // The loop stops one short of the end and drops the last entry. In a closed WKT
                // ring that entry repeats the first vertex, so the example above yields two
                // points.
                for (int idx = 0; idx < polygon_string_list.Length - 1; idx++)
                {
                    // Each entry is trimmed and then split on spaces. Entries with fewer than two
                    // tokens are skipped, and any tokens after the second are ignored.
                    string[] device_geography_name_string = polygon_string_list[idx].Trim().Split(' ');
                    if ((device_geography_name_string != null) && (1 < device_geography_name_string.Length))
                    {
                        JsonObjectCollection pathCollection = new JsonObjectCollection();
                        if (pathCollection != null)
                        {
                            // WKT puts longitude first, so token 1 becomes lat and token 0 becomes
                            // lng: "127.0 37.5" gives lat 37.5 and lng 127.0.
                            pathCollection.Add(new JsonNumericValue("lat", KnUtil.parseDouble(device_geography_name_string[1])));
                            pathCollection.Add(new JsonNumericValue("lng", KnUtil.parseDouble(device_geography_name_string[0])));
                        }
                        arr_polygon_path.Add(pathCollection);
                    }
                }
            }
            // Returns the array as serialised by the JSON library's ToString. An input with no
            // usable points gives the text of an empty array.
            return arr_polygon_path.ToString();
        }
    }
}
