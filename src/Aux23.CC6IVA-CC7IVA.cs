/*
 * Fills cells C14:D21 of the h23 worksheet with Spanish-locale SUMIFS formulas (SUMAR.SI.CONJUNTO)
 * over the CFDIR, CFDIE and DYP sheets. Column C sums rows whose column L equals one value, and
 * column D sums every L value up to that value. CC6IVA and CC7IVA write the same cells with the
 * same layout and differ only in that value, 6 or 7.
 */
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    partial class Aux23
    {
        public void CC6IVA()
        {
            // The last row of each range comes from AB1 on h3 (for CFDIR) and h2 (for CFDIE),
            // falling back to "2" when AB1 is empty; for example, AB1 = 150 gives ranges such as
            // $O$2:$O150.
            string j = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";
            string z = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";
            // FormulaLocal takes the formula in Excel's UI language, so the Spanish function name
            // must match it. Row 14 sums O where R > 0; D14 adds the ">0" and "<7" criteria on L,
            // so it covers L values 1 through 6.
            h23.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + j + ",CFDIR!R2:R" + j + ",\">0\",CFDIR!$L$2:$L" + j + ",6)";
            h23.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + j + ",CFDIR!R2:R" + j + ",\">0\",CFDIR!$L$2:$L" + j + ",\">0\",CFDIR!$L$2:$L" + j + ",\"<7\")";
            h23.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + j + ",CFDIR!$L$2:$L" + j + ",6)";
            h23.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + j + ",CFDIR!$L$2:$L" + j + ",\">0\",CFDIR!$L$2:$L" + j + ",\"<7\")";
            // DYP uses the fixed rows 4 to 49, and D16 applies only "<7", so unlike D14 and D15 it
            // also counts rows where B is zero or negative.
            h23.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,6)";
            h23.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<7\")";
            // These are live differences, so Excel recalculates them whenever rows 15 and 16
            // change.
            h23.Range["C17"].FormulaLocal = "=C15-C16";
            h23.Range["D17"].FormulaLocal = "=D15-D16";
            // Rows 18 and 19 mirror rows 14 and 15 but read CFDIE, bounded by z.
            h23.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + z + ",CFDIE!R2:R" + z + ",\">0\",CFDIE!$L$2:$L" + z + ",6)";
            h23.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + z + ",CFDIE!R2:R" + z + ",\">0\",CFDIE!$L$2:$L" + z + ",\">0\",CFDIE!$L$2:$L" + z + ",\"<7\")";
            h23.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + z + ",CFDIE!$L$2:$L" + z + ",6)";
            h23.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + z + ",CFDIE!$L$2:$L" + z + ",\">0\",CFDIE!$L$2:$L" + z + ",\"<7\")";
            // Row 20 is left as it is and only subtracted here.
            h23.Range["C21"].FormulaLocal = "=C19-C20";
            h23.Range["D21"].FormulaLocal = "=D19-D20";
        }
        /// <summary>
        /// Writes the same cells as CC6IVA, using 7 as the single value and "&lt;8" as the bound
        /// for the range.
        /// </summary>
        public void CC7IVA()
        {
            string j = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";
            string z = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";
            h23.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + j + ",CFDIR!R2:R" + j + ",\">0\",CFDIR!$L$2:$L" + j + ",7)";
            h23.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + j + ",CFDIR!R2:R" + j + ",\">0\",CFDIR!$L$2:$L" + j + ",\">0\",CFDIR!$L$2:$L" + j + ",\"<8\")";
            h23.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + j + ",CFDIR!$L$2:$L" + j + ",7)";
            h23.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!R2:R" + j + ",CFDIR!$L$2:$L" + j + ",\">0\",CFDIR!$L$2:$L" + j + ",\"<8\")";
            h23.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,7)";
            h23.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<8\")";
            h23.Range["C17"].FormulaLocal = "=C15-C16";
            h23.Range["D17"].FormulaLocal = "=D15-D16";
            h23.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + z + ",CFDIE!R2:R" + z + ",\">0\",CFDIE!$L$2:$L" + z + ",7)";
            h23.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + z + ",CFDIE!R2:R" + z + ",\">0\",CFDIE!$L$2:$L" + z + ",\">0\",CFDIE!$L$2:$L" + z + ",\"<8\")";
            h23.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + z + ",CFDIE!$L$2:$L" + z + ",7)";
            h23.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!R2:R" + z + ",CFDIE!$L$2:$L" + z + ",\">0\",CFDIE!$L$2:$L" + z + ",\"<8\")";
            h23.Range["C21"].FormulaLocal = "=C19-C20";
            h23.Range["D21"].FormulaLocal = "=D19-D20";
        }

    }
}
