/*
 * Writes Spanish-locale SUMIFS formulas into cells C23:D25 of sheet h23, one method per number N
 * from 9 to 12. Column C holds totals for exactly N and column D holds running totals for 1
 * through N. Row 23 reads the CFDIN sheet, row 24 reads the DYP sheet, and row 25 subtracts them.
 * Each call overwrites the previous one's formulas.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
namespace GALLALIX
{
    partial class Aux23
    {
        public void CC9NOM()
        {
            // AP1 on h5 gives the last CFDIN row. If it is empty, the code uses "2", so the range
            // becomes the single row $AD$2:$AD2. For example, 150 yields $AD$2:$AD150.
            string lastRowN = h5.Range["AP1"].Value != null ? h5.Range["AP1"].Value.ToString() : "2";
            // FormulaLocal takes the user's locale syntax. This makes the Spanish function name
            // and the comma separators depend on that locale.
            h23.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + lastRowN + ",CFDIN!$AM$2:$AM" + lastRowN + ",9)";
            // Uses the bounds >0 and <10, which keep AM values 1 through 9.
            h23.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + lastRowN + ",CFDIN!$AM$2:$AM" + lastRowN + ",\">0\",CFDIN!$AM$2:$AM" + lastRowN + ",\"<10\")";
            h23.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,9)";
            // Has only an upper bound, so any B value below 10 counts, including zero or negative
            // values.
            h23.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<10\")";
            // Row 25 is CFDIN minus DYP for each column.
            h23.Range["C25"].FormulaLocal = "=C23-C24";
            h23.Range["D25"].FormulaLocal = "=D23-D24";
        }
        public void CC10NOM()
        {
            string lastRowN = h5.Range["AP1"].Value != null ? h5.Range["AP1"].Value.ToString() : "2";
            // Same as CC9NOM with N=10, so the D23 bound becomes <11.
            h23.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + lastRowN + ",CFDIN!$AM$2:$AM" + lastRowN + ",10)";
            h23.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + lastRowN + ",CFDIN!$AM$2:$AM" + lastRowN + ",\">0\",CFDIN!$AM$2:$AM" + lastRowN + ",\"<11\")";
            h23.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,10)";
            h23.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<11\")";
            h23.Range["C25"].FormulaLocal = "=C23-C24";
            h23.Range["D25"].FormulaLocal = "=D23-D24";
        }
        public void CC11NOM()
        {
            string lastRowN = h5.Range["AP1"].Value != null ? h5.Range["AP1"].Value.ToString() : "2";
            h23.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + lastRowN + ",CFDIN!$AM$2:$AM" + lastRowN + ",11)";
            // N=11, so the upper bound becomes <12.
            h23.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + lastRowN + ",CFDIN!$AM$2:$AM" + lastRowN + ",\">0\",CFDIN!$AM$2:$AM" + lastRowN + ",\"<12\")";
            h23.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,11)";
            h23.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<12\")";
            h23.Range["C25"].FormulaLocal = "=C23-C24";
            h23.Range["D25"].FormulaLocal = "=D23-D24";
        }
        public void CC12NOM()
        {
            string lastRowN = h5.Range["AP1"].Value != null ? h5.Range["AP1"].Value.ToString() : "2";
            h23.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + lastRowN + ",CFDIN!$AM$2:$AM" + lastRowN + ",12)";
            // N=12, so the upper bound becomes <13.
            h23.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + lastRowN + ",CFDIN!$AM$2:$AM" + lastRowN + ",\">0\",CFDIN!$AM$2:$AM" + lastRowN + ",\"<13\")";
            h23.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,12)";
            h23.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<13\")";
            h23.Range["C25"].FormulaLocal = "=C23-C24";
            h23.Range["D25"].FormulaLocal = "=D23-D24";
        }

    }
}
