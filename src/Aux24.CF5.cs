/*
 * Writes Spanish-locale worksheet formulas into column F of h24, each summing or counting the
 * CFDIE or CFDIR rows whose column L equals 5. The CFDIE ranges end at the row read from AB1 of
 * h2, and the CFDIR ranges end at the row read from AB1 of h3. Both values are read once as text
 * and spliced into every range address. Later cells combine the earlier ones into totals.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;

namespace GALLALIX
{
    partial class Aux24
    {
        public void CF5()
        {
            dynamic hoja2x;
            // The doubled negation is a null test. An empty AB1 falls back to "2", so each range
            // covers only row 2, e.g. $X$2:$X2, and ToString is never called on a null value.
            if (!(h2.get_Range("AB1").get_Value() != null))
            {//if vacío hoja2 - 'hoja2x=2
                hoja2x = "2";
            }
            else
            {
                // A numeric cell comes back as a double, so 150 becomes "150" and F5 becomes
                // =SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X150,CFDIE!$L$2:$L150,5),0).
                hoja2x = h2.get_Range("AB1").get_Value().ToString();
            }
            string su = hoja2x;

            dynamic hoja3x;
            // Same fallback for h3, whose bound is used only in the CFDIR formulas.
            if (!(h3.get_Range("AB1").get_Value() != null))
            {//if vacío hoja3 - 'hoja3x=2

                hoja3x = "2";

            }
            else
            {

                hoja3x = h3.get_Range("AB1").get_Value().ToString();

            }
            string sur = hoja3x;

            // FormulaLocal parses the text in the user's locale, so these function names and comma
            // separators suit a Spanish-language Excel. SI.ERROR turns any error into 0.
            h24.get_Range("F5").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X" + su + ",CFDIE!$L$2:$L" + su + ",5),0)";
            h24.get_Range("F6").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + su + ",CFDIE!$L$2:$L" + su + ",5),0)";
            h24.get_Range("F7").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + su + ",CFDIE!$L$2:$L" + su + ",5),0)";
            h24.get_Range("F8").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + su + ",CFDIE!$L$2:$L" + su + ",5),0)";
            // Filters on column G equal to "E" and column V equal to INICIO!C3 joined with the
            // text "05".
            h24.get_Range("F9").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$M$2:$M" + su + ",CFDIE!$G$2:$G" + su + ",\"E\",CFDIE!$V$2:$V" + su + ",INICIO!$C$3 &\"05\"),0)";
            // These CFDIR sums lack SI.ERROR, so an error in the data shows in the cell instead of
            // becoming 0.
            h24.get_Range("F12").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$X$2:$X" + sur + ",CFDIR!$L$2:$L" + sur + ",5)";
            h24.get_Range("F13").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$W$2:$W" + sur + ",CFDIR!$L$2:$L" + sur + ",5)";
            h24.get_Range("F14").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$V$2:$V" + sur + ",CFDIR!$L$2:$L" + sur + ",5)";
            // Subtracting F12:F14 leaves only the part of column O not already counted above.
            h24.get_Range("F15").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + sur + ",CFDIR!$L$2:$L" + sur + ",5)-SUMA(F12:F14)";
            h24.get_Range("F16").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M" + sur + ",CFDIR!$G$2:$G" + sur + ",\"E\",CFDIR!$V$2:$V" + sur + ",INICIO!$C$3 &\"05\"),0)";
            // F10, F17 and F26 are referenced but never written here, so they keep whatever the
            // sheet holds.
            h24.get_Range("F19").FormulaLocal = "=SUMA(F5:F8)-F9+F10";
            h24.get_Range("F20").FormulaLocal = "=SUMA(F12:F15)-F16+F17";
            h24.get_Range("F22").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + su + ",CFDIE!$L$2:$L" + su + ",5)-SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + su + ",CFDIE!$G$2:$G" + su + ",\"E\",CFDIE!$V$2:$V" + su + ",INICIO!$C$3 &\"05\")+F10*.16,0)";
            h24.get_Range("F23").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + sur + ",CFDIR!$L$2:$L" + sur + ",5)-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + sur + ",CFDIR!$G$2:$G" + sur + ",\"E\",CFDIR!$V$2:$V" + sur + ",INICIO!$C$3 &\"05\")+F17*.16,0)";
            h24.get_Range("F24").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R" + sur + ",CFDIR!$L$2:$L" + sur + ",5),0)";
            h24.get_Range("F25").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + su + ",CFDIE!$L$2:$L" + su + ",5),0)";
            h24.get_Range("F27").FormulaLocal = "=F22-F23+F24-F25-F26";
            // Uses fixed rows 4 to 49 of DYP and filters on column B, adding the column L and
            // column M sums.
            h24.get_Range("F28").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,5)+SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,5),0)";
            h24.get_Range("F29").FormulaLocal = "=F27-F28";
            h24.get_Range("F32").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + su + ",CFDIE!$L$2:$L" + su + ",5),0)+F10+F22";
            h24.get_Range("F33").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$T$2:$T" + sur + ",CFDIR!$L$2:$L" + sur + ",5),0)+F17+F23";
            // Counts rows where column K is "PUE" and column L is 5.
            h24.get_Range("F37").FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIE!$K2:$K" + su + ",\"PUE\",CFDIE!$L$2:$L" + su + ",5),0)";
            h24.get_Range("F38").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + su + ",CFDIE!$K2:$K" + su + ",\"PUE\",CFDIE!$L$2:$L" + su + ",5),0)";
            h24.get_Range("F39").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$AF2:$AF" + su + ",CFDIE!$L$2:$L" + su + ",5),0)";
            h24.get_Range("F40").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + su + ",CFDIE!$G$2:$G" + su + ",\"P\",CFDIE!$L$2:$L" + su + ",5),0)";
            // F42 to F45 repeat F37 to F40 against CFDIR with the h3 bound.
            h24.get_Range("F42").FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIR!$K2:$K" + sur + ",\"PUE\",CFDIR!$L$2:$L" + sur + ",5),0)";
            h24.get_Range("F43").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + sur + ",CFDIR!$K2:$K" + sur + ",\"PUE\",CFDIR!$L$2:$L" + sur + ",5),0)";
            h24.get_Range("F44").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$AF2:$AF" + sur + ",CFDIR!$L$2:$L" + sur + ",5),0)";
            h24.get_Range("F45").FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + sur + ",CFDIR!$G$2:$G" + sur + ",\"P\",CFDIR!$L$2:$L" + sur + ",5),0)";
        }
    }
}
