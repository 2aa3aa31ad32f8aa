/*
 * Sets up the header row and column formats of the "CFDIR" worksheet. The constructor binds the
 * sheet once by name. CargaCFDIR then writes captions into row 1 and sets number, date and text
 * formats, alignment, widths and header colors. It finishes by setting protection flags on data
 * rows 2 through the row count held in Variables.CFDI.TopeCFDI.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace GALLALIX
{
    class Aux3
    {
        /// <summary>
        /// Sheet bound in the constructor and used by every statement in CargaCFDIR.
        /// </summary>
        Microsoft.Office.Interop.Excel.Worksheet h3;

        public Aux3()
        {
            // The sheet is looked up by name, so the workbook must contain a sheet called "CFDIR"
            // when an Aux3 is created.
            h3 = Globals.ThisWorkbook.Application.Sheets["CFDIR"];
        }

        public void CargaCFDIR()
        {
            // Last data row for the protection ranges at the end; for example, 500 gives the
            // addresses "L2:Z500" and "B2:B500".
            int CFDITOP = Variables.CFDI.TopeCFDI;

            // The "@" text format makes Excel store entries in these cells as typed text rather
            // than converting them to numbers.
            h3.Range["D:D,AA:AA,AB1"].NumberFormat = "@";
            h3.Range["B:B,Z:Z"].NumberFormat = "dd/MM/yyyy";
            h3.Range["J:J,M:X"].NumberFormat = "#,###.00";
            h3.Range["L:L"].NumberFormat = "#0";
            h3.Range["I:I"].NumberFormat = "#0.0000";
            h3.Range["A1"].Value = "RUTA ARCHIVO";
            h3.Range["B1"].Value = "FECHA EMISION";
            h3.Range["C1"].Value = "FOLIO FISCAL";
            h3.Range["D1"].Value = "FOLIO CFDI";
            h3.Range["E1"].Value = "RFC EMISOR";
            h3.Range["F1"].Value = "NOMBRE EMISOR";
            h3.Range["G1"].Value = "TCOMP";
            h3.Range["H1"].Value = "MONEDA";
            h3.Range["I1"].Value = "TCAMBIO";
            h3.Range["J1"].Value = "TOTAL CFDI";
            h3.Range["K1"].Value = "METODO PAGO";
            h3.Range["L1"].Value = "P PAGO";
            h3.Range["M1"].Value = "SUBTOTAl";
            h3.Range["N1"].Value = "DESCUENTO";
            h3.Range["O1"].Value = "BASE FISCAL";
            h3.Range["P1"].Value = "IVA TRAS";
            h3.Range["Q1"].Value = "IEPS TRAS";
            h3.Range["R1"].Value = "IVA RET";
            h3.Range["S1"].Value = "ISR RET";
            h3.Range["T1"].Value = "TOTAL CFDI MXN";
            h3.Range["U1"].Value = "BASE EXENTO";
            h3.Range["V1"].Value = "BASE 0%";
            h3.Range["W1"].Value = "BASE 8%";
            h3.Range["X1"].Value = "BASE 16%";
            h3.Range["Y1"].Value = "RFC RECEPTOR";
            h3.Range["Z1"].Value = "FECHA PAGO";
            h3.Range["AA1"].Value = "VERSION";
            h3.Range["AC1"].Value = "CFECHA EXP";
            h3.Range["AD1"].Value = "CFECHA PAGO";
            h3.Range["AE1"].Value = "DIF DIAS";
            h3.Range["AF1"].Value = "NUM CFDIs";
            h3.Range["AG1"].Value = "FORMA PAGO";
            h3.Range["A1:AG1,G:H,K:K,L:L"].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            h3.Range["A1:AG1"].VerticalAlignment = XlVAlign.xlVAlignCenter;
            h3.Range["G:H,I:I,L:L"].ColumnWidth = 8;
            h3.Range["D:D,K:K"].ColumnWidth = 10;
            h3.Range["E:E,J:J,M:Y"].ColumnWidth = 14;
            h3.Range["B:B,Z:Z"].ColumnWidth = 19;
            h3.Range["C:C,F:F"].ColumnWidth = 40;
            h3.Range["A1:AG1"].Interior.Color = XlRgbColor.rgbLightGray;
            h3.Range["A1:AF1"].Font.Color = XlRgbColor.rgbBlack;
            h3.Range["A1:AG1"].Font.Size = 8;
            // FormulaHidden and Locked only take effect while the sheet is protected. Formulas in
            // columns L through Z stay hidden, and column B stays editable.
            h3.Range["L2:Z" + CFDITOP, Missing.Value].FormulaHidden = true;
            h3.Range["B2:B" + CFDITOP, Missing.Value].Locked = false;
        }
    }
}
