// Stand-in for the company's back-end: the in-memory data of the stand-in (one table per entity,
// the login keys it gave out), seeded from seed.json and saved to a file in the data folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    /// <summary>
    /// One entity's rows. Values are kept as the client sent them (int, long, double, string,
    /// byte[]); each column remembers the type of its first value, which is the type the reply
    /// table gives it.
    /// </summary>
    internal sealed class EntityTable
    {
        public string Name;
        public readonly List<string> Columns = new List<string>();
        public readonly Dictionary<string, Type> Types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        public readonly List<Dictionary<string, object>> Rows = new List<Dictionary<string, object>>();

        public EntityTable(string _name)
        {
            this.Name = _name;
        }

        public bool HasColumn(string _column)
        {
            return this.Types.ContainsKey(_column);
        }

        /// <summary>
        /// Registers a column on its first non-null value. A string in a column named *datetime
        /// makes a DateTime column, as the back-end's database answers dates.
        /// </summary>
        public void NoteColumn(string _column, object _value)
        {
            if (_value == null || _value is DBNull)
            {
                return;
            }
            Type known;
            if (this.Types.TryGetValue(_column, out known))
            {
                // A number column widens (int → long → double) rather than cut a value; a
                // number column that gets text that is no number becomes a text column.
                Type given = _value.GetType();
                int known_rank = numberRank(known);
                int given_rank = numberRank(given);
                if (known_rank > 0 && given_rank > known_rank)
                {
                    this.Types[_column] = given;
                }
                else if (known_rank > 0 && given == typeof(string) && Store.Coerce(_value, known) is DBNull && ((string)_value).Length > 0)
                {
                    this.Types[_column] = typeof(string);
                }
                return;
            }
            Type type = _value.GetType();
            if (type == typeof(string) && _column.EndsWith("datetime", StringComparison.OrdinalIgnoreCase))
            {
                type = typeof(DateTime);
            }
            this.Columns.Add(_column);
            this.Types[_column] = type;
        }

        private static int numberRank(Type _type)
        {
            if (_type == typeof(int)) return 1;
            if (_type == typeof(long)) return 2;
            if (_type == typeof(double)) return 3;
            return 0;
        }

        public static Dictionary<string, object> NewRow()
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// A login key the stand-in gave out, and whose it is.
    /// </summary>
    internal sealed class LoginSession
    {
        public string LoginKey;
        public int CompanyUserId;
        public int CompanyId;
        public string LoginId;
    }

    internal sealed class Store
    {
        private const string DATA_FILE_NAME = "data.json";
        private const string BINARY_PREFIX = "base64:";

        private readonly object m_lock = new object();
        private readonly Dictionary<string, EntityTable> m_tables = new Dictionary<string, EntityTable>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, LoginSession> m_sessions = new Dictionary<string, LoginSession>(StringComparer.Ordinal);
        private readonly string m_data_file;
        private readonly Dictionary<string, Dictionary<string, Type>> m_declared_types = new Dictionary<string, Dictionary<string, Type>>(StringComparer.OrdinalIgnoreCase);

        public object SyncRoot
        {
            get { return this.m_lock; }
        }

        public Store(string _data_folder, string _seed_file)
        {
            Directory.CreateDirectory(_data_folder);
            this.m_data_file = Path.Combine(_data_folder, DATA_FILE_NAME);
            if (File.Exists(this.m_data_file))
            {
                this.loadDataFile(this.m_data_file);
                Console.WriteLine("data: {0}", this.m_data_file);
            }
            else
            {
                this.loadSeedFile(_seed_file);
                this.Save();
                Console.WriteLine("data: {0} (seeded from {1})", this.m_data_file, _seed_file);
            }
            this.loadDeclaredTypes(_seed_file);
        }

        /// <summary>
        /// The columns the seed file declares for a procedure's answer (ccp_Order_List_Past2), as
        /// the program's table that takes it has them; null when it declares none.
        /// </summary>
        public Dictionary<string, Type> DeclaredTypes(string _procedure)
        {
            Dictionary<string, Type> types;
            return this.m_declared_types.TryGetValue(_procedure, out types) ? types : null;
        }

        public EntityTable GetTable(string _entity, bool _create)
        {
            EntityTable table;
            if (!this.m_tables.TryGetValue(_entity, out table) && _create)
            {
                table = new EntityTable(_entity);
                this.m_tables[_entity] = table;
            }
            return table;
        }

        public LoginSession FindSession(string _login_key)
        {
            if (string.IsNullOrEmpty(_login_key))
            {
                return null;
            }
            LoginSession session;
            return this.m_sessions.TryGetValue(_login_key, out session) ? session : null;
        }

        public void AddSession(LoginSession _session)
        {
            this.m_sessions[_session.LoginKey] = _session;
        }

        // ---------------------------------------------------------------- file

        public void Save()
        {
            JObject root = new JObject();
            JObject sessions = new JObject();
            foreach (LoginSession session in this.m_sessions.Values)
            {
                sessions[session.LoginKey] = new JObject
                {
                    ["company_user_id"] = session.CompanyUserId,
                    ["company_id"] = session.CompanyId,
                    ["login_id"] = session.LoginId
                };
            }
            root["sessions"] = sessions;

            JObject tables = new JObject();
            foreach (EntityTable table in this.m_tables.Values)
            {
                JObject types = new JObject();
                foreach (string column in table.Columns)
                {
                    types[column] = table.Types[column].FullName;
                }
                JArray rows = new JArray();
                foreach (Dictionary<string, object> row in table.Rows)
                {
                    JObject jrow = new JObject();
                    foreach (KeyValuePair<string, object> pair in row)
                    {
                        jrow[pair.Key] = toJson(pair.Value);
                    }
                    rows.Add(jrow);
                }
                tables[table.Name] = new JObject { ["columns"] = types, ["rows"] = rows };
            }
            root["tables"] = tables;

            string temp_file = this.m_data_file + ".tmp";
            File.WriteAllText(temp_file, root.ToString());
            if (File.Exists(this.m_data_file))
            {
                File.Delete(this.m_data_file);
            }
            File.Move(temp_file, this.m_data_file);
        }

        private void loadDataFile(string _file)
        {
            JObject root = parseJson(_file);
            JObject sessions = root["sessions"] as JObject;
            if (sessions != null)
            {
                foreach (JProperty property in sessions.Properties())
                {
                    this.m_sessions[property.Name] = new LoginSession
                    {
                        LoginKey = property.Name,
                        CompanyUserId = (int)property.Value["company_user_id"],
                        CompanyId = (int)property.Value["company_id"],
                        LoginId = (string)property.Value["login_id"]
                    };
                }
            }
            JObject tables = root["tables"] as JObject;
            if (tables == null)
            {
                return;
            }
            foreach (JProperty property in tables.Properties())
            {
                EntityTable table = this.GetTable(property.Name, true);
                JObject types = property.Value["columns"] as JObject;
                if (types != null)
                {
                    foreach (JProperty column in types.Properties())
                    {
                        table.Columns.Add(column.Name);
                        table.Types[column.Name] = Type.GetType((string)column.Value) ?? typeof(string);
                    }
                }
                JArray rows = property.Value["rows"] as JArray;
                if (rows == null)
                {
                    continue;
                }
                foreach (JObject jrow in rows.OfType<JObject>())
                {
                    Dictionary<string, object> row = EntityTable.NewRow();
                    foreach (JProperty cell in jrow.Properties())
                    {
                        Type type;
                        object value = fromJson(cell.Value);
                        if (table.Types.TryGetValue(cell.Name, out type))
                        {
                            value = Coerce(value, type);
                        }
                        else
                        {
                            table.NoteColumn(cell.Name, value);
                        }
                        row[cell.Name] = value;
                    }
                    table.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// The seed file is { "Entity": [ { "column": value, ... }, ... ], ... }; a string value
        /// "base64:..." is a binary value.
        /// </summary>
        private void loadSeedFile(string _file)
        {
            if (!File.Exists(_file))
            {
                Console.WriteLine("seed file not found: {0}", _file);
                return;
            }
            JObject root = parseJson(_file);
            foreach (JProperty property in root.Properties())
            {
                JArray rows = property.Value as JArray;
                if (rows == null)
                {
                    continue;
                }
                EntityTable table = this.GetTable(property.Name, true);
                foreach (JObject jrow in rows.OfType<JObject>())
                {
                    Dictionary<string, object> row = EntityTable.NewRow();
                    foreach (JProperty cell in jrow.Properties())
                    {
                        object value = fromJson(cell.Value);
                        table.NoteColumn(cell.Name, value);
                        row[cell.Name] = value;
                    }
                    table.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// "$columns": { "Entity or ccp_Procedure": { "column": "System.Int64", ... } }. An
        /// entity's columns take the declared types (a declared id column is its key before any
        /// row names it); a procedure answers those columns only, in those types, in the order given.
        /// </summary>
        private void loadDeclaredTypes(string _file)
        {
            JObject declared = File.Exists(_file) ? parseJson(_file)["$columns"] as JObject : null;
            if (declared == null)
            {
                return;
            }
            foreach (JProperty property in declared.Properties())
            {
                Dictionary<string, Type> types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                foreach (JProperty column in ((JObject)property.Value).Properties())
                {
                    types[column.Name] = Type.GetType((string)column.Value) ?? typeof(string);
                }
                if (property.Name.StartsWith("ccp_", StringComparison.Ordinal))
                {
                    this.m_declared_types[property.Name] = types;
                    continue;
                }
                EntityTable table = this.GetTable(property.Name, true);
                foreach (KeyValuePair<string, Type> pair in types)
                {
                    if (!table.HasColumn(pair.Key))
                    {
                        table.Columns.Add(pair.Key);
                    }
                    table.Types[pair.Key] = pair.Value;
                }
            }
        }

        /// <summary>
        /// Dates stay text, so a text column reads back as it was written.
        /// </summary>
        private static JObject parseJson(string _file)
        {
            using (Newtonsoft.Json.JsonTextReader reader = new Newtonsoft.Json.JsonTextReader(new StringReader(File.ReadAllText(_file))))
            {
                reader.DateParseHandling = Newtonsoft.Json.DateParseHandling.None;
                return JObject.Load(reader);
            }
        }

        private static JToken toJson(object _value)
        {
            if (_value == null || _value is DBNull)
            {
                return JValue.CreateNull();
            }
            byte[] bytes = _value as byte[];
            if (bytes != null)
            {
                return new JValue(BINARY_PREFIX + Convert.ToBase64String(bytes));
            }
            return new JValue(_value);
        }

        private static object fromJson(JToken _token)
        {
            switch (_token.Type)
            {
                case JTokenType.Integer:
                    {
                        long value = (long)_token;
                        if (value >= int.MinValue && value <= int.MaxValue)
                        {
                            return (int)value;
                        }
                        return value;
                    }
                case JTokenType.Float:
                    return (double)_token;
                case JTokenType.Boolean:
                    return (bool)_token ? 1 : 0;
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return null;
                case JTokenType.Date:
                    return ((DateTime)_token).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                default:
                    {
                        string text = (string)_token;
                        if (text != null && text.StartsWith(BINARY_PREFIX, StringComparison.Ordinal))
                        {
                            return Convert.FromBase64String(text.Substring(BINARY_PREFIX.Length));
                        }
                        return text;
                    }
            }
        }

        /// <summary>
        /// Converts a stored value to its column's type; what does not convert becomes DBNull
        /// (or its text, in a string column).
        /// </summary>
        public static object Coerce(object _value, Type _type)
        {
            if (_value == null || _value is DBNull)
            {
                return DBNull.Value;
            }
            if (_type.IsInstanceOfType(_value))
            {
                return _value;
            }
            try
            {
                if (_type == typeof(string))
                {
                    byte[] bytes = _value as byte[];
                    return bytes != null ? Convert.ToBase64String(bytes) : Convert.ToString(_value, CultureInfo.InvariantCulture);
                }
                if (_type == typeof(DateTime))
                {
                    string text = Convert.ToString(_value, CultureInfo.InvariantCulture);
                    DateTime date;
                    if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    {
                        return date;
                    }
                    return DBNull.Value;
                }
                if (_type == typeof(byte[]))
                {
                    return DBNull.Value;
                }
                return Convert.ChangeType(_value, _type, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return DBNull.Value;
            }
        }
    }
}
