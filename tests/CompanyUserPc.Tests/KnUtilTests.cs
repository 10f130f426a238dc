/*
 * Pins down the parsing, formatting, validation, DataRow and JSON helpers of KnUtil by feeding
 * known text or values and checking each result. Most groups also cover empty, null and malformed
 * input, which the helpers expect to give zero, empty text, DateTime.MinValue or null rather than
 * an exception. Several checks call a helper both statically and as an extension method to show
 * that the two forms agree. makeTable builds one column per supported type, and the DataRow tests
 * share it.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CompanyUserPc.Tests
{
    public class KnUtilTests
    {
        /// <summary>
        /// Surrounding spaces are allowed. "12.5" fails because only whole numbers are read.
        /// "99999999999" is above Int32.MaxValue (2147483647), so overflow also gives 0 rather than
        /// a wrapped value.
        /// </summary>
        [Theory]
        [InlineData("42", 42)]
        [InlineData(" -7 ", -7)]
        [InlineData("", 0)]
        [InlineData(null, 0)]
        [InlineData("abc", 0)]
        [InlineData("12.5", 0)]
        [InlineData("99999999999", 0)]
        public void ParseInt32_ReturnsZeroOnEmptyOrMalformed(string text, int expected)
        {
            Assert.Equal(expected, KnUtil.parseInt32(text));
            Assert.Equal(expected, text.parseInt32());
        }

        /// <summary>
        /// 12345678901 fits a long but not an int. The exponent form "1e3" is not accepted and
        /// gives 0.
        /// </summary>
        [Theory]
        [InlineData("12345678901", 12345678901L)]
        [InlineData("", 0L)]
        [InlineData(null, 0L)]
        [InlineData("1e3", 0L)]
        public void ParseInt64_ReturnsZeroOnEmptyOrMalformed(string text, long expected)
        {
            Assert.Equal(expected, KnUtil.parseInt64(text));
        }

        /// <summary>
        /// Group separators are accepted, so "1,234.5" reads as 1234.5. A leading letter makes the
        /// whole text 0.
        /// </summary>
        [Theory]
        [InlineData("3.5", 3.5)]
        [InlineData("1,234.5", 1234.5)]
        [InlineData("", 0.0)]
        [InlineData(null, 0.0)]
        [InlineData("x1", 0.0)]
        public void ParseDouble_ReturnsZeroOnEmptyOrMalformed(string text, double expected)
        {
            Assert.Equal(expected, KnUtil.parseDouble(text));
        }

        /// <summary>
        /// "true" and "False" are read in any case, and so are "1" and "0". Other words such as
        /// "yes" give false, as do empty and null.
        /// </summary>
        [Theory]
        [InlineData("true", true)]
        [InlineData("False", false)]
        [InlineData("1", true)]
        [InlineData("0", false)]
        [InlineData("yes", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void ParseBoolean_ReadsWordsAndNumbers(string text, bool expected)
        {
            Assert.Equal(expected, KnUtil.parseBoolean(text));
        }

        /// <summary>
        /// Three forms are read: a dashed date with time, eight digits as a date at midnight, and
        /// fourteen digits as date and time.
        /// </summary>
        [Theory]
        [InlineData("2024-01-31 13:05:09", 2024, 1, 31, 13, 5, 9)]
        [InlineData("20240131", 2024, 1, 31, 0, 0, 0)]
        [InlineData("20240131130509", 2024, 1, 31, 13, 5, 9)]
        public void ParseDateTime_ReadsKnownForms(string text, int y, int mo, int d, int h, int mi, int s)
        {
            Assert.Equal(new DateTime(y, mo, d, h, mi, s), KnUtil.parseDateTime(text));
        }

        /// <summary>
        /// "20241332" has month 13 and day 32, so the eight-digit form fails and gives
        /// DateTime.MinValue instead of throwing.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData(null)]
        [InlineData("not a date")]
        [InlineData("20241332")]
        public void ParseDateTime_GivesMinValueOnEmptyOrMalformed(string text)
        {
            Assert.Equal(DateTime.MinValue, KnUtil.parseDateTime(text));
        }

        /// <summary>
        /// Dashes, spaces and quotes are stripped, so " 123-45-67890 " becomes "1234567890". Null
        /// gives empty text.
        /// </summary>
        [Theory]
        [InlineData("010-1234-5678", "01012345678")]
        [InlineData(" 123-45-67890 ", "1234567890")]
        [InlineData("'02' 123", "02123")]
        [InlineData(null, "")]
        public void ParseNormalString_KeepsLettersAndDigits(string text, string expected)
        {
            Assert.Equal(expected, KnUtil.parseNormalString(text));
        }

        /// <summary>
        /// Thousands get commas and the minus sign stays in front. The long overload formats the
        /// same way.
        /// </summary>
        [Theory]
        [InlineData(1234567, "1,234,567")]
        [InlineData(0, "0")]
        [InlineData(-1000, "-1,000")]
        public void FormatMoney_GroupsThousands(int value, string expected)
        {
            Assert.Equal(expected, KnUtil.formatMoney(value));
            Assert.Equal(expected, ((long)value).formatMoney());
        }

        /// <summary>
        /// Zero becomes empty text, while any other amount is grouped as in formatMoney.
        /// </summary>
        [Theory]
        [InlineData(0, "")]
        [InlineData(25000, "25,000")]
        public void FormatMoneyWithZeroEmpty_HidesZero(int value, string expected)
        {
            Assert.Equal(expected, KnUtil.formatMoneyWithZeroEmpty(value));
        }

        /// <summary>
        /// This is the reverse of formatMoney. Commas are dropped before parsing, but any other
        /// character, such as the suffix in "12원", makes the result 0. formatInt32 gives the same
        /// results.
        /// </summary>
        [Theory]
        [InlineData("1,234", 1234)]
        [InlineData("1234", 1234)]
        [InlineData("", 0)]
        [InlineData(null, 0)]
        [InlineData("12원", 0)]
        public void FormatInt32FromMoneyFormat_ReadsGroupedNumbers(string text, int expected)
        {
            Assert.Equal(expected, KnUtil.formatInt32FromMoneyFormat(text));
            Assert.Equal(expected, KnUtil.formatInt32(text));
        }

        /// <summary>
        /// Dashes follow the digit count and the prefix. The prefix 02 splits 10 digits as 2-4-4
        /// and 9 digits as 2-3-4, three-digit prefixes give 3-4-4 or 3-3-4, 0505 with 12 digits
        /// gives 4-4-4, and eight digits give 4-4. Text that already has dashes, is too short or
        /// holds letters comes back unchanged.
        /// </summary>
        [Theory]
        [InlineData("0212345678", "02-1234-5678")]
        [InlineData("021234567", "02-123-4567")]
        [InlineData("01012345678", "010-1234-5678")]
        [InlineData("0311234567", "031-123-4567")]
        [InlineData("050512345678", "0505-1234-5678")]
        [InlineData("15881234", "1588-1234")]
        [InlineData("010-1234-5678", "010-1234-5678")]
        [InlineData("1234", "1234")]
        [InlineData("abc-123", "abc-123")]
        [InlineData("", "")]
        [InlineData(null, "")]
        public void FormatTelNumber_InsertsKoreanDashes(string text, string expected)
        {
            Assert.Equal(expected, KnUtil.formatTelNumber(text));
        }

        /// <summary>
        /// Ten digits, dashed or not, become 3-2-5 groups, and the masked form replaces the last
        /// five with asterisks. Other lengths come back unchanged.
        /// </summary>
        [Theory]
        [InlineData("1234567890", "123-45-67890", "123-45-*****")]
        [InlineData("123-45-67890", "123-45-67890", "123-45-*****")]
        [InlineData("12345", "12345", "12345")]
        [InlineData(null, "", "")]
        public void FormatBizNum_FormatsTenDigits(string text, string expected, string expectedMasked)
        {
            Assert.Equal(expected, KnUtil.formatBizNum(text));
            Assert.Equal(expectedMasked, KnUtil.formatBizNumMasked(text));
        }

        /// <summary>
        /// Thirteen digits split 6-7, and shorter text comes back unchanged.
        /// </summary>
        [Theory]
        [InlineData("9001011234567", "900101-1234567")]
        [InlineData("900101", "900101")]
        [InlineData(null, "")]
        public void FormatSocialNum_FormatsThirteenDigits(string text, string expected)
        {
            Assert.Equal(expected, KnUtil.formatSocialNum(text));
        }

        /// <summary>
        /// getIntDateYMD packs the date as year*10000 + month*100 + day, so 2024*10000 + 1*100 + 31
        /// gives 20240131. getDateTimeFromYMD unpacks it again. An impossible month (13) or 0 gives
        /// DateTime.MinValue.
        /// </summary>
        [Fact]
        public void DateFormats_RoundTrip()
        {
            DateTime value = new DateTime(2024, 1, 31, 13, 5, 9);
            Assert.Equal("2024-01-31", KnUtil.formatDateTimeYMD(value, true));
            Assert.Equal("20240131", KnUtil.formatDateTimeYMD(value, false));
            Assert.Equal("2024-01-31 13:05:09", KnUtil.formatDateTimeYMDHMS(value));
            Assert.Equal(20240131, KnUtil.getIntDateYMD(value));
            Assert.Equal(value.Date, KnUtil.getDateTimeFromYMD(20240131));
            Assert.Equal(DateTime.MinValue, KnUtil.getDateTimeFromYMD(20241332));
            Assert.Equal(DateTime.MinValue, KnUtil.getDateTimeFromYMD(0));
        }

        /// <summary>
        /// Starting from null shows that the first insureTableColumn call creates the table. The
        /// seven columns are in the order that Rows.Add fills them below.
        /// </summary>
        private static DataTable makeTable()
        {
            DataTable table = null;
            KnUtil.insureTableColumn(ref table, "i", typeof(int));
            KnUtil.insureTableColumn(ref table, "l", typeof(long));
            KnUtil.insureTableColumn(ref table, "s", typeof(string));
            KnUtil.insureTableColumn(ref table, "d", typeof(DateTime));
            KnUtil.insureTableColumn(ref table, "f", typeof(double));
            KnUtil.insureTableColumn(ref table, "b", typeof(bool));
            KnUtil.insureTableColumn(ref table, "bytes", typeof(byte[]));
            return table;
        }

        /// <summary>
        /// Asking again for an existing name with another type neither adds a column nor changes
        /// its type, so the count stays at 7.
        /// </summary>
        [Fact]
        public void InsureTableColumn_CreatesTableAndKeepsExistingColumns()
        {
            DataTable table = makeTable();
            KnUtil.insureTableColumn(ref table, "i", typeof(string));
            table.insureTableColumn("s", typeof(int));
            Assert.Equal(7, table.Columns.Count);
            Assert.Equal(typeof(int), table.Columns["i"].DataType);
            Assert.Equal(typeof(string), table.Columns["s"].DataType);
        }

        /// <summary>
        /// A null value is stored as DBNull.Value. An unknown column name is ignored, neither added
        /// nor thrown on.
        /// </summary>
        [Fact]
        public void SetDataRowData_WritesValuesNullAsDBNullAndSkipsMissingColumns()
        {
            DataTable table = makeTable();
            DataRow row = table.NewRow();
            KnUtil.setDataRowData(row, "i", 5);
            KnUtil.setDataRowData(row, "s", null);
            KnUtil.setDataRowData(row, "missing", 1);
            row.setDataRowData("l", 12345678901L);
            Assert.Equal(5, row["i"]);
            Assert.Equal(DBNull.Value, row["s"]);
            Assert.Equal(12345678901L, row["l"]);
            Assert.False(table.Columns.Contains("missing"));
        }

        /// <summary>
        /// One row gets a value in each typed column, and each value is read back by name through
        /// the matching getter.
        /// </summary>
        [Fact]
        public void GetDataRow_ReadsValuesByColumnName()
        {
            DataTable table = makeTable();
            DataRow row = table.Rows.Add(7, 12345678901L, "가게", new DateTime(2024, 1, 31), 1.5, true, new byte[] { 1, 2 });
            Assert.Equal(7, KnUtil.getDataRowInt32(row, "i"));
            Assert.Equal(12345678901L, KnUtil.getDataRowInt64(row, "l"));
            Assert.Equal("가게", KnUtil.getDataRowString(row, "s"));
            Assert.Equal(new DateTime(2024, 1, 31), KnUtil.getDataRowDateTime(row, "d"));
            Assert.Equal(1.5, KnUtil.getDataRowDouble(row, "f"));
            Assert.True(KnUtil.getDataRowBoolean(row, "b"));
            Assert.Equal(new byte[] { 1, 2 }, KnUtil.getDataRowByteArray(row, "bytes"));
            Assert.Equal(7, row.getDataRowInt32("i"));
        }

        /// <summary>
        /// Both an unknown column and a DBNull cell give the type's default: 0, empty text,
        /// DateTime.MinValue, false or null for bytes. A null row also gives 0.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void GetDataRow_GivesDefaultsForMissingColumnOrDBNull(bool missingColumn)
        {
            DataRow row = makeTable().Rows.Add();
            Func<string, string> col = c => missingColumn ? "missing" : c;
            Assert.Equal(0, KnUtil.getDataRowInt32(row, col("i")));
            Assert.Equal(0L, KnUtil.getDataRowInt64(row, col("l")));
            Assert.Equal("", KnUtil.getDataRowString(row, col("s")));
            Assert.Equal(DateTime.MinValue, KnUtil.getDataRowDateTime(row, col("d")));
            Assert.Equal(0.0, KnUtil.getDataRowDouble(row, col("f")));
            Assert.False(KnUtil.getDataRowBoolean(row, col("b")));
            Assert.Null(KnUtil.getDataRowByteArray(row, col("bytes")));
            Assert.Equal(0, KnUtil.getDataRowInt32(null, "i"));
        }

        /// <summary>
        /// The getters parse string cells too, so "12" reads as 12 and "2024-01-31" as that date.
        /// Text that cannot be parsed gives 0 or DateTime.MinValue.
        /// </summary>
        [Theory]
        [InlineData("12", 12, "2024-01-31", true)]
        [InlineData("abc", 0, "abc", false)]
        public void GetDataRow_ConvertsTextCells(string text, int expectedInt, string dateText, bool expectDate)
        {
            DataTable table = new DataTable();
            table.Columns.Add("t", typeof(string));
            table.Columns.Add("dt", typeof(string));
            DataRow row = table.Rows.Add(text, dateText);
            Assert.Equal(expectedInt, KnUtil.getDataRowInt32(row, "t"));
            Assert.Equal(expectDate ? new DateTime(2024, 1, 31) : DateTime.MinValue, KnUtil.getDataRowDateTime(row, "dt"));
        }

        /// <summary>
        /// The number must have ten digits, dashes allowed, and its last digit must match the check
        /// digit computed from the first nine. After 123456789 only 1 passes, not 0. A wrong
        /// length, a letter or null fails.
        /// </summary>
        [Theory]
        [InlineData("1234567891", true)]
        [InlineData("123-45-67891", true)]
        [InlineData("1234567890", false)]
        [InlineData("12345", false)]
        [InlineData("12345678a1", false)]
        [InlineData(null, false)]
        public void IsAvailableRegistrationNum_ChecksTheCheckDigit(string text, bool expected)
        {
            Assert.Equal(expected, KnUtil.IsAvailableRegistrationNum(text));
        }

        /// <summary>
        /// The number must have thirteen digits, with or without a dash, and its first six must
        /// form a real date. Month 13 fails, and 050229 fails because neither 1905 nor 2005 is a
        /// leap year, while 050228 passes.
        /// </summary>
        [Theory]
        [InlineData("900101-1234567", true)]
        [InlineData("0502284123456", true)]
        [InlineData("901301-1234567", false)]
        [InlineData("0502293123456", false)]
        [InlineData("900101", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void IsAvailableRRN_ChecksLengthAndBirthDate(string text, bool expected)
        {
            Assert.Equal(expected, KnUtil.IsAvailableRRN(text));
        }

        /// <summary>
        /// "abcd1234" fails for lacking a symbol and "a1!" for being shorter than eight characters,
        /// while "abcd1234!" has a letter, a digit and a symbol.
        /// </summary>
        [Theory]
        [InlineData("abcd1234!", true)]
        [InlineData("abcd1234", false)]
        [InlineData("a1!", false)]
        [InlineData(null, false)]
        public void IsPwdValidation_NeedsEightCharsLetterDigitAndSymbol(string text, bool expected)
        {
            Assert.Equal(expected, KnUtil.IsPwdValidation(text));
        }

        /// <summary>
        /// Empty and null count as valid. Dashes are ignored, so "123-456-789012" has 12 digits and
        /// passes, while 9 digits or a letter fail.
        /// </summary>
        [Theory]
        [InlineData("", true)]
        [InlineData(null, true)]
        [InlineData("123-456-789012", true)]
        [InlineData("123456789", false)]
        [InlineData("12a4567890", false)]
        public void IsAvailableWithdrawAccount_AcceptsEmptyOrTenToSixteenDigits(string text, bool expected)
        {
            Assert.Equal(expected, KnUtil.isAvailableWithdrawAccount(text));
        }

        /// <summary>
        /// Any non-digit, including a dash, fails, and so do empty text and null.
        /// </summary>
        [Theory]
        [InlineData("0123", true)]
        [InlineData("12-3", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void IsDigit_TrueOnlyForDigits(string text, bool expected)
        {
            Assert.Equal(expected, KnUtil.isDigit(text));
        }

        /// <summary>
        /// A number value comes back as its text, and a JSON null or a missing key both come back
        /// as empty text.
        /// </summary>
        [Theory]
        [InlineData("code", "0000")]
        [InlineData("number", "5")]
        [InlineData("empty", "")]
        [InlineData("missing", "")]
        public void GetJsonString_ReadsValuesAndGivesEmptyForMissing(string key, string expected)
        {
            JObject json = JObject.Parse("{\"code\":\"0000\",\"number\":5,\"empty\":null,\"data\":{\"store\":[1]}}");
            Assert.Equal(expected, KnUtil.getJsonString(json, key));
        }

        /// <summary>
        /// An object or array value comes back as JSON text that parses again, so nested data can
        /// be read one level at a time.
        /// </summary>
        [Fact]
        public void GetJsonString_GivesNestedJsonAsParsableText()
        {
            JObject json = JObject.Parse("{\"data\":{\"store\":[1,2]}}");
            JObject data = JObject.Parse(KnUtil.getJsonString(json, "data"));
            Assert.Equal(2, JArray.Parse(KnUtil.getJsonString(data, "store")).Count);
        }

        /// <summary>
        /// 0.01 degree of latitude is about 111,200 m / 100 ≈ 1,112 m, hence the 1100 to 1125 m
        /// range. Identical points give exactly 0, and the extension getDistanceBetweenPoints falls
        /// in the same range.
        /// </summary>
        [Fact]
        public void GetDistanceBetweenPointsSimple_GivesMetres()
        {
            Assert.Equal(0.0, KnUtil.getDistanceBetweenPointsSimple(37.5, 127.0, 37.5, 127.0));
            Assert.InRange(KnUtil.getDistanceBetweenPointsSimple(37.50, 127.0, 37.51, 127.0), 1100.0, 1125.0);
            Assert.InRange(37.50.getDistanceBetweenPoints(127.0, 37.51, 127.0), 1100.0, 1125.0);
        }
    }
}
