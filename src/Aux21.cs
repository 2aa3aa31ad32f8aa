/*
 * Fills the worksheet named "ISRC" with a fiscal/accounting reconciliation. The constructor binds
 * that sheet, and CargaISRC then writes labels, formulas and formatting into it. Most figures are
 * formulas pointing at the ISRA, INICIO and RCONTA sheets, so those sheets must hold values in the
 * cited cells for the results to mean anything. Formulas go through FormulaLocal with Spanish
 * function names (SUMA, SI, SI.ERROR, TRUNCAR), so they only parse under a Spanish-language Excel
 * locale. Calling CargaISRC again rewrites the same cells.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    class Aux21
    {
        /// <summary>
        /// Set once by the constructor, and every write in CargaISRC goes through it, so the object
        /// must be constructed before the method runs.
        /// </summary>
        Excel.Worksheet h21;

        public void CargaISRC()
        {
            // The "#,###" format shows a zero as a blank cell, while "#,##0" on the key totals in
            // column E still shows 0.
            h21.Range["B5:B21,C5:C21,E6:E9,E11,E13"].NumberFormat = "#,###";
            h21.Range["E5,E10,E12,E14,E21"].NumberFormat = "#,##0";
            // Four decimals here match the TRUNCAR(...,4) that produces E16.
            h21.Range["E16"].NumberFormat = "0.0000";
            h21.Range["A1"].Value = "CONCILIACION FISCAL / CONTABLE";
            h21.Range["A2"].FormulaLocal = "=INICIO!$B$2";
            h21.Range["A3"].FormulaLocal = "=INICIO!$C$3";
            h21.Range["A4"].Value = "CONCEPTO";
            h21.Range["B4"].Value = "CONTABLE";
            h21.Range["C4"].Value = "FISCAL";
            h21.Range["D4"].Value = "CONCEPTO";
            h21.Range["E4"].Value = "IMPORTES";
            h21.Range["A5"].Value = "INGRESOS:";
            h21.Range["A6"].Value = "Ingresos Contables";
            h21.Range["A7"].Value = "Ingresos Contables NO Acumulables";
            h21.Range["A8"].Value = "Anticipos de Clientes";
            h21.Range["A9"].Value = "Ajuste Anual por Inflacion Acumulable";
            h21.Range["A10"].Value = "Otros Ingresos Contables NO Fiscales";
            h21.Range["A11"].Value = "SUMA:";
            h21.Range["A12"].Value = "DEDUCCIONES:";
            h21.Range["A13"].Value = "Deducciones Contables";
            h21.Range["A14"].Value = "Ajuste Anual por Inflacion Deducible";
            h21.Range["A15"].Value = "Depreciacion y Amortizacion";
            h21.Range["A16"].Value = "Otras Deducciones Contables NO Fiscales";
            h21.Range["A17"].Value = "Deducciones Contables sin requisitos fiscales";
            h21.Range["A18"].Value = "Gastos No deducibles";
            h21.Range["A19"].Value = "ISR Determinado";
            h21.Range["A20"].Value = "PTU Determinado";
            h21.Range["A21"].Value = "SUMA :";
            h21.Range["D5"].Value = "RESULTADO CONTABLE NETO (DI)";
            h21.Range["D6"].Value = "Ingresos Fiscales NO Contables";
            h21.Range["D7"].Value = "Ingresos Contables NO Fiscales";
            h21.Range["D8"].Value = "Deducciones Fiscales NO Contables";
            h21.Range["D9"].Value = "Deducciones Contables NO Fiscales";
            h21.Range["D10"].Value = "UTILIDAD FISCAL (PERDIDA) ANTES DE PTU PAGADA";
            h21.Range["D11"].Value = "PTU Pagada en el Ejercicio";
            h21.Range["D12"].Value = "UTILIDAD FISCAL (PERDIDA) DEL EJERCICIO";
            h21.Range["D13"].Value = "Amortizacion de perdidas";
            h21.Range["D14"].Value = "RESULTADO FISCAL";
            // In Excel, + binds tighter than &, so A3 + 1 is added before joining; if A3 holds 10
            // the label ends in "- 11".
            h21.Range["D16"].FormulaLocal = "= \"Coeficiente de Utilidad del Ejercicio - \" & A3 + 1";
            h21.Range["D21"].Value = "RESULTADO FISCAL > ISRA/ISRC";
            h21.Range["A22"].FormulaLocal = "=INICIO!B5";
            // Contable figures go in column B and fiscal figures in column C, all copied from ISRA
            // column D. The ISRA rows do not follow the order of the rows here.
            h21.Range["B6"].FormulaLocal = "=ISRA!D6";
            h21.Range["C8"].FormulaLocal = "=ISRA!D8";
            h21.Range["B7"].FormulaLocal = "=ISRA!D10";
            h21.Range["C9"].FormulaLocal = "=ISRA!D7";
            // The sums over rows 6 to 10 include B10 and C10.
            h21.Range["B11"].FormulaLocal = "=SUMA(B6:B10)";
            h21.Range["C11"].FormulaLocal = "=SUMA(C6:C10)";
            h21.Range["B13"].FormulaLocal = "=ISRA!D13";
            h21.Range["C10"].FormulaLocal = "=ISRA!D9";
            h21.Range["B15"].FormulaLocal = "=ISRA!D19";
            h21.Range["C14"].FormulaLocal = "=ISRA!D15";
            h21.Range["B16"].FormulaLocal = "=ISRA!D20";
            h21.Range["B17"].FormulaLocal = "=ISRA!D17";
            h21.Range["B18"].FormulaLocal = "=ISRA!D18";
            h21.Range["B19"].FormulaLocal = "=ISRA!D27";
            h21.Range["C15"].FormulaLocal = "=ISRA!D14";
            h21.Range["B20"].FormulaLocal = "=ISRA!E27";
            h21.Range["C16"].FormulaLocal = "=ISRA!D16";
            h21.Range["B21"].FormulaLocal = "=SUMA(B13:B20)";
            h21.Range["C21"].FormulaLocal = "=SUMA(C13:C20)";
            h21.Range["E5"].FormulaLocal = "=RCONTA!C38";
            h21.Range["E6"].FormulaLocal = "=C8+C9+C10";
            h21.Range["E7"].FormulaLocal = "=B7+B10";
            h21.Range["E8"].FormulaLocal = "=C14+C15+C16";
            h21.Range["E9"].FormulaLocal = "=B15+B16+B17+B18+B19+B20";
            // Fiscal result before PTU is built from the accounting result plus fiscal-only
            // income, minus accounting-only income and fiscal-only deductions, plus
            // accounting-only deductions. For example, E5=100, E6=20, E7=10, E8=30 and E9=5 give
            // 85.
            h21.Range["E10"].FormulaLocal = "=E5+E6-E7-E8+E9";
            h21.Range["E11"].FormulaLocal = "=ISRA!D23";
            h21.Range["E12"].FormulaLocal = "=E10-E11";
            h21.Range["E13"].FormulaLocal = "=ISRA!D24";
            h21.Range["E14"].FormulaLocal = "=E12-E13";
            // Divides E10 by B6+B10. SI.ERROR turns a zero divisor into 0, a negative ratio is
            // clamped to 0, and the result is cut, not rounded, to four decimals. For example,
            // E10=1 and a divisor of 3 give 0.3333.
            h21.Range["E16"].FormulaLocal = "=TRUNCAR(SI(SI.ERROR(E10/(B6+B10),0)<0,0,SI.ERROR(E10/(B6+B10),0)),4)";
            // Subtracts ISRA!D25 from the fiscal result in E14.
            h21.Range["E21"].FormulaLocal = "=E14-ISRA!D25";

            h21.Range["A:A,D:D"].ColumnWidth = 44;
            // Merges the title row, the B2:E3 block beside the INICIO references, and the footer
            // row 22.
            h21.Range["A1:E1,B2:E3,A22:E22"].MergeCells = true;
            h21.Range["A2:A3,A5:A20,D5:D16"].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            h21.Range["A1,A4:E4"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            h21.Range["A11,A21,D21,A22"].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            // Dotted hairline borders cover only A1:E21, so the footer row 22 gets none.
            Excel.Range a21 = h21.Range["A1:E21"];
            Excel.Borders brdr = a21.Borders;
            brdr.LineStyle = Excel.XlLineStyle.xlDot;
            brdr.Weight = Excel.XlBorderWeight.xlHairline;
            h21.Range["A1:E1"].Interior.Color = Excel.XlRgbColor.rgbBlack;
            h21.Range["A1:E1"].Font.Color = Excel.XlRgbColor.rgbWhite;
            h21.Range["A4:E4"].Interior.Color = Excel.XlRgbColor.rgbGray;
            h21.Range["A4:E4"].Font.Color = Excel.XlRgbColor.rgbWhite;
            h21.Range["A11,A21,D5,D10,D12,D14,D16,D21"].Interior.Color = Excel.XlRgbColor.rgbLightGray;
            h21.Range["A5:C5,A12:C12,D15:E15"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            h21.Range["E5,E10,E12,E14,E16,E21"].Interior.Color = Excel.XlRgbColor.rgbGold;
            h21.Range["A22:E22"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            // FormulaHidden hides these formulas only once the sheet is protected.
            h21.Range["A2:E21,A22:E22"].FormulaHidden = true;
        }

        public Aux21()
        {
            // The sheet is looked up by name, so the workbook must contain a sheet called "ISRC"
            // when this constructor runs.
            h21 = Globals.ThisWorkbook.Application.Sheets["ISRC"];
        }
    }
}
