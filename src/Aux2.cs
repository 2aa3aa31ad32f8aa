/*
 * Lays out the CFDIE worksheet as a header row over a data grid. The constructor binds h2 to the
 * sheet by name. CargaCFDIE then sets column formats, writes the A1:AF1 labels, and aligns, sizes
 * and colours the header. It also sets protection flags on rows 2 through Variables.CFDI.TopeCFDI.
 * CargaCFDIE works only through h2, so the object must be constructed before the call.
 */
using Microsoft.Office.Interop.Excel;
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    class Aux2
    {
        Microsoft.Office.Interop.Excel.Worksheet h2;

        public void CargaCFDIE()
        {
            // g is the last data row for the protection ranges; with g = 500 the ranges become
            // L2:AF500 and B2:B500.
            int g = Variables.CFDI.TopeCFDI;

            //Formato y diseño 
            h2.Range["D:D,AA:AA,AB1"].NumberFormat = "@";
            h2.Range["B:B,Z:Z"].NumberFormat = "dd/MM/yyyy";
            h2.Range["J:J,M:X"].NumberFormat = "#,###.00";
            h2.Range["L:L"].NumberFormat = "#0";
            h2.Range["I:I"].NumberFormat = "#0.0000";

            //Rótulos
            h2.Range["A1"].Value = "RUTA ARCHIVO";
            h2.Range["B1"].Value = "FECHA EMISION";
            h2.Range["C1"].Value = "FOLIO FISCAL";
            h2.Range["D1"].Value = "FOLIO CFDI";
            h2.Range["E1"].Value = "RFC RECEPTOR";
            h2.Range["F1"].Value = "NOMBRE RECEPTOR";
            h2.Range["G1"].Value = "TCOMP";
            h2.Range["H1"].Value = "MONEDA";
            h2.Range["I1"].Value = "TCAMBIO";
            h2.Range["J1"].Value = "TOTAL CFDI";
            h2.Range["K1"].Value = "MET DE PAGO";
            h2.Range["L1"].Value = "P PAGO";
            h2.Range["M1"].Value = "SUBTOTAl";
            h2.Range["N1"].Value = "DESCUENTO";
            h2.Range["O1"].Value = "BASE FISCAL";
            h2.Range["O1"].Value = "BASE FISCAL";
            h2.Range["P1"].Value = "IVA TRAS";
            h2.Range["Q1"].Value = "IEPS TRAS";
            h2.Range["R1"].Value = "IVA RET";
            h2.Range["S1"].Value = "ISR RET";
            h2.Range["T1"].Value = "TOTAL CFDI MXN";
            h2.Range["U1"].Value = "BASE EXENTO";
            h2.Range["V1"].Value = "BASE 0%";
            h2.Range["W1"].Value = "BASE 8%";
            h2.Range["X1"].Value = "BASE 16%";
            h2.Range["Y1"].Value = "RFC EMISOR";
            h2.Range["Z1"].Value = "FECHA PAGO";
            h2.Range["AA1"].Value = "VERSION";
            h2.Range["AC1"].Value = "CFECHA EXP";
            h2.Range["AD1"].Value = "CFECHA PAGO";
            h2.Range["AE1"].Value = "DIF DIAS";
            h2.Range["AF1"].Value = "NUM CFDIs";

            h2.Range["A1:AF1,G:H,K:K,L:L"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            h2.Range["A1:AF1"].VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            h2.Range["G:H,I:I,L:L"].ColumnWidth = 8;
            h2.Range["D:D,K:K"].ColumnWidth = 10;
            h2.Range["E:E,J:J,M:Y"].ColumnWidth = 14;
            h2.Range["B:B,Z:Z"].ColumnWidth = 19;
            h2.Range["C:C,F:F"].ColumnWidth = 40;

            h2.Range["A1:AF1"].Interior.Color = XlRgbColor.rgbLightGray;
            h2.Range["A1:AF1"].Font.Color = XlRgbColor.rgbBlack;
            h2.Range["A1:AF1"].Font.Size = 8;


            // FormulaHidden and Locked only take effect once the sheet is protected: formulas in
            // L:AF are hidden and column B stays editable across the data rows.
            h2.Range["L2:AF"+g.ToString()].FormulaHidden = true;
            h2.Range["B2:B"+g.ToString()].Locked = false;


        }

        public Aux2()
        {
            // The workbook must contain a sheet named CFDIE for this lookup to return the
            // worksheet.
            h2 = Globals.ThisWorkbook.Application.Sheets["CFDIE"];
        }

    }
}
