/*
 * Five methods write the same block of SUMIFS formulas into cells C23 to D25 of h23. They differ
 * only in the integer N, from 4 to 8, that the criteria compare against. Each method reads the
 * last CFDIN row from h5 cell AP1, falls back to 2 when that cell is empty, and splices it into
 * the range addresses. Row 23 sums CFDIN column AD, row 24 sums the fixed rows 5 to 49 of DYP
 * column H, and row 25 subtracts row 24 from row 23. Whichever method runs last leaves its
 * formulas in place.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Tools.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace GALLALIX
{
    internal partial class Aux23
    {
        /// <summary>
        /// N is 4 here: column C matches rows equal to 4, and column D matches rows below 5.
        /// </summary>
        public void CC4NOM()
        {
            string fila;
            // A value in AP1 sets the end row, so 150 gives CFDIN!$AD$2:$AD150. With no value, the
            // ranges cover row 2 alone.
            if (h5.Range["AP1"].Value != null)
            {
                fila = h5.Range["AP1"].Value.ToString();
            }
            else
            {
                fila = "2";
            }

            // FormulaLocal takes the formula in the user's locale, which is why the Spanish
            // function name SUMAR.SI.CONJUNTO and comma separators are used. Formula would require
            // the English names.
            h23.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + fila + ",CFDIN!$AM$2:$AM" + fila + ",4)";
            // Two criteria on the same AM column bound it to values above 0 and below 5. For whole
            // numbers this totals AM values 1 through 4 together.
            h23.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + fila + ",CFDIN!$AM$2:$AM" + fila + ",\">0\",CFDIN!$AM$2:$AM" + fila + ",\"<5\")";
            h23.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,4)";
            // D24 has no lower bound, unlike D23, so zero or negative B values in DYP also count
            // toward it.
            h23.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<5\")";
            // These are relative references, so the differences recalculate whenever either source
            // sheet changes.
            h23.Range["C25"].FormulaLocal = "=C23-C24";
            h23.Range["D25"].FormulaLocal = "=D23-D24";
        }
        /// <summary>
        /// This is CC4NOM with N set to 5. The D criteria use &lt;6 so that 5 itself is included.
        /// </summary>
        public void CC5NOM()
        {
            string fila;
            if (h5.Range["AP1"].Value != null)
            {
                fila = h5.Range["AP1"].Value.ToString();
            }
            else
            {
                fila = "2";
            }

            h23.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + fila + ",CFDIN!$AM$2:$AM" + fila + ",5)";
            h23.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + fila + ",CFDIN!$AM$2:$AM" + fila + ",\">0\",CFDIN!$AM$2:$AM" + fila + ",\"<6\")";
            h23.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,5)";
            h23.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<6\")";
            h23.Range["C25"].FormulaLocal = "=C23-C24";
            h23.Range["D25"].FormulaLocal = "=D23-D24";
        }
        /// <summary>
        /// N is 6, so the D upper bound is &lt;7.
        /// </summary>
        public void CC6NOM()
        {
            string fila;
            if (h5.Range["AP1"].Value != null)
            {
                fila = h5.Range["AP1"].Value.ToString();
            }
            else
            {
                fila = "2";
            }

            h23.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + fila + ",CFDIN!$AM$2:$AM" + fila + ",6)";
            h23.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + fila + ",CFDIN!$AM$2:$AM" + fila + ",\">0\",CFDIN!$AM$2:$AM" + fila + ",\"<7\")";
            h23.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,6)";
            h23.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<7\")";
            h23.Range["C25"].FormulaLocal = "=C23-C24";
            h23.Range["D25"].FormulaLocal = "=D23-D24";
        }
        /// <summary>
        /// N is 7, so the D upper bound is &lt;8.
        /// </summary>
        public void CC7NOM()
        {
            string fila;
            if (h5.Range["AP1"].Value != null)
            {
                fila = h5.Range["AP1"].Value.ToString();
            }
            else
            {
                fila = "2";
            }

            h23.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + fila + ",CFDIN!$AM$2:$AM" + fila + ",7)";
            h23.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + fila + ",CFDIN!$AM$2:$AM" + fila + ",\">0\",CFDIN!$AM$2:$AM" + fila + ",\"<8\")";
            h23.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,7)";
            h23.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<8\")";
            h23.Range["C25"].FormulaLocal = "=C23-C24";
            h23.Range["D25"].FormulaLocal = "=D23-D24";
        }
        public void CC8NOM()
        {
            string fila;
            if (h5.Range["AP1"].Value != null)
            {
                fila = h5.Range["AP1"].Value.ToString();
            }
            else
            {
                fila = "2";
            }

            h23.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + fila + ",CFDIN!$AM$2:$AM" + fila + ",8)";
            // For N of 8 the bound <9 makes D23 cover AM values 1 through 8 when they are whole
            // numbers.
            h23.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD" + fila + ",CFDIN!$AM$2:$AM" + fila + ",\">0\",CFDIN!$AM$2:$AM" + fila + ",\"<9\")";
            h23.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,8)";
            h23.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<9\")";
            h23.Range["C25"].FormulaLocal = "=C23-C24";
            h23.Range["D25"].FormulaLocal = "=D23-D24";
        }
    }
}
