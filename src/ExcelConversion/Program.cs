using C1.C1Excel;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ExcelConversion
{
    static class Program
    {
        const string DefaultEncoding = "Shift_JIS";

        enum Result
        {
            normal = 0,
            error = 1,
            irregular = 9,
        }

        [STAThread]
        static int Main(string[] args)
        {
            try
            {
                string folder = args[0];
                // The default encoding also selects a comma delimiter, and any other encoding name
                // selects tab.
                string encoding = args.Length > 1 ? args[1] : DefaultEncoding;

                // The workbook sits inside the folder and takes its name, so "C:\data\May" gives
                // "C:\data\May\May.xlsx".
                string bookPath = Path.Combine(folder, Path.GetFileName(folder) + ".xlsx");
                var sourceFilePaths = new List<string>(); // Delete source CSV file if conversion is successful
                // An earlier workbook is removed first, so each run rebuilds it from the current
                // CSV files.
                if (File.Exists(bookPath))
                {
                    File.Delete(bookPath);
                }

                bool isIrregular = false;
                using (var book = new C1XLBook())
                {
                    book.CompatibilityMode = CompatibilityMode.Excel2007;
                    // Default sheets are removed so the sheet count at the end counts only the
                    // converted files.
                    book.Sheets.Clear();

                    foreach (string filePath in Directory.GetFiles(folder, "*.csv"))
                    {
                        string fileName = Path.GetFileNameWithoutExtension(filePath);

                        try
                        {
                            var sheet = book.Sheets.Add(fileName);

                            using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                            using (var parser = new TextFieldParser(fileStream, Encoding.GetEncoding(encoding)))
                            {
                                // For the time being, support the default encoding (CSV whose delimiter is comma) and non-CSV formats (specified encoding).
                                parser.SetDelimiters(new string[] { encoding == DefaultEncoding ? "," : "\t" });

                                WriteSheet(sheet, parser);
                            }
                            // A file is recorded for deletion only after its whole content has
                            // been written to the sheet.
                            sourceFilePaths.Add(filePath);
                        }
                        catch (ArgumentException)
                        {
                            // If the sheet name is invalid, remove the sheet.
                            if (book.Sheets.Contains(fileName))
                            {
                                book.Sheets.Remove(fileName);
                            }
                            isIrregular = true;
                        }
                        catch (Exception)
                        {
                            // Any failure other than a bad sheet name ends the run without saving,
                            // so no source file is deleted.
                            return (int)(Result.error);
                        }
                    }

                    // Sources are deleted only after the save succeeds, so a failed save leaves
                    // every CSV in place.
                    book.Save(bookPath, FileFormat.OpenXml);
                    foreach (string filePath in sourceFilePaths)
                    {
                        FileDelete(filePath);
                    }
                    // When some files were skipped, exit 9 if at least one sheet was written, or 1
                    // if every file was skipped and the book is empty.
                    return isIrregular ? ((0 < book.Sheets.Count) ? (int)Result.irregular : (int)Result.error) : (int)Result.normal;
                }
            }
            catch (Exception)
            {
                return (int)(Result.error);
            }
        }

        /// <summary>
        /// Deterministically delete the specified file.
        /// </summary>
        /// <remarks>
        /// Even if the File.Delete method is called, it may remain until subsequent processing.
        /// This method is used whenever there is dependency between subsequent processing.
        /// </remarks>
        /// <param name="filePath">File path to delete.</param>
        static void FileDelete(string filePath)
        {
            int retryCount = 0;
            // Deletion is retried with one-second waits, about eleven seconds at most, then
            // abandoned without an error.
            while (File.Exists(filePath))
            {
                try
                {
                    File.Delete(filePath);
                }
                catch { }

                if (File.Exists(filePath))
                {
                    if (retryCount <= 10)
                    {
                        System.Threading.Thread.Sleep(1000);
                        retryCount++;
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Write the data from csv into the sheet.
        /// </summary>
        /// <remarks>
        /// Although data is written without caring for modifying the format of the cell value,
        /// as of the beginning, Csv cannot fundamentally have its type specified.
        /// Since this is a very simple-made app, such a fine control is not to be done.
        /// </remarks>
        /// <param name="sheet">Target sheet.</param>
        /// <param name="parser">csv parser object could enumerate rows.</param>
        static void WriteSheet(XLSheet sheet, TextFieldParser parser)
        {
            // Each parsed line becomes one row, starting at row 0, with fields filling columns
            // from 0.
            int r = 0;
            while (!parser.EndOfData)
            {
                var fields = parser.ReadFields();
                for (int c = 0; c < fields.Length; c++)
                {
                    double num = double.MinValue;
                    // Text that parses as a double under the current culture is stored as a
                    // number, and anything else is stored as the original string.
                    if (double.TryParse(fields[c].ToString(), out num))
                    {
                        sheet[r, c].Value = num;
                    }
                    else
                    {
                        sheet[r, c].Value = fields[c];
                    }
                }
                r++;
            }

        }
    }
}
