/*
 * Lays out the worksheet held in h22 as a payroll summary by concept, with income rows 5 to 15,
 * deduction rows 17 to 24 and an annual ISR deductibility block in rows 25 to 30. It renames and
 * colors the tab and sets number formats before writing labels and codes. It then adds formulas
 * that read from the INICIO sheet or work within the block, and applies fills, merges, alignment,
 * dotted borders and protection flags. FormulaHidden and Locked only take effect once the sheet is
 * protected.
 */
using Microsoft.Office.Interop.Excel;
using GALLALIX.Properties;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    internal partial class Aux22
    {
        private readonly Worksheet h4;
        private readonly Worksheet h5;
        private readonly Worksheet h22;
        public void CargaRNOM()
        {
            h22.Name = Resources.RNOM;
            h22.Tab.Color = Resources.TabColor;

            h22.Range["C5:F24,C29:C30,F27:F30,J3:M3,J5:M200"].NumberFormat = "#,##0";
            // Text format is set before the codes are written, so values like "001" stay text with
            // their leading zeros instead of becoming the number 1.
            h22.Range["B5:B25"].NumberFormat = "@";
            // The percent format multiplies by 100 with no decimals, so 0.47 shows as 47%.
            h22.Range["F26"].NumberFormat = "##%";
            h22.Range["B26:B27"].NumberFormat = "#.0000";
            h22.Range["A1"].Value = "RESUMEN DE NOMINAS POR CONCEPTOS";
            h22.Range["A2"].FormulaLocal = "=INICIO!B2";
            h22.Range["A3"].FormulaLocal = "=INICIO!C3";
            h22.Range["B2"].Value = "# COMP";
            h22.Range["A4"].Value = "PERCEPCIONES:";
            h22.Range["B4"].Value = "CLAVE";
            h22.Range["C4"].Value = "GRAVADAS";
            h22.Range["D4"].Value = "EXENTAS";
            h22.Range["E4"].Value = "GRAVADAS";
            h22.Range["F4"].Value = "EXENTAS";
            h22.Range["E3"].Value = "ACUMULADOS";
            h22.Range["A5"].Value = "Sueldos,Salarios,Rayas ";
            h22.Range["B5"].Value = "001";
            h22.Range["A6"].Value = "Gratificacion Anual (Aguinaldo)";
            h22.Range["B6"].Value = "002";
            h22.Range["A7"].Value = "PTU";
            h22.Range["B7"].Value = "003";
            h22.Range["A8"].Value = "Prima Vacacional";
            h22.Range["B8"].Value = "021";
            h22.Range["A9"].Value = "Separacion";
            h22.Range["B9"].Value = "023";
            h22.Range["A10"].Value = "Comisiones";
            h22.Range["B10"].Value = "028";
            h22.Range["A11"].Value = "Vales de Despensa";
            h22.Range["B11"].Value = "029";
            h22.Range["A12"].Value = "Ingresos Asimilables a Salarios";
            h22.Range["B12"].Value = "046";
            h22.Range["A13"].Value = "Demas Percepciones";
            h22.Range["B13"].FormulaLocal = "-";
            h22.Range["A14"].Value = "Total Percepciones";
            // The leading apostrophe stores the text "=" rather than starting a formula.
            h22.Range["B14"].FormulaLocal = "'=";
            h22.Range["A15"].Value = "Subsidio Aplicado";
            h22.Range["B15"].Value = "-";
            h22.Range["A16"].Value = "DEDUCCIONES:";
            h22.Range["B16"].Value = "CLAVE";
            h22.Range["A17"].Value = "IMSS";
            h22.Range["B17"].Value = "001";
            h22.Range["A18"].Value = "ISR";
            h22.Range["B18"].Value = "002";
            h22.Range["A19"].Value = "Prestamos y Ahorro";
            h22.Range["B19"].Value = "004";
            h22.Range["A20"].Value = "Pago de casa INFONAVIT";
            h22.Range["B20"].Value = "010";
            h22.Range["A21"].Value = "Pago INFONACOT";
            h22.Range["B21"].Value = "011";
            h22.Range["A22"].Value = "Pago Credito de INFONAVIT";
            h22.Range["B22"].Value = "009";
            h22.Range["A23"].Value = "Demas Deducciones";
            h22.Range["B23"].Value = "-";
            h22.Range["A24"].Value = "Total Deducciones";
            h22.Range["B24"].Value = "=";
            h22.Range["D25"].Value = "CALCULO DE DEDUCIBILIDAD ANUAL ISR";
            h22.Range["A26"].Value = "COCIENTE DEL EJERCICIO ACT";
            // FormulaLocal is parsed in the running Excel's language, so SI.ERROR and SI only work
            // in a Spanish-language Excel. The ratio is accumulated exempt over accumulated
            // taxable income, for example 470 / 1000 = 0.4700. SI.ERROR gives 0 when E14 is empty
            // or zero.
            h22.Range["B26"].FormulaLocal = "=SI.ERROR(F14/E14,0)";
            h22.Range["D26"].Value = "Porcentaje de Deducibilidad (53/47)";
            h22.Range["A27"].Value = "COCIENTE DEL EJERCICIO ANT";
            h22.Range["D27"].Value = "Monto Deducible";
            h22.Range["D28"].Value = "Monto NO Deducible Calculado";
            h22.Range["A29"].Value = "PERCEPCIONES DE RECIBOS DE NOMINA CANCELADOS";
            h22.Range["D29"].Value = "Ajuste para Declaracion";
            h22.Range["A30"].Value = "DEDUCCIONES  DE RECIBOS DE NOMINA CANCELADOS";
            h22.Range["D30"].Value = "Monto NO Deducible Declarado";
            // When E29 holds the text "SOLO AJUSTE", F30 takes only the adjustment F29. Otherwise
            // it adds it to the calculated amount, for example F28 = 5000 and F29 = -200 give
            // 4800.
            h22.Range["F30"].FormulaLocal = @"=SI(E29=""SOLO AJUSTE"",F29,F28+F29)";
            h22.Range["B2,A29,A30,E29"].Font.Size = 8;
            h22.Range["A:A"].ColumnWidth = 36;
            h22.Range["C:M"].ColumnWidth = 14;
            h22.Range["B:B"].ColumnWidth = 6;
            h22.Range["A1"].Interior.Color = 0x000000;
            h22.Range["A1"].Font.Color = 0xffffff;
            h22.Range["E3"].Interior.Color = XlRgbColor.rgbGray;
            h22.Range["E3"].Font.Color = 0xffffff;
            h22.Range["A4:F4,A16:F16,A25:D25,A31"].Interior.Color = XlRgbColor.rgbLightSteelBlue;
            h22.Range["C14:F14,C24,E24,C29,C30"].Interior.Color = XlRgbColor.rgbBeige;
            h22.Range["D15,D17:D24,F15,F17:F24"].Interior.Color = XlRgbColor.rgbDarkGray;
            h22.Range["B27,F29"].Interior.Color = XlRgbColor.rgbLightGreen;
            // Merging keeps only the top-left value of each area, so the labels written earlier in
            // A1, D25 and D26:D30 span their merged areas.
            h22.Range["A1:F1,C2:F2,D25:F25,D26:E26,D27:E27,D28:E28,D29:E29,D30:E30,A31:F31"].MergeCells = true;
            h22.Range["A1,C3,E3,A4:F4,A16,B:B,D25,A2,A30,E29"].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            h22.Range["E29,B2"].VerticalAlignment = XlHAlign.xlHAlignCenter;
            h22.Range["A2:A3,A5:A15,A17:A24,A29,A30"].HorizontalAlignment = XlHAlign.xlHAlignLeft;
            var rg = h22.Range["A1:F30,D26:F30,A26:B27,A31"];
            var borders = rg.Borders;
            // The style and weight are applied to every edge in each area, including edges inside
            // the ranges.
            borders.LineStyle = Excel.XlLineStyle.xlDot;
            borders.Weight = Excel.XlBorderWeight.xlHairline;
            h22.Range["A2,A3,B3,C5:F24,B26,F26:F28,F30,C29:C30"].FormulaHidden = true;
            // B27 and F29, filled green above, are left editable as input cells, along with column
            // G and H3. All other cells keep Excel's default locked state.
            h22.Range["G1:G31,H3,B27,F29"].Locked = false;
        }
    }
}
