// Stand-in for DevExpress: the plain file format of the stand-in's exports and spreadsheets
// (comma separated text, UTF-8 with BOM, quoted where needed).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.Export
{
    /// <summary>
    /// Write puts each row on one line and quotes a cell only when it holds a comma, quote or line
    /// break, doubling inner quotes, so a"b becomes "a""b". Read picks tab as separator when the
    /// first line has a tab but no comma.
    /// </summary>
    internal static class CsvFile
    {
        public static void Write(Stream stream, IEnumerable<IEnumerable<string>> rows)
        {
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(true));
            foreach (IEnumerable<string> row in rows)
            {
                writer.WriteLine(string.Join(",", row.Select(Quote)));
            }
            writer.Flush();
        }

        public static void Write(string path, IEnumerable<IEnumerable<string>> rows)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                Write(stream, rows);
            }
        }

        static string Quote(string text)
        {
            text = text ?? string.Empty;
            if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0) return text;
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>Reads comma (or tab) separated text back into rows of cells.</summary>
        public static List<List<string>> Read(string path)
        {
            string text = File.ReadAllText(path, Encoding.UTF8);
            char separator = text.Split('\n')[0].Contains('\t') && !text.Split('\n')[0].Contains(',') ? '\t' : ',';
            List<List<string>> rows = new List<List<string>>();
            List<string> row = new List<string>();
            StringBuilder cell = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else cell.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == separator) { row.Add(cell.ToString()); cell.Clear(); }
                else if (c == '\r') { }
                else if (c == '\n')
                {
                    row.Add(cell.ToString());
                    cell.Clear();
                    rows.Add(row);
                    row = new List<string>();
                }
                else cell.Append(c);
            }
            if (cell.Length > 0 || row.Count > 0)
            {
                row.Add(cell.ToString());
                rows.Add(row);
            }
            return rows;
        }
    }
}
