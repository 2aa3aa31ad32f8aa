/*
 * Fills column H of the h24 worksheet with locale-specific Excel formulas that total, filter and
 * count rows on the CFDIE and CFDIR sheets and on DYP. CH7 first reads one row bound for each data
 * sheet and then splices it into every range address. Several cells (H19, H20, H27, H29, H32, H33)
 * combine cells written earlier in the same method, so the sheet's results depend on this whole
 * set of formulas. Cells H10, H17 and H26 are referenced but not written here, so they keep
 * whatever the sheet already holds.
 */
namespace GALLALIX
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Office.Tools.Excel;
    using Excel = Microsoft.Office.Interop.Excel;
    using Office = Microsoft.Office.Core;

    internal partial class Aux24
    {
        /// <summary>
        /// Writes each formula through FormulaLocal, so the Spanish function names
        /// (SUMAR.SI.CONJUNTO is SUMIFS, SI.ERROR is IFERROR, SUMA is SUM) must match the language
        /// of the running Excel.
        /// </summary>
        public void CH7()
        {
            // AB1 on each sheet supplies the last data row; an empty cell falls back to "2", so
            // ranges become a single row such as $X$2:$X2. With AB1 = 150 the ranges read
            // $X$2:$X150.
            string lastRowE = h2.Range["AB1", Type.Missing].Value == null ? "2" : h2.Range["AB1", Type.Missing].Value.ToString();
            string lastRowR = h3.Range["AB1", Type.Missing].Value == null ? "2" : h3.Range["AB1", Type.Missing].Value.ToString();

            // H5 to H8 sum columns X, W, V and U of CFDIE where column L equals 7, and show 0 on
            // any error.
            h24.Range["H5", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$X$2:$X" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",7),0)";
            h24.Range["H6", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",7),0)";
            h24.Range["H7", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",7),0)";
            h24.Range["H8", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",7),0)";
            // Adds a second and third criterion: column G must equal "E" and column V must equal
            // INICIO!C3 joined with the text "07".
            h24.Range["H9", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$M$2:$M" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"E\",CFDIE!$V$2:$V" + lastRowE + ",INICIO!$C$3 &\"07\"),0)";
            // H12 to H14 have no SI.ERROR wrapper, so an error in the source range shows in these
            // cells and in H15 and H20, which use them.
            h24.Range["H12", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$X$2:$X" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",7)";
            h24.Range["H13", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$W$2:$W" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",7)";
            h24.Range["H14", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$V$2:$V" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",7)";
            // H15 is the column O total for L = 7 minus the three cells above it, so H12:H15
            // together add back to that total.
            h24.Range["H15", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",7)-SUMA(H12:H14)";
            h24.Range["H16", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"E\",CFDIR!$V$2:$V" + lastRowR + ",INICIO!$C$3 &\"07\"),0)";
            h24.Range["H19", Type.Missing].FormulaLocal = "=SUMA(H5:H8)-H9+H10";
            h24.Range["H20", Type.Missing].FormulaLocal = "=SUMA(H12:H15)-H16+H17";
            // The H10 and H17 terms are scaled by 0.16 before being added to the filtered
            // difference.
            h24.Range["H22", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",7)-SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"E\",CFDIE!$V$2:$V" + lastRowE + ",INICIO!$C$3 &\"07\")+H10*.16,0)";
            h24.Range["h23", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",7)-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"E\",CFDIR!$V$2:$V" + lastRowR + ",INICIO!$C$3 &\"07\")+H17*.16,0)";
            h24.Range["H24", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",7),0)";
            h24.Range["H25", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",7),0)";
            h24.Range["H27", Type.Missing].FormulaLocal = "=H22-H23+H24-H25-H26";
            // DYP uses a fixed block of rows 4 to 49 rather than a bound read from AB1, so rows
            // outside that block are not summed.
            h24.Range["H28", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,7)+SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,7),0)";
            h24.Range["H29", Type.Missing].FormulaLocal = "=H27-H28";
            h24.Range["H32", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",7),0)+H10+H22";
            h24.Range["H33", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$T$2:$T" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",7),0)+H17+H23";
            // H37 and H42 count matching rows with CONTAR.SI.CONJUNTO, while the cells after them
            // sum column O or AF for the same or similar filters.
            h24.Range["H37", Type.Missing].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIE!$K2:$K" + lastRowE + ",\"PUE\",CFDIE!$L$2:$L" + lastRowE + ",7),0)";
            h24.Range["H38", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$K2:$K" + lastRowE + ",\"PUE\",CFDIE!$L$2:$L" + lastRowE + ",7),0)";
            h24.Range["H39", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$AF2:$AF" + lastRowE + ",CFDIE!$L$2:$L" + lastRowE + ",7),0)";
            h24.Range["H40", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowE + ",CFDIE!$G$2:$G" + lastRowE + ",\"P\",CFDIE!$L$2:$L" + lastRowE + ",7),0)";
            h24.Range["H42", Type.Missing].FormulaLocal = "=SI.ERROR(CONTAR.SI.CONJUNTO(CFDIR!$K2:$K" + lastRowR + ",\"PUE\",CFDIR!$L$2:$L" + lastRowR + ",7),0)";
            h24.Range["H43", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$K2:$K" + lastRowR + ",\"PUE\",CFDIR!$L$2:$L" + lastRowR + ",7),0)";
            h24.Range["H44", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$AF2:$AF" + lastRowR + ",CFDIR!$L$2:$L" + lastRowR + ",7),0)";
            // H40 and H45 filter column G on "P" instead of "E", and the CFDIR cells from H42 to
            // H45 mirror the CFDIE cells from H37 to H40.
            h24.Range["H45", Type.Missing].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowR + ",CFDIR!$G$2:$G" + lastRowR + ",\"P\",CFDIR!$L$2:$L" + lastRowR + ",7),0)";
        }
    }
}
