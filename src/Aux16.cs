using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GALLALIX
{
    /// <summary>
    /// Builds the TOPEAF sheet: one row per year with two amount caps.
    /// </summary>
    class Aux16
    {
        Excel.Worksheet h16;

        public Aux16()
        {
            // Requires a sheet named TOPEAF; a missing name throws when indexing Sheets.
            h16 = Globals.ThisWorkbook.Application.Sheets["TOPEAF"];
        }

        public void CargaTOPEAF()
        {
            h16["A2:A17"].NumberFormat = "####";
            h16["B2:B17,C2:C17"].NumberFormat = "#,###";
            h16["A1"].Value = "EJERCICIO";
            h16["B1"].Value = "MONTO N";
            h16["C1"].Value = "MONTO H";
            // Years 2011–2025 fill A2:A16. Row 17 is blanked but still falls inside the formatted
            // and bordered block.
            h16["A2"].Value = "2011";
            h16["A3"].Value = "2012";
            h16["A4"].Value = "2013";
            h16["A5"].Value = "2014";
            h16["A6"].Value = "2015";
            h16["A7"].Value = "2016";
            h16["A8"].Value = "2017";
            h16["A9"].Value = "2018";
            h16["A10"].Value = "2019";
            h16["A11"].Value = "2020";
            h16["A12"].Value = "2021";
            h16["A13"].Value = "2022";
            h16["A14"].Value = "2023";
            h16["A15"].Value = "2024";
            h16["A16"].Value = "2025";
            h16["A17"].Value = "";
            h16["B2"].Value = "175000";
            h16["B3"].Value = "175000";
            h16["B4"].Value = "175000";
            // 2014 and 2015 carry 130000 in column B; every other year carries 175000.
            h16["B5"].Value = "130000";
            h16["B6"].Value = "130000";
            h16["B7"].Value = "175000";
            h16["B8"].Value = "175000";
            h16["B9"].Value = "175000";
            h16["B10"].Value = "175000";
            h16["B11"].Value = "175000";
            h16["B12"].Value = "175000";
            h16["B13"].Value = "175000";
            h16["B14"].Value = "175000";
            h16["B15"].Value = "175000";
            h16["B16"].Value = "175000";
            // Column C starts at 2017. C2:C7 are never written, so any earlier contents stay in
            // place.
            h16["C8"].Value = "250000";
            h16["C9"].Value = "250000";
            h16["C10"].Value = "250000";
            h16["C11"].Value = "250000";
            h16["C12"].Value = "250000";
            h16["C13"].Value = "250000";
            h16["C14"].Value = "250000";
            h16["C15"].Value = "250000";
            h16["C16"].Value = "250000";
            // Row 20 is coloured and merged but given no text. Rows 18–19 fall between the table
            // and this band yet sit inside the border range.
            h16["A1:C1,A20:C20"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            h16["A20:C20"].MergeCells = true;
            h16["A1:C1"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            Excel.Range rt = h16["A1:C19"];
            Excel.Borders b = rt.Borders;
            b.LineStyle = Excel.XlLineStyle.xlDot;
            b.Weight = Excel.XlBorderWeight.xlHairline;
        }
    }
}
