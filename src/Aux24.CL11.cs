/*
 * Builds one summary block in column L of sheet h24 by writing Spanish-locale Excel formulas into
 * fixed cells. Each formula totals or counts rows on the CFDIE or CFDIR sheets, mostly where
 * column L equals 11. The row bounds come from cell AB1 of h2 and h3. Later cells such as L19, L27
 * and L29 combine the earlier ones. L10, L17 and L26 are read by these formulas but never written
 * here, so their current contents feed the results.
 */
namespace GALLALIX
{
    using System;
    using Excel = Microsoft.Office.Interop.Excel;
    internal partial class Aux24
    {
        public void CL11()
        {
            // AB1 supplies the last data row as text. When it is empty, "2" is used, so each range
            // shrinks to the single row 2. For example, AB1 = 150 gives $X$2:$X150.
            string lastRowE = h2.Range["AB1", Type.Missing].Value != null ? h2.Range["AB1", Type.Missing].Value.ToString() : "2";
            string lastRowR = h3.Range["AB1", Type.Missing].Value != null ? h3.Range["AB1", Type.Missing].Value.ToString() : "2";
            // FormulaLocal parses the text in the user's Excel language. The Spanish function
            // names and comma separators therefore have to match that locale for the formula to be
            // accepted.
            h24.Range["L5", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",11),0)";
            h24.Range["L6", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",11),0)";
            h24.Range["L7", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",11),0)";
            h24.Range["L8", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",11),0)";
            // Matches rows where G is "E" and V equals INICIO!C3 joined with the text "11". For
            // example, if C3 holds "AB", V must read "AB11".
            h24.Range["L9", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$M$2:$M" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"E\",CFDIE!$V$2:$V" + lastRowE + ",INICIO!$C$3 &\"11\"),0)";
            // Unlike the CFDIE rows above, L12 to L15 have no SI.ERROR wrapper, so a lookup error
            // shows in the cell instead of 0.
            h24.Range["L12", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$X$2:$X" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",11)";
            h24.Range["L13", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$W$2:$W" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",11)";
            h24.Range["L14", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$V$2:$V" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",11)";
            // Takes L12:L14 away from the total of column O, so L15 holds only the part of O that
            // those three columns do not cover.
            h24.Range["L15", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",11)-SUMA(L12:L14)";
            h24.Range["L16", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"E\",CFDIR!$V$2:$V" + lastRowR + ",INICIO!$C$3 &\"11\"),0)";
            h24.Range["L19", Type.Missing].FormulaLocal = "=SUMA(L5:L8)-L9+L10";
            h24.Range["L20", Type.Missing].FormulaLocal = "=SUMA(L12:L15)-L16+L17";
            // Adds 16% of L10 to the result. For example, L10 = 1000 adds 160.
            h24.Range["L22", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",11)-SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"E\",CFDIE!$V$2:$V" + lastRowE + ",INICIO!$C$3 &\"11\")+L10*.16,0)";
            h24.Range["L23", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",11)-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"E\",CFDIR!$V$2:$V" + lastRowR + ",INICIO!$C$3 &\"11\")+L17*.16,0)";
            h24.Range["L24", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",11),0)";
            h24.Range["L25", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",11),0)";
            // L26 is subtracted here, but its value has to come from outside this method.
            h24.Range["L27", Type.Missing].FormulaLocal = "=L22-L23+L24-L25-L26";
            // The DYP range is fixed at rows 4 to 49 and does not follow lastRowE or lastRowR.
            h24.Range["L28", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,11)+SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,11),0)";
            h24.Range["L29", Type.Missing].FormulaLocal = "=L27-L28";
            h24.Range["L32", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",11),0)+L10+L22";
            h24.Range["L33", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$T$2:$T" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",11),0)+L17+L23";
            // CONTAR.SI.CONJUNTO counts the matching rows instead of summing them. The $K2 start
            // row is relative, unlike the other bounds.
            h24.Range["L37", Type.Missing].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIE!$K2:$K" + lastRowE + ",\"PUE\",CFDIE!$L$2:$L" + lastRowE + ",11),0)";
            h24.Range["L38", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$K2:$K" + lastRowE + ",\"PUE\",CFDIE!$L$2:$L" + lastRowE + ",11),0)";
            h24.Range["L39", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$AF2:$AF" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",11),0)";
            // Filters on G = "P", where L9 and L22 use "E".
            h24.Range["L40", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"P\",CFDIE!$L$2:$L" + lastRowE + ",11),0)";
            h24.Range["L42", Type.Missing].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIR!$K2:$K" + lastRowR + ",\"PUE\",CFDIR!$L$2:$L" + lastRowR + ",11),0)";
            h24.Range["L43", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$K2:$K" + lastRowR + ",\"PUE\",CFDIR!$L$2:$L" + lastRowR + ",11),0)";
            h24.Range["L44", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$AF2:$AF" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",11),0)";
            h24.Range["L45", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"P\",CFDIR!$L$2:$L" + lastRowR + ",11),0)";
        }
    }
}
