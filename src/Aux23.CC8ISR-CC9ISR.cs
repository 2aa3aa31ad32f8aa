/*
 * Writes Spanish-locale SUMIFS formulas into cells C5:D12 of h23 that total columns of the CFDIR,
 * CFDIE and DYP sheets, filtered by the number in column L or, for DYP, column B. CC8ISR and
 * CC9ISR fill the same cells in the same layout and differ only in that number (8 or 9) and its
 * upper bound ("<9" or "<10"). Column C totals only that number, and column D totals values up to
 * it.
 */
using System;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    partial class Aux23
    {
        /// <summary>
        /// FormulaLocal makes Excel parse the text in its interface language, so SUMAR.SI.CONJUNTO
        /// is only recognized where that function name applies.
        /// </summary>
        public void CC8ISR()
        {
            // AB1 sets the end row of every CFDIR range, and an empty cell falls back to "2",
            // which gives single-row ranges such as S2:S2. With AB1 = 150 the range reads
            // $O$2:$O150.
            string s = this.h3.Range["AB1"].Value != null ? this.h3.Range["AB1"].Value.ToString() : "2";
            string m = this.h2.Range["AB1"].Value != null ? this.h2.Range["AB1"].Value.ToString() : "2";

            // Row 5 sums O only where S is positive; C5 keeps L equal to 8, and D5 keeps L above 0
            // and below 9.
            this.h23.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + s + ",CFDIR!S2:S" + s + ",\">0\",CFDIR!$L$2:$L" + s + ",8)";
            this.h23.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + s + ",CFDIR!S2:S" + s + ",\">0\",CFDIR!$L$2:$L" + s + ",\">0\",CFDIR!$L$2:$L" + s + ",\"<9\")";
            // Row 6 sums S itself under the same L filters, without the positive-S test.
            this.h23.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + s + ",CFDIR!$L$2:$L" + s + ",8)";
            this.h23.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + s + ",CFDIR!$L$2:$L" + s + ",\">0\",CFDIR!$L$2:$L" + s + ",\"<9\")";

            // DYP uses fixed rows 4 to 49. D7 has no lower bound, so B values of 0 or below also
            // count.
            this.h23.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,8)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,8)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,8)";
            this.h23.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<9\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<9\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<9\")";

            this.h23.Range["C8"].FormulaLocal = "=C6-C7";
            this.h23.Range["D8"].FormulaLocal = "=D6-D7";

            // Rows 9 and 10 repeat rows 5 and 6 for CFDIE, ending at row m taken from h2.
            this.h23.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + m + ",CFDIE!S2:S" + m + ",\">0\",CFDIE!$L$2:$L" + m + ",8)";
            this.h23.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + m + ",CFDIE!S2:S" + m + ",\">0\",CFDIE!$L$2:$L" + m + ",\">0\",CFDIE!$L$2:$L" + m + ",\"<9\")";
            this.h23.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + m + ",CFDIE!$L$2:$L" + m + ",8)";
            this.h23.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + m + ",CFDIE!$L$2:$L" + m + ",\">0\",CFDIE!$L$2:$L" + m + ",\"<9\")";

            // Row 11 is not written here, so row 12 subtracts whatever that row already holds.
            this.h23.Range["C12"].FormulaLocal = "=C10-C11";
            this.h23.Range["D12"].FormulaLocal = "=D10-D11";

        }

        /// <summary>
        /// Any change to this layout needs the same change in CC8ISR.
        /// </summary>
        public void CC9ISR()
        {
            string s = this.h3.Range["AB1"].Value != null ? this.h3.Range["AB1"].Value.ToString() : "2";
            string m = this.h2.Range["AB1"].Value != null ? this.h2.Range["AB1"].Value.ToString() : "2";

            this.h23.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + s + ",CFDIR!S2:S" + s + ",\">0\",CFDIR!$L$2:$L" + s + ",9)";
            this.h23.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + s + ",CFDIR!S2:S" + s + ",\">0\",CFDIR!$L$2:$L" + s + ",\">0\",CFDIR!$L$2:$L" + s + ",\"<10\")";
            this.h23.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + s + ",CFDIR!$L$2:$L" + s + ",9)";
            this.h23.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + s + ",CFDIR!$L$2:$L" + s + ",\">0\",CFDIR!$L$2:$L" + s + ",\"<10\")";

            this.h23.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,9)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,9)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,9)";
            this.h23.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<10\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<10\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<10\")";

            this.h23.Range["C8"].FormulaLocal = "=C6-C7";
            this.h23.Range["D8"].FormulaLocal = "=D6-D7";

            this.h23.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + m + ",CFDIE!S2:S" + m + ",\">0\",CFDIE!$L$2:$L" + m + ",9)";
            this.h23.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + m + ",CFDIE!S2:S" + m + ",\">0\",CFDIE!$L$2:$L" + m + ",\">0\",CFDIE!$L$2:$L" + m + ",\"<10\")";
            this.h23.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + m + ",CFDIE!$L$2:$L" + m + ",9)";
            this.h23.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + m + ",CFDIE!$L$2:$L" + m + ",\">0\",CFDIE!$L$2:$L" + m + ",\"<10\")";

            this.h23.Range["C12"].FormulaLocal = "=C10-C11";
            this.h23.Range["D12"].FormulaLocal = "=D10-D11";
        }
    }
}
