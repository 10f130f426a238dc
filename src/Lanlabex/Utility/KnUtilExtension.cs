using System;
using System.Data;

namespace Lanlabex.Utility
{
    /// <summary>
    /// The KnUtil functions that callers also write as extension calls (row.getDataRowInt32(...),
    /// text.parseInt32(), ...). They stay plain in KnUtil because files that import KnUtil with
    /// "using static" call them by their bare name, which "using static" does not allow for
    /// extension methods.
    /// </summary>
    public static class KnUtilExtension
    {
        public static void insureTableColumn(this DataTable _des_table, string _column_name, Type _column_type)
        {
            KnUtil.insureTableColumn(_des_table, _column_name, _column_type);
        }

        public static void setDataRowData(this DataRow _des_row, string _column_name, object _value)
        {
            KnUtil.setDataRowData(_des_row, _column_name, _value);
        }

        public static int getDataRowInt32(this DataRow _src_row, string _column_name)
        {
            return KnUtil.getDataRowInt32(_src_row, _column_name);
        }

        public static long getDataRowInt64(this DataRow _src_row, string _column_name)
        {
            return KnUtil.getDataRowInt64(_src_row, _column_name);
        }

        public static double getDataRowDouble(this DataRow _src_row, string _column_name)
        {
            return KnUtil.getDataRowDouble(_src_row, _column_name);
        }

        public static string getDataRowString(this DataRow _src_row, string _column_name)
        {
            return KnUtil.getDataRowString(_src_row, _column_name);
        }

        public static int parseInt32(this string _value)
        {
            return KnUtil.parseInt32(_value);
        }

        public static long parseInt64(this string _value)
        {
            return KnUtil.parseInt64(_value);
        }

        public static double parseDouble(this string _value)
        {
            return KnUtil.parseDouble(_value);
        }

        public static string formatMoney(this long _value)
        {
            return KnUtil.formatMoney(_value);
        }

        public static string formatTelNumber(this string _value)
        {
            return KnUtil.formatTelNumber(_value);
        }

        public static int getIntDateYMD(this DateTime _value)
        {
            return KnUtil.getIntDateYMD(_value);
        }

        /// <summary>
        /// lat1.getDistanceBetweenPoints(lng1, lat2, lng2): metres between the two points.
        /// </summary>
        public static double getDistanceBetweenPoints(this double _lat1, double _lng1, double _lat2, double _lng2)
        {
            return KnUtil.getDistanceBetweenPoints(_lat1, _lng1, _lat2, _lng2);
        }
    }
}
