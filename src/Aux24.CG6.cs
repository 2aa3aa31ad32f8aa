/*
 * Writes Spanish-locale Excel formulas into column G of h24 that sum or count rows of the CFDIE
 * and CFDIR sheets matching criteria such as column L equal to 6. CFDIE ranges end at the row read
 * from h2's AB1, and CFDIR ranges end at the row read from h3's AB1. The cells from G19 down
 * combine the sums written above them.
 */
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using System;

namespace GALLALIX
{
    partial class Aux24
    {
        public void CG6()
        {
            // AB1's value is pasted as text into every range end. When AB1 is empty, "2" is used,
            // so a range like $X$2:$X shrinks to the single row $X$2:$X2.
            string lastRowE = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";

            string lastRowR = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";

            //Validaciones Declaradas por el cliente
            h24.Range["G5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",6),0)";
            h24.Range["G6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",6),0)";
            h24.Range["G7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",6),0)";
            h24.Range["G8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",6),0)";
            // Sums column M over rows whose G is "E" and whose V equals INICIO!C3 joined with the
            // text "06". G19 subtracts this result.
            h24.Range["G9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$M$2:$M" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"E\",CFDIE!$V$2:$V" + lastRowE + ",INICIO!$C$3 &\"06\"),0)";

            // Unlike the CFDIE block, G12 to G15 have no SI.ERROR wrapper, so an error in the
            // summed CFDIR cells shows here and carries into G20.
            h24.Range["G12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$X$2:$X" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",6)";
            h24.Range["G13"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$W$2:$W" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",6)";
            h24.Range["G14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$V$2:$V" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",6)";
            // Takes the L=6 total of column O and removes what G12:G14 already counted. For
            // example, an O total of 1000 with 300 in G12:G14 gives 700.
            h24.Range["G15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",6)-SUMA(G12:G14)";
            h24.Range["G16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"E\",CFDIR!$V$2:$V" + lastRowR + ",INICIO!$C$3 &\"06\"),0)";

            // This method does not write G10 or G17, so these totals use whatever those cells
            // already hold.
            h24.Range["G19"].FormulaLocal = "=SUMA(G5:G8)-G9+G10";
            h24.Range["G20"].FormulaLocal = "=SUMA(G12:G15)-G16+G17";

            // Adds 16 percent of G10, so a G10 of 100 adds 16. SI.ERROR turns an error anywhere in
            // the expression into 0.
            h24.Range["G22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",6)-SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"E\",CFDIE!$V$2:$V" + lastRowE + ",INICIO!$C$3 &\"06\")+G10*.16,0)";
            h24.Range["G23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",6)-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"E\",CFDIR!$V$2:$V" + lastRowR + ",INICIO!$C$3 &\"06\")+G17*.16,0)";
            h24.Range["G24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",6),0)";
            h24.Range["G25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",6),0)";
            
            // This method does not write G26 either. G29 then subtracts the DYP total in G28 from
            // this result.
            h24.Range["G27"].FormulaLocal = "=G22-G23+G24-G25-G26";

            // DYP rows 4 to 49 are fixed and do not follow lastRowE or lastRowR.
            h24.Range["G28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,6)+SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,6),0)";
            h24.Range["G29"].FormulaLocal = "=G27-G28";

            h24.Range["G32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",6),0)+G10+G22";
            h24.Range["G33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$T$2:$T" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",6),0)+G17+G23";



            // Counts the rows whose K is "PUE" and whose L is 6 instead of summing them. G38 sums
            // column O over the same rows.
            h24.Range["G37"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIE!$K2:$K" + lastRowE + ",\"PUE\",CFDIE!$L$2:$L" + lastRowE + ",6),0)";
            h24.Range["G38"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$K2:$K" + lastRowE + ",\"PUE\",CFDIE!$L$2:$L" + lastRowE + ",6),0)";
            h24.Range["G39"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$AF2:$AF" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",6),0)";
            // Matches rows whose G is "P" instead of the "E" used above, still limited to L equal
            // to 6.
            h24.Range["G40"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"P\",CFDIE!$L$2:$L" + lastRowE + ",6),0)";

            // Repeats G37 to G40 for CFDIR with the same columns and criteria, bounded by
            // lastRowR.
            h24.Range["G42"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIR!$K2:$K" + lastRowR + ",\"PUE\",CFDIR!$L$2:$L" + lastRowR + ",6),0)";
            h24.Range["G43"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$K2:$K" + lastRowR + ",\"PUE\",CFDIR!$L$2:$L" + lastRowR + ",6),0)";
            h24.Range["G44"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$AF2:$AF" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",6),0)";
            h24.Range["G45"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"P\",CFDIR!$L$2:$L" + lastRowR + ",6),0)";
            


        }

    }

}
