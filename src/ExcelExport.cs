/*
 * Writes a string-to-string dictionary to a new Excel workbook as a two-column sheet, with a bold
 * header row and one pair per row in enumeration order, then saves it to the given path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ClosedXML.Excel;

namespace Morsecode
{
    class ExcelExport
    {
        internal bool PreserveToFile(Dictionary<string, string> Table, string Path)
        {
            try
            {
                using var wb = new XLWorkbook();
                IXLWorksheet ws = wb.Worksheets.Add("Morse chart (ITU)");

                // Row 1 holds the headers, so data starts at row 2; three entries fill rows 2 to
                // 4.
                int i = 2;
                ws.Cell("A1").Style.Font.Bold = true;
                ws.Cell("B1").Style.Font.Bold = true;
                ws.Cell("A1").Value = "Ascii character";
                ws.Cell("B1").Value = "Morse code";

                foreach (KeyValuePair<string, string> Pair in Table)
                {
                    ws.Cell("A" + i).SetValue(Pair.Key);
                    ws.Cell("B" + i).Value = Pair.Value;
                    i++;
                }

                wb.SaveAs(Path);

                // Reached only after the save succeeds; failures surface as exceptions rather than
                // false.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
