/*
 * Sets up the "CFDIC" worksheet in the same way Aux3 does for its sheet, with captions in A1:Y1
 * plus formats, widths and header colors. Unlike Aux3, most number formats here cover only rows 2
 * through Variables.CFDI.TopeCFDI rather than whole columns. Rows below that count keep whatever
 * format they already had.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace GALLALIX
{
    class Aux4
    {
        Microsoft.Office.Interop.Excel.Worksheet h4;

        public Aux4()
        {
            // Requires a sheet named "CFDIC" to exist when an Aux4 is constructed.
            h4 = Globals.ThisWorkbook.Application.Sheets["CFDIC"];
        }

        public void CargaCFDIC()
        {
            // Used to build the row-bounded addresses below; for example, a value of 500 makes the
            // first format apply to "J2:V500".
            int CFDITOP = Variables.CFDI.TopeCFDI;
            h4.Range["J2:V" + CFDITOP, Missing.Value].NumberFormat = "#,###.00";
            // The address is a union of two areas, such as "D2:D500,Z1", so column D's data rows
            // and the single cell Z1 both become text.
            h4.Range["D2:D" + CFDITOP + ",Z1", Missing.Value].NumberFormat = "@";
            h4.Range["I2:I" + CFDITOP, Missing.Value].NumberFormat = "0.0000";
            h4.Range["A1"].Value = "RUTA ARCHIVO";
            h4.Range["B1"].Value = "FECHA EMISION";
            h4.Range["C1"].Value = "FOLIO FISCAL";
            h4.Range["D1"].Value = "FOLIO CFDI";
            h4.Range["E1"].Value = "RFC RECEPTOR";
            h4.Range["F1"].Value = "NOMBRE RECEPTOR";
            h4.Range["G1"].Value = "TCOMP";
            h4.Range["H1"].Value = "MONEDA";
            h4.Range["I1"].Value = "TCAMBIO";
            h4.Range["J1"].Value = "DESCUENTO";
            h4.Range["K1"].Value = "SUBTOTAl";
            h4.Range["L1"].Value = "TOTAL CFDI";
            h4.Range["M1"].Value = "BASE FISCAL";
            h4.Range["N1"].Value = "IVA TRAS";
            h4.Range["O1"].Value = "IEPS TRAS";
            h4.Range["P1"].Value = "IVA RET";
            h4.Range["Q1"].Value = "ISR RET";
            h4.Range["R1"].Value = "TOTAL CFDI MXN";
            h4.Range["S1"].Value = "BASE EXENTO";
            h4.Range["T1"].Value = "BASE 0%";
            h4.Range["U1"].Value = "BASE 8%";
            h4.Range["V1"].Value = "BASE 16%";
            h4.Range["W1"].Value = "RFC EMISOR";
            h4.Range["X1"].Value = "VERSION";
            h4.Range["Y1"].Value = "FECHA CORTA";
            h4.Range["G:I"].ColumnWidth = 8;
            h4.Range["D:D"].ColumnWidth = 10;
            h4.Range["A:A,J:V"].ColumnWidth = 14;
            h4.Range["E:E,W:W"].ColumnWidth = 16;
            h4.Range["B:B"].ColumnWidth = 18;
            h4.Range["C:C,F:F"].ColumnWidth = 40;
            h4.Range["A1:Y1"].Font.Size = 8;
            h4.Range["A1:Y1"].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            h4.Range["A1:Y1"].VerticalAlignment = XlVAlign.xlVAlignCenter;
            h4.Range["G2:H" + CFDITOP, Missing.Value].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            h4.Range["A1:Y1"].Interior.Color = XlRgbColor.rgbLightGray;
            h4.Range["A1:Y1"].Font.Color = XlRgbColor.rgbBlack;
            // Formulas are hidden only once the sheet is protected. The union covers the data rows
            // of M through R plus all of column V, including its header cell.
            h4.Range["M2:R" + CFDITOP + ",V:V", Missing.Value].FormulaHidden = true;
        }
    }
}
