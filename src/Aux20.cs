/*
 * Builds the ISRA worksheet as an annual ISR and PTU calculation: labels in B with a sign in C,
 * ISR figures in D and PTU figures in E. CargaISRA writes the labels and then formulas that pull
 * from the INICIO, RCONTA, FINF, DEPAF, RNOM and DYP sheets and chain down rows 6 to 30. It then
 * formats, adds borders, unlocks the input cells and hides the formulas. Most formulas go through
 * FormulaLocal with Spanish function names such as SI and SUMA, so they depend on Excel's locale.
 * h201 is set only in the constructor.
 */
using Microsoft.Office.Interop.Excel;
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    class Aux20
    {
        Microsoft.Office.Interop.Excel.Worksheet h201;

        public void CargaISRA()
        {
            // The rates are spliced into the D26 and E26 formulas as text; double.ToString uses
            // the current culture, so under a comma-decimal culture 0.3 is written as 0,3.
            double tasaISR = 0.3;
            double tasaPTU = 0.1;

            h201.Range["F1:F30,D6:D25,E6:E25,D27:E30"].NumberFormat = "#,##0";
            h201.Range["D26:E26"].NumberFormat = "##%";

            //Datos de la empresa
            h201.Range["B1"].Value = "CALCULO DEL IMPUESTO SOBRE LA RENTA Y PTU";
            h201.Range["B2"].Formula = "=INICIO!B2";
            h201.Range["B3"].Formula = "=INICIO!C3";


            //Etiquetas de los conceptos 
            h201.Range["B4"].Value = "CONCEPTOS";
            h201.Range["C4"].Value = "EFECTO";
            h201.Range["D4"].Value = "ISR";
            h201.Range["E4"].Value = "PTU";

            h201.Range["B5"].Value = "INGRESOS:";
            h201.Range["B6"].Value = "Ingresos Contables ";
            h201.Range["C6"].Value = "+";
            h201.Range["B7"].Value = "Ajuste Inflacionario Acumulable";
            h201.Range["C7"].Value = "+";
            h201.Range["B8"].Value = "Anticipos de Clientes (no Facturados)";
            h201.Range["C8"].Value = "+";
            h201.Range["B9"].Value = "Otros Ingresos Fiscales NO Contables";
            h201.Range["C9"].Value = "+";
            h201.Range["B10"].Value = "Ingresos Exentos y NO Acumulables";
            h201.Range["C10"].Value = "-";
            h201.Range["B11"].Value = "SUMA INGRESOS FISCALES";
            h201.Range["C11"].Value = "=";
            h201.Range["B12"].Value = "DEDUCCIONES:";
            h201.Range["B13"].Value = "Costos y Gastos Contables";
            h201.Range["C13"].Value = "+";
            h201.Range["B14"].Value = "Depreciacion y Amortizacion Fiscal";
            h201.Range["C14"].Value = "+";
            h201.Range["B15"].Value = "Ajuste Inflacionario Deducible";
            h201.Range["C15"].Value = "+";
            h201.Range["B16"].Value = "Otras Deducciones Fiscales sin CFDI";
            h201.Range["C16"].Value = "+";
            h201.Range["B17"].Value = "Gastos ND por CFDI sin Requisitos";
            h201.Range["C17"].Value = "-";
            h201.Range["B18"].Value = "Gastos ND por Nominas Exentas";
            h201.Range["C18"].Value = "-";
            h201.Range["B19"].Value = "Depreciacion y Amortizacion Contable";
            h201.Range["C19"].Value = "-";
            h201.Range["B20"].Value = "Otras Deducciones Contables NO Fiscales";
            h201.Range["C20"].Value = "-";
            h201.Range["B21"].Value = "SUMA DEDUCCIONES FISCALES";
            h201.Range["C21"].Value = "=";
            h201.Range["B22"].Value = "UTILIDAD FISCAL (ANTES DE PTU PAGADA)";
            h201.Range["C22"].Value = "=";
            h201.Range["B23"].Value = "PTU Pagada / NO Pagada";
            h201.Range["C23"].Value = "-";
            h201.Range["B24"].Value = "Amortizacion de perdidas Fiscales";
            h201.Range["C24"].Value = "-";
            h201.Range["B25"].Value = "RESULTADO FISCAL";
            h201.Range["C25"].Value = "=";
            h201.Range["B26"].Value = "TASA APLICABLE";
            h201.Range["C26"].Value = "*";
            h201.Range["B27"].Value = "IMPUESTO / PTU DEL EJERCICIO";
            h201.Range["C27"].Value = "=";
            h201.Range["B28"].Value = "PAGOS PROVISIONALES";
            h201.Range["C28"].Value = "-";
            h201.Range["B29"].Value = "RETENCIONES/SALDOS A FAVOR";
            h201.Range["C29"].Value = "-";
            h201.Range["B30"].Value = "ISR A PAGAR EN LA DECLARACION ANUAL";
            h201.Range["C30"].Value = "=";
            h201.Range["B31"].FormulaLocal = "=INICIO!B5";


            //Definición de formulas de valores contables y fiscales
            h201.Range["D6"].FormulaLocal = "=RCONTA!C16";
            // Only one of D7 and D15 is nonzero: with FINF!C46 = -5,000, D7 = 5,000 and D15 = 0;
            // with C46 = 2,000, D7 = 0 and D15 = 2,000.
            h201.Range["D7"].FormulaLocal = "=SI(FINF!C46>0,0,FINF!C46*-1)";
            // Adds rows 6 to 9 and subtracts row 10, matching the signs in column C; D8 to D10
            // have no formula and are left for input.
            h201.Range["D11"].FormulaLocal = "=Suma(D6:D9)-D10";
            h201.Range["D13"].FormulaLocal = "=RCONTA!C34";
            h201.Range["D14"].FormulaLocal = "=DEPAF!AD3+DEPAF!AD2";
            h201.Range["D15"].FormulaLocal = "=SI(FINF!C46<0,0,FINF!C46)";
            h201.Range["E17"].FormulaLocal = "=D17";
            h201.Range["D18"].FormulaLocal = "=RNOM!F30";
            h201.Range["D19"].FormulaLocal = "=DEPAF!Q3+DEPAF!Q2";
            // Rows 13 to 16 carry + and rows 17 to 20 carry -; for example 800,000 of additions
            // and 50,000 of subtractions give 750,000.
            h201.Range["D21"].FormulaLocal = "=SUMA(D13:D16)-SUMA(D17:D20)";
            h201.Range["D22"].FormulaLocal = "=D11-D21";
            h201.Range["D25"].FormulaLocal = "=D22-D23-D24";
            // A zero or negative result gets a zero rate, so no tax follows: D25 = 1,000,000 gives
            // D26 = 0.3 and D27 = 300,000, while D25 = -20,000 gives 0.
            h201.Range["D26"].FormulaLocal = "=SI(D25<=0,0," + tasaISR.ToString() + ")";
            h201.Range["D27"].FormulaLocal = "=(D25*D26)";
            // Provisional payments sum column G of DYP rows 5 to 49 whose column B value is below
            // 13.
            h201.Range["D28"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!G5:G49,DYP!B5:B49,\"<13\")";
            h201.Range["D30"].FormulaLocal = "=D27-D28-D29";

            //Definición de formulas de valores contables y fiscales en la columna de PTU
            h201.Range["E30"].FormulaLocal = "=E23+E27";
            h201.Range["E6"].FormulaLocal = "=D6";
            h201.Range["E7"].FormulaLocal = "=D7";
            h201.Range["E9"].FormulaLocal = "=D9";
            h201.Range["E11"].FormulaLocal = "=Suma(E6:E9)-E10";
            h201.Range["E13"].FormulaLocal = "=D13";
            h201.Range["E14"].FormulaLocal = "=D14";
            h201.Range["E15"].FormulaLocal = "=D15";
            h201.Range["E17"].FormulaLocal = "=D17";
            h201.Range["E19"].FormulaLocal = "=D19";
            h201.Range["E21"].FormulaLocal = "=SUMA(E13:E16)-SUMA(E17:E20)";
            h201.Range["E22"].FormulaLocal = "=E11-E21";
            // The PTU result is taken straight from E22, so E23 and E24 do not reduce it.
            h201.Range["E25"].FormulaLocal = "=E22";
            h201.Range["E26"].FormulaLocal = "=SI(E25<=0,0," + tasaPTU.ToString() + ")";
            // E5 is an unlocked input; when it holds N/A the PTU is forced to 0, otherwise E25 =
            // 1,000,000 gives 100,000.
            h201.Range["E27"].FormulaLocal = "=SI(E5=\"N/A\",0,(E25*E26))";

            //Rango de celdas combinadas
            h201.Range["B1:E1,B31:E31"].MergeCells = true;

            //Formato y diseño
            h201.Range["B2:B3"].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            h201.Range["B1,B4:E4,C6:C44,E5"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            h201.Range["B31"].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            h201.Range["C6:C30"].VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
            h201.Range["B:B"].ColumnWidth = 46;
            h201.Range["C:C"].ColumnWidth = 8;
            h201.Range["D:G"].ColumnWidth = 14;
            h201.Range["E5"].Font.Size = 8;

            h201.Range["B1"].Interior.Color = XlRgbColor.rgbBlack;
            h201.Range["B1"].Font.Color = XlRgbColor.rgbWhite;
            // Light green marks the cells unlocked further down for data entry.
            h201.Range["D8:D10,D16:D17,D20,D23:D24,D29,E8,E5,E10,E16,E18,E20,E23"].Interior.Color = XlRgbColor.rgbLightGreen;
            h201.Range["B4:E4"].Interior.Color = XlRgbColor.rgbGray;
            h201.Range["B4:E4"].Font.Color = XlRgbColor.rgbWhite;
            h201.Range["B11:E11,B21:E21,B25:E25"].Interior.Color = XlRgbColor.rgbLightGray;
            // D27 and E5 are coloured again on the gold line; the later assignment wins.
            h201.Range["B6:E6,B13:E13,D27,B31:E31"].Interior.Color = XlRgbColor.rgbLightSteelBlue;
            h201.Range["E5,D30,D27,E27,E30"].Interior.Color = XlRgbColor.rgbGold;

            Excel.Range RN;
            Excel.Borders bN;

            // Dotted hairline borders cover the whole B1:E30 grid, title row included.
            RN = h201.Range["B1:E30"];
            bN = RN.Borders;
            bN.LineStyle = XlLineStyle.xlDot;
            bN.Weight = XlBorderWeight.xlHairline;

            //Desbloqueo de campos que pueden editarse
            h201.Range["D8,D9,D10,D16,D17,D20,D23,E23,D24,D29,F1:F30"].Locked = false;
            h201.Range["E5,E8:E10,E16,E18,E20"].Locked = false;
            // E9 is relocked after E8:E10 unlocked it, because it holds the =D9 formula; swapping
            // these lines would leave it editable.
            h201.Range["E9"].Locked = true;


            //Ocultar formulas de la hoja
            h201.Range["B2:B30,E6,E7,E9,E11:E15,E17:E19,E21:E30"].FormulaHidden = true;
            h201.Range["D6,D7,D11:D15,D18,D19,D21:D30"].FormulaHidden = true;

        }

        public Aux20()
        {
            // The workbook must contain a sheet named ISRA.
            h201 = Globals.ThisWorkbook.Application.Sheets["ISRA"];
        }

    }
}
