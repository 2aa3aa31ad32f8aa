/*
 * Writes a fixed set of Excel formulas into column E of h24, with row ranges on the CFDIE and
 * CFDIR sheets that end at the values stored in AB1 of h2 and h3. The method only writes formula
 * text, and Excel computes the results. Later cells such as E19, E20, E27, E29, E32 and E33
 * reference cells set earlier here, plus E10, E17 and E26, which this method reads but never
 * writes. Because FormulaLocal is used, the Spanish function names parse only in an Excel whose
 * language matches them.
 */
using Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    internal partial class Aux24
    {
        public void CE4()
        {
            // AB1 sets the end row of every CFDIE range. An empty AB1 falls back to "2", giving
            // ranges like $X$2:$X2, so the formula covers one row instead of becoming invalid
            // text.
            string lastRowE = h2.Range["AB1"].Value is null ? "2" : h2.Range["AB1"].Value.ToString();
            string lastRowR = h3.Range["AB1"].Value is null ? "2" : h3.Range["AB1"].Value.ToString();
            // Each SUMAR.SI.CONJUNTO sums one column over the rows where column L equals 4.
            // SI.ERROR turns any error into 0.
            h24.Range["E5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",4),0)";
            h24.Range["E6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",4),0)";
            h24.Range["E7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",4),0)";
            h24.Range["E8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",4),0)";
            // Sums column M where G equals "E" and V equals INICIO!C3 joined with the text "04".
            h24.Range["E9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$M$2:$M" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"E\",CFDIE!$V$2:$V" + lastRowE + ",INICIO!$C$3 &\"04\"),0)";
            // Unlike E5:E8, these CFDIR sums have no SI.ERROR wrapper, so an error in the source
            // data shows in the cell.
            h24.Range["E12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$X$2:$X" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",4)";
            h24.Range["E13"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$W$2:$W" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",4)";
            h24.Range["E14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$V$2:$V" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",4)";
            // Subtracting E12:E14 makes E20's SUMA(E12:E15) equal the column O total, less E16
            // plus E17.
            h24.Range["E15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",4)-SUMA(E12:E14)";
            h24.Range["E16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"E\",CFDIR!$V$2:$V" + lastRowR + ",INICIO!$C$3 &\"04\"),0)";
            h24.Range["E19"].FormulaLocal = "=SUMA(E5:E8)-E9+E10";
            h24.Range["E20"].FormulaLocal = "=SUMA(E12:E15)-E16+E17";
            // Takes the column P total for L=4, subtracts column O for the "E" rows matched on V,
            // and adds E10 times .16. Any error yields 0.
            h24.Range["E22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",4)-SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"E\",CFDIE!$V$2:$V" + lastRowE + ",INICIO!$C$3 &\"04\")+E10*.16,0)";
            h24.Range["E23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",4)-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"E\",CFDIR!$V$2:$V" + lastRowR + ",INICIO!$C$3 &\"04\")+E17*.16,0)";
            h24.Range["E24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",4),0)";
            h24.Range["E25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",4),0)";
            // DYP uses the fixed rows 4 to 49 rather than an AB1 end row, and adds columns L and M
            // where B equals 4.
            h24.Range["E27"].FormulaLocal = "=E22-E23+E24-E25-E26";
            h24.Range["E28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,4)+SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,4),0)";
            h24.Range["E29"].FormulaLocal = "=E27-E28";
            h24.Range["E32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",4),0)+E10+E22";
            h24.Range["E33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$T$2:$T" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",4),0)+E17+E23";
            // Counts rows instead of summing them: the rows whose K is "PUE" and whose L is 4.
            h24.Range["E37"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIE!$K2:$K" + lastRowE + ",\"PUE\",CFDIE!$L$2:$L" + lastRowE + ",4),0)";
            h24.Range["E38"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$K2:$K" + lastRowE + ",\"PUE\",CFDIE!$L$2:$L" + lastRowE + ",4),0)";
            h24.Range["E39"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$AF2:$AF" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",4),0)";
            h24.Range["E40"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"P\",CFDIE!$L$2:$L" + lastRowE + ",4),0)";
            // E42:E45 repeat E37:E40 against CFDIR, using lastRowR.
            h24.Range["E42"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIR!$K2:$K" + lastRowR + ",\"PUE\",CFDIR!$L$2:$L" + lastRowR + ",4),0)";
            h24.Range["E43"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$K2:$K" + lastRowR + ",\"PUE\",CFDIR!$L$2:$L" + lastRowR + ",4),0)";
            h24.Range["E44"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$AF2:$AF" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",4),0)";
            h24.Range["E45"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"P\",CFDIR!$L$2:$L" + lastRowR + ",4),0)";
        }
    }
}
