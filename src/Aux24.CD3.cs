/*
 * Writes a fixed set of Spanish-locale Excel formulas into column D of h24. Most formulas total or
 * count rows of the CFDIE and CFDIR sheets where column L equals 3. Every data range starts at row
 * 2, and its end row comes from the text in cell AB1 of h2 or h3. Later cells combine earlier
 * ones, so the block forms a chain of derived totals.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    internal partial class Aux24
    {
        public void CD3()
        {
            // When AB1 is empty, the row defaults to "2", so each range covers only row 2. AB1 =
            // 150 yields CFDIE!$X$2:$X150. lastRowE ends every CFDIE range and lastRowR every
            // CFDIR range.
            string lastRowE = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";
            string lastRowR = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";

            // FormulaLocal parses formulas in Excel's user language, so these Spanish function
            // names resolve only under that locale. SI.ERROR turns any error into 0.
            h24.Range["D5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",3),0)";
            h24.Range["D6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",3),0)";
            h24.Range["D7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",3),0)";
            h24.Range["D8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",3),0)";
            // Sums column M where G is "E" and V equals INICIO!C3's text followed by "03". This is
            // subtracted from D19 below.
            h24.Range["D9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$M$2:$M" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"E\",CFDIE!$V$2:$V" + lastRowE + ",INICIO!$C$3 &\"03\"),0)";

            h24.Range["D12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$X$2:$X" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",3)";
            h24.Range["D13"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$W$2:$W" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",3)";
            h24.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$V$2:$V" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",3)";
            // Sums column O for rows where L is 3, minus the three column totals above. D15
            // therefore holds the part of O not covered by X, W and V.
            h24.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",3)-SUMA(D12:D14)";
            h24.Range["D16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"E\",CFDIR!$V$2:$V" + lastRowR + ",INICIO!$C$3 &\"03\"),0)";

            // CD3 reads D10 and D17 here but does not write them, so their values come from
            // whatever the sheet already holds.
            h24.Range["D19"].FormulaLocal = "=SUMA(D5:D8)-D9+D10";
            h24.Range["D20"].FormulaLocal = "=SUMA(D12:D15)-D16+D17";

            // Adds 0.16 times D10 to the period-filtered difference. D29 then builds on this
            // result through D27.
            h24.Range["D22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",3)-SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"E\",CFDIE!$V$2:$V" + lastRowE + ",INICIO!$C$3 &\"03\")+D10*.16,0)";
            h24.Range["D23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",3)-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"E\",CFDIR!$V$2:$V" + lastRowR + ",INICIO!$C$3 &\"03\")+D17*.16,0)";

            h24.Range["D24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",3),0)";
            h24.Range["D25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",3),0)";
            // D26 is referenced but not set by this method.
            h24.Range["D27"].FormulaLocal = "=D22-D23+D24-D25-D26";
            // Uses fixed rows 4 to 49 of DYP rather than a computed last row, and adds columns L
            // and M where B is 3.
            h24.Range["D28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,3)+SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,3),0)";
            h24.Range["D29"].FormulaLocal = "=D27-D28";

            // Takes the column T total and adds D10 plus the D22 result.
            h24.Range["D32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",3),0)+D10+D22";
            h24.Range["D33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$T$2:$T" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",3),0)+D17+D23";

            // Counts rows rather than summing them, matching K = "PUE" and L = 3.
            h24.Range["D37"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIE!$K2:$K" + lastRowE + ",\"PUE\",CFDIE!$L$2:$L" + lastRowE + ",3),0)";
            h24.Range["D38"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$K2:$K" + lastRowE + ",\"PUE\",CFDIE!$L$2:$L" + lastRowE + ",3),0)";
            h24.Range["D39"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$AF2:$AF" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",3),0)";
            // Sums column O where G is "P", a different filter from the "E" rows used above.
            h24.Range["D40"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"P\",CFDIE!$L$2:$L" + lastRowE + ",3),0)";

            h24.Range["D42"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIR!$K2:$K" + lastRowR + ",\"PUE\",CFDIR!$L$2:$L" + lastRowR + ",3),0)";
            h24.Range["D43"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$K2:$K" + lastRowR + ",\"PUE\",CFDIR!$L$2:$L" + lastRowR + ",3),0)";
            h24.Range["D44"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$AF2:$AF" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",3),0)";
            h24.Range["D45"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"P\",CFDIR!$L$2:$L" + lastRowR + ",3),0)";
        }
    }
}
