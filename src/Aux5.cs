/*
 * Sets up the "CFDIN" worksheet, with captions in A1:AO1 and formats, widths and colors that
 * extend to column AP. It follows the pattern of Aux3 and Aux4, but its protection range is
 * bounded by Variables.CFDI.TopeCFDIN, a separate row count from the one those classes read.
 * Several statements touch the same columns, so their order decides the final format and width.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace GALLALIX
{
    class Aux5
    {
        Microsoft.Office.Interop.Excel.Worksheet h5;

        public Aux5()
        {
            // Needs a sheet named "CFDIN" in the workbook when an Aux5 is constructed.
            h5 = Globals.ThisWorkbook.Application.Sheets["CFDIN"];
        }

        public void CargaCFDIN()
        {
            int CFDITOP = Variables.CFDI.TopeCFDIN;
            h5.Range["E:E"].NumberFormat = "##";
            // The text format assigned to AO further down replaces this one, because it runs
            // later.
            h5.Range["AO:AO"].NumberFormat = "#.#";
            h5.Range["J:AK"].NumberFormat = "#,###.00";
            h5.Range["AO:AO,AL:AL,AP1"].NumberFormat = "@";
            h5.Range["A1"].Value = "RUTA ARCHIVO";
            h5.Range["B1"].Value = "FOLIO FISCAL";
            h5.Range["C1"].Value = "LUGAR EXP";
            h5.Range["D1"].Value = "FECHA EXP";
            h5.Range["E1"].Value = "MES EXP";
            h5.Range["F1"].Value = "FOLIO";
            h5.Range["G1"].Value = "TCOMP";
            h5.Range["H1"].Value = "RFC RECEPTOR";
            h5.Range["I1"].Value = "NOMBRE RECEPTOR";
            h5.Range["J1"].Value = "TPERCEPCIONES";
            h5.Range["K1"].Value = "TPER-GRAVADAS";
            h5.Range["L1"].Value = "TPER-EXENTAS";
            h5.Range["M1"].Value = "P-001 G";
            h5.Range["N1"].Value = "P-001 E";
            h5.Range["O1"].Value = "P-002 G";
            h5.Range["P1"].Value = "P-002 E";
            h5.Range["Q1"].Value = "P-003 G";
            h5.Range["R1"].Value = "P-003 E";
            h5.Range["S1"].Value = "P-021 G";
            h5.Range["T1"].Value = "P-021 E";
            h5.Range["U1"].Value = "P-023 G";
            h5.Range["V1"].Value = "P-023 E";
            h5.Range["W1"].Value = "P-028 G";
            h5.Range["X1"].Value = "P-028 E";
            h5.Range["Y1"].Value = "P-029 G";
            h5.Range["Z1"].Value = "P-029 E";
            h5.Range["AA1"].Value = "P-046 G";
            h5.Range["AB1"].Value = "P-046 E";
            h5.Range["AC1"].Value = "TOTAL DEDS";
            h5.Range["AD1"].Value = "D-ISR";
            h5.Range["AE1"].Value = "D-IMSS";
            h5.Range["AF1"].Value = "D-F AHORRO";
            h5.Range["AG1"].Value = "D-CASA INFONA";
            h5.Range["AH1"].Value = "D-INFONACOT";
            h5.Range["AI1"].Value = "D-PRES INF";
            h5.Range["AJ1"].Value = "TOTAL CFDI";
            h5.Range["AK1"].Value = "SUBSIDIO";
            h5.Range["AL1"].Value = "FECHA PAGO";
            h5.Range["AM1"].Value = "MES PAGO";
            h5.Range["AN1"].Value = "RFC EMISOR";
            h5.Range["AO1"].Value = "VERSION";
            h5.Range["A1:AP1"].Interior.Color = XlRgbColor.rgbGray;
            h5.Range["A1:AP1"].Font.Color = XlRgbColor.rgbWhite;
            // The J:AP range set below includes AM and AP, so those two columns end at width 14
            // rather than 5 or 8.
            h5.Range["E:G,AM:AM"].ColumnWidth = 5;
            h5.Range["C:C,AP:AP"].ColumnWidth = 8;
            h5.Range["A:A,J:AP"].ColumnWidth = 14;
            h5.Range["H:H"].ColumnWidth = 16;
            h5.Range["D:D"].ColumnWidth = 20;
            h5.Range["B:B,I:I"].ColumnWidth = 40;
            h5.Range["A1:AP1,C:C,E:G"].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            h5.Range["A1:AP1"].Font.Size = 9;
            // On a protected sheet, every cell from A2 to column AP of row TopeCFDIN has its
            // formulas hidden, yet it stays editable because Locked is cleared over the same
            // block. For example, 300 gives "A2:AP300".
            h5.Range["A2:AP" + CFDITOP, Missing.Value].FormulaHidden = true;
            h5.Range["A2:AP" + CFDITOP, Missing.Value].Locked = false;
        }
    }
}
