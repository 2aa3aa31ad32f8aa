/*
 * Writes Spanish-locale Excel formulas into column J of h24. Most of them total columns of the
 * CFDIE and CFDIR sheets over rows whose column L equals 9, and the rest combine those totals. CJ9
 * reads two end rows from cell AB1 of h2 and h3, and each CFDIE or CFDIR range it builds runs from
 * row 2 to that row. Excel evaluates the formulas itself, so the order of the writes does not
 * matter where one cell refers to another.
 */
using Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    internal partial class Aux24
    {
        public void CJ9()
        {
            // If AB1 is empty, the end row falls back to "2", so every range covers only row 2.
            // With AB1 = 150, J5 sums CFDIE!X2:X150 where L2:L150 equals 9.
            string lastRowIssued = this.h2.get_Range("AB1").Value != null ? this.h2.get_Range("AB1").Value.ToString() : "2";
            string lastRowReceived = this.h3.get_Range("AB1").Value != null ? this.h3.get_Range("AB1").Value.ToString() : "2";
            // FormulaLocal takes names in the user's language: SI.ERROR is IFERROR and
            // SUMAR.SI.CONJUNTO is SUMIFS. J5 to J8 each sum a different CFDIE column, and an
            // error yields 0.
            this.h24.get_Range("J5").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X" + lastRowIssued + ",CFDIE!$L$2:$L" + lastRowIssued + ",9),0)";
            this.h24.get_Range("J6").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + lastRowIssued + ",CFDIE!$L$2:$L" + lastRowIssued + ",9),0)";
            this.h24.get_Range("J7").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + lastRowIssued + ",CFDIE!$L$2:$L" + lastRowIssued + ",9),0)";
            this.h24.get_Range("J8").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + lastRowIssued + ",CFDIE!$L$2:$L" + lastRowIssued + ",9),0)";
            // This adds two criteria: column G must be "E", and column V must equal INICIO!C3
            // followed by "09".
            this.h24.get_Range("J9").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$M$2:$M" + lastRowIssued + ",CFDIE!$G$2:$G" + lastRowIssued + ",\"E\",CFDIE!$V$2:$V" + lastRowIssued + ",INICIO!$C$3 &\"09\"),0)";
            // These cells mirror J5 to J9 for CFDIR, but without SI.ERROR, so a data error shows
            // as an error instead of 0.
            this.h24.get_Range("J12").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$X$2:$X" + lastRowReceived + ",CFDIR!$L$2:$L" + lastRowReceived + ",9)";
            this.h24.get_Range("J13").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$W$2:$W" + lastRowReceived + ",CFDIR!$L$2:$L" + lastRowReceived + ",9)";
            this.h24.get_Range("J14").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$V$2:$V" + lastRowReceived + ",CFDIR!$L$2:$L" + lastRowReceived + ",9)";
            // Subtracting J12:J14 leaves the part of column O not already counted in those three
            // cells.
            this.h24.get_Range("J15").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowReceived + ",CFDIR!$L$2:$L" + lastRowReceived + ",9)-SUMA(J12:J14)";
            this.h24.get_Range("J16").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M" + lastRowReceived + ",CFDIR!$G$2:$G" + lastRowReceived + ",\"E\",CFDIR!$V$2:$V" + lastRowReceived + ",INICIO!$C$3 &\"09\"),0)";
            // J10 and J17 are read here and in later cells, but this method never writes them.
            this.h24.get_Range("J19").FormulaLocal = "=SUMA(J5:J8)-J9+J10";
            this.h24.get_Range("J20").FormulaLocal = "=SUMA(J12:J15)-J16+J17";
            // A single SI.ERROR wraps both SUMIFS, so an error in either one turns the whole cell
            // to 0. J10 is multiplied by .16 before it is added.
            this.h24.get_Range("J22").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + lastRowIssued + ",CFDIE!$L$2:$L" + lastRowIssued + ",9)-SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowIssued + ",CFDIE!$G$2:$G" + lastRowIssued + ",\"E\",CFDIE!$V$2:$V" + lastRowIssued + ",INICIO!$C$3 &\"09\")+J10*.16,0)";
            this.h24.get_Range("J23").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + lastRowReceived + ",CFDIR!$L$2:$L" + lastRowReceived + ",9)-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowReceived + ",CFDIR!$G$2:$G" + lastRowReceived + ",\"E\",CFDIR!$V$2:$V" + lastRowReceived + ",INICIO!$C$3 &\"09\")+J17*.16,0)";
            this.h24.get_Range("J24").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R" + lastRowReceived + ",CFDIR!$L$2:$L" + lastRowReceived + ",9),0)";
            this.h24.get_Range("J25").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + lastRowIssued + ",CFDIE!$L$2:$L" + lastRowIssued + ",9),0)";
            this.h24.get_Range("J27").FormulaLocal = "=J22-J23+J24-J25-J26";
            // This uses the fixed DYP rows 4 to 49, independent of the AB1 end rows.
            this.h24.get_Range("J28").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,9)+SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,9),0)";
            this.h24.get_Range("J29").FormulaLocal = "=J27-J28";
            this.h24.get_Range("J32").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + lastRowIssued + ",CFDIE!$L$2:$L" + lastRowIssued + ",9),0)+J10+J22";
            this.h24.get_Range("J33").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$T$2:$T" + lastRowReceived + ",CFDIR!$L$2:$L" + lastRowReceived + ",9),0)+J17+J23";
            // CONTAR.SI.CONJUNTO (COUNTIFS) counts the rows where K is "PUE" and L is 9.
            this.h24.get_Range("J37").FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIE!$K2:$K" + lastRowIssued + ",\"PUE\",CFDIE!$L$2:$L" + lastRowIssued + ",9),0)";
            this.h24.get_Range("J38").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowIssued + ",CFDIE!$K2:$K" + lastRowIssued + ",\"PUE\",CFDIE!$L$2:$L" + lastRowIssued + ",9),0)";
            this.h24.get_Range("J39").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$AF2:$AF" + lastRowIssued + ",CFDIE!$L$2:$L" + lastRowIssued + ",9),0)";
            this.h24.get_Range("J40").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowIssued + ",CFDIE!$G$2:$G" + lastRowIssued + ",\"P\",CFDIE!$L$2:$L" + lastRowIssued + ",9),0)";
            // J42 to J45 repeat J37 to J40 against CFDIR, using the second end row.
            this.h24.get_Range("J42").FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIR!$K2:$K" + lastRowReceived + ",\"PUE\",CFDIR!$L$2:$L" + lastRowReceived + ",9),0)";
            this.h24.get_Range("J43").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowReceived + ",CFDIR!$K2:$K" + lastRowReceived + ",\"PUE\",CFDIR!$L$2:$L" + lastRowReceived + ",9),0)";
            this.h24.get_Range("J44").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$AF2:$AF" + lastRowReceived + ",CFDIR!$L$2:$L" + lastRowReceived + ",9),0)";
            this.h24.get_Range("J45").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowReceived + ",CFDIR!$G$2:$G" + lastRowReceived + ",\"P\",CFDIR!$L$2:$L" + lastRowReceived + ",9),0)";
        }
    }
}
