/*
 * Checks that saving replaces a file's whole content, that reading a missing file throws, and that
 * the chart export has a bold header row followed by one row per entry.
 */
using System;
using System.IO;
using ClosedXML.Excel;
using Xunit;

namespace Morsecode.Tests
{
    public class Tests
    {
        [Fact]
        public void ExportReplacesTheFile()
        {
            string path = Path.GetTempFileName();
            FileManager files = new FileManager();
            files.Export(path, "a longer text");
            // The shorter second write must leave no tail of the first text behind.
            files.Export(path, "short");
            Assert.Equal("short", files.Import(path));
            Assert.Throws<FileNotFoundException>(() => files.Import(path + ".missing"));
        }

        [Fact]
        public void PreserveToFileWritesTheChart()
        {
            string path = Path.GetTempFileName() + ".xlsx";
            new ExcelExport().PreserveToFile(MainForm.Chart, path);
            IXLWorksheet ws = new XLWorkbook(path).Worksheet("Morse chart (ITU)");
            Func<int, string> row = r => ws.Cell(r, 1).GetString() + ws.Cell(r, 2).GetString();
            Assert.Equal("Ascii characterMorse code", row(1));
            Assert.True(ws.Cell(1, 1).Style.Font.Bold && ws.Cell(1, 2).Style.Font.Bold);
            Assert.Equal("A.-", row(2));
            // Row 42 holds the 41st entry, the apostrophe, which follows 26 letters, ten digits
            // and four marks.
            Assert.Equal("'.----.", row(42));
            // One header row plus 49 entries puts the last used row at 50.
            Assert.Equal(MainForm.Chart.Count + 1, ws.LastRowUsed().RowNumber());
        }
    }
}
