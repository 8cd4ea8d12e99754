/*
 * Runs the ExcelConversion program end to end by invoking its Main on a temporary folder of CSV
 * files. The files are merged into one workbook named after the folder, with one sheet per file
 * named after that file, and converted files are removed. The exit code is 0 when every file
 * converts, 9 when some are skipped and 1 when all are skipped. The folder sits one level inside a
 * unique directory, so the workbook name is fixed while tests stay isolated.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using ClosedXML.Excel;
using Xunit;

namespace CampaignEditor.Tests
{
    public class ExcelConversionTests : IDisposable
    {
        static readonly Encoding ShiftJis = Encoding.GetEncoding("Shift_JIS");
        readonly string _folder;

        public ExcelConversionTests()
        {
            _folder = Path.Combine(Path.GetTempPath(), "excelconv-" + Guid.NewGuid().ToString("N"), "May");
            Directory.CreateDirectory(_folder);
        }

        /// <summary>
        /// Deletes the unique parent directory, which removes the May folder and its workbook with
        /// it.
        /// </summary>
        public void Dispose() => Directory.Delete(Path.GetDirectoryName(_folder), true);

        // Runs the program's own Main (part 015) as `ExcelConversion.exe <folder>`.
        static int Run(params string[] args)
        {
            // Main is static and not public, so it is found by reflection; its return value is the
            // exit code.
            var main = Assembly.Load("ExcelConversion").GetType("ExcelConversion.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            return (int)main.Invoke(null, new object[] { args });
        }

        void WriteCsv(string name, string text) => File.WriteAllText(Path.Combine(_folder, name), text, ShiftJis);

        [Fact]
        public void Main_MergesShiftJisCsvFilesIntoOneSheetEach_AndRemovesThem()
        {
            WriteCsv("キャンペーン.csv", "名前,クリック数\r\n春のセール,12\r\n");
            WriteCsv("広告.csv", "見出し,費用\r\n夏,3.5\r\n");

            Assert.Equal(0, Run(_folder));

            Assert.Empty(Directory.GetFiles(_folder, "*.csv"));
            using (var book = new XLWorkbook(Path.Combine(_folder, "May.xlsx")))
            {
                Assert.Equal(2, book.Worksheets.Count);
                var campaign = book.Worksheet("キャンペーン");
                Assert.Equal("春のセール", campaign.Cell(2, 1).GetString());
                // Numeric text becomes a number cell rather than a string.
                Assert.Equal(XLDataType.Number, campaign.Cell(2, 2).DataType);
                Assert.Equal(12.0, campaign.Cell(2, 2).GetDouble());
                Assert.Equal(3.5, book.Worksheet("広告").Cell(2, 2).GetDouble());
            }
        }

        [Fact]
        public void Main_SkipsFileWhoseNameIsNoSheetName_AndExits9()
        {
            WriteCsv("ok.csv", "a,1\r\n");
            // Square brackets are not allowed in sheet names, so this file stays in place and
            // produces no sheet.
            WriteCsv("bad[1].csv", "b,2\r\n");

            Assert.Equal(9, Run(_folder));

            Assert.Equal(new[] { "bad[1].csv" }, Array.ConvertAll(Directory.GetFiles(_folder, "*.csv"), Path.GetFileName));
            using (var book = new XLWorkbook(Path.Combine(_folder, "May.xlsx")))
            {
                Assert.Single(book.Worksheets);
                Assert.Equal("ok", book.Worksheet(1).Name);
            }
        }

        [Fact]
        public void Main_ReadsTabSeparatedFilesInAnotherEncoding_AndExits1WhenEveryFileIsSkipped()
        {
            // The second argument names the encoding. Because the fields are tab-separated, 1,200
            // is one field and is read as the number 1200.
            File.WriteAllText(Path.Combine(_folder, "report.csv"), "見出し\t費用\r\n夏\t1,200\r\n", Encoding.UTF8);

            Assert.Equal(0, Run(_folder, "UTF-8"));
            using (var book = new XLWorkbook(Path.Combine(_folder, "May.xlsx")))
            {
                Assert.Equal("夏", book.Worksheet("report").Cell(2, 1).GetString());
                Assert.Equal(1200.0, book.Worksheet("report").Cell(2, 2).GetDouble());
            }

            // The successful run removed report.csv, so this is the only file left. Skipping it
            // means every file was skipped.
            WriteCsv("a*b.csv", "x,1\r\n");
            Assert.Equal(1, Run(_folder));
            Assert.True(File.Exists(Path.Combine(_folder, "a*b.csv")));
        }
    }
}
