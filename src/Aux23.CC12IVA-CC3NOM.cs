/*
 * Writes Excel formulas into cells of the worksheet h23 that total amounts from the CFDIR, CFDIE,
 * CFDIN and DYP sheets, filtered on a numeric column. Column C keeps rows where that column equals
 * one value, and column D keeps rows from 1 up to that value. Each method first reads an end-row
 * number from a cell on another worksheet and substitutes it into the ranges, using "2" when that
 * cell is empty. The three NOM methods write the same cells C23:D25, so the last one called
 * decides their content.
 */
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System;

namespace GALLALIX
{
    internal partial class Aux23
    {
        public void CC12IVA()
        {
            // i11 ends the CFDIR ranges and i12 ends the CFDIE ranges; with the "2" fallback a
            // range such as $O$2:$O2 covers one row.
            string i11 = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";
            string i12 = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";
            // FormulaLocal parses the text in Excel's local language, so the Spanish function
            // names and separators must match it. C14 sums column O where R is above 0 and L
            // equals 12; D14 accepts L from 1 to 12, so a row with L = 3 counts only in D14.
            h23.Range["C14"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O{i11},CFDIR!R2:R{i11},\">0\",CFDIR!$L$2:$L{i11},12)";
            h23.Range["D14"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O{i11},CFDIR!R2:R{i11},\">0\",CFDIR!$L$2:$L{i11},\">0\",CFDIR!$L$2:$L{i11},\"<13\")";
            // Same L filters as rows 14, but these sum column R itself.
            h23.Range["C15"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIR!R2:R{i11},CFDIR!$L$2:$L{i11},12)";
            h23.Range["D15"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIR!R2:R{i11},CFDIR!$L$2:$L{i11},\">0\",CFDIR!$L$2:$L{i11},\"<13\")";
            // The DYP ranges are fixed at rows 4 to 49 and do not use i11.
            h23.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,12)";
            h23.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<13\")";
            h23.Range["C17"].FormulaLocal = "=C15-C16";
            h23.Range["D17"].FormulaLocal = "=D15-D16";
            h23.Range["C18"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O{i12},CFDIE!R2:R{i12},\">0\",CFDIE!$L$2:$L{i12},12)";
            h23.Range["D18"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O{i12},CFDIE!R2:R{i12},\">0\",CFDIE!$L$2:$L{i12},\">0\",CFDIE!$L$2:$L{i12},\"<13\")";
            h23.Range["C19"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIE!R2:R{i12},CFDIE!$L$2:$L{i12},12)";
            h23.Range["D19"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIE!R2:R{i12},CFDIE!$L$2:$L{i12},\">0\",CFDIE!$L$2:$L{i12},\"<13\")";
            // Row 20 is not written here, so these take whatever it already holds.
            h23.Range["C21"].FormulaLocal = "=C19-C20";
            h23.Range["D21"].FormulaLocal = "=D19-D20";
        }

        public void CC1NOM()
        {
            // AP1 on h5 gives the last CFDIN row; the DYP ranges below start at row 5.
            string i11 = h5.Range["AP1"].Value != null ? h5.Range["AP1"].Value.ToString() : "2";
            h23.Range["C23"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD{i11},CFDIN!$AM$2:$AM{i11},1)";
            h23.Range["D23"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD{i11},CFDIN!$AM$2:$AM{i11},\">0\",CFDIN!$AM$2:$AM{i11},\"<2\")";
            h23.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,1)";
            h23.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<2\")";
            h23.Range["C25"].FormulaLocal = "=C23-C24";
            h23.Range["D25"].FormulaLocal = "=D23-D24";
        }

        /// <summary>
        /// Same cells as CC1NOM, with AM = 2 in column C and AM from 1 to 2 in column D.
        /// </summary>
        public void CC2NOM()
        {
            string i11 = h5.Range["AP1"].Value != null ? h5.Range["AP1"].Value.ToString() : "2";
            h23.Range["C23"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD{i11},CFDIN!$AM$2:$AM{i11},2)";
            h23.Range["D23"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD{i11},CFDIN!$AM$2:$AM{i11},\">0\",CFDIN!$AM$2:$AM{i11},\"<3\")";
            h23.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,2)";
            h23.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<3\")";
            h23.Range["C25"].FormulaLocal = "=C23-C24";
            h23.Range["D25"].FormulaLocal = "=D23-D24";
        }

        /// <summary>
        /// Same cells again, with AM = 3 in column C and AM from 1 to 3 in column D.
        /// </summary>
        public void CC3NOM()
        {
            string i11 = h5.Range["AP1"].Value != null ? h5.Range["AP1"].Value.ToString() : "2";
            h23.Range["C23"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD{i11},CFDIN!$AM$2:$AM{i11},3)";
            h23.Range["D23"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD{i11},CFDIN!$AM$2:$AM{i11},\">0\",CFDIN!$AM$2:$AM{i11},\"<4\")";
            h23.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,3)";
            h23.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<4\")";
            h23.Range["C25"].FormulaLocal = "=C23-C24";
            h23.Range["D25"].FormulaLocal = "=D23-D24";
        }
    }
}
