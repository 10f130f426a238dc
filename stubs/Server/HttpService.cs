// Stand-in for the company's back-end: the HTTP service (tenant info, app version, the ccp_*
// procedures at /legacy/table, plain statics pages) and small handlers for the outside services
// the client names by fixed hosts (map search, driver licence check, food-tech API, identity).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    /// <summary>
    /// Each accepted request runs as its own thread-pool work item, so handlers run at the same
    /// time; every table read or write below takes m_store.SyncRoot to keep them apart.
    /// </summary>
    internal sealed class HttpService
    {
        // KnWebRestDbConnection's reply head and parameter type codes.
        private const uint NETHEAD_SOH = 0xF121FABC;
        /// <summary>
        /// Written after NETHEAD_SOH in the head of every /legacy/table reply.
        /// </summary>
        private const ushort NETHEAD_VER = 1;
        /// <summary>
        /// Type codes that readParameters understands; any other code makes it throw
        /// InvalidDataException, and handle turns that into a 500 reply.
        /// </summary>
        private const int PARAM_SQL_TYPE_INT = 1;
        private const int PARAM_SQL_TYPE_BIGINT = 2;
        private const int PARAM_SQL_TYPE_FLOAT = 5;
        private const int PARAM_SQL_TYPE_STRING = 11;
        private const int PARAM_SQL_TYPE_BINARY = 12;
        private const int PARAM_SQL_TYPE_IMAGE = 13;

        private readonly HttpListener m_listener = new HttpListener();
        /// <summary>
        /// Always the loopback address with the configured port; onTenantInfo and onLegacyObject
        /// hand it out as the address for later calls and downloads.
        /// </summary>
        private readonly string m_base_url;
        private readonly string m_app_version;
        /// <summary>
        /// Read only when ccp_Application_GetAppFile is requested; if the file is missing, that
        /// request gets the same 404 as an unknown procedure.
        /// </summary>
        private readonly string m_app_file;
        /// <summary>
        /// Shared store; its SyncRoot guards each table access made here.
        /// </summary>
        private readonly Store m_store;
        /// <summary>
        /// Runs the procedure named by the __pr header for /legacy/table.
        /// </summary>
        private readonly Procedures m_procedures;

        /// <summary>
        /// Only registers the prefix, which is BaseUrl plus a trailing slash; nothing listens until
        /// Start is called.
        /// </summary>
        public HttpService(int _port, string _app_version, string _app_file, Store _store, Procedures _procedures)
        {
            this.m_app_file = _app_file;
            this.m_base_url = string.Format(CultureInfo.InvariantCulture, "http://127.0.0.1:{0}", _port);
            this.m_app_version = _app_version;
            this.m_store = _store;
            this.m_procedures = _procedures;
            this.m_listener.Prefixes.Add(this.m_base_url + "/");
        }

        public string BaseUrl
        {
            get { return this.m_base_url; }
        }

        /// <summary>
        /// Listening starts before the thread does, so acceptLoop's IsListening check is already
        /// true on entry; the background thread does not keep the process alive.
        /// </summary>
        public void Start()
        {
            this.m_listener.Start();
            Thread thread = new Thread(this.acceptLoop) { IsBackground = true, Name = "http" };
            thread.Start();
        }

        /// <summary>
        /// Stopping the listener makes the blocked GetContext in acceptLoop throw, which ends that
        /// loop; any exception from stopping is swallowed.
        /// </summary>
        public void Stop()
        {
            try
            {
                this.m_listener.Stop();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Accepts one context at a time and queues it, so a slow handler does not hold up the next
        /// request; any failure of GetContext, including the one Stop causes, ends the loop.
        /// </summary>
        private void acceptLoop()
        {
            while (this.m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = this.m_listener.GetContext();
                }
                catch (Exception)
                {
                    break;
                }
                // context is declared inside the loop, so each queued item captures its own
                // request.
                ThreadPool.QueueUserWorkItem(_ => this.handle(context));
            }
        }

        /// <summary>
        /// Dispatches on the path. Exact paths and /legacy/statics/ are tested before the catch-all
        /// /legacy/ prefix, so /legacy/object and /legacy/table keep their own handlers, while for
        /// example /legacy/other goes to onJsonApi.
        /// </summary>
        private void handle(HttpListenerContext _context)
        {
            HttpListenerRequest request = _context.Request;
            HttpListenerResponse response = _context.Response;
            // AbsolutePath excludes the query string, so a request carrying ?… still matches the
            // exact paths.
            string path = request.Url.AbsolutePath;
            try
            {
                if (path == "/rest/where")
                {
                    this.onTenantInfo(request, response);
                }
                else if (path == "/legacy/object")
                {
                    this.onLegacyObject(request, response);
                }
                else if (path == "/legacy/table")
                {
                    this.onLegacyTable(request, response);
                }
                else if (path.StartsWith("/legacy/statics/", StringComparison.Ordinal))
                {
                    this.onStatics(request, response, path);
                }
                else if (path == "/standin/cti")
                {
                    this.onStandInCti(request, response);
                }
                else if (path == "/map/WebGeoAPIV2_1.aspx")
                {
                    this.onMapSearch(request, response);
                }
                else if (path == "/driverlicense/api/validate")
                {
                    this.onDriverLicenseValidate(request, response);
                }
                else if (path == "/v1foodtech/send")
                {
                    this.onFoodTech(request, response);
                }
                else if (path.StartsWith("/realname/", StringComparison.Ordinal) || path.StartsWith("/thirdparty/", StringComparison.Ordinal) || path.StartsWith("/legacy/", StringComparison.Ordinal))
                {
                    this.onJsonApi(request, response, path);
                }
                else
                {
                    writeText(response, 404, "text/plain", "not found: " + path);
                }
                // Logged after the handler runs, so the status shown is the one it set; the __pr
                // header, when sent, is appended to name the procedure.
                Console.WriteLine("{0} {1} {2} -> {3}", DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture), request.HttpMethod, path + (request.Headers["__pr"] == null ? "" : " " + request.Headers["__pr"]), response.StatusCode);
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} {1}: {2}", request.HttpMethod, path, ex);
                // If the handler had already written and closed the response, this second write
                // fails as well, so that error is ignored.
                try
                {
                    writeText(response, 500, "text/plain", ex.Message);
                }
                catch (Exception)
                {
                }
            }
        }

        // ---------------------------------------------------------------- start of the client

        /// <summary>
        /// GET /rest/where?uak=…&lts=… → the tenant's addresses (AppCore.RequestTenantInfo).
        /// </summary>
        private void onTenantInfo(HttpListenerRequest _request, HttpListenerResponse _response)
        {
            // The query string is not read; the rest, files and remote addresses all point back at
            // this listener, and the other fields are fixed or empty.
            JObject tenant = new JObject
            {
                ["b_name"] = "Stand-in",
                ["b_tel"] = "",
                ["b_copy"] = "",
                ["b_rest"] = this.m_base_url,
                ["b_files"] = this.m_base_url + "/files",
                ["b_remote"] = this.m_base_url + "/remote",
                ["b_notify"] = ""
            };
            writeJson(_response, 200, tenant);
        }

        /// <summary>
        /// /legacy/object with __pr: ccp_Application_GetAppVersion → the version the client must
        /// have (AppCore.LoadVersionInfo); ccp_Application_GetAppFile → the update file
        /// (FormDlgUpdate), the file --app-file names.
        /// </summary>
        private void onLegacyObject(HttpListenerRequest _request, HttpListenerResponse _response)
        {
            // A missing __pr header counts as empty text and so falls through to the 404 reply.
            string procedure = _request.Headers["__pr"] ?? "";
            if (procedure == "ccp_Application_GetAppVersion")
            {
                // Only app_version_new comes from configuration; the other fields are fixed, with
                // downloads pointed at BaseUrl/files.
                JObject version = new JObject
                {
                    ["app_version_new"] = this.m_app_version,
                    ["app_version"] = 0,
                    ["is_allow_low_version"] = 0,
                    ["down_url"] = this.m_base_url + "/files",
                    ["down_relative_path"] = "",
                    ["down_file_name"] = ""
                };
                writeJson(_response, 200, version);
                return;
            }
            if (procedure == "ccp_Application_GetAppFile" && File.Exists(this.m_app_file))
            {
                // The whole file is read into memory on every request, so ContentLength64 can be
                // set before writing.
                byte[] data = File.ReadAllBytes(this.m_app_file);
                _response.StatusCode = 200;
                _response.ContentType = "application/octet-stream";
                _response.ContentLength64 = data.Length;
                _response.OutputStream.Write(data, 0, data.Length);
                _response.OutputStream.Close();
                return;
            }
            writeJson(_response, 404, new JObject { ["ret_cd"] = 0, ["ret_msg"] = "알 수 없는 요청입니다." });
        }

        /// <summary>
        /// POST /legacy/table with __pr (procedure) and __lk (login key); the body is the
        /// parameter block KnWebRestDbConnection.addParameter* writes.
        /// </summary>
        private void onLegacyTable(HttpListenerRequest _request, HttpListenerResponse _response)
        {
            // Missing headers become empty text, which is what Procedures.Execute receives.
            string procedure = _request.Headers["__pr"] ?? "";
            string login_key = _request.Headers["__lk"] ?? "";
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                // The whole body is buffered first because readParameters walks it as one array.
                _request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            List<KeyValuePair<string, object>> parameters = readParameters(body);
            ProcedureReply reply = this.m_procedures.Execute(procedure, login_key, parameters);

            byte[] reply_body = makeReplyBody(reply);
            // The head takes 12 bytes: 4 for NETHEAD_SOH, 2 for the version, 2 zero bytes and 4
            // for the body length. For example, a 30-byte reply body gives a 42-byte buffer.
            byte[] buffer = new byte[12 + reply_body.Length];
            // The MemoryStream wraps the fixed buffer and cannot grow, so the head plus the body
            // must fit exactly in 12 + length bytes; BinaryWriter writes each number
            // little-endian.
            using (BinaryWriter bw = new BinaryWriter(new MemoryStream(buffer)))
            {
                bw.Write(NETHEAD_SOH);
                bw.Write(NETHEAD_VER);
                bw.Write((ushort)0);
                bw.Write((uint)reply_body.Length);
                bw.Write(reply_body);
            }
            _response.StatusCode = 200;
            _response.ContentType = "application/octet-stream";
            _response.ContentLength64 = buffer.Length;
            _response.OutputStream.Write(buffer, 0, buffer.Length);
            _response.OutputStream.Close();
        }

        /// <summary>
        /// Each parameter: int type code, int length + UTF-8 name, then the value (int, long,
        /// double, int length + UTF-8 text, or int length + bytes).
        /// </summary>
        public static List<KeyValuePair<string, object>> readParameters(byte[] _body)
        {
            List<KeyValuePair<string, object>> result = new List<KeyValuePair<string, object>>();
            int offset = 0;
            // Another parameter is read only while at least 8 bytes remain, the least a type code
            // plus a name length can take; shorter trailing bytes are ignored. A body cut short
            // inside a value makes BitConverter, Array.Copy or GetString throw, and the request
            // ends as a 500.
            while (offset + 8 <= _body.Length)
            {
                // Example: an INT parameter named "id" takes 14 bytes: the code 1 (4 bytes), the
                // name length 2 (4 bytes), "id" (2 bytes) and the value (4 bytes).
                int type = BitConverter.ToInt32(_body, offset); offset += 4;
                string name = readString(_body, ref offset);
                object value;
                switch (type)
                {
                    case PARAM_SQL_TYPE_INT:
                        value = BitConverter.ToInt32(_body, offset); offset += 4;
                        break;
                    case PARAM_SQL_TYPE_BIGINT:
                        value = BitConverter.ToInt64(_body, offset); offset += 8;
                        break;
                    case PARAM_SQL_TYPE_FLOAT:
                        value = BitConverter.ToDouble(_body, offset); offset += 8;
                        break;
                    case PARAM_SQL_TYPE_STRING:
                        value = readString(_body, ref offset);
                        break;
                    case PARAM_SQL_TYPE_BINARY:
                    case PARAM_SQL_TYPE_IMAGE:
                        {
                            int length = BitConverter.ToInt32(_body, offset); offset += 4;
                            // A negative length is treated as zero, so the value is an empty array
                            // and the offset moves only past the length field.
                            byte[] data = new byte[Math.Max(0, length)];
                            Array.Copy(_body, offset, data, 0, data.Length);
                            offset += data.Length;
                            value = data;
                        }
                        break;
                    default:
                        // An unknown code throws instead of skipping, because the value's size,
                        // and with it the offset of every later parameter, cannot be known.
                        throw new InvalidDataException(string.Format(CultureInfo.InvariantCulture, "parameter type {0} of '{1}'", type, name));
                }
                result.Add(new KeyValuePair<string, object>(name, value));
            }
            return result;
        }

        /// <summary>
        /// A length of zero or less gives empty text and advances only past the 4-byte length. For
        /// example, length 3 followed by "abc" returns "abc" and advances the offset by 7.
        /// </summary>
        private static string readString(byte[] _buffer, ref int _offset)
        {
            int length = BitConverter.ToInt32(_buffer, _offset);
            _offset += 4;
            if (length <= 0)
            {
                return "";
            }
            string text = Encoding.UTF8.GetString(_buffer, _offset, length);
            _offset += length;
            return text;
        }

        /// <summary>
        /// int result type (1 a table, 0 refused), int length + UTF-8 message, int length + the
        /// DataTable written with BinaryFormatter.
        /// </summary>
        private static byte[] makeReplyBody(ProcedureReply _reply)
        {
            // A null message is sent as zero-length text.
            byte[] message = Encoding.UTF8.GetBytes(_reply.Message ?? "");
            byte[] table = new byte[0];
            // A refused reply, or one with a null table, sends a zero-length table, so the client
            // gets only the result type and the message.
            if (!_reply.Refused && _reply.Table != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(ms, _reply.Table);
                    table = ms.ToArray();
                }
            }
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(ms))
            {
                // Each int is 4 bytes. For example, success with message "ok" and no table gives
                // 1, 2, "ok", 0: 14 bytes in all.
                bw.Write(_reply.Refused ? 0 : 1);
                bw.Write(message.Length);
                bw.Write(message);
                bw.Write(table.Length);
                bw.Write(table);
                // Flushed so the stream holds everything written before ToArray copies it.
                bw.Flush();
                return ms.ToArray();
            }
        }

        // ---------------------------------------------------------------- phone stand-in

        /// <summary>
        /// POST /standin/cti?company_id=…&amp;cid=… (stand-in only, from the phone stand-in): records
        /// an incoming call as a CtiList row, as the phone server does in the company database, so
        /// the client's ccp_CtiList_List finds it.
        /// </summary>
        private void onStandInCti(HttpListenerRequest _request, HttpListenerResponse _response)
        {
            string cid = (_request.QueryString["cid"] ?? "").Trim();
            int company_id;
            // Requires POST, a non-blank cid and an integer company_id; anything else gets the 400
            // usage text and nothing is stored.
            if (_request.HttpMethod != "POST" || cid.Length == 0 || !int.TryParse(_request.QueryString["company_id"], NumberStyles.Integer, CultureInfo.InvariantCulture, out company_id))
            {
                writeText(_response, 400, "text/plain", "POST /standin/cti?company_id=<id>&cid=<number>");
                return;
            }
            long nid;
            lock (this.m_store.SyncRoot)
            {
                EntityTable table = this.m_store.GetTable("CtiList", true);
                // The new nid is one more than the largest stored nid, with missing or null values
                // counted as 0, so an empty table gives 1 and rows with 3 and 7 give 8. It is
                // worked out under the lock, so two calls here cannot take the same nid.
                nid = table.Rows.Select(r => Convert.ToInt64(r.TryGetValue("nid", out object v) && v != null && !(v is DBNull) ? v : 0L, CultureInfo.InvariantCulture)).DefaultIfEmpty(0L).Max() + 1;
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                Dictionary<string, object> row = EntityTable.NewRow();
                row["nid"] = nid;
                row["company_id"] = company_id;
                row["cid"] = cid;
                row["reg_datetime"] = now;
                row["in_datetime"] = now;
                row["signal_type"] = 1;
                row["signal_nm"] = "수신";
                // These columns get empty text, so the new row carries a value for each of them.
                foreach (string column in new[] { "signal_color", "keyphone_id", "trunk_id", "in_term", "pri", "pri_company_nm", "user_info", "link_order_id", "cid_customer_info", "order_info" })
                {
                    row[column] = "";
                }
                // Each column of the new row is passed to NoteColumn with its value before the row
                // joins the table.
                foreach (KeyValuePair<string, object> pair in row)
                {
                    table.NoteColumn(pair.Key, pair.Value);
                }
                table.Rows.Add(row);
                // The store is saved before the lock is released, so no other handler changes
                // tables between the insert and the save.
                this.m_store.Save();
            }
            writeJson(_response, 200, new JObject { ["nid"] = nid, ["company_id"] = company_id, ["cid"] = cid });
        }

        // ---------------------------------------------------------------- statics

        /// <summary>
        /// Plain pages: the dashboard, and one map page for every legacy/statics/map/*.html that
        /// lists what the client draws through the functions it calls with InvokeScript.
        /// </summary>
        private void onStatics(HttpListenerRequest _request, HttpListenerResponse _response, string _path)
        {
            // Any .html name under map/ is served; Pages.MapPage gets the file name without its
            // extension, so /legacy/statics/map/track.html passes "track".
            if (_path.StartsWith("/legacy/statics/map/", StringComparison.Ordinal) && _path.EndsWith(".html", StringComparison.Ordinal))
            {
                writeText(_response, 200, "text/html; charset=utf-8", Pages.MapPage(Path.GetFileNameWithoutExtension(_path)));
                return;
            }
            if (_path == "/legacy/statics/dashboard/index.html")
            {
                // A missing skin query is passed as empty text.
                writeText(_response, 200, "text/html; charset=utf-8", Pages.DashboardPage(_request.QueryString["skin"] ?? ""));
                return;
            }
            writeText(_response, 404, "text/plain", "not found: " + _path);
        }

        // ---------------------------------------------------------------- outside services

        /// <summary>
        /// Map search (ModelWebMapSearchAPI): a JSON GeoSearchRequestDto gets a
        /// GeoSearchResponseDto; a {"search_text"} body gets an array of results. Results are
        /// the stored rows whose locate_address holds the text; with none, the text itself at the
        /// given point.
        /// </summary>
        private void onMapSearch(HttpListenerRequest _request, HttpListenerResponse _response)
        {
            // The __wt header alone picks the form. With it, the text is the body's Keyword, else
            // Address, and the point is Longitude/Latitude. Without it, the text is search_text
            // and the point comes from the ___x and ___y headers. Missing or unparsable
            // coordinates become 0.
            JObject body = readJsonObject(_request);
            bool is_geo_request = _request.Headers["__wt"] != null;
            string text = is_geo_request
                ? ((string)body["Keyword"] ?? (string)body["Address"] ?? "")
                : ((string)body["search_text"] ?? "");
            double x = is_geo_request ? ((double?)body["Longitude"] ?? 0.0) : parseDouble(_request.Headers["___x"]);
            double y = is_geo_request ? ((double?)body["Latitude"] ?? 0.0) : parseDouble(_request.Headers["___y"]);
            List<JObject> found = this.searchAddresses(text.Trim(), x, y);
            if (is_geo_request)
            {
                // Renames the internal result fields to the names the geo reply uses;
                // AddressDetail is always empty.
                JArray list = new JArray(found.Select(f => new JObject
                {
                    ["Name"] = f["name"],
                    ["Address"] = f["address"],
                    ["RoadAddress"] = f["road_address"],
                    ["AddressDetail"] = "",
                    ["Longitude"] = f["x"],
                    ["Latitude"] = f["y"],
                    ["SourceType"] = f["source_type"]
                }));
                // The parsed request body is echoed back beside the results.
                writeJson(_response, 200, new JObject { ["RequestData"] = body, ["ResultList"] = list });
            }
            else
            {
                writeJson(_response, 200, new JArray(found));
            }
        }

        /// <summary>
        /// Three cases: with text, search stored rows by address or name; with no text but both
        /// coordinates nonzero, find the nearest stored address; otherwise return an empty list.
        /// </summary>
        private List<JObject> searchAddresses(string _text, double _x, double _y)
        {
            List<JObject> found = new List<JObject>();
            if (_text.Length > 0)
            {
                lock (this.m_store.SyncRoot)
                {
                    // Each pair names a table and its name column; a table that is absent or has
                    // no locate_address column is skipped.
                    foreach (string[] entity in new[] { new[] { "Shop", "shop_name" }, new[] { "ShopCustomer", "customer_name" }, new[] { "Company", "company_name" } })
                    {
                        EntityTable table = this.m_store.GetTable(entity[0], false);
                        if (table == null || !table.HasColumn("locate_address"))
                        {
                            continue;
                        }
                        foreach (Dictionary<string, object> row in table.Rows)
                        {
                            string address = cell(row, "locate_address");
                            string name = cell(row, entity[1]) ?? "";
                            // A row matches when its address or its name contains the text,
                            // ignoring case. For example, "mart" matches a row named "Main Mart"
                            // even when that row has no address.
                            if ((address ?? "").IndexOf(_text, StringComparison.OrdinalIgnoreCase) < 0 && name.IndexOf(_text, StringComparison.OrdinalIgnoreCase) < 0)
                            {
                                continue;
                            }
                            // Coordinates come from locate_crypt_x and locate_crypt_y; a missing
                            // or unparsable value becomes 0.
                            found.Add(new JObject
                            {
                                ["name"] = name,
                                ["address"] = address ?? "",
                                ["road_address"] = cell(row, "locate_alternative_address") ?? "",
                                ["x"] = parseDouble(cell(row, "locate_crypt_x")),
                                ["y"] = parseDouble(cell(row, "locate_crypt_y")),
                                ["source_type"] = "db"
                            });
                        }
                    }
                }
                // With no match, the text itself is returned as one result, placed at the given
                // point wherever that coordinate is nonzero.
                if (found.Count == 0)
                {
                    // 서울시청 when no point is given.
                    found.Add(new JObject
                    {
                        ["name"] = _text,
                        ["address"] = _text,
                        ["road_address"] = _text,
                        ["x"] = _x != 0.0 ? _x : 126.9779692,
                        ["y"] = _y != 0.0 ? _y : 37.566535,
                        ["source_type"] = "web"
                    });
                }
            }
            else if (_x != 0.0 && _y != 0.0)
            {
                // A point with no text (reverse lookup): the stored address nearest to it, at the point.
                JObject nearest = null;
                // best is the smallest squared distance so far; comparing squares gives the same
                // order as real distances without a square root.
                double best = double.MaxValue;
                lock (this.m_store.SyncRoot)
                {
                    foreach (string entity in new[] { "Shop", "ShopCustomer", "Company" })
                    {
                        EntityTable table = this.m_store.GetTable(entity, false);
                        if (table == null)
                        {
                            continue;
                        }
                        foreach (Dictionary<string, object> row in table.Rows)
                        {
                            // A row with missing coordinates counts as lying at 0,0.
                            double dx = parseDouble(cell(row, "locate_crypt_x")) - _x, dy = parseDouble(cell(row, "locate_crypt_y")) - _y;
                            // Rows without an address are skipped; on a tie the earlier row stays,
                            // because an equal distance also fails the test.
                            if (string.IsNullOrEmpty(cell(row, "locate_address")) || dx * dx + dy * dy >= best)
                            {
                                continue;
                            }
                            best = dx * dx + dy * dy;
                            nearest = new JObject { ["name"] = "", ["address"] = cell(row, "locate_address"), ["road_address"] = cell(row, "locate_alternative_address") ?? "" };
                        }
                    }
                }
                // With no stored address found, the reply still has one entry, with empty names at
                // the queried point.
                nearest = nearest ?? new JObject { ["name"] = "", ["address"] = "", ["road_address"] = "" };
                // The result always carries the queried point, not the stored row's coordinates.
                nearest["x"] = _x;
                nearest["y"] = _y;
                nearest["source_type"] = "web";
                found.Add(nearest);
            }
            return found;
        }

        /// <summary>
        /// Missing, null and DBNull all give null, so callers can tell no value from empty text;
        /// other values become invariant-culture text.
        /// </summary>
        private static string cell(Dictionary<string, object> _row, string _column)
        {
            object value;
            if (!_row.TryGetValue(_column, out value) || value == null || value is DBNull)
            {
                return null;
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Driver licence check (FormPopupDriverLicenseVerified): "0000" when a number of 12 or
        /// more characters and a name are given.
        /// </summary>
        private void onDriverLicenseValidate(HttpListenerRequest _request, HttpListenerResponse _response)
        {
            JObject body = readJsonObject(_request);
            string number = ((string)body["driverLicenseNum"] ?? "").Trim();
            string name = ((string)body["driverName"] ?? "").Trim();
            // Only length and presence are checked. For example, a 12-character number with any
            // name gives 0000, and an 11-character number gives 9001.
            bool ok = number.Length >= 12 && name.Length > 0;
            writeJson(_response, 200, new JObject
            {
                ["resultCode"] = ok ? "0000" : "9001",
                ["resultMessage"] = ok ? "정상적으로 확인되었습니다." : "운전면허 정보가 올바르지 않습니다."
            });
        }

        /// <summary>
        /// Food-tech API (ControllerExternApiFoodTech): __ac DTM_STORE_SEARCH / DTM_STORE_REG.
        /// A store registration is kept as a row of FoodTechStore.
        /// </summary>
        private void onFoodTech(HttpListenerRequest _request, HttpListenerResponse _response)
        {
            string action = _request.Headers["__ac"] ?? "";
            // Every action first needs a session for the __lk header. Without one the HTTP status
            // is still 200, with code 9100 in the body.
            if (this.m_store.FindSession(_request.Headers["__lk"]) == null)
            {
                writeJson(_response, 200, new JObject { ["resultCode"] = "9100", ["resultMessage"] = "로그인 정보가 유효하지 않습니다." });
                return;
            }
            if (action == "DTM_STORE_SEARCH")
            {
                // biz_no and the URL-decoded __d2 are only echoed back; storeList holds every
                // stored FoodTechStore row, not filtered by them.
                string biz_no = _request.Headers["__d1"] ?? "";
                string shop_name = WebUtilityDecode(_request.Headers["__d2"] ?? "");
                JArray stores = new JArray();
                lock (this.m_store.SyncRoot)
                {
                    EntityTable table = this.m_store.GetTable("FoodTechStore", false);
                    if (table != null)
                    {
                        foreach (Dictionary<string, object> row in table.Rows)
                        {
                            JObject store = new JObject();
                            foreach (KeyValuePair<string, object> pair in row)
                            {
                                // Null cells become JSON null; other values are wrapped as they
                                // are.
                                store[pair.Key] = pair.Value == null ? JValue.CreateNull() : new JValue(pair.Value);
                            }
                            stores.Add(store);
                        }
                    }
                }
                writeJson(_response, 200, new JObject
                {
                    ["resultCode"] = "0000",
                    ["resultMessage"] = "",
                    ["bizNo"] = biz_no,
                    ["storeName"] = shop_name,
                    ["storeList"] = stores
                });
                return;
            }
            if (action == "DTM_STORE_REG")
            {
                JObject body = readJsonObject(_request);
                lock (this.m_store.SyncRoot)
                {
                    EntityTable table = this.m_store.GetTable("FoodTechStore", true);
                    string store_code = (string)body["storeCode"] ?? "";
                    // Rows are keyed by storeCode. A registration whose code is already stored
                    // overwrites that row's fields, and otherwise a new row is added. A missing
                    // storeCode matches a row whose storeCode is missing or empty.
                    Dictionary<string, object> row = table.Rows.FirstOrDefault(r => (cell(r, "storeCode") ?? "") == store_code);
                    if (row == null)
                    {
                        row = EntityTable.NewRow();
                        table.Rows.Add(row);
                    }
                    foreach (JProperty property in body.Properties())
                    {
                        // A nested object or array in the body is not a JValue, so this cast
                        // throws and the request ends as a 500.
                        object value = property.Value.Type == JTokenType.Null ? null : ((JValue)property.Value).Value;
                        // Json.NET reads whole numbers as long; those that fit in an int are
                        // stored as int, so 5 becomes int 5 while 3000000000 stays long.
                        if (value is long && (long)value <= int.MaxValue && (long)value >= int.MinValue)
                        {
                            value = (int)(long)value;
                        }
                        table.NoteColumn(property.Name, value);
                        row[property.Name] = value;
                    }
                    this.m_store.Save();
                }
                writeJson(_response, 200, new JObject { ["resultCode"] = "0000", ["resultMessage"] = "등록되었습니다." });
                return;
            }
            // An unknown or missing __ac action still gets HTTP 200, with code 9000 in the body.
            writeJson(_response, 200, new JObject { ["resultCode"] = "9000", ["resultMessage"] = "지원하지 않는 요청입니다." });
        }

        /// <summary>
        /// WebUtility.UrlDecode also turns '+' into a space.
        /// </summary>
        private static string WebUtilityDecode(string _text)
        {
            return WebUtility.UrlDecode(_text);
        }

        /// <summary>
        /// The JSON services behind LegacyApi (apiSslUrl/legacy), RealNameApi (apiSslUrl/realname)
        /// and PersonalVerification (its base address): a success ("0000") that echoes the
        /// request's fields, with a receipt id and the state "done" (1) for identity checks.
        /// </summary>
        private void onJsonApi(HttpListenerRequest _request, HttpListenerResponse _response, string _path)
        {
            // The reply starts as the JSON body only when there is a body and its content type
            // mentions json. Query values are then copied over it, so a query key replaces a body
            // field of the same name.
            JObject reply = _request.HasEntityBody && (_request.ContentType ?? "").Contains("json") ? readJsonObject(_request) : new JObject();
            foreach (string key in _request.QueryString.AllKeys.Where(k => k != null))
            {
                reply[key] = _request.QueryString[key];
            }
            // A real-name check answers the number it verified as ssnOrResidenceNo.
            if (reply["ssn"] != null && reply["ssnOrResidenceNo"] == null)
            {
                reply["ssnOrResidenceNo"] = reply["ssn"];
            }
            // These four fields are set last, so they replace any same-named field from the
            // request.
            reply["resultCode"] = "0000";
            reply["resultMessage"] = "정상 처리되었습니다.";
            // A new 32-hex-digit id on each call.
            reply["receiptID"] = Guid.NewGuid().ToString("N");
            reply["state"] = 1;
            writeJson(_response, 200, reply);
        }

        // ---------------------------------------------------------------- helpers

        private static JObject readJsonObject(HttpListenerRequest _request)
        {
            // Empty or whitespace text, unparsable JSON and JSON that is not an object (such as an
            // array) all give an empty object, so callers read each field as null.
            string text;
            using (StreamReader reader = new StreamReader(_request.InputStream, Encoding.UTF8))
            {
                text = reader.ReadToEnd();
            }
            if (string.IsNullOrWhiteSpace(text))
            {
                return new JObject();
            }
            try
            {
                return JToken.Parse(text) as JObject ?? new JObject();
            }
            catch (JsonException)
            {
                return new JObject();
            }
        }

        /// <summary>
        /// Null, empty or unparsable text gives 0.0, which callers treat as no coordinate;
        /// invariant culture makes the dot the decimal separator on any machine.
        /// </summary>
        private static double parseDouble(string _text)
        {
            double value;
            return double.TryParse(_text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0.0;
        }

        /// <summary>
        /// Compact JSON, sent as UTF-8 through writeText.
        /// </summary>
        private static void writeJson(HttpListenerResponse _response, int _status, JToken _json)
        {
            writeText(_response, _status, "application/json; charset=utf-8", _json.ToString(Formatting.None));
        }

        /// <summary>
        /// The length is set before writing, and closing the stream sends the response. A response
        /// can be written only once, so a later write fails; handle's 500 path catches that
        /// failure.
        /// </summary>
        private static void writeText(HttpListenerResponse _response, int _status, string _content_type, string _text)
        {
            byte[] data = Encoding.UTF8.GetBytes(_text);
            _response.StatusCode = _status;
            _response.ContentType = _content_type;
            _response.ContentLength64 = data.Length;
            _response.OutputStream.Write(data, 0, data.Length);
            _response.OutputStream.Close();
        }
    }
}
