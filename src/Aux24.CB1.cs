/*
 * Writes summary formulas into column B of the h24 sheet. They total columns of the CFDIE and
 * CFDIR sheets over rows 2 through a last row read from cell AB1 of h2 and h3. Most totals are
 * SUMIFS over rows whose column L equals 1, and later cells combine those results inside the
 * sheet, so Excel computes the values, not this code. FormulaLocal receives Spanish function names
 * and comma separators, so the formulas parse only under a matching Excel locale.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace GALLALIX
{
    internal partial class Aux24
    {
        public void CB1()
        {
            // The AB1 value becomes the end row of every CFDIE range; for example, 150 gives
            // $X$2:$X150. An empty cell falls back to "2", so every range covers row 2 alone.
            string e = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";
            // The same rule sets p, which ends every CFDIR range.
            string p = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";
            h24.Range["B5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X" + e + ",CFDIE!$L$2:$L" + e + ",1),0)";
            h24.Range["B6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + e + ",CFDIE!$L$2:$L" + e + ",1),0)";
            h24.Range["B7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + e + ",CFDIE!$L$2:$L" + e + ",1),0)";
            h24.Range["B8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + e + ",CFDIE!$L$2:$L" + e + ",1),0)";
            // Sums column M only where G is "E" and V equals INICIO!C3 followed by "01". B19
            // subtracts this result.
            h24.Range["B9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$M$2:$M" + e + ",CFDIE!$G$2:$G" + e + ",\"E\",CFDIE!$V$2:$V" + e + ",INICIO!$C$3 &\"01\"),0)";
            h24.Range["B12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$X$2:$X" + p + ",CFDIR!$L$2:$L" + p + ",1)";
            h24.Range["B13"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$W$2:$W" + p + ",CFDIR!$L$2:$L" + p + ",1)";
            h24.Range["B14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$V$2:$V" + p + ",CFDIR!$L$2:$L" + p + ",1)";
            // Takes the total of column O and subtracts the three parts above, leaving the
            // remainder not covered by columns X, W and V.
            h24.Range["B15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + p + ",CFDIR!$L$2:$L" + p + ",1)-SUMA(B12:B14)";
            h24.Range["B16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M" + p + ",CFDIR!$G$2:$G" + p + ",\"E\",CFDIR!$V$2:$V" + p + ",INICIO!$C$3 &\"01\"),0)";
            // B10, B17 and B26 are read by these formulas but not written here, so their values
            // come from whatever the sheet already holds.
            h24.Range["B19"].FormulaLocal = "=SUMA(B5:B8)-B9+B10";
            h24.Range["B20"].FormulaLocal = "=SUMA(B12:B15)-B16+B17";
            // Adds 0.16 times B10 to the difference of the two totals.
            h24.Range["B22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + e + ",CFDIE!$L$2:$L" + e + ",1)-SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + e + ",CFDIE!$G$2:$G" + e + ",\"E\",CFDIE!$V$2:$V" + e + ",INICIO!$C$3 &\"01\")+B10*.16,0)";
            h24.Range["B23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + p + ",CFDIR!$L$2:$L" + p + ",1)-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + p + ",CFDIR!$G$2:$G" + p + ",\"E\",CFDIR!$V$2:$V" + p + ",INICIO!$C$3 &\"01\")+B17*.16,0)";
            h24.Range["B24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R" + p + ",CFDIR!$L$2:$L" + p + ",1),0)";
            h24.Range["B25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + e + ",CFDIE!$L$2:$L" + e + ",1),0)";
            h24.Range["B27"].FormulaLocal = "=B22-B23+B24-B25-B26";
            // Uses fixed rows 4 to 49 of DYP, so neither e nor p affects it.
            h24.Range["B28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,1)+SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,1),0)";
            h24.Range["B29"].FormulaLocal = "=B27-B28";
            h24.Range["B32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + e + ",CFDIE!$L$2:$L" + e + ",1),0)+B10+B22";
            h24.Range["B33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$T$2:$T" + p + ",CFDIR!$L$2:$L" + p + ",1),0)+B17+B23";
            // Counts, rather than sums, the rows where K is "PUE" and L is 1.
            h24.Range["B37"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIE!$K2:$K" + e + ",\"PUE\",CFDIE!$L$2:$L" + e + ",1),0)";
            h24.Range["B38"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + e + ",CFDIE!$K2:$K" + e + ",\"PUE\",CFDIE!$L$2:$L" + e + ",1),0)";
            h24.Range["B39"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$AF2:$AF" + e + ",CFDIE!$L$2:$L" + e + ",1),0)";
            // Filters on G equal to "P" instead of "E".
            h24.Range["B40"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + e + ",CFDIE!$G$2:$G" + e + ",\"P\",CFDIE!$L$2:$L" + e + ",1),0)";
            h24.Range["B42"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIR!$K2:$K" + p + ",\"PUE\",CFDIR!$L$2:$L" + p + ",1),0)";
            h24.Range["B43"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + p + ",CFDIR!$K2:$K" + p + ",\"PUE\",CFDIR!$L$2:$L" + p + ",1),0)";
            h24.Range["B44"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$AF2:$AF" + p + ",CFDIR!$L$2:$L" + p + ",1),0)";
            h24.Range["B45"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + p + ",CFDIR!$G$2:$G" + p + ",\"P\",CFDIR!$L$2:$L" + p + ",1),0)";
        }
    }
}
