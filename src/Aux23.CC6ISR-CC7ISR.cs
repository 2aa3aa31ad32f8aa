/*
 * Fills a fixed block of cells on sheet h23 with SUMIFS formulas that total amounts from the
 * CFDIR, CFDIE, DYP and OSCP sheets. The formulas use local-language (Spanish) function names.
 * CC6ISR and CC7ISR write the same cells, C5:D10 and C12:D12, and differ mainly in the column-L
 * value they select, so whichever method runs last decides what those cells hold. Both read a
 * last-row number from cell AB1 of h2 and of h3 to size the CFDIE and CFDIR ranges. The DYP and
 * OSCP ranges are fixed.
 */
namespace GALLALIX {
    internal partial class Aux23 {
        public void CC6ISR() {
            // AB1 supplies the last row of each range. For example, 120 gives CFDIE!$L$2:$L120. An
            // empty cell falls back to "2", which shrinks every range to row 2 alone.
            string rowsE = this.h2.Range["AB1"].Value != null ? this.h2.Range["AB1"].Value.ToString() : "2";
            string rowsR = this.h3.Range["AB1"].Value != null ? this.h3.Range["AB1"].Value.ToString() : "2";

            // Column C formulas select rows whose column L equals 6. Column D formulas select L
            // greater than 0 and less than 7, which is a running total through 6. Row 5 sums
            // column O only where column S is positive.
            this.h23.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + rowsR + ",CFDIR!S2:S" + rowsR + ",\">0\",CFDIR!$L$2:$L" + rowsR + ",6)";
            this.h23.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + rowsR + ",CFDIR!S2:S" + rowsR + ",\">0\",CFDIR!$L$2:$L" + rowsR + ",\">0\",CFDIR!$L$2:$L" + rowsR + ",\"<7\")";
            this.h23.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + rowsR + ",CFDIR!$L$2:$L" + rowsR + ",6)";
            this.h23.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + rowsR + ",CFDIR!$L$2:$L" + rowsR + ",\">0\",CFDIR!$L$2:$L" + rowsR + ",\"<7\")";
            // DYP is summed over its fixed rows 4 to 49, across three columns I, J and K, with one
            // SUMIFS per column.
            this.h23.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,6)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,6)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,6)";
            this.h23.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<7\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<7\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<7\")";
            // Row 8 is left for Excel to compute as the difference of rows 6 and 7.
            this.h23.Range["C8"].FormulaLocal = "=C6-C7";
            this.h23.Range["D8"].FormulaLocal = "=D6-D7";
            // In CC6ISR, the OSCP rows marked "E" in column A are added to row 9, not to row 5.
            this.h23.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + rowsE + ",CFDIE!S2:S" + rowsE + ",\">0\",CFDIE!$L$2:$L" + rowsE + ",6)+SUMAR.SI.CONJUNTO(OSCP!D5:D44,OSCP!A5:A44,\"E\",OSCP!B5:B44,6)";
            this.h23.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + rowsE + ",CFDIE!S2:S" + rowsE + ",\">0\",CFDIE!$L$2:$L" + rowsE + ",\">0\",CFDIE!$L$2:$L" + rowsE + ",\"<7\")+SUMAR.SI.CONJUNTO(OSCP!D5:D44,OSCP!A5:A44,\"E\",OSCP!B5:B44,\">0\",OSCP!B5:B44,\"<7\")";
            this.h23.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + rowsE + ",CFDIE!$L$2:$L" + rowsE + ",6)";
            this.h23.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + rowsE + ",CFDIE!$L$2:$L" + rowsE + ",\">0\",CFDIE!$L$2:$L" + rowsE + ",\"<7\")";
            // C11 and D11 are not written by either method, so C12 and D12 subtract whatever those
            // cells already hold.
            this.h23.Range["C12"].FormulaLocal = "=C10-C11";
            this.h23.Range["D12"].FormulaLocal = "=D10-D11";
        }

        public void CC7ISR() {
            string rowsE = this.h2.Range["AB1"].Value != null ? this.h2.Range["AB1"].Value.ToString() : "2";
            string rowsR = this.h3.Range["AB1"].Value != null ? this.h3.Range["AB1"].Value.ToString() : "2";

            // This follows the same layout as CC6ISR, but column C uses L equal to 7 and column D
            // uses L below 8. Here the OSCP rows marked "R" are added to row 5.
            this.h23.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + rowsR + ",CFDIR!S2:S" + rowsR + ",\">0\",CFDIR!$L$2:$L" + rowsR + ",7)+SUMAR.SI.CONJUNTO(OSCP!D5:D44,OSCP!A5:A44,\"R\",OSCP!B5:B44,7)";
            this.h23.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O" + rowsR + ",CFDIR!S2:S" + rowsR + ",\">0\",CFDIR!$L$2:$L" + rowsR + ",\">0\",CFDIR!$L$2:$L" + rowsR + ",\"<8\")+SUMAR.SI.CONJUNTO(OSCP!D5:D44,OSCP!A5:A44,\"R\",OSCP!B5:B44,\">0\",OSCP!B5:B44,\"<8\")";
            this.h23.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + rowsR + ",CFDIR!$L$2:$L" + rowsR + ",7)";
            this.h23.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!S2:S" + rowsR + ",CFDIR!$L$2:$L" + rowsR + ",\">0\",CFDIR!$L$2:$L" + rowsR + ",\"<8\")";
            this.h23.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,7)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,7)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,7)";
            this.h23.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<8\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<8\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<8\")";
            this.h23.Range["C8"].FormulaLocal = "=C6-C7";
            this.h23.Range["D8"].FormulaLocal = "=D6-D7";
            // Row 9 in this method takes CFDIE alone, with no OSCP term.
            this.h23.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + rowsE + ",CFDIE!S2:S" + rowsE + ",\">0\",CFDIE!$L$2:$L" + rowsE + ",7)";
            this.h23.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + rowsE + ",CFDIE!S2:S" + rowsE + ",\">0\",CFDIE!$L$2:$L" + rowsE + ",\">0\",CFDIE!$L$2:$L" + rowsE + ",\"<8\")";
            this.h23.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + rowsE + ",CFDIE!$L$2:$L" + rowsE + ",7)";
            this.h23.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIE!S2:S" + rowsE + ",CFDIE!$L$2:$L" + rowsE + ",\">0\",CFDIE!$L$2:$L" + rowsE + ",\"<8\")";
            this.h23.Range["C12"].FormulaLocal = "=C10-C11";
            this.h23.Range["D12"].FormulaLocal = "=D10-D11";
        }
    }
}
