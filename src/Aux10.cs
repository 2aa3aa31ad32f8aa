/*
 * Builds the RCONTA worksheet as an income statement. Income accounts go in rows 6–15 and costs
 * and expenses in rows 19–33, each row keyed by an account number typed into column A. The
 * constructor binds the sheet by name, and CargaRCONTA writes formats, labels, colours, formulas
 * and protection flags in one pass. Column B looks up each account's name on XMLC and column C its
 * balance on XMLB, both bounded by Variables.Cuentas.TopeCuentas. The totals then chain down to
 * the year's result after subtracting the ISR and PTU amount read from the ISRA sheet.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace GALLALIX
{
    class Aux10
    {
        /// <summary>
        /// Worksheet handle resolved once in the constructor and reused by every write in
        /// CargaRCONTA.
        /// </summary>
        Excel.Worksheet h10;
        public Aux10()
        {
            // Looks the sheet up by its tab name, so a sheet called RCONTA must already exist when
            // this object is created.
            h10 = Globals.ThisWorkbook.Application.Sheets["RCONTA"];
        }
        #region "Carga de Datos"
        /// <summary>
        /// Every step sets a value, format or formula outright, so calling this again rewrites the
        /// same cells rather than adding rows.
        /// </summary>
        public void CargaRCONTA()
        {
            // Last row of the account tables on XMLC and XMLB; each lookup range below runs from
            // row 4 to this row, so a value of 500 gives XMLC!B4:B500.
            int topecuenta = Variables.Cuentas.TopeCuentas;

            h10.Range["A3"].NumberFormat = "####";
            // Thousands separator with no decimals for balances and totals; the block C6:O16
            // reaches past column C, the only column that gets formulas here.
            h10.Range["C6:O16,C19:C34,C36,C37,C38"].NumberFormat = "#,##0";
            // Text format on the account-number entry cells keeps typed numbers as text, leading
            // zeros included, before they reach the lookups below.
            h10.Range["A6:A15,A19:A33"].NumberFormat = "@";

            h10.Range["A1"].Value = "RESULTADO CONTABLE DEL EJERCICIO";

            // The header rows reference cells on the INICIO sheet rather than copying them, so
            // they follow changes made there.
            h10.Range["A2"].Formula = "=INICIO!B2" ;
            h10.Range["A3"].Formula = "=INICIO!C3" ;
            h10.Range["A4"].Value = "INGRESOS:" ;
            h10.Range["A5"].Value = "NUM CUENTA" ;
            h10.Range["B5"].Value = "NOMBRE CUENTA" ;
            h10.Range["C5"].Value = "SALDO" ;
            h10.Range["B16"].Value = "SUMA DE INGRESOS:" ;
            h10.Range["B34"].Value = "SUMA DE COSTOS Y GASTOS:" ;
            h10.Range["A17"].Value = "COSTO-GASTOS:" ;
            h10.Range["A18"].Value = "NUM CUENTA" ;
            h10.Range["B18"].Value = "NOMBRE CUENTA" ;
            h10.Range["C18"].Value = "SALDO" ;
            h10.Range["A36"].Value = "RESULTADO ANTES DE ISR Y PTU" ;
            h10.Range["A37"].Value = "ISR Y PTU DETERMINADOS" ;
            h10.Range["A38"].Value = "RESULTADO DEL EJERCICIO" ;

            h10.Range["A1:C1,A2:B2"].MergeCells = true;
            h10.Range["A2,A3,A6:A15,A19:A33,A36:A38"].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            h10.Range["A1,A5:O5,A18:O18,B40"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            h10.Range["B16,B34"].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            h10.Range["A:A"].ColumnWidth = 16;
            h10.Range["B:B"].ColumnWidth = 30;
            h10.Range["C:O"].ColumnWidth = 12;

            h10.Range["A1"].Interior.Color = Excel.XlRgbColor.rgbBlack;
            h10.Range["A1"].Font.Color = Excel.XlRgbColor.rgbWhite;
            h10.Range["A5:C5,A18:C18,A35:C35"].Interior.Color = Excel.XlRgbColor.rgbGray;
            h10.Range["A5:C5,A18:C18"].Font.Color = Excel.XlRgbColor.rgbWhite;
            h10.Range["A16:C16,A34:C34,C37"].Interior.Color = Excel.XlRgbColor.rgbLightGray;
            h10.Range["A4,A17,A36:B38"].Interior.Color = Excel.XlRgbColor.rgbAliceBlue;
            h10.Range["A4,A17,A36:B38"].Font.Color = Excel.XlRgbColor.rgbBlack;
            h10.Range["A6:A15,A19:A33"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h10.Range["C38"].Interior.Color = Excel.XlRgbColor.rgbLightYellow;
            h10.Range["A39:C39"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;

            //Cuerpo ......
            h10.Range["B6"].FormulaLocal = "=BUSCARX(A6,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            // Column B of each entry row shows the account name. BUSCARX, the Spanish-locale
            // XLOOKUP, finds an exact match (mode 0) for column A in XMLC column B, searching from
            // the top (mode 1). It returns that row of XMLC column C, or "-" when there is no
            // match. Rows 16–18 hold the income total and the second header, so they get no
            // lookup. FormulaLocal parses these strings with Excel's UI language and list
            // separator, so they need Spanish function names and a comma separator.
            h10.Range["B7"].FormulaLocal = "=BUSCARX(A7,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B8"].FormulaLocal = "=BUSCARX(A8,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B9"].FormulaLocal = "=BUSCARX(A9,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B10"].FormulaLocal = "=BUSCARX(A10,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B11"].FormulaLocal = "=BUSCARX(A11,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B12"].FormulaLocal = "=BUSCARX(A12,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B13"].FormulaLocal = "=BUSCARX(A13,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B14"].FormulaLocal = "=BUSCARX(A14,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B15"].FormulaLocal = "=BUSCARX(A15,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B19"].FormulaLocal = "=BUSCARX(A19,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B20"].FormulaLocal = "=BUSCARX(A20,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B21"].FormulaLocal = "=BUSCARX(A21,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B22"].FormulaLocal = "=BUSCARX(A22,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B23"].FormulaLocal = "=BUSCARX(A23,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B24"].FormulaLocal = "=BUSCARX(A24,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B25"].FormulaLocal = "=BUSCARX(A25,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B26"].FormulaLocal = "=BUSCARX(A26,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B27"].FormulaLocal = "=BUSCARX(A27,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B28"].FormulaLocal = "=BUSCARX(A28,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B29"].FormulaLocal = "=BUSCARX(A29,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B30"].FormulaLocal = "=BUSCARX(A30,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B31"].FormulaLocal = "=BUSCARX(A31,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B32"].FormulaLocal = "=BUSCARX(A32,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";
            h10.Range["B33"].FormulaLocal = "=BUSCARX(A33,XMLC!B4:B" + topecuenta + ",XMLC!C4:C" + topecuenta + ",\"-\",0,1)";

            // Column C fetches the balance the same way, matching XMLB column BD and returning
            // column BH. Unknown accounts get 0 rather than "-", so they add nothing to the sums
            // below.
            h10.Range["C6"].FormulaLocal = "=BUSCARX(A6,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C7"].FormulaLocal = "=BUSCARX(A7,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C8"].FormulaLocal = "=BUSCARX(A8,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C9"].FormulaLocal = "=BUSCARX(A9,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C10"].FormulaLocal = "=BUSCARX(A10,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C11"].FormulaLocal = "=BUSCARX(A11,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C12"].FormulaLocal = "=BUSCARX(A12,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C13"].FormulaLocal = "=BUSCARX(A13,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C14"].FormulaLocal = "=BUSCARX(A14,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C15"].FormulaLocal = "=BUSCARX(A15,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C19"].FormulaLocal = "=BUSCARX(A19,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C20"].FormulaLocal = "=BUSCARX(A20,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C21"].FormulaLocal = "=BUSCARX(A21,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C22"].FormulaLocal = "=BUSCARX(A22,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C23"].FormulaLocal = "=BUSCARX(A23,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C24"].FormulaLocal = "=BUSCARX(A24,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C25"].FormulaLocal = "=BUSCARX(A25,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C26"].FormulaLocal = "=BUSCARX(A26,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C27"].FormulaLocal = "=BUSCARX(A27,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C28"].FormulaLocal = "=BUSCARX(A28,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C29"].FormulaLocal = "=BUSCARX(A29,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C30"].FormulaLocal = "=BUSCARX(A30,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C31"].FormulaLocal = "=BUSCARX(A31,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C32"].FormulaLocal = "=BUSCARX(A32,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";
            h10.Range["C33"].FormulaLocal = "=BUSCARX(A33,XMLB!BD4:BD" + topecuenta + ",XMLB!BH4:BH" + topecuenta + ",0,0,1)";

            // Each sum covers exactly its block's entry rows, so adding rows means widening these
            // ranges together with the lookups, formats and colours above.
            h10.Range["C16"].FormulaLocal = "=SUMA(C6:C15)";
            h10.Range["C34"].FormulaLocal = "=SUMA(C19:C33)";
            // Income minus costs: 1,000,000 in C16 and 700,000 in C34 give 300,000 here, and
            // 90,000 in C37 leaves 210,000 in C38.
            h10.Range["C36"].FormulaLocal = "=C16-C34";
            // ISR and PTU are read from fixed cells D27 and E27 of the ISRA sheet.
            h10.Range["C37"].FormulaLocal = "=ISRA!D27 + ISRA!E27";
            h10.Range["C38"].FormulaLocal = "=C36-C37";

            h10.Range["A1:C38"].Borders.LineStyle = Excel.XlLineStyle.xlDot;
            h10.Range["A1:C38"].Borders.Weight = Excel.XlBorderWeight.xlHairline;

            // Leaves the account-number cells and D1:E39 editable. Locked and FormulaHidden only
            // take effect once the sheet is protected, which this method does not do.
            h10.Range["A6:A15,A19:A33,D1:E39"].Locked = false;

            // Under protection, hides the formulas of the header references, names, balances and
            // totals while their results stay visible.
            h10.Range["A2:C2,A3,B6:C16,B19:C38"].FormulaHidden = true;
        }

        #endregion


    }
}
