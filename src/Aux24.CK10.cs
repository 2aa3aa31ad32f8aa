/*
 * Writes Spanish-locale Excel formulas into column K of sheet h24, through FormulaLocal, so that
 * the workbook itself sums and counts invoice rows from the CFDIE and CFDIR sheets. The last row
 * of each CFDIE range comes from cell AB1 on h2, and the last row of each CFDIR range comes from
 * AB1 on h3. Later cells refer to earlier ones, such as K19 to K5:K10 and K32 to K22, so the block
 * builds a chain of totals. Nothing is computed in C#.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;    // Excel.
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    partial class Aux24
    {
        public void CK10()
        {
            // If AB1 is empty, the end row defaults to "2", so each range is just row 2. If AB1
            // holds 150, the text becomes "$X$2:$X150".
            string REF1 = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";
            string REF1P = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";

            //Ingresos Cobrados
            h24.Range["K5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X" + REF1 + @",CFDIE!$L$2:$L" + REF1 + @",10),0)";
            // Each row sums one CFDIE column over rows 2 to REF1, counting only rows where column
            // L equals 10. SI.ERROR turns any formula error into 0.
            h24.Range["K6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + REF1 + @",CFDIE!$L$2:$L" + REF1 + @",10),0)";
            h24.Range["K7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + REF1 + @",CFDIE!$L$2:$L" + REF1 + @",10),0)";
            h24.Range["K8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + REF1 + @",CFDIE!$L$2:$L" + REF1 + @",10),0)";
            // Sums column M only for rows whose column G is "E" and whose column V equals
            // INICIO!C3 joined with "10".
            h24.Range["K9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$M$2:$M" + REF1 + @",CFDIE!$G$2:$G" + REF1 + @",""E"",CFDIE!$V$2:$V" + REF1 + @",INICIO!$C$3 &""10""),0)"; //Notas de Crédito

            //Ingresos Pagados
            h24.Range["K12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$X$2:$X" + REF1P + @",CFDIR!$L$2:$L" + REF1P + @",10)";
            // K12 to K15 have no SI.ERROR, so an error in CFDIR shows in the cell instead of 0.
            h24.Range["K13"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$W$2:$W" + REF1P + @",CFDIR!$L$2:$L" + REF1P + @",10)";
            h24.Range["K14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$V$2:$V" + REF1P + @",CFDIR!$L$2:$L" + REF1P + @",10)";
            // Subtracts K12:K14 from the column O total, so K15 holds the rest of O not counted in
            // X, W or V.
            h24.Range["K15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + REF1P + @",CFDIR!$L$2:$L" + REF1P + @",10)-SUMA(K12:K14)";
            h24.Range["K16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M" + REF1P + @",CFDIR!$G$2:$G" + REF1P + @",""E"",CFDIR!$V$2:$V" + REF1P + @",INICIO!$C$3 &""10""),0)"; //Notas de Crédito

            //Impuestos

            h24.Range["K19"].FormulaLocal = "=SUMA(K5:K8)-K9+K10";
            // Both totals read K10 and K17, which this method never writes, so those cells keep
            // whatever the sheet already holds.
            h24.Range["K20"].FormulaLocal = "=SUMA(K12:K15)-K16+K17";

            // Takes the column P total, subtracts the "E" rows' column O, and adds K10 times .16.
            h24.Range["K22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + REF1 + @",CFDIE!$L$2:$L" + REF1 + @",10)-SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + REF1 + @",CFDIE!$G$2:$G" + REF1 + @",""E"",CFDIE!$V$2:$V" + REF1 + @",INICIO!$C$3 &""10"")+K10*.16,0)";
            h24.Range["K23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + REF1P + @",CFDIR!$L$2:$L" + REF1P + @",10)-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + REF1P + @",CFDIR!$G$2:$G" + REF1P + @",""E"",CFDIR!$V$2:$V" + REF1P + @",INICIO!$C$3 &""10"")+K17*.16,0)";
            h24.Range["K24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R" + REF1P + @",CFDIR!$L$2:$L" + REF1P + @",10),0)";
            h24.Range["K25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + REF1 + @",CFDIE!$L$2:$L" + REF1 + @",10),0)";

            // K26 is read here but never written by this method.
            h24.Range["K27"].FormulaLocal = "=K22-K23+K24-K25-K26";
            // Uses the fixed rows 4 to 49 of DYP, not REF1, with column B as the filter.
            h24.Range["K28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,10)+SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,10),0)";
            h24.Range["K29"].FormulaLocal = "=K27-K28";

            //Flujo de efectivo

            h24.Range["K32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + REF1 + @",CFDIE!$L$2:$L" + REF1 + @",10),0)+K10+K22";
            // Depends on K23, so it recalculates whenever that cell changes.
            h24.Range["K33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$T$2:$T" + REF1P + @",CFDIR!$L$2:$L" + REF1P + @",10),0)+K17+K23";

            //PPD y PUE

            h24.Range["K37"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIE!$K2:$K" + REF1 + @",""PUE"",CFDIE!$L$2:$L" + REF1 + @",10),0)";
            // K37 counts and K38 sums the CFDIE rows with "PUE" in column K and 10 in column L.
            // K40 instead filters on "P" in column G.
            h24.Range["K38"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + REF1 + @",CFDIE!$K2:$K" + REF1 + @",""PUE"",CFDIE!$L$2:$L" + REF1 + @",10),0)";
            h24.Range["K39"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$AF2:$AF" + REF1 + @",CFDIE!$L$2:$L" + REF1 + @",10),0)";
            h24.Range["K40"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + REF1 + @",CFDIE!$G$2:$G" + REF1 + @",""P"",CFDIE!$L$2:$L" + REF1 + @",10),0)";

            // Mirrors K37 to K40 over CFDIR, with the end row taken from REF1P.
            h24.Range["K42"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIR!$K2:$K" + REF1P + @",""PUE"",CFDIR!$L$2:$L" + REF1P + @",10),0)";
            h24.Range["K43"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + REF1P + @",CFDIR!$K2:$K" + REF1P + @",""PUE"",CFDIR!$L$2:$L" + REF1P + @",10),0)";
            h24.Range["K44"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$AF2:$AF" + REF1P + @",CFDIR!$L$2:$L" + REF1P + @",10),0)";
            h24.Range["K45"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + REF1P + @",CFDIR!$G$2:$G" + REF1P + @",""P"",CFDIR!$L$2:$L" + REF1P + @",10),0)";
        }
    }
}
