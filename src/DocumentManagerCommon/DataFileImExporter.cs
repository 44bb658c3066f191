/*
 * Copies a list owned by the caller to and from files, either as XML through XmlSerializer or as
 * an Excel sheet through EPPlus using a column-title mapping. Each subclass keeps the list passed
 * to its constructor, so Import appends to that same list and Export writes whatever it holds at
 * that moment. Both operations run inside TryProcess, which writes any exception to the console
 * and turns it into a false result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using OfficeOpenXml;

namespace DocumentManagerCommon
{
    /// <summary>
    /// 数据文件导入导出：Import填充构造时传入的列表，Export写出该列表，失败返回false
    /// </summary>
    public abstract class DataFileImExporter
    {
        public abstract bool Import(string path);
        public abstract bool Export(string path);

        /// <summary>
        /// Every exception thrown by the action is caught, so callers see only true or false.
        /// </summary>
        protected static bool TryProcess(Action process)
        {
            try
            {
                process();
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return false;
            }
        }
    }

    public class XmlImExporter<T> : DataFileImExporter
    {
        private List<T> list;
        private XmlSerializer serializer = new XmlSerializer(typeof(List<T>));

        public XmlImExporter(List<T> list)
        {
            this.list = list;
        }

        public override bool Import(string path)
        {
            return TryProcess(() =>
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    // This appends rather than replaces, so importing twice doubles the entries; a
                    // file that fails to deserialize leaves the list as it was.
                    list.AddRange((List<T>)serializer.Deserialize(stream));
                }
            });
        }

        public override bool Export(string path)
        {
            return TryProcess(() =>
            {
                // File.Create overwrites an existing file.
                using (FileStream stream = File.Create(path))
                {
                    serializer.Serialize(stream, list);
                }
            });
        }
    }

    /// <summary>
    /// Excel导入导出：第一行为列标题，mapping为 列标题 → "r_"+属性名
    /// </summary>
    public class ExcelImExporter<T> : DataFileImExporter where T : new()
    {
        private List<T> list;
        private Dictionary<string, string> mapping;

        public ExcelImExporter(List<T> list, Dictionary<string, string> mapping)
        {
            this.list = list;
            this.mapping = mapping;
        }

        public override bool Import(string path)
        {
            return TryProcess(() =>
            {
                using (ExcelPackage package = new ExcelPackage(new FileInfo(path)))
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                    // Rows are gathered in a local list and added only after the whole sheet has
                    // been read, so a failure partway through leaves the caller's list unchanged.
                    List<T> rows = new List<T>();
                    for (int row = 2; row <= sheet.Dimension.End.Row; row++)
                    {
                        T item = new T();
                        for (int column = 1; column <= sheet.Dimension.End.Column; column++)
                        {
                            // Row 1 holds the titles. A title maps to a name such as "r_EMail",
                            // and Substring(2) gives "EMail". A title missing from the mapping
                            // throws, and Import returns false.
                            string property = mapping[sheet.Cells[1, column].Text].Substring(2);
                            // Cell text is assigned as a string, so the target property must
                            // accept a string.
                            typeof(T).GetProperty(property).SetValue(item, sheet.Cells[row, column].Text);
                        }
                        rows.Add(item);
                    }
                    list.AddRange(rows);
                }
            });
        }

        public override bool Export(string path)
        {
            return TryProcess(() =>
            {
                using (ExcelPackage package = new ExcelPackage())
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets.Add(typeof(T).Name);
                    List<string> titles = mapping.Keys.ToList();
                    for (int column = 0; column < titles.Count; column++)
                    {
                        // Titles go in row 1 in the order mapping.Keys enumerates them, and list
                        // item n goes in row n + 2.
                        sheet.Cells[1, column + 1].Value = titles[column];
                        for (int row = 0; row < list.Count; row++)
                        {
                            sheet.Cells[row + 2, column + 1].Value = typeof(T).GetProperty(mapping[titles[column]].Substring(2)).GetValue(list[row]);
                        }
                    }
                    package.SaveAs(new FileInfo(path));
                }
            });
        }
    }
}
