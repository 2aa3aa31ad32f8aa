/*
 * Builds a month-12 summary in column M of the IVAM sheet by writing Spanish-locale worksheet
 * formulas that sum or count CFDIE and CFDIR rows whose column L equals 12. The constructor binds
 * h24, h2 and h3 to the IVAM, CFDIE and CFDIR sheets. CM12 then uses each data sheet's AB1 cell as
 * the last row of every range it builds. Later cells combine earlier ones, and Excel's
 * recalculation resolves them whatever order they are written in.
 */
using System;
using Microsoft.Office.Tools.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace GALLALIX
{
    partial class Aux24
    {
        public void CM12()
        {
            //LLENAR Variable General
            string id30 = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";
            // AB1 gives the last row. If AB1 is empty, "2" is used, so $X$2:$X2 covers only row 2.
            // If AB1 holds 150, the range becomes $X$2:$X150.
            string id31 = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";

            // FormulaLocal parses text in the user's language, so these Spanish function names and
            // comma separators need a matching locale. SI.ERROR turns any error into 0.
            h24.Range["M5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X" + id30 + ",CFDIE!$L$2:$L" + id30 + ",12),0)";
            h24.Range["M6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + id30 + ",CFDIE!$L$2:$L" + id30 + ",12),0)";
            h24.Range["M7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + id30 + ",CFDIE!$L$2:$L" + id30 + ",12),0)";
            h24.Range["M8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + id30 + ",CFDIE!$L$2:$L" + id30 + ",12),0)";
            // Matches rows where G is "E" and V equals INICIO!C3 joined with "12". For example, C3
            // holding "AB" matches V values of "AB12".
            h24.Range["M9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$M$2:$M" + id30 + ",CFDIE!$G$2:$G" + id30 + ",\"E\",CFDIE!$V$2:$V" + id30 + ",INICIO!$C$3 &\"12\"),0)";
            h24.Range["M12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$X$2:$X" + id31 + ",CFDIR!$L$2:$L" + id31 + ",12)";
            h24.Range["M13"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$W$2:$W" + id31 + ",CFDIR!$L$2:$L" + id31 + ",12)";
            h24.Range["M14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$V$2:$V" + id31 + ",CFDIR!$L$2:$L" + id31 + ",12)";
            // Subtracts M12:M14 from the column O total. Unlike the CFDIE cells, M12 to M15 lack
            // SI.ERROR, so a data error shows as an error.
            h24.Range["M15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + id31 + ",CFDIR!$L$2:$L" + id31 + ",12)-SUMA(M12:M14)";
            h24.Range["M16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M" + id31 + ",CFDIR!$G$2:$G" + id31 + ",\"E\",CFDIR!$V$2:$V" + id31 + ",INICIO!$C$3 &\"12\"),0)";
            // This method never writes M10 or M17, so their current sheet values feed M19, M20,
            // M22, M23, M32 and M33.
            h24.Range["M19"].FormulaLocal = "=SUMA(M5:M8)-M9+M10";
            h24.Range["M20"].FormulaLocal = "=SUMA(M12:M15)-M16+M17";
            // Takes the column P total, subtracts the column O sum of rows matched as in M9, and
            // adds M10 times 0.16.
            h24.Range["M22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + id30 + ",CFDIE!$L$2:$L" + id30 + ",12)-SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + id30 + ",CFDIE!$G$2:$G" + id30 + ",\"E\",CFDIE!$V$2:$V" + id30 + ",INICIO!$C$3 &\"12\")+M10*.16,0)";
            h24.Range["M23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + id31 + ",CFDIR!$L$2:$L" + id31 + ",12)-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + id31 + ",CFDIR!$G$2:$G" + id31 + ",\"E\",CFDIR!$V$2:$V" + id31 + ",INICIO!$C$3 &\"12\")+M17*.16,0)";
            h24.Range["M24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R" + id31 + ",CFDIR!$L$2:$L" + id31 + ",12),0)";
            h24.Range["M25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + id30 + ",CFDIE!$L$2:$L" + id30 + ",12),0)";
            // M26 is also used as it stands on the sheet.
            h24.Range["M27"].FormulaLocal = "=M22-M23+M24-M25-M26";
            // Uses fixed rows 4 to 49 of DYP and filters on column B rather than L.
            h24.Range["M28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,12)+SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,12),0)";
            h24.Range["M29"].FormulaLocal = "=M27-M28";
            h24.Range["M32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + id30 + ",CFDIE!$L$2:$L" + id30 + ",12),0)+M10+M22";
            h24.Range["M33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$T$2:$T" + id31 + ",CFDIR!$L$2:$L" + id31 + ",12),0)+M17+M23";
            h24.Range["M37"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIE!$K2:$K" + id30 + ",\"PUE\",CFDIE!$L$2:$L" + id30 + ",12),0)";
            h24.Range["M38"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + id30 + ",CFDIE!$K2:$K" + id30 + ",\"PUE\",CFDIE!$L$2:$L" + id30 + ",12),0)";
            h24.Range["M39"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$AF2:$AF" + id30 + ",CFDIE!$L$2:$L" + id30 + ",12),0)";
            h24.Range["M40"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + id30 + ",CFDIE!$G$2:$G" + id30 + ",\"P\",CFDIE!$L$2:$L" + id30 + ",12),0)";
            h24.Range["M42"].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIR!$K2:$K" + id31 + ",\"PUE\",CFDIR!$L$2:$L" + id31 + ",12),0)";
            h24.Range["M43"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + id31 + ",CFDIR!$K2:$K" + id31 + ",\"PUE\",CFDIR!$L$2:$L" + id31 + ",12),0)";
            h24.Range["M44"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$AF2:$AF" + id31 + ",CFDIR!$L$2:$L" + id31 + ",12),0)";
            h24.Range["M45"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + id31 + ",CFDIR!$G$2:$G" + id31 + ",\"P\",CFDIR!$L$2:$L" + id31 + ",12),0)";
        }
        public Aux24()
        {
            // Application.Sheets looks up sheets by name in the active workbook, so construction
            // must come before CM12.
            h24 = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            h2 = Globals.ThisWorkbook.Application.Sheets["CFDIE"];
            h3 = Globals.ThisWorkbook.Application.Sheets["CFDIR"];
        }
    }
}
