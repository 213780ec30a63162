/*
 * Builds a minimal .xlsx package by hand inside a new zip file in the temp folder and returns its
 * path. Write adds the content-type list, the package and workbook relationships, a style sheet
 * with two formats and one worksheet per tuple. The sheet at index i is named sheet(i+1).xml and
 * rId(i+1) in three parts, and these must agree for the workbook to open. Cell turns each row
 * value into one cell element and picks the cell kind from the value's runtime type.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;

namespace FensaLor.ValsaTra.Tests
{
    /// <summary>Writes a small .xlsx workbook: one sheet per name, rows of strings, numbers, booleans, dates or nulls.</summary>
    internal static class XlsxTestWriter
    {
        public static string Write(params Tuple<string, object[][]>[] sheets)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Action<string, string> add = (name, xml) =>
                {
                    // In Create mode only one entry stream may be open at a time, so each entry is
                    // written and closed before the next one starts; UTF8Encoding(false) leaves
                    // out the byte order mark.
                    using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) writer.Write(xml);
                };
                const string pkg = "http://schemas.openxmlformats.org/";
                add("[Content_Types].xml", "<Types xmlns=\"" + pkg + "package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/>"
                    + string.Concat(sheets.Select((s, i) => "<Override PartName=\"/xl/worksheets/sheet" + (i + 1) + ".xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>")) + "</Types>");
                add("_rels/.rels", "<Relationships xmlns=\"" + pkg + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + pkg + "officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                add("xl/workbook.xml", "<workbook xmlns=\"" + pkg + "spreadsheetml/2006/main\" xmlns:r=\"" + pkg + "officeDocument/2006/relationships\"><sheets>"
                    + string.Concat(sheets.Select((s, i) => "<sheet name=\"" + s.Item1 + "\" sheetId=\"" + (i + 1) + "\" r:id=\"rId" + (i + 1) + "\"/>")) + "</sheets></workbook>");
                add("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + pkg + "package/2006/relationships\">"
                    + string.Concat(sheets.Select((s, i) => "<Relationship Id=\"rId" + (i + 1) + "\" Type=\"" + pkg + "officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet" + (i + 1) + ".xml\"/>"))
                    + "<Relationship Id=\"rIdS\" Type=\"" + pkg + "officeDocument/2006/relationships/styles\" Target=\"styles.xml\"/></Relationships>");
                // Style index 0 is the general format; index 1 applies built-in number format 14,
                // a short date, and Cell uses it for DateTime values.
                add("xl/styles.xml", "<styleSheet xmlns=\"" + pkg + "spreadsheetml/2006/main\"><cellXfs count=\"2\"><xf numFmtId=\"0\"/><xf numFmtId=\"14\" applyNumberFormat=\"1\"/></cellXfs></styleSheet>");
                for (int i = 0; i < sheets.Length; i++)
                {
                    // Column letters come from 'A' plus the column index, so a row can hold at
                    // most 26 values, A to Z.
                    add("xl/worksheets/sheet" + (i + 1) + ".xml", "<worksheet xmlns=\"" + pkg + "spreadsheetml/2006/main\"><sheetData>"
                        + string.Concat(sheets[i].Item2.Select((row, r) => "<row r=\"" + (r + 1) + "\">" + string.Concat(row.Select((v, c) => Cell(v, ((char)('A' + c)).ToString() + (r + 1)))) + "</row>"))
                        + "</sheetData></worksheet>");
                }
            }
            return path;
        }

        private static string Cell(object value, string reference)
        {
            // A null yields no cell at all, but later cells keep their own references, so {"a",
            // null, 1} fills A1 and C1.
            if (value == null) return "";
            if (value is string) return "<c r=\"" + reference + "\" t=\"inlineStr\"><is><t>" + SecurityElement.Escape((string)value) + "</t></is></c>";
            if (value is bool) return "<c r=\"" + reference + "\" t=\"b\"><v>" + ((bool)value ? 1 : 0) + "</v></c>";
            // Dates are stored as OLE Automation serial numbers, so 1 February 2024 becomes 45323;
            // the invariant culture keeps the decimal point from turning into a comma.
            if (value is DateTime) return "<c r=\"" + reference + "\" s=\"1\"><v>" + ((DateTime)value).ToOADate().ToString(CultureInfo.InvariantCulture) + "</v></c>";
            return "<c r=\"" + reference + "\"><v>" + Convert.ToDouble(value).ToString(CultureInfo.InvariantCulture) + "</v></c>";
        }
    }
}
