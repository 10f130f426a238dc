// Stand-in for Office's Excel interop: writes a workbook's cell values (and merged areas) as a
// minimal .xlsx file (Office Open XML zip: numbers as numbers, everything else as inline text,
// no styles) that Excel or LibreOffice opens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;

namespace Microsoft.Office.Interop.Excel
{
    internal static class XlsxFile
    {
        private const string NS_MAIN = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private const string NS_REL = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private const string NS_PKG_REL = "http://schemas.openxmlformats.org/package/2006/relationships";
        private const string NS_TYPES = "http://schemas.openxmlformats.org/package/2006/content-types";

        public static void write(string _path, Sheets _sheets)
        {
            List<Worksheet> sheets = _sheets.all().ToList();
            using (FileStream file = new FileStream(_path, FileMode.Create, FileAccess.Write))
            using (ZipArchive zip = new ZipArchive(file, ZipArchiveMode.Create))
            {
                writePart(zip, "[Content_Types].xml", w =>
                {
                    w.WriteStartElement("Types", NS_TYPES);
                    w.WriteStartElement("Default", NS_TYPES);
                    w.WriteAttributeString("Extension", "rels");
                    w.WriteAttributeString("ContentType", "application/vnd.openxmlformats-package.relationships+xml");
                    w.WriteEndElement();
                    w.WriteStartElement("Default", NS_TYPES);
                    w.WriteAttributeString("Extension", "xml");
                    w.WriteAttributeString("ContentType", "application/xml");
                    w.WriteEndElement();
                    w.WriteStartElement("Override", NS_TYPES);
                    w.WriteAttributeString("PartName", "/xl/workbook.xml");
                    w.WriteAttributeString("ContentType", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml");
                    w.WriteEndElement();
                    for (int i = 1; i <= sheets.Count; i++)
                    {
                        w.WriteStartElement("Override", NS_TYPES);
                        w.WriteAttributeString("PartName", "/xl/worksheets/sheet" + i + ".xml");
                        w.WriteAttributeString("ContentType", "application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml");
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                });

                writePart(zip, "_rels/.rels", w =>
                {
                    w.WriteStartElement("Relationships", NS_PKG_REL);
                    writeRelationship(w, "rId1", NS_REL + "/officeDocument", "xl/workbook.xml");
                    w.WriteEndElement();
                });

                writePart(zip, "xl/workbook.xml", w =>
                {
                    w.WriteStartElement("workbook", NS_MAIN);
                    w.WriteAttributeString("xmlns", "r", null, NS_REL);
                    w.WriteStartElement("sheets", NS_MAIN);
                    for (int i = 1; i <= sheets.Count; i++)
                    {
                        w.WriteStartElement("sheet", NS_MAIN);
                        w.WriteAttributeString("name", clean(sheets[i - 1].Name));
                        w.WriteAttributeString("sheetId", i.ToString(CultureInfo.InvariantCulture));
                        w.WriteAttributeString("id", NS_REL, "rId" + i);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    w.WriteEndElement();
                });

                writePart(zip, "xl/_rels/workbook.xml.rels", w =>
                {
                    w.WriteStartElement("Relationships", NS_PKG_REL);
                    for (int i = 1; i <= sheets.Count; i++)
                    {
                        writeRelationship(w, "rId" + i, NS_REL + "/worksheet", "worksheets/sheet" + i + ".xml");
                    }
                    w.WriteEndElement();
                });

                for (int i = 1; i <= sheets.Count; i++)
                {
                    Worksheet sheet = sheets[i - 1];
                    writePart(zip, "xl/worksheets/sheet" + i + ".xml", w => writeSheet(w, sheet));
                }
            }
        }

        private static void writeSheet(XmlWriter _w, Worksheet _sheet)
        {
            _w.WriteStartElement("worksheet", NS_MAIN);
            _w.WriteStartElement("sheetData", NS_MAIN);
            foreach (var row in _sheet.m_cells.GroupBy(kv => kv.Key.row).OrderBy(g => g.Key))
            {
                _w.WriteStartElement("row", NS_MAIN);
                _w.WriteAttributeString("r", row.Key.ToString(CultureInfo.InvariantCulture));
                foreach (var cell in row.OrderBy(kv => kv.Key.col))
                {
                    _w.WriteStartElement("c", NS_MAIN);
                    _w.WriteAttributeString("r", cellName(cell.Key.row, cell.Key.col));
                    string number = numberText(cell.Value);
                    if (number != null)
                    {
                        _w.WriteElementString("v", NS_MAIN, number);
                    }
                    else
                    {
                        _w.WriteAttributeString("t", "inlineStr");
                        _w.WriteStartElement("is", NS_MAIN);
                        _w.WriteStartElement("t", NS_MAIN);
                        _w.WriteAttributeString("xml", "space", null, "preserve");
                        _w.WriteString(clean(text(cell.Value)));
                        _w.WriteEndElement();
                        _w.WriteEndElement();
                    }
                    _w.WriteEndElement();
                }
                _w.WriteEndElement();
            }
            _w.WriteEndElement();

            List<Range> merged = _sheet.m_merged.Where(r => r.m_row1 != r.m_row2 || r.m_col1 != r.m_col2).ToList();
            if (merged.Count > 0)
            {
                _w.WriteStartElement("mergeCells", NS_MAIN);
                _w.WriteAttributeString("count", merged.Count.ToString(CultureInfo.InvariantCulture));
                foreach (Range range in merged)
                {
                    _w.WriteStartElement("mergeCell", NS_MAIN);
                    _w.WriteAttributeString("ref", cellName(range.m_row1, range.m_col1) + ":" + cellName(range.m_row2, range.m_col2));
                    _w.WriteEndElement();
                }
                _w.WriteEndElement();
            }
            _w.WriteEndElement();
        }

        private static string numberText(object _value)
        {
            switch (_value)
            {
                // Only these numeric types become number cells, so a bool is written as inline
                // text such as True in this stub, unlike Excel, which keeps it as a boolean cell.
                case byte _: case sbyte _: case short _: case ushort _: case int _: case uint _:
                case long _: case ulong _: case float _: case double _: case decimal _:
                    return Convert.ToString(_value, CultureInfo.InvariantCulture);
                default:
                    return null;
            }
        }

        private static string text(object _value)
        {
            if (_value is DateTime date)
            {
                // A DateTime is written as text in this stub, as a date or a date and time, unlike
                // Excel, which stores a date set through Value2 as a date serial number.
                return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(_value, CultureInfo.CurrentCulture);
        }

        // XML 1.0 allows no control characters other than tab, line feed and carriage return.
        private static string clean(string _text)
        {
            if (_text == null) return "";
            StringBuilder sb = new StringBuilder(_text.Length);
            foreach (char ch in _text)
            {
                if (ch >= 0x20 || ch == '\t' || ch == '\n' || ch == '\r') sb.Append(ch);
            }
            return sb.ToString();
        }

        // 1, 1 -> A1; 2, 28 -> AB2
        private static string cellName(int _row, int _col)
        {
            string letters = "";
            for (int n = _col; n > 0; n = (n - 1) / 26)
            {
                letters = (char)('A' + (n - 1) % 26) + letters;
            }
            return letters + _row.ToString(CultureInfo.InvariantCulture);
        }

        private static void writeRelationship(XmlWriter _w, string _id, string _type, string _target)
        {
            _w.WriteStartElement("Relationship", NS_PKG_REL);
            _w.WriteAttributeString("Id", _id);
            _w.WriteAttributeString("Type", _type);
            _w.WriteAttributeString("Target", _target);
            _w.WriteEndElement();
        }

        private static void writePart(ZipArchive _zip, string _name, Action<XmlWriter> _write)
        {
            ZipArchiveEntry entry = _zip.CreateEntry(_name);
            using (Stream stream = entry.Open())
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument(true);
                _write(w);
                w.WriteEndDocument();
            }
        }
    }
}
