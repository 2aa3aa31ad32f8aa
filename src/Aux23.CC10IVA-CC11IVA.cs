/*
 * Writes SUMIFS formulas (Spanish name SUMAR.SI.CONJUNTO) into cells C14:D21 of sheet h23, summing
 * rows of the CFDIR, CFDIE and DYP sheets. CC10IVA filters column L on 10, and CC11IVA on 11.
 * Column C takes only that L value, and column D takes every L above 0 and below the next value.
 * The row limits come from cell AB1 of h3 and h2.
 */
using Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    partial class Aux23    // este archivo contiene funciones auxiliares para el archivo Aux23.cs
    {
        public void CC10IVA()
        {
            // The last row of the CFDIR ranges comes from AB1 of h3. If AB1 is empty, "2" makes
            // each range a single row; a value of 250 gives ranges such as $O$2:$O250.
            string ct1;
            if (h3.Range["AB1"].Value != null)
                 ct1 = h3.Range["AB1"].Value.ToString();
            else
                 ct1 = "2";

            string ctv;
            if (h2.Range["AB1"].Value != null)
                ctv = h2.Range["AB1"].Value.ToString();
            else
                ctv = "2";

            // FormulaLocal reads the text in Excel's user language, so the Spanish function name
            // and comma separators must match that locale. Row 14 sums column O where R is above 0
            // and L equals 10.
            h23.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + ct1 + ",CFDIR!R2:R" + ct1 + ",\">0\",CFDIR!$L$2:$L" + ct1 + ",10)";
            // With the two L criteria ">0" and "<11", D14 covers every L value from above 0 up to
            // 10, not just 10.
            h23.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + ct1 + ",CFDIR!R2:R" + ct1 + ",\">0\",CFDIR!$L$2:$L" + ct1 + ",\">0\",CFDIR!$L$2:$L" + ct1 + ",\"<11\")";

            h23.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + ct1 + ",CFDIR!$L$2:$L" + ct1 + ",10)";
            h23.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + ct1 + ",CFDIR!$L$2:$L" + ct1 + ",\">0\",CFDIR!$L$2:$L" + ct1 + ",\"<11\")";

            // The DYP range is fixed at rows 4 to 49 and does not use the AB1 counts.
            h23.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,10)";
            h23.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<11\")";

            // Row 17 subtracts the DYP sum in row 16 from the CFDIR column-R sum in row 15.
            h23.Range["C17"].FormulaLocal = "=C15-C16";
            h23.Range["D17"].FormulaLocal = "=D15-D16";

            h23.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + ctv + ",CFDIE!R2:R" + ctv + ",\">0\",CFDIE!$L$2:$L" + ctv + ",10)";
            h23.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + ctv + ",CFDIE!R2:R" + ctv + ",\">0\",CFDIE!$L$2:$L" + ctv + ",\">0\",CFDIE!$L$2:$L" + ctv + ",\"<11\")";

            h23.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + ctv + ",CFDIE!$L$2:$L" + ctv + ",10)";
            h23.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + ctv + ",CFDIE!$L$2:$L" + ctv + ",\">0\",CFDIE!$L$2:$L" + ctv + ",\"<11\")";

            // Row 20 is not written here, so C21 and D21 use whatever row 20 already holds.
            h23.Range["C21"].FormulaLocal = "=C19-C20";
            h23.Range["D21"].FormulaLocal = "=D19-D20";
        }

        /// <summary>
        /// Same layout as CC10IVA, with 11 as the L value and "&lt;12" as the upper bound.
        /// </summary>
        public void CC11IVA()
        {
            string ct1;
            if (h3.Range["AB1"].Value != null)
                ct1 = h3.Range["AB1"].Value.ToString();
            else
                ct1 = "2";

            string ctv;
            if (h2.Range["AB1"].Value != null)
                ctv = h2.Range["AB1"].Value.ToString();
            else
                ctv = "2";

            h23.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + ct1 + ",CFDIR!R2:R" + ct1 + ",\">0\",CFDIR!$L$2:$L" + ct1 + ",11)";
            h23.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + ct1 + ",CFDIR!R2:R" + ct1 + ",\">0\",CFDIR!$L$2:$L" + ct1 + ",\">0\",CFDIR!$L$2:$L" + ct1 + ",\"<12\")";

            h23.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + ct1 + ",CFDIR!$L$2:$L" + ct1 + ",11)";
            h23.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + ct1 + ",CFDIR!$L$2:$L" + ct1 + ",\">0\",CFDIR!$L$2:$L" + ct1 + ",\"<12\")";


            h23.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,11)";
            h23.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<12\")";

            h23.Range["C17"].FormulaLocal = "=C15-C16";
            h23.Range["D17"].FormulaLocal = "=D15-D16";

            h23.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + ctv + ",CFDIE!R2:R" + ctv + ",\">0\",CFDIE!$L$2:$L" + ctv + ",11)";
            h23.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + ctv + ",CFDIE!R2:R" + ctv + ",\">0\",CFDIE!$L$2:$L" + ctv + ",\">0\",CFDIE!$L$2:$L" + ctv + ",\"<12\")";

            h23.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + ctv + ",CFDIE!$L$2:$L" + ctv + ",11)";
            h23.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + ctv + ",CFDIE!$L$2:$L" + ctv + ",\">0\",CFDIE!$L$2:$L" + ctv + ",\"<12\")";

            h23.Range["C21"].FormulaLocal = "=C19-C20";
            h23.Range["D21"].FormulaLocal = "=D19-D20";
        }

    }
}
