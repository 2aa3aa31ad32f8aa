using System;

namespace GALLALIX
{
    internal partial class Aux22
    {
        public Aux22()
        {
            h4 = Globals.ThisWorkbook.Application.Sheets["CFDIC"];
            h5 = Globals.ThisWorkbook.Application.Sheets["CFDIN"];
            h22 = Globals.ThisWorkbook.Application.Sheets["RNOM"];
        }

        public void M1() { CargaMes(1); }
        public void M2() { CargaMes(2); }
        public void M3() { CargaMes(3); }
        public void M4() { CargaMes(4); }
        public void M5() { CargaMes(5); }
        public void M6() { CargaMes(6); }
        public void M7() { CargaMes(7); }
        public void M8() { CargaMes(8); }
        public void M9() { CargaMes(9); }
        public void M10() { CargaMes(10); }
        public void M11() { CargaMes(11); }
        public void M12() { CargaMes(12); }

        /// <summary>
        /// Fills RNOM for month n: columns C/D sum the CFDIN receipts whose month (column E) is n,
        /// columns E/F the months 1 to n. These are the cells that the "M00" entry clears.
        /// </summary>
        private void CargaMes(int n)
        {
            // AP1 of CFDIN and Z1 of CFDIC hold the last data row; empty, the ranges stop at row 2.
            string i11 = h5.Range["AP1"].Value != null ? h5.Range["AP1"].Value.ToString() : "2";
            string i12 = h4.Range["Z1"].Value != null ? h4.Range["Z1"].Value.ToString() : "2";
            string mes = $"CFDIN!$E$2:$E{i11},{n}";
            string acum = $"CFDIN!$E$2:$E{i11},\">0\",CFDIN!$E$2:$E{i11},\"<{n + 1}\"";

            // Percepciones by SAT code (rows 5 to 12), gravado and exento pairs of CFDIN columns.
            string[,] percepciones =
            {
                { "M", "N" }, { "O", "P" }, { "Q", "R" }, { "S", "T" }, { "U", "V" }, { "W", "X" }, { "Y", "Z" }, { "AA", "AB" }
            };
            for (int i = 0; i < 8; i++)
            {
                h22.Range["C" + (i + 5)].FormulaLocal = Suma(percepciones[i, 0], i11, mes);
                h22.Range["D" + (i + 5)].FormulaLocal = Suma(percepciones[i, 1], i11, mes);
                h22.Range["E" + (i + 5)].FormulaLocal = Suma(percepciones[i, 0], i11, acum);
                h22.Range["F" + (i + 5)].FormulaLocal = Suma(percepciones[i, 1], i11, acum);
            }
            foreach (string c in new[] { "C", "D", "E", "F" })
                h22.Range[c + "13"].FormulaLocal = $"={c}14-SUMA({c}5:{c}12)";
            h22.Range["C14"].FormulaLocal = Suma("K", i11, mes);
            h22.Range["D14"].FormulaLocal = Suma("L", i11, mes);
            h22.Range["E14"].FormulaLocal = Suma("K", i11, acum);
            h22.Range["F14"].FormulaLocal = Suma("L", i11, acum);
            h22.Range["C15"].FormulaLocal = Suma("AK", i11, mes);
            h22.Range["E15"].FormulaLocal = Suma("AK", i11, acum);

            // Deducciones (rows 17 to 22 by code, 24 the total, 23 the rest): month in C, year to date in E.
            string[] deducciones = { "AE", "AD", "AF", "AG", "AH", "AI" };
            for (int i = 0; i < 6; i++)
            {
                h22.Range["C" + (i + 17)].FormulaLocal = Suma(deducciones[i], i11, mes);
                h22.Range["E" + (i + 17)].FormulaLocal = Suma(deducciones[i], i11, acum);
            }
            h22.Range["C24"].FormulaLocal = Suma("AC", i11, mes);
            h22.Range["E24"].FormulaLocal = Suma("AC", i11, acum);
            h22.Range["C23"].FormulaLocal = "=C24-SUMA(C17:C22)";
            h22.Range["E23"].FormulaLocal = "=E24-SUMA(E17:E22)";

            // Cancelled payroll receipts of the month: CFDIC rows of type "N" whose Y is year and month.
            string cancelados = $"CFDIC!$G$2:$G{i12},\"N\",CFDIC!$Y$2:$Y${i12},$A$3 & \"{n:00}\"";
            h22.Range["C29"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIC!$K$2:$K{i12},{cancelados})";
            h22.Range["C30"].FormulaLocal = $"=SUMAR.SI.CONJUNTO(CFDIC!$J$2:$J{i12},{cancelados})";

            // Exempt payments are 47 % deductible, 53 % when the exempt ratio fell against the
            // previous year (LISR art. 28-XXX).
            h22.Range["F26"].FormulaLocal = "=SI(B26<B27,0.53,0.47)";
            h22.Range["F27"].FormulaLocal = "=F14*F26";
            h22.Range["F28"].FormulaLocal = "=F14-F27";
            h22.Range["F30"].FormulaLocal = @"=SI(E29=""SOLO AJUSTE"",F29,F28+F29)";
        }

        /// <summary>SUMAR.SI.CONJUNTO over column col of CFDIN, rows 2 to i11, with the criteria given.</summary>
        private static string Suma(string col, string i11, string criterio)
        {
            return $"=SUMAR.SI.CONJUNTO(CFDIN!${col}$2:${col}{i11},{criterio})";
        }
    }
}
