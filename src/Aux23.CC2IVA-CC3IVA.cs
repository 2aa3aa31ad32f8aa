/*
 * Writes Spanish-locale SUMIFS formulas into cells C14:D21 of the h23 sheet, summing columns of
 * the CFDIR, CFDIE and DYP sheets. CC2IVA and CC3IVA fill the same cells with the same layout and
 * differ only in the column L value they filter on. Whichever one runs last decides what the sheet
 * shows.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace GALLALIX
{
    partial class Aux23
    {
        /// <summary>
        /// Column C keeps rows whose L equals 2, while column D keeps rows where L is above 0 and
        /// below 3, so values 1 and 2 together.
        /// </summary>
        public void CC2IVA()
        {
            // AB1 supplies the last row of each formula range. For example, 150 gives $O$2:$O150,
            // and an empty cell falls back to "2", a single-row range.
            string qp = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";
            string tp = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";

            // FormulaLocal parses the text in Excel's UI language, hence the Spanish function name
            // and comma separators. Column O is summed only where R is above 0.
            h23.Range["C14"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O{qp},CFDIR!R2:R{qp},\">0\",CFDIR!$L$2:$L{qp},2)";
            h23.Range["D14"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O{qp},CFDIR!R2:R{qp},\">0\",CFDIR!$L$2:$L{qp},\">0\",CFDIR!$L$2:$L{qp},\"<3\")";
            h23.Range["C15"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIR!R2:R{qp},CFDIR!$L$2:$L{qp},2)";
            h23.Range["D15"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIR!R2:R{qp},CFDIR!$L$2:$L{qp},\">0\",CFDIR!$L$2:$L{qp},\"<3\")";
            // DYP uses the fixed rows 4 to 49. D16 has no "> 0" bound, so B values of zero or
            // below also count.
            h23.Range["C16"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,2)";
            h23.Range["D16"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<3\")";
            h23.Range["C17"].FormulaLocal = "=C15-C16";
            h23.Range["D17"].FormulaLocal = "=D15-D16";
            h23.Range["C18"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O{tp},CFDIE!R2:R{tp},\">0\",CFDIE!$L$2:$L{tp},2)";
            h23.Range["D18"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O{tp},CFDIE!R2:R{tp},\">0\",CFDIE!$L$2:$L{tp},\">0\",CFDIE!$L$2:$L{tp},\"<3\")";
            h23.Range["C19"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIE!R2:R{tp},CFDIE!$L$2:$L{tp},2)";
            h23.Range["D19"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIE!R2:R{tp},CFDIE!$L$2:$L{tp},\">0\",CFDIE!$L$2:$L{tp},\"<3\")";
            // C20 and D20 are not written here, so row 21 subtracts whatever those cells already
            // hold.
            h23.Range["C21"].FormulaLocal = "=C19-C20";
            h23.Range["D21"].FormulaLocal = "=D19-D20";
        }

        /// <summary>
        /// Same cells as CC2IVA, with 3 and "&lt;4" in place of 2 and "&lt;3".
        /// </summary>
        public void CC3IVA()
        {
            string qp = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";
            string tp = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";

            h23.Range["C14"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O{qp},CFDIR!R2:R{qp},\">0\",CFDIR!$L$2:$L{qp},3)";
            h23.Range["D14"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O{qp},CFDIR!R2:R{qp},\">0\",CFDIR!$L$2:$L{qp},\">0\",CFDIR!$L$2:$L{qp},\"<4\")";
            h23.Range["C15"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIR!R2:R{qp},CFDIR!$L$2:$L{qp},3)";
            h23.Range["D15"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIR!R2:R{qp},CFDIR!$L$2:$L{qp},\">0\",CFDIR!$L$2:$L{qp},\"<4\")";
            h23.Range["C16"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,3)";
            h23.Range["D16"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<4\")";
            h23.Range["C17"].FormulaLocal = "=C15-C16";
            h23.Range["D17"].FormulaLocal = "=D15-D16";
            h23.Range["C18"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O{tp},CFDIE!R2:R{tp},\">0\",CFDIE!$L$2:$L{tp},3)";
            h23.Range["D18"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O{tp},CFDIE!R2:R{tp},\">0\",CFDIE!$L$2:$L{tp},\">0\",CFDIE!$L$2:$L{tp},\"<4\")";
            h23.Range["C19"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIE!R2:R{tp},CFDIE!$L$2:$L{tp},3)";
            h23.Range["D19"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIE!R2:R{tp},CFDIE!$L$2:$L{tp},\">0\",CFDIE!$L$2:$L{tp},\"<4\")";
            h23.Range["C21"].FormulaLocal = "=C19-C20";
            h23.Range["D21"].FormulaLocal = "=D19-D20";
        }
    }
}
