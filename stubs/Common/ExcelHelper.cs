// Stand-in for the maker's library (namespace Common), which can't be had here: only the sheet
// reader that the cost-rate import calls. The reading itself is done by the ExcelDataReader package.
using System;
using System.Data;
using System.IO;
using ExcelDataReader;

namespace Common
{
    public static class ExcelHelper
    {
        /// <summary>
        /// Reads the sheet named tableName (any case; tableName is set to the sheet's own name)
        /// into a table whose column names are the sheet's first row; the cells keep the types the
        /// workbook gives them, and empty ones are DBNull. A workbook without that sheet gives an
        /// empty table.
        /// </summary>
        public static DataTable GetDataTableFromExcelFile(string fileName, ref string tableName)
        {
            var table = new DataTable(tableName);
            using (var stream = File.OpenRead(fileName))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    if (!string.Equals(reader.Name, tableName, StringComparison.OrdinalIgnoreCase) || !reader.Read())
                    {
                        continue;
                    }
                    tableName = table.TableName = reader.Name;
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        table.Columns.Add(Convert.ToString(reader.GetValue(i)), typeof(object));
                    }
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        for (int i = 0; i < values.Length; i++)
                        {
                            values[i] = reader.GetValue(i) ?? DBNull.Value;
                        }
                        table.Rows.Add(values);
                    }
                    break;
                } while (reader.NextResult());
            }
            return table;
        }
    }
}
