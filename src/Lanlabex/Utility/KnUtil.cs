using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace Lanlabex.Utility
{
    /// <summary>
    /// Parse, format, DataRow and dialog helpers. The parse and getDataRow functions never throw on
    /// bad input: empty, null or malformed text gives 0, "", false or DateTime.MinValue.
    /// </summary>
    public static class KnUtil
    {
        #region DataTable / DataRow

        /// <summary>
        /// Adds the column when the table lacks it; an existing column is kept as it is, whatever
        /// its type. A null table is created first, which is why the table comes by ref.
        /// </summary>
        public static void insureTableColumn(ref DataTable _des_table, string _column_name, Type _column_type)
        {
            if (_des_table == null)
            {
                _des_table = new DataTable();
            }
            insureTableColumn(_des_table, _column_name, _column_type);
        }

        public static void insureTableColumn(DataTable _des_table, string _column_name, Type _column_type)
        {
            if (_des_table == null || string.IsNullOrEmpty(_column_name))
            {
                return;
            }
            if (!_des_table.Columns.Contains(_column_name))
            {
                _des_table.Columns.Add(_column_name, _column_type);
            }
        }

        /// <summary>
        /// Writes one value. A column the row's table lacks is skipped, and null is stored as
        /// DBNull.
        /// </summary>
        public static void setDataRowData(DataRow _des_row, string _column_name, object _value)
        {
            if (_des_row == null || !_des_row.Table.Columns.Contains(_column_name))
            {
                return;
            }
            _des_row[_column_name] = _value ?? DBNull.Value;
        }

        /// <summary>
        /// The cell value, or null when the row is null, the column is missing or the cell holds
        /// DBNull. Every getDataRow function reads through this.
        /// </summary>
        private static object getDataRowValue(DataRow _src_row, string _column_name)
        {
            if (_src_row == null || string.IsNullOrEmpty(_column_name) || !_src_row.Table.Columns.Contains(_column_name))
            {
                return null;
            }
            object value = _src_row[_column_name];
            return (value == DBNull.Value) ? null : value;
        }

        public static int getDataRowInt32(DataRow _src_row, string _column_name)
        {
            object value = getDataRowValue(_src_row, _column_name);
            if (value == null)
            {
                return 0;
            }
            try
            {
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static long getDataRowInt64(DataRow _src_row, string _column_name)
        {
            object value = getDataRowValue(_src_row, _column_name);
            if (value == null)
            {
                return 0;
            }
            try
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static double getDataRowDouble(DataRow _src_row, string _column_name)
        {
            object value = getDataRowValue(_src_row, _column_name);
            if (value == null)
            {
                return 0;
            }
            try
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static string getDataRowString(DataRow _src_row, string _column_name)
        {
            object value = getDataRowValue(_src_row, _column_name);
            return (value == null) ? "" : value.ToString();
        }

        /// <summary>
        /// A DateTime cell is returned as it is; text goes through parseDateTime.
        /// </summary>
        public static DateTime getDataRowDateTime(DataRow _src_row, string _column_name)
        {
            object value = getDataRowValue(_src_row, _column_name);
            if (value == null)
            {
                return DateTime.MinValue;
            }
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            return parseDateTime(value.ToString());
        }

        /// <summary>
        /// A bool cell is returned as it is; numbers and text go through parseBoolean, so 1 and
        /// "true" are true.
        /// </summary>
        public static bool getDataRowBoolean(DataRow _src_row, string _column_name)
        {
            object value = getDataRowValue(_src_row, _column_name);
            if (value == null)
            {
                return false;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            return parseBoolean(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Null when the cell is missing, DBNull or not a byte array.
        /// </summary>
        public static byte[] getDataRowByteArray(DataRow _src_row, string _column_name)
        {
            return getDataRowValue(_src_row, _column_name) as byte[];
        }

        /// <summary>
        /// Puts the table on the clipboard as tab-separated text, a header line first.
        /// </summary>
        public static void copyDataSourceToClipboard(DataTable _src_table)
        {
            if (_src_table == null)
            {
                return;
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", _src_table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            foreach (DataRow row in _src_table.Rows)
            {
                sb.AppendLine(string.Join("\t", row.ItemArray.Select(v => string.Format("{0}", v))));
            }
            Clipboard.SetText(sb.ToString());
        }

        #endregion

        #region parse

        public static int parseInt32(string _value)
        {
            int result;
            if (_value == null || !int.TryParse(_value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return 0;
            }
            return result;
        }

        public static long parseInt64(string _value)
        {
            long result;
            if (_value == null || !long.TryParse(_value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return 0;
            }
            return result;
        }

        public static double parseDouble(string _value)
        {
            double result;
            if (_value == null || !double.TryParse(_value.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result))
            {
                return 0;
            }
            return result;
        }

        /// <summary>
        /// "true"/"false" in any case, or a number (non-zero is true). Anything else is false.
        /// </summary>
        public static bool parseBoolean(string _value)
        {
            if (string.IsNullOrWhiteSpace(_value))
            {
                return false;
            }
            bool result;
            if (bool.TryParse(_value.Trim(), out result))
            {
                return result;
            }
            double number;
            if (double.TryParse(_value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number != 0;
            }
            return false;
        }

        /// <summary>
        /// Text as a DataRow or a date control writes it: the current culture's form, the invariant
        /// one, or the compact forms "yyyyMMdd" and "yyyyMMddHHmmss". Anything else is
        /// DateTime.MinValue, which the callers read as "no date".
        /// </summary>
        public static DateTime parseDateTime(string _value)
        {
            if (string.IsNullOrWhiteSpace(_value))
            {
                return DateTime.MinValue;
            }
            string text = _value.Trim();
            DateTime result;
            if (DateTime.TryParseExact(text, new[] { "yyyyMMdd", "yyyyMMddHHmmss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out result)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out result)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// Keeps letters and digits only, so "010-1234-5678" and "010 1234 5678" both become
        /// "01012345678". Null gives "".
        /// </summary>
        public static string parseNormalString(string _value)
        {
            if (_value == null)
            {
                return "";
            }
            return new string(_value.Where(char.IsLetterOrDigit).ToArray());
        }

        /// <summary>
        /// True only for non-empty text made of the digits 0-9.
        /// </summary>
        public static bool isDigit(string _value)
        {
            return !string.IsNullOrEmpty(_value) && _value.All(c => c >= '0' && c <= '9');
        }

        private static string onlyDigits(string _value)
        {
            return (_value == null) ? "" : new string(_value.Where(c => c >= '0' && c <= '9').ToArray());
        }

        #endregion

        #region format

        /// <summary>
        /// Groups thousands with commas: 1234567 gives "1,234,567", -1000 gives "-1,000".
        /// </summary>
        public static string formatMoney(int _value)
        {
            return _value.ToString("#,##0", CultureInfo.InvariantCulture);
        }

        public static string formatMoney(long _value)
        {
            return _value.ToString("#,##0", CultureInfo.InvariantCulture);
        }

        public static string formatMoney(double _value)
        {
            return _value.ToString("#,##0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Zero shows as an empty cell instead of "0".
        /// </summary>
        public static string formatMoneyWithZeroEmpty(int _value)
        {
            return (_value == 0) ? "" : formatMoney(_value);
        }

        /// <summary>
        /// Reads a number that may carry group separators, such as "1,234" from an "n0" masked box.
        /// </summary>
        public static int formatInt32FromMoneyFormat(string _value)
        {
            return parseInt32((_value ?? "").Replace(",", ""));
        }

        /// <summary>
        /// Same reading as formatInt32FromMoneyFormat: "1,234" and "1234" both give 1234.
        /// </summary>
        public static int formatInt32(string _value)
        {
            return formatInt32FromMoneyFormat(_value);
        }

        public static long formatInt64(string _value)
        {
            return parseInt64((_value ?? "").Replace(",", ""));
        }

        /// <summary>
        /// Inserts dashes in a Korean phone number: "0212345678" gives "02-1234-5678",
        /// "01012345678" gives "010-1234-5678", "15881234" gives "1588-1234". Dashes already in
        /// the input are ignored. Text with other characters, or a length no rule covers, comes
        /// back unchanged.
        /// </summary>
        public static string formatTelNumber(string _value)
        {
            if (string.IsNullOrEmpty(_value) || _value.Any(c => !(c >= '0' && c <= '9') && c != '-' && c != ' '))
            {
                return _value ?? "";
            }
            string num = onlyDigits(_value);
            int len = num.Length;
            if (num.StartsWith("02"))
            {
                if (len == 9) return string.Format("{0}-{1}-{2}", num.Substring(0, 2), num.Substring(2, 3), num.Substring(5));
                if (len == 10) return string.Format("{0}-{1}-{2}", num.Substring(0, 2), num.Substring(2, 4), num.Substring(6));
            }
            else if (num.StartsWith("0"))
            {
                if (len == 10) return string.Format("{0}-{1}-{2}", num.Substring(0, 3), num.Substring(3, 3), num.Substring(6));
                if (len == 11) return string.Format("{0}-{1}-{2}", num.Substring(0, 3), num.Substring(3, 4), num.Substring(7));
                if (len == 12) return string.Format("{0}-{1}-{2}", num.Substring(0, 4), num.Substring(4, 4), num.Substring(8));
            }
            else if (len == 8)
            {
                return string.Format("{0}-{1}", num.Substring(0, 4), num.Substring(4));
            }
            return _value;
        }

        /// <summary>
        /// A 10-digit business number as "123-45-67890"; anything else comes back unchanged.
        /// </summary>
        public static string formatBizNum(string _value)
        {
            string num = onlyDigits(_value);
            if (num.Length != 10)
            {
                return _value ?? "";
            }
            return string.Format("{0}-{1}-{2}", num.Substring(0, 3), num.Substring(3, 2), num.Substring(5));
        }

        /// <summary>
        /// Like formatBizNum with the last five digits hidden: "123-45-*****".
        /// </summary>
        public static string formatBizNumMasked(string _value)
        {
            string num = onlyDigits(_value);
            if (num.Length != 10)
            {
                return _value ?? "";
            }
            return string.Format("{0}-{1}-*****", num.Substring(0, 3), num.Substring(3, 2));
        }

        /// <summary>
        /// A 13-digit resident (or foreigner) registration number as "900101-1234567"; anything
        /// else comes back unchanged.
        /// </summary>
        public static string formatSocialNum(string _value)
        {
            string num = onlyDigits(_value);
            if (num.Length != 13)
            {
                return _value ?? "";
            }
            return num.Substring(0, 6) + "-" + num.Substring(6);
        }

        /// <summary>
        /// "yyyy-MM-dd" with the separator, "yyyyMMdd" without.
        /// </summary>
        public static string formatDateTimeYMD(DateTime _value, bool _with_separator)
        {
            return _value.ToString(_with_separator ? "yyyy-MM-dd" : "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        public static string formatDateTimeYMDHMS(DateTime _value)
        {
            return _value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The date as the number yyyyMMdd, for example 20240131.
        /// </summary>
        public static int getIntDateYMD(DateTime _value)
        {
            return _value.Year * 10000 + _value.Month * 100 + _value.Day;
        }

        /// <summary>
        /// The reverse of getIntDateYMD; a number that is no real date gives DateTime.MinValue.
        /// </summary>
        public static DateTime getDateTimeFromYMD(int _ymd)
        {
            DateTime result;
            if (DateTime.TryParseExact(_ymd.ToString(CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            return DateTime.MinValue;
        }

        public static string getReverseString(string _value)
        {
            if (_value == null)
            {
                return "";
            }
            char[] chars = _value.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }

        /// <summary>
        /// The string value of a key: a JSON string as its text, an object or array as its JSON
        /// text (so it can be parsed again), a missing key or null as "".
        /// </summary>
        public static string getJsonString(JObject _json_object, string _key)
        {
            JToken token = (_json_object == null) ? null : _json_object[_key];
            if (token == null || token.Type == JTokenType.Null)
            {
                return "";
            }
            if (token.Type == JTokenType.String)
            {
                return (string)token;
            }
            return token.ToString();
        }

        /// <summary>
        /// The values of an enum, ordered by their numeric value.
        /// </summary>
        public static List<T> SortEnumByValue<T>() where T : struct, Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>().OrderBy(v => Convert.ToInt64(v, CultureInfo.InvariantCulture)).ToList();
        }

        #endregion

        #region validation

        /// <summary>
        /// A business registration number: 10 digits (dashes allowed) whose last digit is the
        /// check digit of the first nine (weights 1,3,7,1,3,7,1,3,5).
        /// </summary>
        public static bool IsAvailableRegistrationNum(string _value)
        {
            if (string.IsNullOrEmpty(_value) || _value.Any(c => !(c >= '0' && c <= '9') && c != '-'))
            {
                return false;
            }
            string num = onlyDigits(_value);
            if (num.Length != 10)
            {
                return false;
            }
            int[] weights = { 1, 3, 7, 1, 3, 7, 1, 3, 5 };
            int sum = 0;
            for (int i = 0; i < 9; i++)
            {
                sum += (num[i] - '0') * weights[i];
            }
            sum += ((num[8] - '0') * 5) / 10;
            return (10 - sum % 10) % 10 == (num[9] - '0');
        }

        /// <summary>
        /// A resident or foreigner registration number: 13 digits (a dash allowed) whose first six
        /// are a real birth date, the century coming from the seventh digit (1,2,5,6: 1900s;
        /// 3,4,7,8: 2000s; 9,0: 1800s). The old check digit is not tested, because numbers issued
        /// since late 2020 no longer carry one.
        /// </summary>
        public static bool IsAvailableRRN(string _value)
        {
            if (string.IsNullOrEmpty(_value) || _value.Any(c => !(c >= '0' && c <= '9') && c != '-'))
            {
                return false;
            }
            string num = onlyDigits(_value);
            if (num.Length != 13)
            {
                return false;
            }
            int century;
            switch (num[6])
            {
                case '1': case '2': case '5': case '6': century = 1900; break;
                case '3': case '4': case '7': case '8': century = 2000; break;
                default: century = 1800; break;
            }
            int year = century + int.Parse(num.Substring(0, 2), CultureInfo.InvariantCulture);
            DateTime birthday;
            return DateTime.TryParseExact(year.ToString(CultureInfo.InvariantCulture) + num.Substring(2, 4), "yyyyMMdd",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday);
        }

        /// <summary>
        /// At least 8 characters holding a letter, a digit and a special character, as the
        /// password dialog's message asks.
        /// </summary>
        public static bool IsPwdValidation(string _value)
        {
            if (string.IsNullOrEmpty(_value) || _value.Length < 8)
            {
                return false;
            }
            return _value.Any(c => (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
                && _value.Any(c => c >= '0' && c <= '9')
                && _value.Any(c => !char.IsLetterOrDigit(c) && !char.IsWhiteSpace(c));
        }

        /// <summary>
        /// An account number to withdraw to: empty (no account set) passes; otherwise digits and
        /// dashes only, 10 to 16 digits.
        /// </summary>
        public static bool isAvailableWithdrawAccount(string _value)
        {
            if (string.IsNullOrWhiteSpace(_value))
            {
                return true;
            }
            string text = _value.Trim();
            if (text.Any(c => !(c >= '0' && c <= '9') && c != '-'))
            {
                return false;
            }
            int len = onlyDigits(text).Length;
            return 10 <= len && len <= 16;
        }

        #endregion

        #region dialog position / distance

        /// <summary>
        /// Centres the dialog on the parent, or on the screen under the mouse when there is no
        /// parent, keeping it inside that screen's working area.
        /// </summary>
        public static void setDlgLocationParentCenter(Form _parent, Form _dlg)
        {
            if (_dlg == null)
            {
                return;
            }
            Rectangle area = (_parent != null)
                ? new Rectangle(_parent.Location, _parent.Size)
                : Screen.FromPoint(Control.MousePosition).WorkingArea;
            Point location = new Point(area.Left + (area.Width - _dlg.Width) / 2, area.Top + (area.Height - _dlg.Height) / 2);
            placeDialog(_dlg, location);
        }

        /// <summary>
        /// Puts the dialog's top-left corner at the point, kept inside that screen's working area.
        /// </summary>
        public static void setDlgLocationMousePosition(Point _position, Form _dlg)
        {
            if (_dlg == null)
            {
                return;
            }
            placeDialog(_dlg, _position);
        }

        private static void placeDialog(Form _dlg, Point _location)
        {
            Rectangle screen = Screen.FromPoint(_location).WorkingArea;
            int x = Math.Max(screen.Left, Math.Min(_location.X, screen.Right - _dlg.Width));
            int y = Math.Max(screen.Top, Math.Min(_location.Y, screen.Bottom - _dlg.Height));
            _dlg.StartPosition = FormStartPosition.Manual;
            _dlg.Location = new Point(x, y);
        }

        /// <summary>
        /// The distance in metres between two points given as latitude and longitude, by the flat
        /// (equirectangular) approximation, which is close enough over city distances.
        /// </summary>
        public static double getDistanceBetweenPointsSimple(double _lat1, double _lng1, double _lat2, double _lng2)
        {
            const double EARTH_RADIUS_M = 6371000.0;
            double rad = Math.PI / 180.0;
            double x = (_lng2 - _lng1) * rad * Math.Cos((_lat1 + _lat2) / 2.0 * rad);
            double y = (_lat2 - _lat1) * rad;
            return Math.Sqrt(x * x + y * y) * EARTH_RADIUS_M;
        }

        /// <summary>
        /// The great-circle distance in metres between two points given as latitude and longitude
        /// (haversine formula).
        /// </summary>
        public static double getDistanceBetweenPoints(double _lat1, double _lng1, double _lat2, double _lng2)
        {
            const double EARTH_RADIUS_M = 6371000.0;
            double rad = Math.PI / 180.0;
            double dlat = (_lat2 - _lat1) * rad;
            double dlng = (_lng2 - _lng1) * rad;
            double a = Math.Sin(dlat / 2) * Math.Sin(dlat / 2)
                + Math.Cos(_lat1 * rad) * Math.Cos(_lat2 * rad) * Math.Sin(dlng / 2) * Math.Sin(dlng / 2);
            return 2 * EARTH_RADIUS_M * Math.Asin(Math.Min(1.0, Math.Sqrt(a)));
        }

        #endregion
    }
}
