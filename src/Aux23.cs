/*
 * Lays out and fills an Excel sheet that summarizes ISR and IVA retentions. CargaRET writes the
 * labels, the column totals, the borders, colors and merges, and the hidden or locked flags on
 * cells. CC1ISR fills the ISR rows with SUMAR.SI.CONJUNTO formulas over the CFDIR, CFDIE and DYP
 * sheets. Every formula is written through FormulaLocal, so Excel reads it in the user's own
 * language, and these Spanish function names depend on that.
 */
using GALLALIX.Properties;
using Microsoft.Office.Interop.Excel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALLALIX {
    partial class Aux23 {
        readonly Worksheet h5;
        public void CargaRET() {
            //Formato
            h23.Range["I2:K2,C5:D25,H4:K104"].NumberFormat = "#,##0";
            // Shows B3 as plain digits with no separator, so 1234 appears as 1234 rather than
            // 1,234.
            h23.Range["B3"].NumberFormat = "####";
            //FIN
            //Usabilidad
            h23.Range["B1"].Value = "RESUMEN DE RETENCIONES POR PERIODO DE PAGO";
            // B2 and B3 copy their values from the INICIO sheet.
            h23.Range["B2"].FormulaLocal = "=INICIO!B2";
            h23.Range["B3"].FormulaLocal = "=INICIO!C3";
            h23.Range["D3"].Value = "ACUMULADO";
            h23.Range["B4"].Value = "RETENCIONES ISR";
            // Each tax block follows the same order of rows: base, retention, paid or applied,
            // then difference. Rows 4-12 hold ISR, 13-21 hold IVA and 22-25 hold payroll ISR.
            // Column C holds the single-period figure and column D holds the value under the
            // ACUMULADO header.
            h23.Range["B5"].Value = "BASE RETENCIONES A CARGO";
            h23.Range["B6"].Value = "RETENCIONES A CARGO";
            h23.Range["B7"].Value = "RETENCIONES PAGADAS";
            h23.Range["B8"].Value = "DIF A CARGO(FAVOR)";
            h23.Range["B9"].Value = "BASE RETENCIONES A FAVOR";
            h23.Range["B10"].Value = "RETENCIONES A FAVOR";
            h23.Range["B11"].Value = "RETENCIONES APLICADAS";
            h23.Range["B12"].Value = "DIF A CARGO(FAVOR)";
            h23.Range["B13"].Value = "RETENCIONES IVA";
            h23.Range["B14"].Value = "BASE RETENCIONES A CARGO";
            h23.Range["B15"].Value = "RETENCIONES A CARGO";
            h23.Range["B16"].Value = "RETENCIONES PAGADAS";
            h23.Range["B17"].Value = "DIF A CARGO(FAVOR)";
            h23.Range["B18"].Value = "BASE RETENCIONES A FAVOR";
            h23.Range["B19"].Value = "RETENCIONES A FAVOR";
            h23.Range["B20"].Value = "RETENCIONES APLICADAS";
            h23.Range["B21"].Value = "DIF A CARGO(FAVOR)";
            h23.Range["B22"].Value = "RETENCIONES ISR (NOMINA)";
            h23.Range["B23"].Value = "RETENCIONES A CARGO";
            h23.Range["B24"].Value = "RETENCIONES PAGADAS";
            h23.Range["B25"].Value = "DIF A CARGO(FAVOR)";
            h23.Range["F1"].Value = "RETENCIONES X RFC";
            h23.Range["F3"].Value = "RFC";
            h23.Range["G3"].Value = "NOMBRE";
            h23.Range["H3"].Value = "BASE ISR";
            h23.Range["I3"].Value = "RET ISR";
            h23.Range["J3"].Value = "BASE IVA";
            h23.Range["K3"].Value = "RET IVA";
            // Each total covers only rows 4 to 104 of its column.
            h23.Range["H2"].FormulaLocal = "=SUMA(H4:H104)";
            h23.Range["I2"].FormulaLocal = "=SUMA(I4:I104)";
            h23.Range["J2"].FormulaLocal = "=SUMA(J4:J104)";
            h23.Range["K2"].FormulaLocal = "=SUMA(K4:K104)";
            //FIN
            //Formato
            h23.Range["C:D,H:K"].ColumnWidth = 14;
            h23.Range["F:F"].ColumnWidth = 16;
            h23.Range["B:B,G:G"].ColumnWidth = 30;
            // Puts dotted hairline borders around the summary block, the per-RFC totals row and
            // the per-RFC grid down to row 504.
            Range rang = h23.Range["B1:D26,F2:K2,F3:K504"];
            Borders borde = rang.Borders;
            borde.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDot;
            borde.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlHairline;
            h23.Range["B1:D1,F1:K1,B26:D26"].MergeCells = true;
            h23.Range["B1,F1,H1,C3,D3,F2,G2,F3:K3"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            h23.Range["F2,G2"].VerticalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            h23.Range["B2:B26"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            h23.Range["F2,G2"].Font.Size = 8;
            h23.Range["B1,F1"].Interior.Color = XlRgbColor.rgbBlack;
            h23.Range["B1,F1"].Font.Color = XlRgbColor.rgbWhite;
            h23.Range["C11,C20"].Interior.Color = XlRgbColor.rgbLightGray;
            h23.Range["B4:D4,B13:D13,B22:D22,B26,F3:K3"].Interior.Color = XlRgbColor.rgbLightSteelBlue;
            h23.Range["G2,D11,D20"].Interior.Color = XlRgbColor.rgbLightGreen;
            h23.Range["H2:K2"].Interior.Color = XlRgbColor.rgbGold;
            h23.Range["D3"].Interior.Color = XlRgbColor.rgbGray;
            h23.Range["D3"].Font.Color = XlRgbColor.rgbWhite;
            // FormulaHidden and Locked only take effect once the sheet is protected. After that,
            // G2 and E1:E26 stay editable.
            h23.Range["B2,B3,C5:D25,H2:K2,F4"].FormulaHidden = true;
            h23.Range["G2,E1:E26"].Locked = false;
            //FIN
        }
        public void CC1ISR() {
            // The text in cell AB1 becomes the last row number of each range. If AB1 is empty, the
            // text falls back to "2", so with AB1=150 the range is CFDIR!$O$2:$O150, and with no
            // value it is $O$2:$O2. NOu comes from h3 and feeds the CFDIR formulas, while NIn
            // comes from h2 and feeds the CFDIE formulas.
            string NIn = (h2.Range["AB1"].Value != null) ? h2.Range["AB1"].Value.ToString() : "2";
            string NOu = (h3.Range["AB1"].Value != null) ? h3.Range["AB1"].Value.ToString() : "2";
            // C5 sums column O where S>0 and L equals 1, while D5 instead requires L>0 and L<2.
            // For example, a row with L=1, S=500 and O=5000 adds 5000 to both cells.
            h23.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + NOu + ",CFDIR!S2:S" + NOu + ",\">0\",CFDIR!$L$2:$L" + NOu + ",1)";
            h23.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + NOu + ",CFDIR!S2:S" + NOu + ",\">0\",CFDIR!$L$2:$L" + NOu + ",\">0\",CFDIR!$L$2:$L" + NOu + ",\"<2\")";
            // Sums column S itself under the same L criteria, with no S>0 filter.
            h23.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + NOu + ",CFDIR!$L$2:$L" + NOu + ",1)";
            h23.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + NOu + ",CFDIR!$L$2:$L" + NOu + ",\">0\",CFDIR!$L$2:$L" + NOu + ",\"<2\")";
            // Adds the DYP columns I, J and K over rows 4-49. C7 counts rows where B equals 1, and
            // D7 counts rows where B<2.
            h23.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,1)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,1)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,1)";
            h23.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<2\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<2\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<2\")";
            // The difference is retention minus paid, so 1200-1000 gives 200 owed, and a negative
            // result is in favor.
            h23.Range["C8"].FormulaLocal = "=C6-C7";
            h23.Range["D8"].FormulaLocal = "=D6-D7";
            // Repeats the CFDIR pattern on CFDIE, with its row limit taken from NIn.
            h23.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + NIn + ",CFDIE!S2:S" + NIn + ",\">0\",CFDIE!$L$2:$L" + NIn + ",1)";
            h23.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + NIn + ",CFDIE!S2:S" + NIn + ",\">0\",CFDIE!$L$2:$L" + NIn + ",\">0\",CFDIE!$L$2:$L" + NIn + ",\"<2\")";
            h23.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + NIn + ",CFDIE!$L$2:$L" + NIn + ",1)";
            h23.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + NIn + ",CFDIE!$L$2:$L" + NIn + ",\">0\",CFDIE!$L$2:$L" + NIn + ",\"<2\")";
            // C11 and D11 receive no formula in this method, so C12 and D12 subtract whatever
            // those cells already hold.
            h23.Range["C12"].FormulaLocal = "=C10-C11";
            h23.Range["D12"].FormulaLocal = "=D10-D11";
            //FIN
        }
    }
}
