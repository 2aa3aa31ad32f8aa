/*
 * Fills the TOPEAF worksheet with a fixed table: years 2011 to 2025 in column A and constant
 * amounts in columns B and C, followed by number formats, header shading and dotted borders. The
 * constructor binds the sheet by name, and CargaTOPEAF writes everything in one call with no
 * formulas.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GALLALIX
{
    class Aux16
    {
        /// <summary>
        /// TOPEAF sheet, looked up once when the object is created.
        /// </summary>
        Excel.Worksheet h16;

        public Aux16()
        {
            h16 = Globals.ThisWorkbook.Application.Sheets["TOPEAF"];
        }

        public void CargaTOPEAF()
        {
            // No digit grouping here, so a year reads as 2011 rather than 2,011. B and C use
            // grouping, so 175000 displays as 175,000.
            h16.Range["A2:A17"].NumberFormat = "####";
            h16.Range["B2:B17,C2:C17"].NumberFormat = "#,###";
            h16.Range["A1"].Value = "EJERCICIO";
            h16.Range["B1"].Value = "MONTO N";
            h16.Range["C1"].Value = "MONTO H";
            h16.Range["A2"].Value = "2011";
            h16.Range["A3"].Value = "2012";
            h16.Range["A4"].Value = "2013";
            h16.Range["A5"].Value = "2014";
            h16.Range["A6"].Value = "2015";
            h16.Range["A7"].Value = "2016";
            h16.Range["A8"].Value = "2017";
            h16.Range["A9"].Value = "2018";
            h16.Range["A10"].Value = "2019";
            h16.Range["A11"].Value = "2020";
            h16.Range["A12"].Value = "2021";
            h16.Range["A13"].Value = "2022";
            h16.Range["A14"].Value = "2023";
            h16.Range["A15"].Value = "2024";
            h16.Range["A16"].Value = "2025";
            // Row 17 gets the same formats as the year rows, but its year cell is set empty.
            h16.Range["A17"].Value = "";
            h16.Range["B2"].Value = "175000";
            h16.Range["B3"].Value = "175000";
            h16.Range["B4"].Value = "175000";
            h16.Range["B5"].Value = "130000";
            h16.Range["B6"].Value = "130000";
            h16.Range["B7"].Value = "175000";
            h16.Range["B8"].Value = "175000";
            h16.Range["B9"].Value = "175000";
            h16.Range["B10"].Value = "175000";
            h16.Range["B11"].Value = "175000";
            h16.Range["B12"].Value = "175000";
            h16.Range["B13"].Value = "175000";
            h16.Range["B14"].Value = "175000";
            h16.Range["B15"].Value = "175000";
            h16.Range["B16"].Value = "175000";
            // Column C is written only for the 2017 to 2025 rows, and C2:C7 keep whatever they
            // held before.
            h16.Range["C8"].Value = "250000";
            h16.Range["C9"].Value = "250000";
            h16.Range["C10"].Value = "250000";
            h16.Range["C11"].Value = "250000";
            h16.Range["C12"].Value = "250000";
            h16.Range["C13"].Value = "250000";
            h16.Range["C14"].Value = "250000";
            h16.Range["C15"].Value = "250000";
            h16.Range["C16"].Value = "250000";
            // Row 20 is shaded and merged across A to C, but it lies outside the bordered A1:C19
            // block.
            h16.Range["A1:C1,A20:C20"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            h16.Range["A20:C20"].MergeCells = true;
            h16.Range["A1:C1"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            Excel.Range rt = h16.Range["A1:C19"];
            Excel.Borders b = rt.Borders;
            b.LineStyle = Excel.XlLineStyle.xlDot;
            b.Weight = Excel.XlBorderWeight.xlHairline;
        }
    }
}
