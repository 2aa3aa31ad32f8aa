/*
 * Builds and fills the ISRM worksheet, a month-by-month grid of provisional income tax payments,
 * by writing labels, formats and Spanish-locale formulas through Excel interop. CargaISRM lays out
 * the sheet: number formats, row labels in column A, month headers in B4:M4, lookups into the DYP
 * sheet for rows 27 and 28, colours and protection flags. Each of CB through CM then writes the
 * formulas for one month column, B for the first month through M for the twelfth, and reads the
 * last data row of CFDIE and CFDIC at the time of the call. The columns chain: rows 11, 15, 20 and
 * 23 of each month add to the same row of the column on its left, so later months carry running
 * totals from the first.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    /// <summary>
    /// Holds three worksheet references. Every method writes only to h19, and h2 and h4 are read
    /// only for their last-row markers; the formulas reach CFDIE, CFDIC, DYP, FUTI and INICIO by
    /// sheet name inside the formula text.
    /// </summary>
    class Aux19
    {
        /// <summary>
        /// These sheets are looked up by name in field initializers, which run when an Aux19 is
        /// constructed, so CFDIE, CFDIC and ISRM must already exist in the workbook at that point.
        /// </summary>
        Excel.Worksheet h2 = Globals.ThisWorkbook.Application.Sheets["CFDIE"];
        Excel.Worksheet h4 = Globals.ThisWorkbook.Application.Sheets["CFDIC"];
        Excel.Worksheet h19 = Globals.ThisWorkbook.Application.Sheets["ISRM"];
        /// <summary>
        /// Written as a plain number into row 17 of each month column; row 17's "##%" format shows
        /// 0.3 as 30%. The field is public, so a caller can change it before calling CB..CM, and
        /// only the columns written after the change get the new value.
        /// </summary>
        public double tasa = 0.3;

        //LLENANDO LA ESTRUCTURA Y ETIQUETAS DEL ISRM, PRIMERO LOS TITULOS, ETIQUETAS, FORMATOS DE TODAS LAS CELDAS Y BLOQUEOS
        public void CargaISRM()
        {
            // Sets formats before any values go in. A3 shows as a bare number with no separators.
            // The money rows B5:M11, B13:M16 and B18:M24 get thousands separators and no decimals.
            // Row 12 keeps four decimals for the factor, and row 17 shows a percentage.
            h19.Cells[3, 1].NumberFormat = "####";
            h19.Range["B5:M11,B13:M16,B18:M24"].NumberFormat = "#,##0";
            h19.Range["B12:M12"].NumberFormat = "0.0000";
            h19.Range["B17:M17"].NumberFormat = "##%";
            // String.Format with no arguments returns the pattern unchanged, so row 28 simply gets
            // a day/month/year display format.
            h19.Range["B28:M28"].NumberFormat = String.Format("dd/MM/yyyy");

            h19.Cells[1, 1] = "CALCULO DE LOS PAGOS PROVISIONALES MENSUALES DE ISR";
            // A2 and A3 mirror INICIO!B2 and INICIO!C3. A3 also feeds the calculation: the row 5
            // and 6 formulas from CB..CM join it with a two-digit month to build their match key.
            // If A3 is empty, the key is just the month digits.
            h19.Cells[2, 1].Formula = "=INICIO!B2";
            h19.Cells[3, 1].Formula = "=INICIO!C3";

            h19.Cells[4, 1] = "CONCEPTOS FISCALES";
            // Column B is the first month and M the twelfth. The methods CB, CC, … CM write the
            // formulas for the column matching the last letter of their name.
            h19.Cells[4, 2] = "ENE";
            h19.Cells[4, 3] = "FEB";
            h19.Cells[4, 4] = "MAR";
            h19.Cells[4, 5] = "ABR";
            h19.Cells[4, 6] = "MAY";
            h19.Cells[4, 7] = "JUN";
            h19.Cells[4, 8] = "JUL";
            h19.Cells[4, 9] = "AGO";
            h19.Cells[4, 10] = "SEP";
            h19.Cells[4, 11] = "OCT";
            h19.Cells[4, 12] = "NOV";
            h19.Cells[4, 13] = "DIC";

            // Rows 5 to 24 are the calculation rows that CB..CM fill. Rows 25 to 28 hold filing
            // information: a heading, a status row left for the user, and the DYP lookups written
            // below.
            h19.Cells[5, 1] = "CFDIs de Ingresos";
            h19.Cells[6, 1] = "CFDIs Cancelados";
            h19.Cells[7, 1] = "Anticipos de Clientes";
            h19.Cells[8, 1] = "Ganancia Cambiaria";
            h19.Cells[9, 1] = "Otros Ingresos Acumulables";
            h19.Cells[10, 1] = "Suma Ingresos Acum MES";
            h19.Cells[11, 1] = "Suma Ingresos Acum PERIODO";
            h19.Cells[12, 1] = "Factor de Utilidad";
            h19.Cells[13, 1] = "Utilidad Fiscal Calculada";
            h19.Cells[14, 1] = "Amort de Perdidas + PTU Pagada MES";
            h19.Cells[15, 1] = "Amort de Perdidas + PTU Pagada PERIODO";
            h19.Cells[16, 1] = "Resultado Fiscal";
            h19.Cells[17, 1] = "Tasa ISR Aplicable";
            h19.Cells[18, 1] = "Pago Provisional Calculado";
            h19.Cells[19, 1] = "Retenciones ISR MES (favor)";
            h19.Cells[20, 1] = "Retenciones ISR PERIODO (favor)";
            h19.Cells[21, 1] = "Pago Provisional Determinado";
            h19.Cells[22, 1] = "Pago Provisional Declarado(MES)";
            h19.Cells[23, 1] = "Pagos Provisionals Declarados(ACUM)";
            h19.Cells[24, 1] = "Diferencia Acumulada";
            h19.Cells[25, 1] = "INF PARA DECLARACION ANUAL";
            h19.Cells[26, 1] = "Estatus de Declaracion";
            h19.Cells[27, 1] = "Numero de Operacion";
            h19.Cells[28, 1] = "Fecha de Presentacion";
            // FormulaLocal makes Excel read the formula in the user's locale language; K29 shows
            // INICIO!B5 and is merged across K29:M29 further down.
            h19.Cells[29, 11].FormulaLocal = "=INICIO!B5";

            h19.Cells[1, 26] = 1;
            h19.Cells[2, 26] = 2;
            h19.Cells[3, 26] = 3;
            h19.Cells[4, 26] = 4;
            h19.Cells[5, 26] = 5;
            h19.Cells[6, 26] = 6;
            h19.Cells[7, 26] = 7;
            h19.Cells[8, 26] = 8;
            h19.Cells[9, 26] = 9;
            h19.Cells[10, 26] = 10;
            h19.Cells[11, 26] = 11;
            h19.Cells[12, 26] = 12;

            // Row 27: BUSCARX, the Spanish-locale XLOOKUP, finds the month number (1 for B through
            // 12 for M) in DYP!B5:B49 and returns column D from the same DYP row. SI.ERROR shows
            // "-" when the month is not listed. If a month appears more than once, the first match
            // from the top is used.
            h19.Range["B27"].FormulaLocal = "=SI.ERROR(BUSCARX(1,DYP!$B$5:$B$49,DYP!$D$5:$D$49),\"-\")";
            h19.Range["C27"].FormulaLocal = "=SI.ERROR(BUSCARX(2,DYP!$B$5:$B$49,DYP!$D$5:$D$49),\"-\")";
            h19.Range["D27"].FormulaLocal = "=SI.ERROR(BUSCARX(3,DYP!$B$5:$B$49,DYP!$D$5:$D$49),\"-\")";
            h19.Range["E27"].FormulaLocal = "=SI.ERROR(BUSCARX(4,DYP!$B$5:$B$49,DYP!$D$5:$D$49),\"-\")";
            h19.Range["F27"].FormulaLocal = "=SI.ERROR(BUSCARX(5,DYP!$B$5:$B$49,DYP!$D$5:$D$49),\"-\")";
            h19.Range["G27"].FormulaLocal = "=SI.ERROR(BUSCARX(6,DYP!$B$5:$B$49,DYP!$D$5:$D$49),\"-\")";
            h19.Range["H27"].FormulaLocal = "=SI.ERROR(BUSCARX(7,DYP!$B$5:$B$49,DYP!$D$5:$D$49),\"-\")";
            h19.Range["I27"].FormulaLocal = "=SI.ERROR(BUSCARX(8,DYP!$B$5:$B$49,DYP!$D$5:$D$49),\"-\")";
            h19.Range["J27"].FormulaLocal = "=SI.ERROR(BUSCARX(9,DYP!$B$5:$B$49,DYP!$D$5:$D$49),\"-\")";
            h19.Range["K27"].FormulaLocal = "=SI.ERROR(BUSCARX(10,DYP!$B$5:$B$49,DYP!$D$5:$D$49),\"-\")";
            h19.Range["L27"].FormulaLocal = "=SI.ERROR(BUSCARX(11,DYP!$B$5:$B$49,DYP!$D$5:$D$49),\"-\")";
            h19.Range["M27"].FormulaLocal = "=SI.ERROR(BUSCARX(12,DYP!$B$5:$B$49,DYP!$D$5:$D$49),\"-\")";
            // Row 28 does the same lookup against DYP column A, and runs it twice. The first run
            // is compared with the unquoted 00/01/1900, which Excel evaluates as a division equal
            // to zero. That is the value an empty column A cell returns, and in that case the text
            // "0" is shown. Otherwise the second run returns the value. A missing month gives "-",
            // which fails the comparison and is passed through as "-".
            h19.Range["B28"].FormulaLocal = "=SI(SI.ERROR(BUSCARX(1,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\")=00/01/1900,\"0\",SI.ERROR(BUSCARX(1,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\"))";
            h19.Range["C28"].FormulaLocal = "=SI(SI.ERROR(BUSCARX(2,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\")=00/01/1900,\"0\",SI.ERROR(BUSCARX(2,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\"))";
            h19.Range["D28"].FormulaLocal = "=SI(SI.ERROR(BUSCARX(3,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\")=00/01/1900,\"0\",SI.ERROR(BUSCARX(3,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\"))";
            h19.Range["E28"].FormulaLocal = "=SI(SI.ERROR(BUSCARX(4,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\")=00/01/1900,\"0\",SI.ERROR(BUSCARX(4,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\"))";
            h19.Range["F28"].FormulaLocal = "=SI(SI.ERROR(BUSCARX(5,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\")=00/01/1900,\"0\",SI.ERROR(BUSCARX(5,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\"))";
            h19.Range["G28"].FormulaLocal = "=SI(SI.ERROR(BUSCARX(6,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\")=00/01/1900,\"0\",SI.ERROR(BUSCARX(6,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\"))";
            h19.Range["H28"].FormulaLocal = "=SI(SI.ERROR(BUSCARX(7,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\")=00/01/1900,\"0\",SI.ERROR(BUSCARX(7,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\"))";
            h19.Range["I28"].FormulaLocal = "=SI(SI.ERROR(BUSCARX(8,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\")=00/01/1900,\"0\",SI.ERROR(BUSCARX(8,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\"))";
            h19.Range["J28"].FormulaLocal = "=SI(SI.ERROR(BUSCARX(9,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\")=00/01/1900,\"0\",SI.ERROR(BUSCARX(9,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\"))";
            h19.Range["K28"].FormulaLocal = "=SI(SI.ERROR(BUSCARX(10,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\")=00/01/1900,\"0\",SI.ERROR(BUSCARX(10,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\"))";
            h19.Range["L28"].FormulaLocal = "=SI(SI.ERROR(BUSCARX(11,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\")=00/01/1900,\"0\",SI.ERROR(BUSCARX(11,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\"))";
            h19.Range["M28"].FormulaLocal = "=SI(SI.ERROR(BUSCARX(12,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\")=00/01/1900,\"0\",SI.ERROR(BUSCARX(12,DYP!$B$5:$B$49,DYP!$A$5:$A$49),\"-\"))";

            // Merges the title row, the section heading in row 25 and K29:M29 so that each spans
            // the full width it labels.
            h19.Range["A1:M1,A25:M25,K29:M29"].MergeCells = true;
            h19.Range["A2:A3,B26:M28"].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            h19.Range["A1,A4:M4,B2,B3,A25,B26:M26"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            h19.Range["B5:M23,A26:A28,K29"].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;

            // Dotted hairline borders cover the calculation grid A1:M24 and the filing block
            // B26:M28; the heading row 25 and column A of rows 26 to 28 are left out of this
            // range.
            Excel.Range rng = h19.Range["A1:M24,B26:M28"];
            Excel.Borders borders = rng.Borders;
            borders.LineStyle = Excel.XlLineStyle.xlDot;
            borders.Weight = Excel.XlBorderWeight.xlHairline;

            // Column A is widened for the long labels, and each month column gets a uniform 14.
            h19.Columns[1].ColumnWidth = 46;
            h19.Range["B:M"].ColumnWidth = 14;
            // Colour cues: black title, grey month headers with white text, light green for the
            // rows a user types into.
            h19.Range["A1"].Interior.Color = Excel.XlRgbColor.rgbBlack;
            h19.Range["A1"].Font.Color = Excel.XlRgbColor.rgbWhite;
            h19.Range["A4:M4"].Interior.Color = Excel.XlRgbColor.rgbGray;
            h19.Range["A4:M4,B2"].Font.Color = Excel.XlRgbColor.rgbWhite;
            // B16 and B21 get steel blue here, but the next statement repaints all of rows 16, 21
            // and 24 light yellow. Because of that order, only A25:M25 and A29:M29 keep this
            // colour.
            h19.Range["B16,B21,A25:M25,A29:M29"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            h19.Range["B16:M16,B21:M21,B24:M24"].Interior.Color = Excel.XlRgbColor.rgbLightGoldenrodYellow;
            h19.Range["B7:M9,B14:M14"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            // Rows 7 to 9 and 14 are the hand-entered inputs: advances, exchange gain, other
            // income, and amortisation plus profit sharing paid. They are unlocked and keep their
            // formulas visible. Locked and FormulaHidden take effect only once the sheet is
            // protected, and this method does not protect it.
            h19.Range["B7:M9,B14:M14"].Locked = false;
            // Hides formulas for the whole block first and then shows them again for the input
            // rows. Swapping these two statements would leave the input rows hidden as well.
            h19.Range["A2:M24,B26:M28"].FormulaHidden = true;
            h19.Range["B7:M9,B14:M14"].FormulaHidden = false;
        }

        //CARGAR FORMULAS 
        public void CB()
        {
            // lastRowE is the last data row used in the CFDIE ranges, taken from CFDIE!AB1, and lastRowC
            // the last row for CFDIC, taken from CFDIC!Z1. When the cell is empty, "2" is used, so
            // the ranges cover only row 2. The value is spliced into the formula text as it
            // stands, so AB1 and Z1 must hold a plain row number.
            var lastRowE = "2";
            // A numeric cell comes back as a double. ToString on a whole value such as 150 gives
            // "150", which keeps the spliced range text valid.
            if (h2.Range["AB1"].Value != null) { lastRowE = h2.Range["AB1"].Value.ToString(); }
            var lastRowC = "2";
            if (h4.Range["Z1"].Value != null) { lastRowC = h4.Range["Z1"].Value.ToString(); }
            //I MENSUAL
            h19.Range["B5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"I\",CFDIE!$AB$2:$AB$" + lastRowE + ",$A$3 & \"01\"),0)";
            // Row 6 is the same sum on CFDIC, with amounts from M, the type from G and the key
            // from Y. It is multiplied by -1 so that these amounts subtract in the row 10 total.
            h19.Range["B6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$M$2:$M" + lastRowC + ",CFDIC!$G$2:$G" + lastRowC + ",\"I\",CFDIC!$Y$2:$Y$" + lastRowC + ",$A$3 & \"01\"),0)*-1";
            // Row 10 adds rows 5 to 9. This mixes the two computed rows with the input rows 7 to
            // 9.
            h19.Range["B10"].FormulaLocal = "=SUMA(B5:B9)";
            // Running totals start here. In the first month the period value equals the month
            // value; every later column adds its own month to the column on its left, for example
            // C11 = B11 + C10.
            h19.Range["B11"].FormulaLocal = "=B10";
            // Picks the factor from FUTI row 8: column E when FUTI!E9 is at least this month's
            // number (1 here), otherwise column C when FUTI!C9 is, otherwise column D. DECIMAL
            // keeps four decimals. Example: E9 = 0 and C9 = 3 select C8 for the first month.
            h19.Range["B12"].FormulaLocal = "=DECIMAL(SI(FUTI!$E$9>=1,FUTI!$E$8,SI(FUTI!$C$9>=1,FUTI!$C$8,FUTI!$D$8)),4)";
            // SI.ERROR turns a non-numeric factor or period income into 0 instead of an error
            // value. Example: period income 100,000 times factor 0.2000 gives 20,000.
            h19.Range["B13"].FormulaLocal = "=SI.ERROR(B11*B12,0)";
            // Row 14 is the user's input for the month; row 15 starts its running total the same
            // way as row 11.
            h19.Range["B15"].FormulaLocal = "=B14";
            // The result is floored at zero. With B13 = 20,000 and B15 = 25,000 the difference is
            // -5,000, so B16 shows 0. With B15 = 5,000 it shows 15,000.
            h19.Range["B16"].FormulaLocal = "=SI((B13-B15)<0,0,(B13-B15))";
            // Assigns the double tasa rather than formula text, so the cell holds the constant
            // 0.3.
            h19.Range["B17"].FormulaLocal = tasa;
            // The payment is the result times the rate; continuing the example, 15,000 × 0.3 gives
            // B18 = 4,500.
            h19.Range["B18"].FormulaLocal = "=(B16*B17)";
            // Withholdings for the month are the CFDIE column S amounts on rows whose column L
            // equals the month number, 1 here through 12 in column M.
            h19.Range["B19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",1)";
            h19.Range["B20"].FormulaLocal = "=B19";
            // Subtracts the withholdings to date with no floor. With B20 = 1,000, B21 = 3,500;
            // withholdings above the payment would leave a negative figure.
            h19.Range["B21"].FormulaLocal = "=B18-B20";
            // Row 22 sums DYP column G over rows 5 to 49 whose column B holds this month's number.
            // If a month has several DYP rows, all of them are added.
            h19.Range["B22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,1)";
            h19.Range["B23"].FormulaLocal = "=B22";
            // The difference is determined payment minus declared payments to date. Continuing the
            // example, B23 = 3,000 gives B24 = 500.
            h19.Range["B24"].FormulaLocal = "=SI.ERROR(B21-B23,0)";
        }
        /// <summary>
        /// Writes the second month, column C. Unlike CB, rows 11, 15, 20 and 23 here add this month
        /// to column B's value. If CB has not filled column B, those empty cells count as zero.
        /// </summary>
        public void CC()
        {
            var lastRowE = "2";
            if (h2.Range["AB1"].Value != null) { lastRowE = h2.Range["AB1"].Value.ToString(); }
            var lastRowC = "2";
            if (h4.Range["Z1"].Value != null) { lastRowC = h4.Range["Z1"].Value.ToString(); }
            //II MENSUAL
            h19.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"I\",CFDIE!$AB$2:AB$" + lastRowE + ",$A$3 & \"02\"),0)";
            h19.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$M$2:$M" + lastRowC + ",CFDIC!$G$2:$G" + lastRowC + ",\"I\",CFDIC!$Y$2:$Y$" + lastRowC + ",$A$3 & \"02\"),0)*-1";
            h19.Range["C10"].FormulaLocal = "=SUMA(C5:C9)";
            h19.Range["C11"].FormulaLocal = "=B11+C10";
            // This is the same three-way choice with threshold 2. For example, FUTI!E9 = 1
            // selected E8 in the first month but not here, so the factor falls to C8 or D8.
            h19.Range["C12"].FormulaLocal = "=DECIMAL(SI(FUTI!$E$9>=2,FUTI!$E$8,SI(FUTI!$C$9>=2,FUTI!$C$8,FUTI!$D$8)),4)";
            h19.Range["C13"].FormulaLocal = "=SI.ERROR(C11*C12,0)";
            // Amortisation to date: B15 + C14. With 5,000 in the first month and 2,000 in the
            // second, C15 = 7,000.
            h19.Range["C15"].FormulaLocal = "=B15+C14";
            h19.Range["C16"].FormulaLocal = "=SI((C13-C15)<0,0,(C13-C15))";
            h19.Range["C17"].FormulaLocal = tasa;
            h19.Range["C18"].FormulaLocal = "=(C16*C17)";
            // Filters on the month number 2 in CFDIE column L. This matches by number, unlike the
            // text key used in row 5.
            h19.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",2)";
            h19.Range["C20"].FormulaLocal = "=B20+C19";
            h19.Range["C21"].FormulaLocal = "=C18-C20";
            h19.Range["C22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,2)";
            h19.Range["C23"].FormulaLocal = "=B23+C22";
            h19.Range["C24"].FormulaLocal = "=SI.ERROR(C21-C23,0)";
        }
        /// <summary>
        /// Writes the third month, column D, chaining to column C's running totals in rows 11, 15,
        /// 20 and 23.
        /// </summary>
        public void CD()
        {
            var lastRowE = "2";
            if (h2.Range["AB1"].Value != null) { lastRowE = h2.Range["AB1"].Value.ToString(); }
            var lastRowC = "2";
            if (h4.Range["Z1"].Value != null) { lastRowC = h4.Range["Z1"].Value.ToString(); }
            //III MENSUAL
            h19.Range["D5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"I\",CFDIE!$AB$2:AB$" + lastRowE + ",$A$3 & \"03\"),0)";
            h19.Range["D6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$M$2:$M" + lastRowC + ",CFDIC!$G$2:$G" + lastRowC + ",\"I\",CFDIC!$Y$2:$Y$" + lastRowC + ",$A$3 & \"03\"),0)*-1";
            // From this month onward the sum range starts at row 4, the month header. SUMA counts
            // only numbers, so the header text adds nothing and the total equals rows 5 to 9.
            h19.Range["D10"].FormulaLocal = "=SUMA(D4:D9)";
            h19.Range["D11"].FormulaLocal = "=C11+D10";
            // Threshold 3: for example, FUTI!C9 = 3 still selects C8 here, but would not in the
            // fourth month.
            h19.Range["D12"].FormulaLocal = "=DECIMAL(SI(FUTI!$E$9>=3,FUTI!$E$8,SI(FUTI!$C$9>=3,FUTI!$C$8,FUTI!$D$8)),4)";
            h19.Range["D13"].FormulaLocal = "=SI.ERROR(D11*D12,0)";
            h19.Range["D15"].FormulaLocal = "=C15+D14";
            h19.Range["D16"].FormulaLocal = "=SI((D13-D15)<0,0,(D13-D15))";
            h19.Range["D17"].FormulaLocal = tasa;
            h19.Range["D18"].FormulaLocal = "=(D16*D17)";
            h19.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",3)";
            h19.Range["D20"].FormulaLocal = "=C20+D19";
            h19.Range["D21"].FormulaLocal = "=D18-D20";
            h19.Range["D22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,3)";
            h19.Range["D23"].FormulaLocal = "=C23+D22";
            h19.Range["D24"].FormulaLocal = "=SI.ERROR(D21-D23,0)";
        }
        /// <summary>
        /// Writes the fourth month, column E. Its formulas read column D, so D should be filled by
        /// CD for the totals to run on.
        /// </summary>
        public void CE()
        {
            var lastRowE = "2";
            if (h2.Range["AB1"].Value != null) { lastRowE = h2.Range["AB1"].Value.ToString(); }
            var lastRowC = "2";
            if (h4.Range["Z1"].Value != null) { lastRowC = h4.Range["Z1"].Value.ToString(); }
            //IV MENSUAL
            h19.Range["E5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"I\",CFDIE!$AB$2:AB$" + lastRowE + ",$A$3 & \"04\"),0)";
            h19.Range["E6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$M$2:$M" + lastRowC + ",CFDIC!$G$2:$G" + lastRowC + ",\"I\",CFDIC!$Y$2:$Y$" + lastRowC + ",$A$3 & \"04\"),0)*-1";
            h19.Range["E10"].FormulaLocal = "=SUMA(E4:E9)";
            // Income to date: D11 + E10. For example, 300,000 through the third month plus 90,000
            // this month gives 390,000.
            h19.Range["E11"].FormulaLocal = "=D11+E10";
            h19.Range["E12"].FormulaLocal = "=DECIMAL(SI(FUTI!$E$9>=4,FUTI!$E$8,SI(FUTI!$C$9>=4,FUTI!$C$8,FUTI!$D$8)),4)";
            h19.Range["E13"].FormulaLocal = "=SI.ERROR(E11*E12,0)";
            h19.Range["E15"].FormulaLocal = "=D15+E14";
            h19.Range["E16"].FormulaLocal = "=SI((E13-E15)<0,0,(E13-E15))";
            h19.Range["E17"].FormulaLocal = tasa;
            h19.Range["E18"].FormulaLocal = "=(E16*E17)";
            // Month number 4 in CFDIE column L selects this month's withholdings from column S.
            h19.Range["E19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",4)";
            h19.Range["E20"].FormulaLocal = "=D20+E19";
            h19.Range["E21"].FormulaLocal = "=E18-E20";
            h19.Range["E22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,4)";
            h19.Range["E23"].FormulaLocal = "=D23+E22";
            h19.Range["E24"].FormulaLocal = "=SI.ERROR(E21-E23,0)";
        }
        /// <summary>
        /// Writes the fifth month, column F, chaining to column E.
        /// </summary>
        public void CF()
        {
            var lastRowE = "2";
            if (h2.Range["AB1"].Value != null) { lastRowE = h2.Range["AB1"].Value.ToString(); }
            var lastRowC = "2";
            if (h4.Range["Z1"].Value != null) { lastRowC = h4.Range["Z1"].Value.ToString(); }
            //V MENSUAL
            h19.Range["F5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"I\",CFDIE!$AB$2:AB$" + lastRowE + ",$A$3 & \"05\"),0)";
            h19.Range["F6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$M$2:$M" + lastRowC + ",CFDIC!$G$2:$G" + lastRowC + ",\"I\",CFDIC!$Y$2:$Y$" + lastRowC + ",$A$3 & \"05\"),0)*-1";
            h19.Range["F10"].FormulaLocal = "=SUMA(F4:F9)";
            h19.Range["F11"].FormulaLocal = "=E11+F10";
            // Threshold 5: for example, with E9 = 0 and C9 = 4, C8 no longer applies and the
            // factor comes from D8.
            h19.Range["F12"].FormulaLocal = "=DECIMAL(SI(FUTI!$E$9>=5,FUTI!$E$8,SI(FUTI!$C$9>=5,FUTI!$C$8,FUTI!$D$8)),4)";
            h19.Range["F13"].FormulaLocal = "=SI.ERROR(F11*F12,0)";
            h19.Range["F15"].FormulaLocal = "=E15+F14";
            h19.Range["F16"].FormulaLocal = "=SI((F13-F15)<0,0,(F13-F15))";
            h19.Range["F17"].FormulaLocal = tasa;
            h19.Range["F18"].FormulaLocal = "=(F16*F17)";
            h19.Range["F19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",5)";
            // Withholdings to date: for example, E20 = 3,000 plus F19 = 800 gives F20 = 3,800.
            h19.Range["F20"].FormulaLocal = "=E20+F19";
            h19.Range["F21"].FormulaLocal = "=F18-F20";
            h19.Range["F22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,5)";
            h19.Range["F23"].FormulaLocal = "=E23+F22";
            h19.Range["F24"].FormulaLocal = "=SI.ERROR(F21-F23,0)";
        }
        /// <summary>
        /// Writes the sixth month, column G, chaining to column F.
        /// </summary>
        public void CG()
        {
            var lastRowE = "2";
            if (h2.Range["AB1"].Value != null) { lastRowE = h2.Range["AB1"].Value.ToString(); }
            var lastRowC = "2";
            if (h4.Range["Z1"].Value != null) { lastRowC = h4.Range["Z1"].Value.ToString(); }
            //VI MENSUAL
            h19.Range["G5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"I\",CFDIE!$AB$2:AB$" + lastRowE + ",$A$3 & \"06\"),0)";
            h19.Range["G6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$M$2:$M" + lastRowC + ",CFDIC!$G$2:$G" + lastRowC + ",\"I\",CFDIC!$Y$2:$Y$" + lastRowC + ",$A$3 & \"06\"),0)*-1";
            h19.Range["G10"].FormulaLocal = "=SUMA(G4:G9)";
            h19.Range["G11"].FormulaLocal = "=F11+G10";
            h19.Range["G12"].FormulaLocal = "=DECIMAL(SI(FUTI!$E$9>=6,FUTI!$E$8,SI(FUTI!$C$9>=6,FUTI!$C$8,FUTI!$D$8)),4)";
            h19.Range["G13"].FormulaLocal = "=SI.ERROR(G11*G12,0)";
            h19.Range["G15"].FormulaLocal = "=F15+G14";
            h19.Range["G16"].FormulaLocal = "=SI((G13-G15)<0,0,(G13-G15))";
            h19.Range["G17"].FormulaLocal = tasa;
            h19.Range["G18"].FormulaLocal = "=(G16*G17)";
            h19.Range["G19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",6)";
            h19.Range["G20"].FormulaLocal = "=F20+G19";
            h19.Range["G21"].FormulaLocal = "=G18-G20";
            h19.Range["G22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,6)";
            // Declared to date: F23 + G22. For example, 15,000 through the fifth month plus 3,200
            // gives 18,200.
            h19.Range["G23"].FormulaLocal = "=F23+G22";
            h19.Range["G24"].FormulaLocal = "=SI.ERROR(G21-G23,0)";
        }
        /// <summary>
        /// Writes the seventh month, column H, chaining to column G.
        /// </summary>
        public void CH()
        {
            var lastRowE = "2";
            if (h2.Range["AB1"].Value != null) { lastRowE = h2.Range["AB1"].Value.ToString(); }
            var lastRowC = "2";
            if (h4.Range["Z1"].Value != null) { lastRowC = h4.Range["Z1"].Value.ToString(); }
            //VII MENSUAL
            h19.Range["H5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"I\",CFDIE!$AB$2:AB$" + lastRowE + ",$A$3 & \"07\"),0)";
            h19.Range["H6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$M$2:$M" + lastRowC + ",CFDIC!$G$2:$G" + lastRowC + ",\"I\",CFDIC!$Y$2:$Y$" + lastRowC + ",$A$3 & \"07\"),0)*-1";
            h19.Range["H10"].FormulaLocal = "=SUMA(H4:H9)";
            h19.Range["H11"].FormulaLocal = "=G11+H10";
            h19.Range["H12"].FormulaLocal = "=DECIMAL(SI(FUTI!$E$9>=7,FUTI!$E$8,SI(FUTI!$C$9>=7,FUTI!$C$8,FUTI!$D$8)),4)";
            h19.Range["H13"].FormulaLocal = "=SI.ERROR(H11*H12,0)";
            h19.Range["H15"].FormulaLocal = "=G15+H14";
            // With H13 = 140,000 and H15 = 30,000, H16 = 110,000. If amortisation to date exceeded
            // the profit, H16 would show 0.
            h19.Range["H16"].FormulaLocal = "=SI((H13-H15)<0,0,(H13-H15))";
            h19.Range["H17"].FormulaLocal = tasa;
            h19.Range["H18"].FormulaLocal = "=(H16*H17)";
            h19.Range["H19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",7)";
            h19.Range["H20"].FormulaLocal = "=G20+H19";
            h19.Range["H21"].FormulaLocal = "=H18-H20";
            h19.Range["H22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,7)";
            h19.Range["H23"].FormulaLocal = "=G23+H22";
            h19.Range["H24"].FormulaLocal = "=SI.ERROR(H21-H23,0)";
        }
        /// <summary>
        /// Writes the eighth month, column I, chaining to column H.
        /// </summary>
        public void CI()
        {
            var lastRowE = "2";
            if (h2.Range["AB1"].Value != null) { lastRowE = h2.Range["AB1"].Value.ToString(); }
            var lastRowC = "2";
            if (h4.Range["Z1"].Value != null) { lastRowC = h4.Range["Z1"].Value.ToString(); }
            //VIII MENSUAL
            h19.Range["I5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"I\",CFDIE!$AB$2:AB$" + lastRowE + ",$A$3 & \"08\"),0)";
            h19.Range["I6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$M$2:$M" + lastRowC + ",CFDIC!$G$2:$G" + lastRowC + ",\"I\",CFDIC!$Y$2:$Y$" + lastRowC + ",$A$3 & \"08\"),0)*-1";
            h19.Range["I10"].FormulaLocal = "=SUMA(I4:I9)";
            h19.Range["I11"].FormulaLocal = "=H11+I10";
            // Threshold 8: E8 is used only when FUTI!E9 is at least 8, otherwise C8 when C9 is at
            // least 8, otherwise D8.
            h19.Range["I12"].FormulaLocal = "=DECIMAL(SI(FUTI!$E$9>=8,FUTI!$E$8,SI(FUTI!$C$9>=8,FUTI!$C$8,FUTI!$D$8)),4)";
            h19.Range["I13"].FormulaLocal = "=SI.ERROR(I11*I12,0)";
            h19.Range["I15"].FormulaLocal = "=H15+I14";
            h19.Range["I16"].FormulaLocal = "=SI((I13-I15)<0,0,(I13-I15))";
            h19.Range["I17"].FormulaLocal = tasa;
            h19.Range["I18"].FormulaLocal = "=(I16*I17)";
            h19.Range["I19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",8)";
            h19.Range["I20"].FormulaLocal = "=H20+I19";
            // The determined payment is the month's calculated payment minus all withholdings to
            // date, from I20.
            h19.Range["I21"].FormulaLocal = "=I18-I20";
            h19.Range["I22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,8)";
            h19.Range["I23"].FormulaLocal = "=H23+I22";
            h19.Range["I24"].FormulaLocal = "=SI.ERROR(I21-I23,0)";
        }
        /// <summary>
        /// Writes the ninth month, column J, chaining to column I.
        /// </summary>
        public void CJ()
        {
            var lastRowE = "2";
            if (h2.Range["AB1"].Value != null) { lastRowE = h2.Range["AB1"].Value.ToString(); }
            var lastRowC = "2";
            if (h4.Range["Z1"].Value != null) { lastRowC = h4.Range["Z1"].Value.ToString(); }
            //IX MENSUAL
            h19.Range["J5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"I\",CFDIE!$AB$2:AB$" + lastRowE + ",$A$3 & \"09\"),0)";
            h19.Range["J6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$M$2:$M" + lastRowC + ",CFDIC!$G$2:$G" + lastRowC + ",\"I\",CFDIC!$Y$2:$Y$" + lastRowC + ",$A$3 & \"09\"),0)*-1";
            h19.Range["J10"].FormulaLocal = "=SUMA(J4:J9)";
            h19.Range["J11"].FormulaLocal = "=I11+J10";
            h19.Range["J12"].FormulaLocal = "=DECIMAL(SI(FUTI!$E$9>=9,FUTI!$E$8,SI(FUTI!$C$9>=9,FUTI!$C$8,FUTI!$D$8)),4)";
            h19.Range["J13"].FormulaLocal = "=SI.ERROR(J11*J12,0)";
            h19.Range["J15"].FormulaLocal = "=I15+J14";
            h19.Range["J16"].FormulaLocal = "=SI((J13-J15)<0,0,(J13-J15))";
            h19.Range["J17"].FormulaLocal = tasa;
            h19.Range["J18"].FormulaLocal = "=(J16*J17)";
            h19.Range["J19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",9)";
            h19.Range["J20"].FormulaLocal = "=I20+J19";
            h19.Range["J21"].FormulaLocal = "=J18-J20";
            // Month number 9 in DYP column B picks the declared payments for this month.
            h19.Range["J22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,9)";
            h19.Range["J23"].FormulaLocal = "=I23+J22";
            h19.Range["J24"].FormulaLocal = "=SI.ERROR(J21-J23,0)";
        }
        /// <summary>
        /// Writes the tenth month, column K, chaining to column J.
        /// </summary>
        public void CK()
        {
            var lastRowE = "2";
            if (h2.Range["AB1"].Value != null) { lastRowE = h2.Range["AB1"].Value.ToString(); }
            var lastRowC = "2";
            if (h4.Range["Z1"].Value != null) { lastRowC = h4.Range["Z1"].Value.ToString(); }
            //X MENSUAL
            h19.Range["K5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"I\",CFDIE!$AB$2:AB$" + lastRowE + ",$A$3 & \"10\"),0)";
            h19.Range["K6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$M$2:$M" + lastRowC + ",CFDIC!$G$2:$G" + lastRowC + ",\"I\",CFDIC!$Y$2:$Y$" + lastRowC + ",$A$3 & \"10\"),0)*-1";
            h19.Range["K10"].FormulaLocal = "=SUMA(K4:K9)";
            h19.Range["K11"].FormulaLocal = "=J11+K10";
            h19.Range["K12"].FormulaLocal = "=DECIMAL(SI(FUTI!$E$9>=10,FUTI!$E$8,SI(FUTI!$C$9>=10,FUTI!$C$8,FUTI!$D$8)),4)";
            h19.Range["K13"].FormulaLocal = "=SI.ERROR(K11*K12,0)";
            h19.Range["K15"].FormulaLocal = "=J15+K14";
            h19.Range["K16"].FormulaLocal = "=SI((K13-K15)<0,0,(K13-K15))";
            h19.Range["K17"].FormulaLocal = tasa;
            h19.Range["K18"].FormulaLocal = "=(K16*K17)";
            h19.Range["K19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",10)";
            // Withholdings to date keep growing by K19. Row 21 subtracts this cumulative amount,
            // not only this month's.
            h19.Range["K20"].FormulaLocal = "=J20+K19";
            h19.Range["K21"].FormulaLocal = "=K18-K20";
            h19.Range["K22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,10)";
            h19.Range["K23"].FormulaLocal = "=J23+K22";
            h19.Range["K24"].FormulaLocal = "=SI.ERROR(K21-K23,0)";
        }
        /// <summary>
        /// Writes the eleventh month, column L, chaining to column K.
        /// </summary>
        public void CL()
        {
            var lastRowE = "2";
            if (h2.Range["AB1"].Value != null) { lastRowE = h2.Range["AB1"].Value.ToString(); }
            var lastRowC = "2";
            if (h4.Range["Z1"].Value != null) { lastRowC = h4.Range["Z1"].Value.ToString(); }
            //XI MENSUAL
            h19.Range["L5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"I\",CFDIE!$AB$2:AB$" + lastRowE + ",$A$3 & \"11\"),0)";
            h19.Range["L6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$M$2:$M" + lastRowC + ",CFDIC!$G$2:$G" + lastRowC + ",\"I\",CFDIC!$Y$2:$Y$" + lastRowC + ",$A$3 & \"11\"),0)*-1";
            h19.Range["L10"].FormulaLocal = "=SUMA(L4:L9)";
            h19.Range["L11"].FormulaLocal = "=K11+L10";
            // Threshold 11: for example, FUTI!E9 = 12 still selects E8 here and in the last month.
            h19.Range["L12"].FormulaLocal = "=DECIMAL(SI(FUTI!$E$9>=11,FUTI!$E$8,SI(FUTI!$C$9>=11,FUTI!$C$8,FUTI!$D$8)),4)";
            h19.Range["L13"].FormulaLocal = "=SI.ERROR(L11*L12,0)";
            h19.Range["L15"].FormulaLocal = "=K15+L14";
            h19.Range["L16"].FormulaLocal = "=SI((L13-L15)<0,0,(L13-L15))";
            h19.Range["L17"].FormulaLocal = tasa;
            h19.Range["L18"].FormulaLocal = "=(L16*L17)";
            h19.Range["L19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",11)";
            h19.Range["L20"].FormulaLocal = "=K20+L19";
            h19.Range["L21"].FormulaLocal = "=L18-L20";
            h19.Range["L22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,11)";
            h19.Range["L23"].FormulaLocal = "=K23+L22";
            // SI.ERROR turns an error in either the determined or the declared figure into 0.
            h19.Range["L24"].FormulaLocal = "=SI.ERROR(L21-L23,0)";
        }
        /// <summary>
        /// Writes the twelfth and last month, column M, chaining to column L. After all twelve
        /// methods have run, M11, M15, M20 and M23 hold totals across every month column.
        /// </summary>
        public void CM()
        {
            var lastRowE = "2";
            if (h2.Range["AB1"].Value != null) { lastRowE = h2.Range["AB1"].Value.ToString(); }
            var lastRowC = "2";
            if (h4.Range["Z1"].Value != null) { lastRowC = h4.Range["Z1"].Value.ToString(); }
            //XII MENSUAL
            h19.Range["M5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"I\",CFDIE!$AB$2:AB$" + lastRowE + ",$A$3 & \"12\"),0)";
            h19.Range["M6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$M$2:$M" + lastRowC + ",CFDIC!$G$2:$G" + lastRowC + ",\"I\",CFDIC!$Y$2:$Y$" + lastRowC + ",$A$3 & \"12\"),0)*-1";
            // Row 10 of the last column sums M4:M9; the text header "DIC" is skipped as in the
            // earlier columns.
            h19.Range["M10"].FormulaLocal = "=SUMA(M4:M9)";
            h19.Range["M11"].FormulaLocal = "=L11+M10";
            h19.Range["M12"].FormulaLocal = "=DECIMAL(SI(FUTI!$E$9>=12,FUTI!$E$8,SI(FUTI!$C$9>=12,FUTI!$C$8,FUTI!$D$8)),4)";
            h19.Range["M13"].FormulaLocal = "=SI.ERROR(M11*M12,0)";
            h19.Range["M15"].FormulaLocal = "=L15+M14";
            h19.Range["M16"].FormulaLocal = "=SI((M13-M15)<0,0,(M13-M15))";
            h19.Range["M17"].FormulaLocal = tasa;
            h19.Range["M18"].FormulaLocal = "=(M16*M17)";
            h19.Range["M19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",12)";
            h19.Range["M20"].FormulaLocal = "=L20+M19";
            h19.Range["M21"].FormulaLocal = "=M18-M20";
            h19.Range["M22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,12)";
            h19.Range["M23"].FormulaLocal = "=L23+M22";
            // The final difference is the determined payment minus all declared payments across
            // the twelve columns. For example, M21 = 52,000 and M23 = 50,000 give M24 = 2,000.
            h19.Range["M24"].FormulaLocal = "=SI.ERROR(M21-M23,0)";
        }
    }
}
