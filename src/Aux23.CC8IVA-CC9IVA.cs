/*
 * Writes Spanish-locale SUMIFS formulas into cells C14:D21 of h23. The formulas total columns of
 * the CFDIR, CFDIE and DYP sheets, filtered by a numeric code in column L (column B on DYP).
 * CC8IVA and CC9IVA build the same layout and differ only in that code.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace GALLALIX
{
    internal partial class Aux23
    {
		/// <summary>
		/// C cells match code 8 exactly; D cells take L above 0 and below 9, so codes 1 through 8
		/// together.
		/// </summary>
		public void CC8IVA() {
			// AB1 gives the last row of the CFDIR ranges. An empty cell falls back to "2", which
			// shrinks each range to row 2 alone; a value of 150 gives CFDIR!$O$2:$O150.
			string y = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";
			string q = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";
			// FormulaLocal reads the text in the Excel user's language, so the function name and
			// separators must suit that locale. Row 14 totals column O only where R is positive,
			// while row 15 totals R itself.
			h23.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + y + ",CFDIR!R2:R" + y + ",\">0\",CFDIR!$L$2:$L" + y + ",8)";
			h23.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + y + ",CFDIR!R2:R" + y + ",\">0\",CFDIR!$L$2:$L" + y + ",\">0\",CFDIR!$L$2:$L" + y + ",\"<9\")";
			h23.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + y + ",CFDIR!$L$2:$L" + y + ",8)";
			h23.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + y + ",CFDIR!$L$2:$L" + y + ",\">0\",CFDIR!$L$2:$L" + y + ",\"<9\")";
			// The DYP ranges stay fixed at rows 4 to 49 whatever AB1 holds.
			h23.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,8)";
			h23.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<9\")";
			// Row 17 is row 15 less the DYP total in row 16.
			h23.Range["C17"].FormulaLocal = "=C15-C16";
            h23.Range["D17"].FormulaLocal = "=D15-D16";
            h23.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + q + ",CFDIE!R2:R" + q + ",\">0\",CFDIE!$L$2:$L" + q + ",8)";
			h23.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + q + ",CFDIE!R2:R" + q + ",\">0\",CFDIE!$L$2:$L" + q + ",\">0\",CFDIE!$L$2:$L" + q + ",\"<9\")";
			h23.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + q + ",CFDIE!$L$2:$L" + q + ",8)";
			h23.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + q + ",CFDIE!$L$2:$L" + q + ",\">0\",CFDIE!$L$2:$L" + q + ",\"<9\")";
			// C20 and D20 are not written here, so row 21 subtracts whatever those cells already
			// hold.
			h23.Range["C21"].FormulaLocal = "=C19-C20";
            h23.Range["D21"].FormulaLocal = "=D19-D20";


        }
        /// <summary>
        /// Same layout with code 9: D cells cover codes 1 through 9 through "&gt;0" and "&lt;10".
        /// </summary>
        public void CC9IVA()
        {
            string y = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";
            string q = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";
            h23.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + y + ",CFDIR!R2:R" + y + ",\">0\",CFDIR!$L$2:$L" + y + ",9)";
            h23.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + y + ",CFDIR!R2:R" + y + ",\">0\",CFDIR!$L$2:$L" + y + ",\">0\",CFDIR!$L$2:$L" + y + ",\"<10\")";
            h23.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + y + ",CFDIR!$L$2:$L" + y + ",9)";
            h23.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + y + ",CFDIR!$L$2:$L" + y + ",\">0\",CFDIR!$L$2:$L" + y + ",\"<10\")";
            h23.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,9)";
            h23.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<10\")";
            h23.Range["C17"].FormulaLocal = "=C15-C16";
            h23.Range["D17"].FormulaLocal = "=D15-D16";
            h23.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + q + ",CFDIE!R2:R" + q + ",\">0\",CFDIE!$L$2:$L" + q + ",9)";
            h23.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + q + ",CFDIE!R2:R" + q + ",\">0\",CFDIE!$L$2:$L" + q + ",\">0\",CFDIE!$L$2:$L" + q + ",\"<10\")";
            h23.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + q + ",CFDIE!$L$2:$L" + q + ",9)";
            h23.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + q + ",CFDIE!$L$2:$L" + q + ",\">0\",CFDIE!$L$2:$L" + q + ",\"<10\")";
            h23.Range["C21"].FormulaLocal = "=C19-C20";
            h23.Range["D21"].FormulaLocal = "=D19-D20";
        }
    }
}
