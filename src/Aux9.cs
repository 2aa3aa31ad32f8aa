/*
 * Writes a single header block onto the sheet named XMLC, then sets column widths, alignment, text
 * format for columns B and F, header styling, and an unlocked entry area below the headers. The
 * constructor finds the sheet and stores it in Hoja9 for CargaXMLC to use.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace GALLALIX
{
    class Aux9
    {
        Worksheet Hoja9;

        public void CargaXMLC()
        {
            //'ENVIA CARGA TIPO C AL APLICATIVO DEL SAT
            Hoja9.Range["A1"].Value = "RUTA CAT";
            Hoja9.Range["B1"].Value = "RFC EMISOR";
            Hoja9.Range["C1"].Value = "AÑO";
            Hoja9.Range["D1"].Value = "MES";
            Hoja9.Range["A3"].Value = "CODIGO SAT";
            Hoja9.Range["B3"].Value = "CODIGO CONT";
            Hoja9.Range["C3"].Value = "NOMBRE CUENTA";
            // Row 3 has no labels in D3 and E3, yet both cells fall inside A3:G3 and still get the
            // header styling below.
            Hoja9.Range["F3"].Value = "NIVEL";
            Hoja9.Range["G3"].Value = "NAT";

            //'ASIGNACION DE ENCABEZADOS
            Hoja9.Range["A:C"].ColumnWidth = 18;
            Hoja9.Range["D:G"].ColumnWidth = 12;
            Hoja9.Range["A1:D1,B2:E2,A3:G3,F:G"].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            // Left alignment is limited to rows 4 to 5000 of A to C, which does not overlap the
            // whole-column centering of F and G.
            Hoja9.Range["A4:C5000"].HorizontalAlignment = XlHAlign.xlHAlignLeft;
            Hoja9.Range["B:B,F:F"].NumberFormat = "@";//'TEXTO NUM CTA SAT
            Hoja9.Range["A1:G1,A3:G3"].Interior.Color = XlRgbColor.rgbLightGray;
            Hoja9.Range["A1:G1,A3:G3"].Font.Color = XlRgbColor.rgbBlack;
            Hoja9.Range["A1:G1,A3:G3"].Font.Size = 9;
            Borders border = Hoja9.Range["A1:G1,A3:G3"].Borders;
            border.LineStyle = XlLineStyle.xlDot;
            border.Weight = XlBorderWeight.xlHairline;

            // Clearing Locked only matters when the sheet is protected; in that case rows 4 to
            // 5000 of columns A to G stay editable, and this line leaves every other cell
            // untouched.
            Hoja9.Range["A4:G5000"].Locked = false;
        }

        public Aux9()
        {
            Hoja9 = Globals.ThisWorkbook.Application.Sheets["XMLC"];
        }
    }
}
