/*
 * Lays out a monthly VAT determination sheet on the worksheet in h24. It sets number formats,
 * writes Spanish row labels for collected and paid activities, the tax summary, bank movements and
 * receipt statistics, and adds month headers plus a year-total column. It also builds a side table
 * of base and VAT by RFC. Year totals in column N sum columns B to M of the same row, and Q2 and
 * R2 total the side table. Formulas go through FormulaLocal with the SUMA function name, so they
 * are parsed in the Excel user's language. Styling, unlocking and formula hiding come last; the
 * last two only act once the sheet is protected, which this method does not do.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    partial class Aux24
    {
        /// <summary>
        /// Target of every write in CargaIVAM. Because it is readonly it can only be set at
        /// declaration or in a constructor, and CargaIVAM dereferences it without a null check.
        /// </summary>
        private readonly Worksheet h24;
        private readonly Microsoft.Office.Interop.Excel.Worksheet h2;
        private readonly Microsoft.Office.Interop.Excel.Worksheet h3;

        public void CargaIVAM()
        {
            // The "@" text format keeps whatever is entered in R1 as literal text rather than a
            // number.
            h24.Range["R1"].NumberFormat = "@";
            // "####" shows the value without a thousands separator and shows nothing at all for
            // zero.
            h24.Range["A3"].NumberFormat = "####";
            // Two-decimal format for the bank rows 32 and 33 and for AD3:AD39; with "#,###.00" a
            // zero displays as ".00".
            h24.Range["B32:N33,AD3:AD39"].NumberFormat = "#,###.00";
            // Whole numbers with grouping cover the tax and statistics rows and the side table,
            // rows 2 to 1004 of Q and R.
            h24.Range["B5:N29,C5:C29,B37:N40,B42:N45,Q2:R1004"].NumberFormat = "#,##0";

            h24.Range["A1"].Value = "DETERMINACION DEL IMPUESTO AL VALOR AGREGADO MENSUAL";
            // A2 and A3 mirror cells on the sheet named INICIO, so their values change whenever
            // that sheet changes.
            h24.Range["A2"].Formula = "=INICIO!$B$2";
            h24.Range["A3"].Formula = "=INICIO!$C$3";
            // Columns B to M hold the twelve months in order and N holds the year, which the
            // N-column SUMA formulas below rely on.
            h24.Range["B3"].Value = "ENE";
            h24.Range["C3"].Value = "FEB";
            h24.Range["D3"].Value = "MAR";
            h24.Range["E3"].Value = "ABR";
            h24.Range["F3"].Value = "MAY";
            h24.Range["G3"].Value = "JUN";
            h24.Range["H3"].Value = "JUL";
            h24.Range["I3"].Value = "AGO";
            h24.Range["J3"].Value = "SEP";
            h24.Range["K3"].Value = "OCT";
            h24.Range["L3"].Value = "NOV";
            h24.Range["M3"].Value = "DIC";
            h24.Range["N3"].Value = "EJER";
            // Rows 4, 11, 18 and 21 are section headings that get a beige fill later, and rows 30
            // and 34 stay empty as separators.
            h24.Range["A4"].Value = "ACTIVIDADES COBRADAS";
            h24.Range["A5"].Value = "CFDI COBRADOS al 16 %";
            h24.Range["A6"].Value = "CFDI COBRADOS al 08 %";
            h24.Range["A7"].Value = "CFDI COBRADOS al 0 %";
            h24.Range["A8"].Value = "CFDI COBRADOS EXENTOS";
            h24.Range["A9"].Value = "CFDI Notas de Credito (-)";
            h24.Range["A10"].Value = "MONTO DEL AJUSTE X COBROS SIN COMPLEMENTO (16%) ";
            h24.Range["A11"].Value = "ACTIVIDADES PAGADAS";
            h24.Range["A12"].Value = "CFDI PAGADOS al 16 %";
            h24.Range["A13"].Value = "CFDI PAGADOS al 08 %";
            h24.Range["A14"].Value = "CFDI PAGADOS al 0 %";
            h24.Range["A15"].Value = "CFDI PAGADOS EXENTOS O NO OBLIGADOS";
            h24.Range["A16"].Value = "CFDI Notas de Credito (-)";
            h24.Range["A17"].Value = "MONTO DEL AJUSTE X PAGOS SIN COMPLEMENTO (16%)";
            h24.Range["A18"].Value = "RESUMEN DE ACTIVIDADES";
            h24.Range["A19"].Value = "Total Actos o Act COBRADAS";
            h24.Range["A20"].Value = "Total Actos o Act PAGADAS";
            h24.Range["A21"].Value = "RESUMEN IMPUESTO Y RETENCIONES";
            h24.Range["A22"].Value = "IVA Trasladado";
            h24.Range["A23"].Value = "IVA Acreditable";
            h24.Range["A24"].Value = "IVA Retenido a CARGO";
            h24.Range["A25"].Value = "IVA Retenido a FAVOR";
            h24.Range["A26"].Value = "Acreditamientos de Saldos a FAVOR";
            h24.Range["A27"].Value = "IVA A CARGO (FAVOR)";
            h24.Range["A28"].Value = "DECLARACIONES Y PAGOS (DEL MES)";
            h24.Range["A29"].Value = "DIFERENCIA A CARGO (FAVOR)";
            h24.Range["A31"].Value = "RESUMEN DE MOVIMIENTOS BANCARIOS X CFDI";
            h24.Range["A32"].Value = "DEPOSITOS X CFDIE COBRADOS (MXN)";
            h24.Range["A33"].Value = "SALIDAS X CFDIR PAGADOS (MXN)";
            h24.Range["A35"].Value = "ESTADISTICA DE COMPROBANTES FISCALES";
            h24.Range["A36"].Value = "CFDIE COBRADOS";
            h24.Range["A37"].Value = "Expedidos PUE #";
            h24.Range["A38"].Value = "Expedidos PUE $";
            h24.Range["A39"].Value = "En Complementos de Pago Expedidos #";
            h24.Range["A40"].Value = "En Complementos de Pago Expedidos $";
            h24.Range["A41"].Value = "CFDIR PAGADOS";
            h24.Range["A42"].Value = "Recibidos PUE #";
            h24.Range["A43"].Value = "Recibidos PUE $";
            h24.Range["A44"].Value = "En Complementos de Pago Recibidos #";
            h24.Range["A45"].Value = "En Complementos de Pago Recibidos $";

            // The side table uses P to R, with headers on row 3, totals on row 2 and data rows
            // from 4 to 1004.
            h24.Range["P1"].Value = "ACTIVIDADES PAGADAS X RFC DEL MES --->";
            h24.Range["P3"].Value = "RFC";
            h24.Range["Q3"].Value = "BASE FISCAL";
            h24.Range["R3"].Value = "IVA";

            // Each row total covers the twelve month cells of its row; for example, N5 = B5 + C5 +
            // … + M5. Heading rows (4, 11, 18, 21) and empty rows get no total.
            h24.Range["N5"].FormulaLocal = "=SUMA(B5:M5)";
            h24.Range["N6"].FormulaLocal = "=SUMA(B6:M6)";
            h24.Range["N7"].FormulaLocal = "=SUMA(B7:M7)";
            h24.Range["N8"].FormulaLocal = "=SUMA(B8:M8)";
            h24.Range["N9"].FormulaLocal = "=SUMA(B9:M9)";
            h24.Range["N10"].FormulaLocal = "=SUMA(B10:M10)";
            h24.Range["N12"].FormulaLocal = "=SUMA(B12:M12)";
            h24.Range["N13"].FormulaLocal = "=SUMA(B13:M13)";
            h24.Range["N14"].FormulaLocal = "=SUMA(B14:M14)";
            h24.Range["N15"].FormulaLocal = "=SUMA(B15:M15)";
            h24.Range["N16"].FormulaLocal = "=SUMA(B16:M16)";
            h24.Range["N17"].FormulaLocal = "=SUMA(B17:M17)";
            h24.Range["N19"].FormulaLocal = "=SUMA(B19:M19)";
            h24.Range["N20"].FormulaLocal = "=SUMA(B20:M20)";
            h24.Range["N22"].FormulaLocal = "=SUMA(B22:M22)";
            h24.Range["N23"].FormulaLocal = "=SUMA(B23:M23)";
            h24.Range["N24"].FormulaLocal = "=SUMA(B24:M24)";
            h24.Range["N25"].FormulaLocal = "=SUMA(B25:M25)";
            h24.Range["N26"].FormulaLocal = "=SUMA(B26:M26)";
            h24.Range["N27"].FormulaLocal = "=SUMA(B27:M27)";
            h24.Range["N28"].FormulaLocal = "=SUMA(B28:M28)";
            h24.Range["N29"].FormulaLocal = "=SUMA(B29:M29)";
            h24.Range["N32"].FormulaLocal = "=SUMA(B32:M32)";
            h24.Range["N33"].FormulaLocal = "=SUMA(B33:M33)";
            h24.Range["N37"].FormulaLocal = "=SUMA(B37:M37)";
            h24.Range["N38"].FormulaLocal = "=SUMA(B38:M38)";
            h24.Range["N39"].FormulaLocal = "=SUMA(B39:M39)";
            h24.Range["N40"].FormulaLocal = "=SUMA(B40:M40)";
            h24.Range["N42"].FormulaLocal = "=SUMA(B42:M42)";
            h24.Range["N43"].FormulaLocal = "=SUMA(B43:M43)";
            h24.Range["N44"].FormulaLocal = "=SUMA(B44:M44)";
            h24.Range["N45"].FormulaLocal = "=SUMA(B45:M45)";

            // Only rows 4 to 1004 are summed, so entries below row 1004 are left out of the RFC
            // totals.
            h24.Range["Q2"].FormulaLocal = "=SUMA(Q4:Q1004)";
            h24.Range["R2"].FormulaLocal = "=SUMA(R4:R1004)";

            h24.Range["A1:N1,P1:Q1,A31:C31,A35:C35"].MergeCells = true;
            // P1 is also merged with Q1 above, so centering P1 centers the title across both
            // cells.
            h24.Range["A1,R1,P1,A31,A35,B3:N3,P3:R3"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            h24.Range["A2:A3:A29,A32:A33"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            // The narrow columns O and U:AA act as spacers between the main grid, the side table
            // and the AB:AN block.
            h24.Range["O:O,U:AA"].ColumnWidth = 4;
            h24.Range["A:A"].ColumnWidth = 46;
            h24.Range["B:N,P:T,AB:AN"].ColumnWidth = 14;
            h24.Range["P1"].Font.Size = 8;
            h24.Range["A1,A31,A35"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbBlack;
            h24.Range["A1,A31,A35"].Font.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbWhite;
            h24.Range["B3:N3,P3:R3"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbGray;
            h24.Range["B3:N3,P3:R3"].Font.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbWhite;
            h24.Range["A10,A17,A26,A36,A41"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightGray;
            h24.Range["A4:N4,A11:N11,A18:N18,A21:N21"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbBeige;
            // Gold marks the side-table totals and the monthly VAT payable or in favor row, 27.
            h24.Range["Q2:R2,B27:N27"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbGold;
            h24.Range["A30:N30,A34:N34,A46:N46"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightSteelBlue;
            // The green fill marks the three manual adjustment rows, 10, 17 and 26, which are the
            // same cells unlocked below.
            h24.Range["B10:M10,B17:M17,B26:M26"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightGreen;
            // Dotted hairline borders cover the main grid through row 46 and the whole side table
            // down to row 1004.
            var _Range = h24.Range["A1:N46,P1:R1004"];
            var _Borders = _Range.Borders;
            _Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDot;
            _Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlHairline;
            // Only these adjustment cells stay editable once the sheet is protected; every other
            // cell keeps Excel's default locked state.
            h24.Range["B10:M10,B17:M17,B26:M26"].Locked = false;
            // Hides the formulas of the computed and linked cells from the formula bar under
            // protection; the cells still show their results.
            h24.Range["A2,A3,B2:N25,P4,B27:N29,B32:N33,B37:N45,Q4:R1004"].FormulaHidden = true;

        }
    }
}
