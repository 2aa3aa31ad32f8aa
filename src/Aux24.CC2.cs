/*
 * Fills fixed cells of sheet h24 with Excel formulas that total and count rows of the CFDIE and
 * CFDIR sheets. Most totals are conditional sums filtered on column L equal to 2, and later cells
 * add up the earlier ones. The formulas use Spanish function names through FormulaLocal, so Excel
 * must be running with matching localized function names for them to parse.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    internal partial class Aux24
    {
        public void CC2()
        {
            // The text in AB1 is spliced in as the last row of every CFDIE range (x) or CFDIR
            // range (r). For example, 150 gives CFDIE!$X$2:$X150. If AB1 is empty, the value is
            // "2", so each range covers only row 2.
            string x = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";
            string r = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";

            // C5 to C8 each sum one CFDIE column (X, W, V, U) over rows where L is 2. SI.ERROR
            // turns any formula error into 0.
            h24.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X" + x +
                                          ",CFDIE!$L$2:$L" + x + ",2),0)";
            h24.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + x +
                                         ",CFDIE!$L$2:$L" + x + ",2),0)";
            h24.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + x +
                                           ",CFDIE!$L$2:$L" + x + ",2),0)";
            h24.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + x +
                                           ",CFDIE!$L$2:$L" + x + ",2),0)";
            // Sums column M over rows where G is "E" and V equals the text in INICIO!C3 joined
            // with "02".
            h24.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$M$2:$M" + x + ",CFDIE!$G$2:$G" + x + ",\"E\",CFDIE!$V$2:$V" + x + ",INICIO!$C$3 &\"02\"),0)";

            // C12 to C15 have no SI.ERROR wrapper, so an error in CFDIR shows in the cell and
            // spreads to C19 and C20.
            h24.Range["C12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$X$2:$X" + r + ",CFDIR!$L$2:$L" + r + ",2)";
            h24.Range["C13"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$W$2:$W" + r + ",CFDIR!$L$2:$L" + r + ",2)";
            h24.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$V$2:$V" + r + ",CFDIR!$L$2:$L" + r + ",2)";
            // Subtracts C12:C14 so that the three columns above are not counted twice in the
            // column O total.
            h24.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + r + ",CFDIR!$L$2:$L" + r + ",2)-SUMA(C12:C14)";
            h24.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M" + r + ",CFDIR!$G$2:$G" + r + ",\"E\",CFDIR!$V$2:$V" + r + ",INICIO!$C$3 &\"02\"),0)";

            // C10 and C17 are not written here, so whatever they already hold is included in these
            // totals and the ones below.
            h24.Range["C19"].FormulaLocal = "=SUMA(C5:C8)-C9+C10";
            h24.Range["C20"].FormulaLocal = "=SUMA(C12:C15)-C16+C17";

            // Adds 16% of C10. C23 below does the same with C17 for CFDIR.
            h24.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + x + ",CFDIE!$L$2:$L" + x + ",2)-SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + x +
                                            ",CFDIE!$G$2:$G" + x + ",\"E\",CFDIE!$V$2:$V" + x + ",INICIO!$C$3 &\"02\")+C10*.16,0)";
            h24.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + r + ",CFDIR!$L$2:$L" + r + ",2)-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + r +
                                            ",CFDIR!$G$2:$G" + r + ",\"E\",CFDIR!$V$2:$V" + r + ",INICIO!$C$3 &\"02\")+C17*.16,0)";
            h24.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R" + r + ",CFDIR!$L$2:$L" + r + ",2),0)";
            h24.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + x + ",CFDIE!$L$2:$L" + x + ",2),0)";

            // C27, C28 and C29 form a chain, with C29 taking C28 away from the balance in C27.
            h24.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";
            // Uses fixed rows 4 to 49 of DYP instead of x or r, so rows after 49 are not counted.
            h24.Range["C28"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,2)+SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,2),0)";
            h24.Range["C29"].FormulaLocal = "=C27-C28";

            // Adds C10 and C22 to the column T sum.
            h24.Range["C32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + x +
                                            ",CFDIE!$L$2:$L" + x + ",2),0)+C10+C22";
            h24.Range["C33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$T$2:$T" + r +
                                            ",CFDIR!$L$2:$L" + r + ",2),0)+C17+C23";

            // Counts rows rather than summing them: rows where K is "PUE" and L is 2.
            h24.Range["C37"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIE!$K2:$K" + x +
                                            ",\"PUE\",CFDIE!$L$2:$L" + x + ",2),0)";
            h24.Range["C38"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + x + ",CFDIE!$K2:$K" + x +
                                            ",\"PUE\",CFDIE!$L$2:$L" + x + ",2),0)";
            h24.Range["C39"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$AF2:$AF" + x +
                                            ",CFDIE!$L$2:$L" + x + ",2),0)";
            h24.Range["C40"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + x + ",CFDIE!$G$2:$G" + x +
                                            ",\"P\",CFDIE!$L$2:$L" + x + ",2),0)";

            // C42 to C45 repeat the C37 to C40 formulas against CFDIR using r.
            h24.Range["C42"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIR!$K2:$K" + r +
                                            ",\"PUE\",CFDIR!$L$2:$L" + r + ",2),0)";
            h24.Range["C43"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + r + ",CFDIR!$K2:$K" + r +
                                            ",\"PUE\",CFDIR!$L$2:$L" + r + ",2),0)";
            h24.Range["C44"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$AF2:$AF" + r +
                                            ",CFDIR!$L$2:$L" + r + ",2),0)";
            h24.Range["C45"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + r + ",CFDIR!$G$2:$G" + r +
                                            ",\"P\",CFDIR!$L$2:$L" + r + ",2),0)";
        }
    }
}
