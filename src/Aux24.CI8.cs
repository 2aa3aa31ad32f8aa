using System;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    partial class Aux24
    {

        public void CI8()
        {
            // Each last row is read as text from cell AB1 and pasted into the range addresses. For
            // example, 150 gives CFDIE!$X$2:$X150. An empty AB1 falls back to "2", so each range
            // covers row 2 only.
            String  ultimae = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";
            String ultimar = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";
            // FormulaLocal takes the Spanish function names and separators as written; SI.ERROR
            // makes any formula error show 0 in the cell.
            h24.Range["I5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X" + ultimae + ",CFDIE!$L$2:$L" + ultimae + ",8),0)";
            h24.Range["I6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + ultimae + ",CFDIE!$L$2:$L" + ultimae + ",8),0)";
            h24.Range["I7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + ultimae + ",CFDIE!$L$2:$L" + ultimae + ",8),0)";
            h24.Range["I8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + ultimae + ",CFDIE!$L$2:$L" + ultimae + ",8),0)";
            // Criteria can be joined: here only rows with G equal to "E" count, and V must match
            // INICIO!C3 followed by the text "08".
            h24.Range["I9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$M$2:$M" + ultimae + ",CFDIE!$G$2:$G" + ultimae + ",\"E\",CFDIE!$V$2:$V" + ultimae + ",INICIO!$C$3 &\"08\"),0)";
            // Unlike their neighbours, I12 to I15 have no SI.ERROR, so an error in CFDIR shows in
            // the cell and carries into I20.
            h24.Range["I12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$X$2:$X" + ultimar + ",CFDIR!$L$2:$L" + ultimar + ",8)";
            h24.Range["I13"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$W$2:$W" + ultimar + ",CFDIR!$L$2:$L" + ultimar + ",8)";
            h24.Range["I14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$V$2:$V" + ultimar + ",CFDIR!$L$2:$L" + ultimar + ",8)";
            // Column O is summed and I12:I14 is then subtracted. Excel recalculates on its own, so
            // writing I15 after those cells is not needed for the result.
            h24.Range["I15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + ultimar + ",CFDIR!$L$2:$L" + ultimar + ",8)-SUMA(I12:I14)";
            h24.Range["I16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M" + ultimar + ",CFDIR!$G$2:$G" + ultimar + ",\"E\",CFDIR!$V$2:$V" + ultimar + ",INICIO!$C$3 &\"08\"),0)";
            // I10 and I17 are never written here, so whatever they already hold goes into I19,
            // I20, I22 and I23.
            h24.Range["I19"].FormulaLocal = "=SUMA(I5:I8)-I9+I10";
            h24.Range["I20"].FormulaLocal = "=SUMA(I12:I15)-I16+I17";
            // I10 is multiplied by .16 and added to the difference of the two sums.
            h24.Range["I22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + ultimae + ",CFDIE!$L$2:$L" + ultimae + ",8)-SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + ultimae + ",CFDIE!$G$2:$G" + ultimae + ",\"E\",CFDIE!$V$2:$V" + ultimae + ",INICIO!$C$3 &\"08\")+I10*.16,0)";
            h24.Range["I23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + ultimar + ",CFDIR!$L$2:$L" + ultimar + ",8)-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + ultimar + ",CFDIR!$G$2:$G" + ultimar + ",\"E\",CFDIR!$V$2:$V" + ultimar + ",INICIO!$C$3 &\"08\")+I17*.16,0)";
            h24.Range["I24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R" + ultimar + ",CFDIR!$L$2:$L" + ultimar + ",8),0)";
            h24.Range["I25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + ultimae + ",CFDIE!$L$2:$L" + ultimae + ",8),0)";
            // I26 is likewise left to its existing content.
            h24.Range["I27"].FormulaLocal = "=I22-I23+I24-I25-I26";
            // This range is fixed at rows 4 to 49 of DYP and does not use AB1.
            h24.Range["I28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,8)+SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,8),0)";
            h24.Range["I29"].FormulaLocal = "=I27-I28";
            h24.Range["I32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + ultimae + ",CFDIE!$L$2:$L" + ultimae + ",8),0)+I10+I22";
            h24.Range["I33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$T$2:$T" + ultimar + ",CFDIR!$L$2:$L" + ultimar + ",8),0)+I17+I23";
            // CONTAR.SI.CONJUNTO counts the rows rather than summing them. In $K2:$K the row
            // number has no $ anchor, unlike the other ranges.
            h24.Range["I37"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIE!$K2:$K" + ultimae + ",\"PUE\",CFDIE!$L$2:$L" + ultimae + ",8),0)";
            h24.Range["I38"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + ultimae + ",CFDIE!$K2:$K" + ultimae + ",\"PUE\",CFDIE!$L$2:$L" + ultimae + ",8),0)";
            h24.Range["I39"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$AF2:$AF" + ultimae + ",CFDIE!$L$2:$L" + ultimae + ",8),0)";
            h24.Range["I40"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + ultimae + ",CFDIE!$G$2:$G" + ultimae + ",\"P\",CFDIE!$L$2:$L" + ultimae + ",8),0)";
            h24.Range["I42"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIR!$K2:$K" + ultimar + ",\"PUE\",CFDIR!$L$2:$L" + ultimar + ",8),0)";
            h24.Range["I43"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + ultimar + ",CFDIR!$K2:$K" + ultimar + ",\"PUE\",CFDIR!$L$2:$L" + ultimar + ",8),0)";
            h24.Range["I44"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$AF2:$AF" + ultimar + ",CFDIR!$L$2:$L" + ultimar + ",8),0)";
            h24.Range["I45"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + ultimar + ",CFDIR!$G$2:$G" + ultimar + ",\"P\",CFDIR!$L$2:$L" + ultimar + ",8),0)";

        }
    }
}
