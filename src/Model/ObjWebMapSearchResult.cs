/*
 * Holds one place found by a map or address search: its name, addresses, coordinates and the
 * source it came from. Instances are filled by copying another object or reading a DataRow. The
 * static pair makeTableSchema and setTableData writes objects back out to a DataTable using the
 * same column names that setObj(DataRow) reads, so values can make a round trip through a table.
 * saveToDBLog sends the search text with a caller-supplied JSON string to a stored procedure. The
 * two enums and their label helpers map stored integer codes to display text.
 */
using System;
using System.Data;
using static Lanlabex.Utility.KnUtil;
using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc.Model
{
    public class ObjWebMapSearchResult
    {
        public string search_text { get; set; } = string.Empty;
        public string source_type { get; set; } = string.Empty;
        public int difference { get; set; }
        public string name { get; set; } = string.Empty;
        public string address { get; set; } = string.Empty;
        public string road_address { get; set; } = string.Empty;
        public string address_detail { get; set; } = string.Empty;
        public double x { get; set; }
        public double y { get; set; }

        /// <summary>
        /// Starts from the same blank values that initObj sets, not from null strings.
        /// </summary>
        public ObjWebMapSearchResult()
        {
            initObj();
        }

        /// <summary>
        /// Resets all nine properties. Both setObj overloads call this first, so a null source
        /// leaves the object blank instead of keeping earlier values.
        /// </summary>
        public void initObj()
        {
            search_text = "";
            source_type = "";
            difference = 0;
            name = "";
            address = "";
            road_address = "";
            address_detail = "";
            x = 0;
            y = 0;
        }

        /// <summary>
        /// Copies every field from another instance. Passing null clears this one.
        /// </summary>
        public void setObj(ObjWebMapSearchResult _obj)
        {
            initObj();
            if (_obj == null)
                return;
            search_text = _obj.search_text;
            source_type = _obj.source_type;
            difference = _obj.difference;
            name = _obj.name;
            address = _obj.address;
            road_address = _obj.road_address;
            address_detail = _obj.address_detail;
            x = _obj.x;
            y = _obj.y;
        }
        /// <summary>
        /// Reads the nine columns by name through the KnUtil helpers. A null row leaves the object
        /// cleared.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            initObj();
            if (_dr == null)
                return;
            search_text = getDataRowString(_dr, "search_text");
            source_type = getDataRowString(_dr, "source_type");
            difference = getDataRowInt32(_dr, "difference");
            name = getDataRowString(_dr, "name");
            address = getDataRowString(_dr, "address");
            address_detail = getDataRowString(_dr, "address_detail");
            road_address = getDataRowString(_dr, "road_address");
            x = getDataRowDouble(_dr, "x");
            y = getDataRowDouble(_dr, "y");
        }
        /// <summary>
        /// The procedure runs only when openDB returns true. The "address" parameter carries the
        /// JSON string, not this object's address fields. Any exception is caught and dropped, so
        /// the caller cannot tell whether the log was written.
        /// </summary>
        public void saveToDBLog(string _json_string)
        {
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("keyword", search_text);
                        conn.addParameter("address", _json_string);
                        conn.execDatatableProcedure("csp_ShopUser_AddressLog_Save");
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Declares the nine columns with types that match the properties: int for difference and
        /// double for x and y. A null table is left alone.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            if (_des_table == null)
                return;
            insureTableColumn(ref _des_table, "search_text", typeof(string));
            insureTableColumn(ref _des_table, "source_type", typeof(string));
            insureTableColumn(ref _des_table, "difference", typeof(int));
            insureTableColumn(ref _des_table, "name", typeof(string));
            insureTableColumn(ref _des_table, "address", typeof(string));
            insureTableColumn(ref _des_table, "road_address", typeof(string));
            insureTableColumn(ref _des_table, "address_detail", typeof(string));
            insureTableColumn(ref _des_table, "x", typeof(double));
            insureTableColumn(ref _des_table, "y", typeof(double));
        }
        /// <summary>
        /// Writes into the columns that makeTableSchema declares, so a table prepared by it can
        /// take this row.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjWebMapSearchResult _src_obj)
        {
            setDataRowData(_des_row, "search_text", _src_obj.search_text);
            setDataRowData(_des_row, "source_type", _src_obj.source_type);
            setDataRowData(_des_row, "difference", _src_obj.difference);
            setDataRowData(_des_row, "name", _src_obj.name);
            setDataRowData(_des_row, "address", _src_obj.address);
            setDataRowData(_des_row, "road_address", _src_obj.road_address);
            setDataRowData(_des_row, "address_detail", _src_obj.address_detail);
            setDataRowData(_des_row, "x", _src_obj.x);
            setDataRowData(_des_row, "y", _src_obj.y);
        }

        /// <summary>
        /// Values are powers of two, so they could be combined as bits. The label helper only
        /// matches single values.
        /// </summary>
        public enum SearchType
        {
            Unknown = 0,
            Address = 1,
            Keyword = 2,
            Coord = 4
        }
        /// <summary>
        /// Same power-of-two layout as SearchType. The int stored in source_type is what
        /// getSourceTypeString decodes.
        /// </summary>
        public enum SourceType
        {
            Unknown = 0,
            DB = 1,
            Kakao = 2,
            iNavi = 4,
            Naver = 8
        }

        /// <summary>
        /// Casts the int and returns a label for each single source. Any other value, such as 3 (DB
        /// and Kakao together) or 16, matches no case and returns "-".
        /// </summary>
        public static string getSourceTypeString(int _type)
        {
            switch ((SourceType)_type)
            {
                case SourceType.Unknown:
                    return "Unknown";
                case SourceType.DB:
                    return "등록";
                case SourceType.Kakao:
                    return "카카오";
                case SourceType.iNavi:
                    return "아이나비";
                case SourceType.Naver:
                    return "네이버";
            }
            return "-";
        }

        /// <summary>
        /// Unmatched values, including combined ones such as 6, return an empty string rather than
        /// "-".
        /// </summary>
        public static string getSearchTypeString(int _type)
        {
            switch ((SearchType)_type)
            {
                case SearchType.Unknown:
                    return "Unknown";
                case SearchType.Address:
                    return "Address";
                case SearchType.Keyword:
                    return "Keyword";
                case SearchType.Coord:
                    return "Coord";
            }
            return "";
        }
    }
}
