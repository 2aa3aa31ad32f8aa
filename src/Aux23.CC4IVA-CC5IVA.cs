/*
 * Writes Spanish-locale SUMAR.SI.CONJUNTO (SUMIFS) formulas into fixed cells of sheet h23. The
 * formulas total rows of the CFDIR and CFDIE sheets and a fixed DYP block, grouped by the number
 * in column L or B. Each method first reads a last-row bound from cell AB1 of h3 (used for CFDIR
 * ranges) and of h2 (used for CFDIE ranges), then joins that bound onto the end of each range.
 * CC4IVA and CC5IVA fill the same cells and differ only in the match value, 4 or 5, and the upper
 * limit, "<5" or "<6".
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace GALLALIX
{
    internal partial class Aux23
    {
        /// <summary>
        /// Target sheet that receives every formula written below.
        /// </summary>
        private Worksheet h23;
        /// <summary>
        /// Only its AB1 cell is read, as the last row for the CFDIE ranges.
        /// </summary>
        private readonly Worksheet h2;
        /// <summary>
        /// Only its AB1 cell is read, as the last row for the CFDIR ranges.
        /// </summary>
        private readonly Worksheet h3;
        public void CC4IVA()
        {
            string lastRowR = "";
            // An empty AB1 falls back to "2", so each range shrinks to the single row 2, for
            // example $O$2:$O2.
            if (h3.Range["AB1", Type.Missing].Value == null)
                lastRowR = "2";
            else
            {
                lastRowR = h3.Range["AB1", Type.Missing].Value.ToString();
            }

            string lastRowE = "";
            if (h2.Range["AB1", Type.Missing].Value == null)
                lastRowE = "2";
            else
            {
                lastRowE = h2.Range["AB1", Type.Missing].Value.ToString();
            }

            /*IRR*/
            h23.Range["C14", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!R2:R" + lastRowR + ",\">0\",CFDIR!$L$2:$L" + lastRowR + ",4)";
            // FormulaLocal parses the text in the running Excel's own language, so the Spanish
            // function name and the comma separators must match that locale. Column C matches L
            // equal to 4 only. Column D matches 0 < L < 5, so a row with L=3 counts in D but not
            // in C.
            h23.Range["D14", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!R2:R" + lastRowR + ",\">0\",CFDIR!$L$2:$L" + lastRowR + ",\">0\",CFDIR!$L$2:$L" + lastRowR + ",\"<5\")";
            // Row 15 sums column R itself, with no R>0 filter, whereas row 14 sums O only where R
            // is positive.
            h23.Range["C15", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",4)";
            h23.Range["D15", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",\">0\",CFDIR!$L$2:$L" + lastRowR + ",\"<5\")";

            // The DYP range is fixed at rows 4–49 and ignores AB1. D16 has no ">0" criterion, so
            // rows where B is zero or negative are also included.
            h23.Range["C16", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,4)";
            h23.Range["D16", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<5\")";

            // Row 17 is row 15 minus row 16, computed in the sheet by its own formula.
            h23.Range["C17", Type.Missing].FormulaLocal = "=C15-C16";
            h23.Range["D17", Type.Missing].FormulaLocal = "=D15-D16";
            /*IRR*/
            /*IRE*/
            h23.Range["C18", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!R2:R" + lastRowE + ",\">0\",CFDIE!$L$2:$L" + lastRowE + ",4)";
            h23.Range["D18", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!R2:R" + lastRowE + ",\">0\",CFDIE!$L$2:$L" + lastRowE + ",\">0\",CFDIE!$L$2:$L" + lastRowE + ",\"<5\")";
            h23.Range["C19", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",4)";
            h23.Range["D19", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",\">0\",CFDIE!$L$2:$L" + lastRowE + ",\"<5\")";

            // Row 20 is not written by this method, so C21 and D21 subtract whatever h23 already
            // holds there.
            h23.Range["C21", Type.Missing].FormulaLocal = "=C19-C20";
            h23.Range["D21", Type.Missing].FormulaLocal = "=D19-D20";
            /*IRE*/
        }
        /// <summary>
        /// Same cell layout as CC4IVA, with the exact match moved to 5 and the range widened to 0
        /// &lt; L &lt; 6.
        /// </summary>
        public void CC5IVA()
        {
            string lastRowR = "";
            if (h3.Range["AB1", Type.Missing].Value == null)
                lastRowR = "2";
            else
            {
                lastRowR = h3.Range["AB1", Type.Missing].Value.ToString();
            }

            string lastRowE = "";
            if (h2.Range["AB1", Type.Missing].Value == null)
                lastRowE = "2";
            else
            {
                lastRowE = h2.Range["AB1", Type.Missing].Value.ToString();
            }

            /*IRR*/
            h23.Range["C14", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!R2:R" + lastRowR + ",\">0\",CFDIR!$L$2:$L" + lastRowR + ",5)";
            h23.Range["D14", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!R2:R" + lastRowR + ",\">0\",CFDIR!$L$2:$L" + lastRowR + ",\">0\",CFDIR!$L$2:$L" + lastRowR + ",\"<6\")";
            h23.Range["C15", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",5)";
            h23.Range["D15", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",\">0\",CFDIR!$L$2:$L" + lastRowR + ",\"<6\")";

            h23.Range["C16", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,5)";
            // As in CC4IVA, this range has no lower limit, unlike the CFDIR and CFDIE range sums.
            h23.Range["D16", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<6\")";

            h23.Range["C17", Type.Missing].FormulaLocal = "=C15-C16";
            h23.Range["D17", Type.Missing].FormulaLocal = "=D15-D16";
            /*IRR*/
            /*IRE*/
            h23.Range["C18", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!R2:R" + lastRowE + ",\">0\",CFDIE!$L$2:$L" + lastRowE + ",5)";
            h23.Range["D18", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!R2:R" + lastRowE + ",\">0\",CFDIE!$L$2:$L" + lastRowE + ",\">0\",CFDIE!$L$2:$L" + lastRowE + ",\"<6\")";
            h23.Range["C19", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",5)";
            h23.Range["D19", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",\">0\",CFDIE!$L$2:$L" + lastRowE + ",\"<6\")";

            h23.Range["C21", Type.Missing].FormulaLocal = "=C19-C20";
            h23.Range["D21", Type.Missing].FormulaLocal = "=D19-D20";
            /*IRE*/
        }
    }
}
