/*
 * Builds Excel SUMIFS formulas for the cells in C5:D12 of h23. The formulas sum the CFDIR, CFDIE
 * and DYP sheets by the period number held in column L (for CFDIR and CFDIE) or column B (for
 * DYP). CC2ISR targets period 2 and CC3ISR targets period 3. Both methods write the same cells, so
 * whichever runs last determines the formulas. Column C sums one period only, and column D sums
 * every period from the first up to that one.
 */
using Microsoft.Office.Interop.Excel;
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    partial class Aux23
    {

        //MÈTODO PRINCIPAL PERIODO 2 ISR
        public void CC2ISR()
        {


            // AB1 supplies the last data row and is appended to each range as text. For example,
            // 150 gives CFDIE!$O$2:$O150. If AB1 is empty, "2" is used, which shrinks every range
            // to row 2 alone.
            string filaEmitidos = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";

            string filaRecibidos = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";

            // FormulaLocal is parsed in the workbook user's language, so the function is written
            // as SUMAR.SI.CONJUNTO (SUMIFS) with its own argument separators. This cell sums
            // column O over rows whose S is positive and whose L equals 2.
            h23.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + filaRecibidos + ",CFDIR!S2:S" + filaRecibidos + ",\">0\",CFDIR!$L$2:$L" + filaRecibidos + ",2)";

            // Applying two criteria to column L keeps the periods that are above 0 and below 3,
            // which are periods 1 and 2.
            h23.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + filaRecibidos + ",CFDIR!S2:S" + filaRecibidos + ",\">0\",CFDIR!$L$2:$L" + filaRecibidos + ",\">0\",CFDIR!$L$2:$L" + filaRecibidos + ",\"<3\")";

            // Row 6 sums column S itself rather than O, with no sign filter.
            h23.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + filaRecibidos + ",CFDIR!$L$2:$L" + filaRecibidos + ",2)";

            h23.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + filaRecibidos + ",CFDIR!$L$2:$L" + filaRecibidos + ",\">0\",CFDIR!$L$2:$L" + filaRecibidos + ",\"<3\")";

            // DYP uses fixed rows 4–49 rather than the AB1 row count. Columns I, J and K are each
            // summed separately where B equals 2.
            h23.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,2)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,2)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,2)";

            // Unlike the CFDI cells, only the upper bound is applied here, so a B of 0 or a
            // negative value also counts.
            h23.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<3\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<3\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<3\")";

            // Row 8 is row 6 less row 7.
            h23.Range["C8"].FormulaLocal = "=C6-C7";

            h23.Range["D8"].FormulaLocal = "=D6-D7";

            // Rows 9–10 repeat the pattern of rows 5–6 against CFDIE, using the row count read
            // from h2.
            h23.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + filaEmitidos + ",CFDIE!S2:S" + filaEmitidos + ",\">0\",CFDIE!$L$2:$L" + filaEmitidos + ",2)";

            h23.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + filaEmitidos + ",CFDIE!S2:S" + filaEmitidos + ",\">0\",CFDIE!$L$2:$L" + filaEmitidos + ",\">0\",CFDIE!$L$2:$L" + filaEmitidos + ",\"<3\")";

            h23.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + filaEmitidos + ",CFDIE!$L$2:$L" + filaEmitidos + ",2)";

            h23.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + filaEmitidos + ",CFDIE!$L$2:$L" + filaEmitidos + ",\">0\",CFDIE!$L$2:$L" + filaEmitidos + ",\"<3\")";

            // C11 and D11 are not written here, so whatever those cells already hold is
            // subtracted.
            h23.Range["C12"].FormulaLocal = "=C10-C11";

            h23.Range["D12"].FormulaLocal = "=D10-D11";




        }


        /// <summary>
        /// Writes the same cells as CC2ISR, with the period set to 3 and the upper bound set to
        /// below 4.
        /// </summary>
        public void CC3ISR()
        {

            string filaEmitidos = h2.Range["AB1"].Value != null ? h2.Range["AB1"].Value.ToString() : "2";

            string filaRecibidos = h3.Range["AB1"].Value != null ? h3.Range["AB1"].Value.ToString() : "2";

            h23.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + filaRecibidos + ",CFDIR!S2:S" + filaRecibidos + ",\">0\",CFDIR!$L$2:$L" + filaRecibidos + ",3)";

            // Here the cumulative filter on L keeps periods 1 to 3.
            h23.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + filaRecibidos + ",CFDIR!S2:S" + filaRecibidos + ",\">0\",CFDIR!$L$2:$L" + filaRecibidos + ",\">0\",CFDIR!$L$2:$L" + filaRecibidos + ",\"<4\")";

            h23.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + filaRecibidos + ",CFDIR!$L$2:$L" + filaRecibidos + ",3)";

            h23.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + filaRecibidos + ",CFDIR!$L$2:$L" + filaRecibidos + ",\">0\",CFDIR!$L$2:$L" + filaRecibidos + ",\"<4\")";

            h23.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,3)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,3)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,3)";

            h23.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<4\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<4\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<4\")";

            h23.Range["C8"].FormulaLocal = "=C6-C7";

            h23.Range["D8"].FormulaLocal = "=D6-D7";

            h23.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + filaEmitidos + ",CFDIE!S2:S" + filaEmitidos + ",\">0\",CFDIE!$L$2:$L" + filaEmitidos + ",3)";

            h23.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + filaEmitidos + ",CFDIE!S2:S" + filaEmitidos + ",\">0\",CFDIE!$L$2:$L" + filaEmitidos + ",\">0\",CFDIE!$L$2:$L" + filaEmitidos + ",\"<4\")";

            h23.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + filaEmitidos + ",CFDIE!$L$2:$L" + filaEmitidos + ",3)";

            h23.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + filaEmitidos + ",CFDIE!$L$2:$L" + filaEmitidos + ",\">0\",CFDIE!$L$2:$L" + filaEmitidos + ",\"<4\")";

            h23.Range["C12"].FormulaLocal = "=C10-C11";

            h23.Range["D12"].FormulaLocal = "=D10-D11";
        }
    }
}
