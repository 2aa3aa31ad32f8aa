/*
 * Writes conditional-sum formulas into fixed cells reached through h23, built from data on the
 * CFDIR, CFDIE and DYP sheets. Each method first reads a last-row number from cell AB1 through h2
 * (for CFDIE) and h3 (for CFDIR). It then splices that number into the range ends. CC12ISR fills
 * rows 5 to 12 and CC1IVA fills rows 14 to 21; neither depends on the other having run.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    partial class Aux23
    {
        /// <summary>
        /// Column C formulas match column L equal to 12, and column D formulas match L in 1 to 12.
        /// </summary>
        public void CC12ISR()
        {
            string ce, ci;
            // A null AB1 falls back to "2", which shrinks each range to row 2 alone. For example,
            // if AB1 holds 150, ci becomes "150" and C5 sums CFDIR!O2:O150.
            if(h2.Range["AB1"].Value != null)
                ce = h2.Range["AB1"].Value.ToString();
            else
                ce = "2";
            if (h3.Range["AB1"].Value != null)
                ci = h3.Range["AB1"].Value.ToString();
            else
                ci = "2";
            // FormulaLocal takes the formula in the workbook's local language, so
            // SUMAR.SI.CONJUNTO is SUMIFS. It would fail to parse under an English locale.
            h23.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + ci + ",CFDIR!S2:S" + ci + ",\">0\",CFDIR!$L$2:$L" + ci + ",12)";
            // Repeating the column L range with ">0" and "<13" ANDs both tests, giving the 1 to 12
            // window.
            h23.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + ci + ",CFDIR!S2:S" + ci + ",\">0\",CFDIR!$L$2:$L" + ci + ",\">0\",CFDIR!$L$2:$L" + ci + ",\"<13\")";
            h23.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + ci + ",CFDIR!$L$2:$L" + ci + ",12)";
            h23.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + ci + ",CFDIR!$L$2:$L" + ci + ",\">0\",CFDIR!$L$2:$L" + ci + ",\"<13\")";
            // The DYP ranges are fixed at rows 4 to 49 and do not follow AB1. Columns I, J and K
            // are summed separately because SUMIFS takes one sum range.
            h23.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,12)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,12)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,12)";
            h23.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<13\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<13\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<13\")";
            // Subtraction only works after C6 and C7 are written above.
            h23.Range["C8"].FormulaLocal = "=C6-C7";
            h23.Range["D8"].FormulaLocal = "=D6-D7";
            h23.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + ce + ",CFDIE!S2:S" + ce + ",\">0\",CFDIE!$L$2:$L" + ce + ",12)";
            h23.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + ce + ",CFDIE!S2:S" + ce + ",\">0\",CFDIE!$L$2:$L" + ce + ",\">0\",CFDIE!$L$2:$L" + ce + ",\"<13\")";
            h23.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + ce + ",CFDIE!$L$2:$L" + ce + ",12)";
            h23.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + ce + ",CFDIE!$L$2:$L" + ce + ",\">0\",CFDIE!$L$2:$L" + ce + ",\"<13\")";
            // Row 11 is never written here.
            h23.Range["C12"].FormulaLocal = "=C10-C11";
            h23.Range["D12"].FormulaLocal = "=D10-D11";
        }
        /// <summary>
        /// Mirrors CC12ISR on column R instead of S. C matches L equal to 1, and D matches L above
        /// 0 and below 2.
        /// </summary>
        public void CC1IVA()
        {
            string ce, ci;
            if (h2.Range["AB1"].Value != null)
                ce = h2.Range["AB1"].Value.ToString();
            else
                ce = "2";
            if (h3.Range["AB1"].Value != null)
                ci = h3.Range["AB1"].Value.ToString();
            else
                ci = "2";
            h23.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + ci + ",CFDIR!R2:R" + ci + ",\">0\",CFDIR!$L$2:$L" + ci + ",1)";
            h23.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + ci + ",CFDIR!R2:R" + ci + ",\">0\",CFDIR!$L$2:$L" + ci + ",\">0\",CFDIR!$L$2:$L" + ci + ",\"<2\")";
            h23.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + ci + ",CFDIR!$L$2:$L" + ci + ",1)";
            h23.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + ci + ",CFDIR!$L$2:$L" + ci + ",\">0\",CFDIR!$L$2:$L" + ci + ",\"<2\")";
            // Only column M of DYP is summed here, again over fixed rows 4 to 49.
            h23.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,1)";
            h23.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<2\")";
            h23.Range["C17"].FormulaLocal = "=C15-C16";
            h23.Range["D17"].FormulaLocal = "=D15-D16";
            h23.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + ce + ",CFDIE!R2:R" + ce + ",\">0\",CFDIE!$L$2:$L" + ce + ",1)";
            h23.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + ce + ",CFDIE!R2:R" + ce + ",\">0\",CFDIE!$L$2:$L" + ce + ",\">0\",CFDIE!$L$2:$L" + ce + ",\"<2\")";
            h23.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + ce + ",CFDIE!$L$2:$L" + ce + ",1)";
            h23.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + ce + ",CFDIE!$L$2:$L" + ce + ",\">0\",CFDIE!$L$2:$L" + ce + ",\"<2\")";
            // Reads C20 and D20, which this method does not write.
            h23.Range["C21"].FormulaLocal = "=C19-C20";
            h23.Range["D21"].FormulaLocal = "=D19-D20";
        }
    }
}
