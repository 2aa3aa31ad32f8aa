using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GALLALIX
{
    class Aux15
    {
        /// <summary>
        /// TIPOAF sheet, resolved once in the constructor and reused by every write in CargaTIPOAF.
        /// </summary>
        Excel.Worksheet h15;

        public Aux15()
        {
            // Looks the sheet up by name, so a missing TIPOAF sheet fails here before anything is
            // written.
            h15 = Globals.ThisWorkbook.Application.Sheets["TIPOAF"];
        }

        /// <summary>
        /// Rewrites only the cells it names and clears nothing else, so calling it again just
        /// restores the same content.
        /// </summary>
        public void CargaTIPOAF()
        {
            // With this format a zero total shows as an empty cell, so a type with no matching
            // DEPAF rows appears blank rather than 0.
            h15.Range["E2:G16"].NumberFormat = "#,###";
            h15.Range["A1"].Value = "TIPO DE ACTIVO";
            h15.Range["B1"].Value = "#TIPO";
            // These type numbers are the keys that every E to G formula compares against DEPAF
            // column I, so changing one changes which rows that line sums.
            h15.Range["B2"].Value = "1";
            h15.Range["B3"].Value = "2";
            h15.Range["B4"].Value = "3";
            h15.Range["B5"].Value = "4";
            h15.Range["B6"].Value = "5";
            h15.Range["B7"].Value = "6";
            h15.Range["B8"].Value = "7";
            h15.Range["B9"].Value = "8";
            h15.Range["B10"].Value = "9";
            h15.Range["B11"].Value = "10";
            h15.Range["B12"].Value = "11";
            h15.Range["B13"].Value = "12";
            h15.Range["B14"].Value = "13";
            h15.Range["B15"].Value = "14";
            h15.Range["B16"].Value = "15";
            h15.Range["C1"].Value = "% DEP CONT";
            h15.Range["D1"].Value = "% DEP FIS";
            h15.Range["E1"].Value = "T MOI";
            h15.Range["F1"].Value = "T DEP CONT";
            h15.Range["G1"].Value = "T DEP FISCAL";
            h15.Range["D17"].Value = "SUMAS: >";

            h15.Range["E2"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B2,DEPAF!$F$5:$F$1500)";
            h15.Range["E3"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B3,DEPAF!$F$5:$F$1500)";
            h15.Range["E4"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B4,DEPAF!$F$5:$F$1500)";
            h15.Range["E5"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B5,DEPAF!$F$5:$F$1500)";
            h15.Range["E6"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B6,DEPAF!$F$5:$F$1500)";
            h15.Range["E7"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B7,DEPAF!$F$5:$F$1500)";
            h15.Range["E8"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B8,DEPAF!$F$5:$F$1500)";
            h15.Range["E9"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B9,DEPAF!$F$5:$F$1500)";
            h15.Range["E10"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B10,DEPAF!$F$5:$F$1500)";
            h15.Range["E11"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B11,DEPAF!$F$5:$F$1500)";
            h15.Range["E12"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B12,DEPAF!$F$5:$F$1500)";
            h15.Range["E13"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B13,DEPAF!$F$5:$F$1500)";
            h15.Range["E14"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B14,DEPAF!$F$5:$F$1500)";
            h15.Range["E15"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B15,DEPAF!$F$5:$F$1500)";
            h15.Range["E16"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!B16,DEPAF!$F$5:$F$1500)";
            // Totals only the fifteen type rows, next to the label written to D17.
            h15.Range["E17"].FormulaLocal = "=SUMA(E2:E16)";

            // Same matching rule as column E, but it sums DEPAF column Q.
            h15.Range["F2"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B2,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F3"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B3,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F4"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B4,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F5"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B5,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F6"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B6,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F7"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B7,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F8"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B8,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F9"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B9,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F10"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B10,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F11"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B11,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F12"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B12,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F13"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B13,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F14"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B14,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F15"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B15,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F16"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B16,DEPAF!$Q$5:$Q$1500)";
            h15.Range["F17"].FormulaLocal = "=SUMA(F2:F16)";

            // Third total per type, summing DEPAF column AD.
            h15.Range["G2"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B2,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G3"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B3,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G4"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B4,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G5"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B5,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G6"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B6,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G7"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B7,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G8"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B8,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G9"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B9,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G10"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B10,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G11"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B11,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G12"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B12,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G13"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B13,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G14"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B14,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G15"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B15,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G16"].FormulaLocal = "=SUMAR.SI(DEPAF!$I$5:$I$1500,TIPOAF!$B16,DEPAF!$AD$5:$AD$1500)";
            h15.Range["G17"].FormulaLocal = "=SUMA(G2:G16)";

            h15.Range["A:A"].ColumnWidth = 32;
            h15.Range["B:B"].ColumnWidth = 6;
            h15.Range["C:G"].ColumnWidth = 14;
            // The comma in the range string joins two areas, so one call styles both the header
            // row and D17.
            h15.Range["A1:G1,D17"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            h15.Range["B:B"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            h15.Range["A1:G1,A17:G17"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            h15.Range["A2:A16,C2:D16"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;

            // Borders cover the body plus D17:G17 only, so A17:C17 is shaded but has no border.
            Excel.Range rt = h15.Range["A1:G16,D17:G17"];
            Excel.Borders b = rt.Borders;
            b.LineStyle = Excel.XlLineStyle.xlDot;
            b.Weight = Excel.XlBorderWeight.xlHairline;

            // Locked and FormulaHidden take effect only once the sheet is protected, which this
            // method does not do. After that, only columns A, C and D can be edited and the E:G
            // formulas stay hidden.
            h15.Range["A2:A16,C2:C16,D2:D16"].Locked = false;
            h15.Range["E2:G16,E17:G17"].FormulaHidden = true;
        }
    }
}
