/*
 * Fills cells C5:D12 of the h23 sheet with Spanish-locale SUMIFS formulas (SUMAR.SI.CONJUNTO) that
 * total the CFDIR, CFDIE and DYP sheets for one month. CC10ISR uses month 10 and CC11ISR uses
 * month 11; the two bodies differ only in that month number and in the "<N" bound one above it.
 * Column C takes rows whose month column L equals the month exactly, and column D takes the
 * running total of every month from 1 through that month. Each call overwrites the same cells, so
 * the last method called decides which month the sheet shows.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    internal partial class Aux23
    {
        /// <summary>
        /// Writes the month-10 formulas; calling it again rebuilds the same strings from the
        /// current AB1 values.
        /// </summary>
        public void CC10ISR()
        {
            // AB1 supplies the last data row that ends every CFDIE range, and AB1 on h3 does the
            // same for CFDIR; an empty cell falls back to "2", which shrinks each range to the
            // single row 2.
            string lastRowIssued = this.h2.Range["AB1", Type.Missing].Value != null
                ? this.h2.Range["AB1", Type.Missing].Value.ToString()
                : "2";
            string lastRowReceived = this.h3.Range["AB1", Type.Missing].Value != null
                ? this.h3.Range["AB1", Type.Missing].Value.ToString()
                : "2";

            // With AB1 on h3 holding 150, this becomes
            // =SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O150,CFDIR!S2:S150,">0",CFDIR!$L$2:$L150,10). It sums
            // column O where S is positive and L is exactly 10.
            this.h23.Range["C5", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowReceived + ",CFDIR!S2:S" + lastRowReceived + ",\">0\",CFDIR!$L$2:$L" + lastRowReceived + ",10)";
            // The same sum, but L is limited twice, to ">0" and "<11", so months 1 to 10 are all
            // counted.
            this.h23.Range["D5", Type.Missing].FormulaLocal = string.Concat(new object[]
            {
                "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O",
                lastRowReceived,
                ",CFDIR!S2:S",
                lastRowReceived,
                ",\">0\",CFDIR!$L$2:$L",
                lastRowReceived,
                ",\">0\",CFDIR!$L$2:$L",
                lastRowReceived,
                ",\"<11\")"
            });
            // Sums column S itself for month 10, with no filter on sign; D6 below does the same
            // for months 1 to 10.
            this.h23.Range["C6", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + lastRowReceived + ",CFDIR!$L$2:$L" + lastRowReceived + ",10)";
            this.h23.Range["D6", Type.Missing].FormulaLocal = string.Concat(new object[]
            {
                "=SUMAR.SI.CONJUNTO(CFDIR!S2:S",
                lastRowReceived,
                ",CFDIR!$L$2:$L",
                lastRowReceived,
                ",\">0\",CFDIR!$L$2:$L",
                lastRowReceived,
                ",\"<11\")"
            });
            // DYP uses fixed rows 4 to 49, which do not follow AB1; columns I, J and K are summed
            // separately on month column B and then added.
            this.h23.Range["C7", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,10)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,10)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,10)";
            // Unlike the CFDI formulas, "<11" alone sets the range here, with no ">0" lower bound
            // on column B.
            this.h23.Range["D7", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<11\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<11\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<11\")";
            // Row 8 is the CFDIR column S total minus the DYP total, per month in C and cumulative
            // in D.
            this.h23.Range["C8", Type.Missing].FormulaLocal = "=C6-C7";
            this.h23.Range["D8", Type.Missing].FormulaLocal = "=D6-D7";
            // Rows 9 and 10 repeat rows 5 and 6 for the CFDIE sheet, bounded by the AB1 value on
            // h2.
            this.h23.Range["C9", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowIssued + ",CFDIE!S2:S" + lastRowIssued + ",\">0\",CFDIE!$L$2:$L" + lastRowIssued + ",10)";
            this.h23.Range["D9", Type.Missing].FormulaLocal = string.Concat(new object[]
            {
                "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O",
                lastRowIssued,
                ",CFDIE!S2:S",
                lastRowIssued,
                ",\">0\",CFDIE!$L$2:$L",
                lastRowIssued,
                ",\">0\",CFDIE!$L$2:$L",
                lastRowIssued,
                ",\"<11\")"
            });
            this.h23.Range["C10", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + lastRowIssued + ",CFDIE!$L$2:$L" + lastRowIssued + ",10)";
            this.h23.Range["D10", Type.Missing].FormulaLocal = string.Concat(new object[]
            {
                "=SUMAR.SI.CONJUNTO(CFDIE!S2:S",
                lastRowIssued,
                ",CFDIE!$L$2:$L",
                lastRowIssued,
                ",\">0\",CFDIE!$L$2:$L",
                lastRowIssued,
                ",\"<11\")"
            });
            // Row 12 subtracts row 11, which neither method writes, so whatever C11 and D11 hold
            // is used as it stands.
            this.h23.Range["C12", Type.Missing].FormulaLocal = "=C10-C11";
            this.h23.Range["D12", Type.Missing].FormulaLocal = "=D10-D11";
        }

        /// <summary>
        /// Mirror of CC10ISR for month 11: each exact criterion becomes 11 and each "&lt;11"
        /// becomes "&lt;12", so D sums months 1 to 11.
        /// </summary>
        public void CC11ISR()
        {
            string lastRowIssued = this.h2.Range["AB1", Type.Missing].Value != null
                ? this.h2.Range["AB1", Type.Missing].Value.ToString()
                : "2";
            string lastRowReceived = this.h3.Range["AB1", Type.Missing].Value != null
                ? this.h3.Range["AB1", Type.Missing].Value.ToString()
                : "2";

            // FormulaLocal reads the formula in Excel's local language, so the Spanish function
            // name works only where Excel uses Spanish.
            this.h23.Range["C5", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + lastRowReceived + ",CFDIR!S2:S" + lastRowReceived + ",\">0\",CFDIR!$L$2:$L" + lastRowReceived + ",11)";
            this.h23.Range["D5", Type.Missing].FormulaLocal = string.Concat(new object[]
            {
                "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O",
                lastRowReceived,
                ",CFDIR!S2:S",
                lastRowReceived,
                ",\">0\",CFDIR!$L$2:$L",
                lastRowReceived,
                ",\">0\",CFDIR!$L$2:$L",
                lastRowReceived,
                ",\"<12\")"
            });
            this.h23.Range["C6", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + lastRowReceived + ",CFDIR!$L$2:$L" + lastRowReceived + ",11)";
            this.h23.Range["D6", Type.Missing].FormulaLocal = string.Concat(new object[]
            {
                "=SUMAR.SI.CONJUNTO(CFDIR!S2:S",
                lastRowReceived,
                ",CFDIR!$L$2:$L",
                lastRowReceived,
                ",\">0\",CFDIR!$L$2:$L",
                lastRowReceived,
                ",\"<12\")"
            });
            // The DYP block and the subtraction rows keep the same layout as in CC10ISR, with only
            // the month number changed.
            this.h23.Range["C7", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,11)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,11)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,11)";
            this.h23.Range["D7", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<12\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<12\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<12\")";
            this.h23.Range["C8", Type.Missing].FormulaLocal = "=C6-C7";
            this.h23.Range["D8", Type.Missing].FormulaLocal = "=D6-D7";
            this.h23.Range["C9", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + lastRowIssued + ",CFDIE!S2:S" + lastRowIssued + ",\">0\",CFDIE!$L$2:$L" + lastRowIssued + ",11)";
            this.h23.Range["D9", Type.Missing].FormulaLocal = string.Concat(new object[]
            {
                "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O",
                lastRowIssued,
                ",CFDIE!S2:S",
                lastRowIssued,
                ",\">0\",CFDIE!$L$2:$L",
                lastRowIssued,
                ",\">0\",CFDIE!$L$2:$L",
                lastRowIssued,
                ",\"<12\")"
            });
            this.h23.Range["C10", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + lastRowIssued + ",CFDIE!$L$2:$L" + lastRowIssued + ",11)";
            this.h23.Range["D10", Type.Missing].FormulaLocal = string.Concat(new object[]
            {
                "=SUMAR.SI.CONJUNTO(CFDIE!S2:S",
                lastRowIssued,
                ",CFDIE!$L$2:$L",
                lastRowIssued,
                ",\">0\",CFDIE!$L$2:$L",
                lastRowIssued,
                ",\"<12\")"
            });
            this.h23.Range["C12", Type.Missing].FormulaLocal = "=C10-C11";
            this.h23.Range["D12", Type.Missing].FormulaLocal = "=D10-D11";
        }
    }
}
