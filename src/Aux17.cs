/*
 * Builds the layout of the "DYP" worksheet as a monthly declarations-and-payments entry form. The
 * constructor binds the sheet, and cargaDYP then writes the formats, titles, headers, per-row
 * total formulas and column sums, along with colours, borders and cell-protection flags. Data
 * entry goes in rows 5 to 49, and row 3 holds the totals.
 */
using System;
using System.Reflection;
using Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    class Aux17
    {
        private Worksheet h17;

        public void cargaDYP()
        {
            h17.Range["G5:R50,G3:R3", Missing.Value].NumberFormat = "#,##0";
            h17.Range["A5:A49", Missing.Value].NumberFormat = String.Format("dd/MM/yyyy");
            h17.Range["C5:E49", Missing.Value].NumberFormat = "@";

            h17.Range["A1", Missing.Value].Value = "CAPTURA DE INFORMACION DE DECLARACIONES Y PAGOS DEL MES";
            // FormulaLocal is read in the user's Excel language, so the Spanish names SI and SUMA
            // below depend on that locale.
            h17.Range["A2", Missing.Value].FormulaLocal = "=INICIO!B2";
            h17.Range["A3", Missing.Value].FormulaLocal = "=INICIO!C3";
            h17.Range["F3", Missing.Value].Value = "SUMATORIAS:>";

            string[] encabezados =
            {
                "FECHA", "PERIODO(1-13)", "TIPO DECL(N-C)", "NUM OPER", "FOLIO BANCO", "FECHA BANCO",
                "ISR", "ISR RET NOM", "ISR RET SPR", "ISR RET ARR", "ISR RET OTROS", "IVA MES",
                "IVA RET", "S-IVA FAVOR", "SUBSIDIO", "COMP/SFAVOR", "REC Y ACT", "PAGADO"
            };
            // The column letter comes from adding the index to 'A', which only holds up to 26
            // headers; the 18 headers fill A through R.
            for (int col = 0; col < encabezados.Length; col++)
            {
                h17.Range[(char)('A' + col) + "4", Missing.Value].Value = encabezados[col];
            }

            // Each row's R total clips a negative L to zero; for example G=100, L=-30, N=20 gives
            // 100+0-20=80.
            for (int fila = 5; fila <= 49; fila++)
            {
                h17.Range["R" + fila, Missing.Value].FormulaLocal = String.Format(
                    "=G{0}+H{0}+I{0}+J{0}+K{0}+SI(L{0}<0,0,L{0})+M{0}-N{0}-O{0}-P{0}+Q{0}", fila);
            }

            // Row 3 sums rows 5 to 49 of each amount column, including the R totals.
            foreach (char col in "GHIJKLMNOPQR")
            {
                h17.Range[col + "3", Missing.Value].FormulaLocal = "=SUMA(" + col + "5:" + col + "49)";
            }

            h17.Range["A1:F1,A2:C2"].MergeCells = true;
            h17.Range["A1,F3,A4:S4,F50"].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            h17.Range["A2,A3"].HorizontalAlignment = XlHAlign.xlHAlignLeft;
            h17.Range["A:S"].ColumnWidth = 14;

            h17.Range["A1"].Interior.Color = XlRgbColor.rgbBlack;
            h17.Range["A1"].Font.Color = XlRgbColor.rgbWhite;
            h17.Range["G3:R3"].Interior.Color = XlRgbColor.rgbLightGoldenrodYellow;
            h17.Range["R4,A50:R50"].Interior.Color = XlRgbColor.rgbGray;
            h17.Range["R4,A50:R50"].Font.Color = XlRgbColor.rgbWhite;
            h17.Range["A4:Q4"].Interior.Color = XlRgbColor.rgbLightGreen;

            var borders = h17.Range["A1:R49"].Borders;
            borders.LineStyle = XlLineStyle.xlDot;
            borders.Weight = XlBorderWeight.xlHairline;

            // Only the input area is unlocked, so the headers and the R and row 3 formulas stay
            // editable-locked once the sheet is protected.
            h17.Range["A5:Q49"].Locked = false;

            h17.Range["A2:C2,A3,G3:R3,R5:R49"].FormulaHidden = true;
            h17.Range["G5:Q49"].FormulaHidden = false;
        }

        public Aux17()
        {
            // The sheet must already exist under the name "DYP" before this class is constructed.
            h17 = Globals.ThisWorkbook.Application.Sheets["DYP"];
        }
    }
}
