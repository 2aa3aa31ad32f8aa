/*
 * Lays out the FINF worksheet as a yearly calculation. Twelve monthly amounts are gathered per
 * account into two blocks, each block is averaged, the two averages are subtracted, and the
 * difference is scaled by the ratio of two yearly index values. Everything goes through Excel
 * interop with Range.FormulaLocal, so Excel reads each formula in the user's language, and the
 * function names written here are the Spanish ones. The constructor binds h12 to the sheet named
 * FINF and copies the account row limit into cuentas. CargaFINF then writes labels, account-name
 * lookups, totals, averages, the factor, formats and protection flags. Cargaformulas writes the
 * monthly amount lookups from the XMLB sheet; neither method calls the other, and Excel
 * recalculates whichever order they run in.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    /// <summary>
    /// Holds only the target sheet and the lookup row limit. Both methods assign fixed contents to
    /// fixed cells, so calling either one again rewrites the same formulas and formats and replaces
    /// anything typed over those cells, while the account-number cells in column A are never
    /// written.
    /// </summary>
    class Aux12
    {
        /// <summary>
        /// Last row of the XMLB and XMLC lookup ranges, which always start at row 4. With a value
        /// of 250, every spliced range ends at row 250 and spans 247 rows. The value is read once
        /// in the constructor and is public, so a caller may reassign it before running CargaFINF
        /// or Cargaformulas.
        /// </summary>
        public int cuentas;
        /// <summary>
        /// The FINF sheet. It is assigned only in the constructor, and every Range call in this
        /// class goes through it.
        /// </summary>
        Worksheet h12;
        /// <summary>
        /// Writes the static part of FINF in one pass: number formats, text labels, the column B
        /// name lookups, the row 20 and 37 sums, the calculation in C40:C46 and F40:F41, then
        /// colors, merges, alignment, borders, widths and the Locked and FormulaHidden flags. It
        /// does not touch C6:N19 or C23:N36, which Cargaformulas fills.
        /// </summary>
        public void CargaFINF()
        {
            // A3 holds the integer year produced by ENTERO. The "####" pattern prints it without a
            // thousands separator, and a value of 0 shows as an empty cell because # placeholders
            // drop insignificant zeros.
            h12.Range["A3"].NumberFormat = "####";
            // Text format on the account-number cells keeps typed values as text, so an entry such
            // as 0101 keeps its leading zero. The exact match used by BUSCARX compares type as
            // well as value: the number 1105 does not match the text "1105", so these keys only
            // find rows whose XMLB or XMLC key holds the same form.
            h12.Range["A6:A20,A23:A36"].NumberFormat = "@";
            // "#,###" groups thousands and shows no decimals. A lookup that returns 0 shows as a
            // blank cell rather than 0, and a fractional result is shown rounded while the stored
            // value keeps its decimals.
            h12.Range["C6:N21,C23:N37,C40:C42,C44:C46"].NumberFormat = "#,###";
            // F40, F41 and C43 get a pattern with four decimal places, which lines up with the
            // four-decimal truncation applied in C43.
            h12.Range["F40,F41,C43"].NumberFormat = "0.###0";
            // The title is colored black on white and merged across A1:F1 further down, so the
            // text spans those six columns.
            h12.Range["A1"].Value = "CALCULO DEL FACTOR INFLACIONARIO DEL EJERCICIO";
            // A2 mirrors INICIO!B2 and is later merged with B2. No other formula written here
            // reads it.
            h12.Range["A2"].FormulaLocal = "=INICIO!B2";
            // ENTERO rounds down, so 2023.9 on INICIO shows as 2023 here. Both index lookups, in
            // F40 and F41, key off this cell.
            h12.Range["A3"].FormulaLocal = "=ENTERO(INICIO!C3)";
            // Caption for the CREDITOS block, which has its header in row 5, accounts in rows 6 to
            // 19 and totals in row 20.
            h12.Range["A4"].Value = "CREDITOS :";
            // Caption for the DEUDAS block, which has its header in row 22, accounts in rows 23 to
            // 36 and totals in row 37.
            h12.Range["A21"].Value = "DEUDAS :";
            // Header row 5: column A holds the account key, column B the name returned by the XMLC
            // lookup, and C through N hold the twelve month columns ENE to DIC, in the order
            // Cargaformulas fills them from XMLB.
            h12.Range["A5"].Value = "NUM CUENTA";
            h12.Range["B5"].Value = "NOMBRE CUENTA";
            h12.Range["C5"].Value = "ENE";
            h12.Range["D5"].Value = "FEB";
            h12.Range["E5"].Value = "MAR";
            h12.Range["F5"].Value = "ABR";
            h12.Range["G5"].Value = "MAY";
            h12.Range["H5"].Value = "JUN";
            h12.Range["I5"].Value = "JUL";
            h12.Range["J5"].Value = "AGO";
            h12.Range["K5"].Value = "SEP";
            h12.Range["L5"].Value = "OCT";
            h12.Range["M5"].Value = "NOV";
            h12.Range["N5"].Value = "DIC";
            // Row 22 repeats the row 5 headers so that both blocks share the same column meaning.
            // Column C is always the first month and N the last.
            h12.Range["A22"].Value = "NUM CUENTA";
            h12.Range["B22"].Value = "NOMBRE CUENTA";
            h12.Range["C22"].Value = "ENE";
            h12.Range["D22"].Value = "FEB";
            h12.Range["E22"].Value = "MAR";
            h12.Range["F22"].Value = "ABR";
            h12.Range["G22"].Value = "MAY";
            h12.Range["H22"].Value = "JUN";
            h12.Range["I22"].Value = "JUL";
            h12.Range["J22"].Value = "AGO";
            h12.Range["K22"].Value = "SEP";
            h12.Range["L22"].Value = "OCT";
            h12.Range["M22"].Value = "NOV";
            h12.Range["N22"].Value = "DIC";
            // These labels sit beside the per-column totals in C20:N20 and C37:N37 and are
            // right-aligned further down so they read against the numbers.
            h12.Range["B20"].Value = "SUMAS :";
            h12.Range["B37"].Value = "SUMAS :";
            // Opens the calculation rows 40 to 46. Row 39 stays empty but is shaded gray together
            // with the header rows.
            h12.Range["A38"].Value = "CALCULO :";
            // The value for this label is C40, the truncated average of the row 20 totals. The
            // index used with it sits in F40, with its caption in D40.
            h12.Range["A40"].Value = "PROMEDIO ANUAL DE LOS CREDITOS :";
            // D40 captions F40. The & operator turns the year into text, so a year of 2023 reads
            // as INPC EJER:  2023.
            h12.Range["D40"].FormulaLocal = "=\"INPC EJER:  \" & INICIO!C3";
            // The value for this label is C41, the truncated average of the row 37 totals. F41
            // holds the prior-year index, with its caption in D41.
            h12.Range["A41"].Value = "PROMEDIO ANUAL DE LAS DEUDAS :";
            // Excel applies - before &, so INICIO!C3 - 1 is computed first and then joined. A year
            // of 2023 shows INPC EJER:  2022, the same year F41 looks up.
            h12.Range["D41"].FormulaLocal = "=\"INPC EJER:  \" & INICIO!C3 -1";
            // Labels for rows 42 to 46 pair with column C. C42 is the difference of the averages,
            // C43 the factor, C44 the computed amount, C45 a value the user types, and C46 the sum
            // of C44 and C45.
            h12.Range["A42"].Value = "EXEDENTE DE LAS DEUDAS";
            h12.Range["A43"].Value = "FACTOR DE AJUSTE";
            h12.Range["A44"].Value = "AJUSTE INFLACIONARIO CALCULADO";
            h12.Range["A45"].Value = "AJUSTE CALCULO";
            h12.Range["A46"].Value = "AJUSTE INFLACIONARIO DECLARADO";
            // Account name for row 6. BUSCARX searches XMLC column B from row 4 to row cuentas for
            // the key in A6 and returns column C of the same row. Match mode 0 means exact and
            // search mode 1 scans from the top, so a repeated key returns the first row, and a
            // miss returns "-". With cuentas = 250 the ranges are XMLC!$B$4:$B$250 and
            // XMLC!$C$4:$C$250.
            h12.Range["B6"].FormulaLocal = "=BUSCARX($A6,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            // Rows 7 to 19 repeat the row 6 formula with only the $A row reference changed, so
            // each row names the account typed in its own column A cell.
            h12.Range["B7"].FormulaLocal = "=BUSCARX($A7,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B8"].FormulaLocal = "=BUSCARX($A8,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B9"].FormulaLocal = "=BUSCARX($A9,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B10"].FormulaLocal = "=BUSCARX($A10,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B11"].FormulaLocal = "=BUSCARX($A11,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B12"].FormulaLocal = "=BUSCARX($A12,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B13"].FormulaLocal = "=BUSCARX($A13,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B14"].FormulaLocal = "=BUSCARX($A14,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B15"].FormulaLocal = "=BUSCARX($A15,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B16"].FormulaLocal = "=BUSCARX($A16,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B17"].FormulaLocal = "=BUSCARX($A17,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B18"].FormulaLocal = "=BUSCARX($A18,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B19"].FormulaLocal = "=BUSCARX($A19,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            // The DEUDAS rows 23 to 36 use the same name lookup. Rows 20 to 22 are skipped because
            // they hold the totals, the caption and the header.
            h12.Range["B23"].FormulaLocal = "=BUSCARX($A23,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B24"].FormulaLocal = "=BUSCARX($A24,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B25"].FormulaLocal = "=BUSCARX($A25,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B26"].FormulaLocal = "=BUSCARX($A26,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B27"].FormulaLocal = "=BUSCARX($A27,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B28"].FormulaLocal = "=BUSCARX($A28,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B29"].FormulaLocal = "=BUSCARX($A29,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B30"].FormulaLocal = "=BUSCARX($A30,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B31"].FormulaLocal = "=BUSCARX($A31,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B32"].FormulaLocal = "=BUSCARX($A32,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B33"].FormulaLocal = "=BUSCARX($A33,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B34"].FormulaLocal = "=BUSCARX($A34,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B35"].FormulaLocal = "=BUSCARX($A35,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            h12.Range["B36"].FormulaLocal = "=BUSCARX($A36,XMLC!$B$4:$B$" + cuentas.ToString() + ",XMLC!$C$4:$C$" + cuentas.ToString() + ",\"-\",0,1)";
            // Column totals of the fourteen CREDITOS rows 6 to 19, one per month. SUMA ignores
            // blanks and text, so unused account rows add nothing.
            h12.Range["C20"].FormulaLocal = "=SUMA(C6:C19)";
            h12.Range["D20"].FormulaLocal = "=SUMA(D6:D19)";
            h12.Range["E20"].FormulaLocal = "=SUMA(E6:E19)";
            h12.Range["F20"].FormulaLocal = "=SUMA(F6:F19)";
            h12.Range["G20"].FormulaLocal = "=SUMA(G6:G19)";
            h12.Range["H20"].FormulaLocal = "=SUMA(H6:H19)";
            h12.Range["I20"].FormulaLocal = "=SUMA(I6:I19)";
            h12.Range["J20"].FormulaLocal = "=SUMA(J6:J19)";
            h12.Range["K20"].FormulaLocal = "=SUMA(K6:K19)";
            h12.Range["L20"].FormulaLocal = "=SUMA(L6:L19)";
            h12.Range["M20"].FormulaLocal = "=SUMA(M6:M19)";
            h12.Range["N20"].FormulaLocal = "=SUMA(N6:N19)";
            // Column totals of the fourteen DEUDAS rows 23 to 36. They feed C41 the same way row
            // 20 feeds C40.
            h12.Range["C37"].FormulaLocal = "=SUMA(C23:C36)";
            h12.Range["D37"].FormulaLocal = "=SUMA(D23:D36)";
            h12.Range["E37"].FormulaLocal = "=SUMA(E23:E36)";
            h12.Range["F37"].FormulaLocal = "=SUMA(F23:F36)";
            h12.Range["G37"].FormulaLocal = "=SUMA(G23:G36)";
            h12.Range["H37"].FormulaLocal = "=SUMA(H23:H36)";
            h12.Range["I37"].FormulaLocal = "=SUMA(I23:I36)";
            h12.Range["J37"].FormulaLocal = "=SUMA(J23:J36)";
            h12.Range["K37"].FormulaLocal = "=SUMA(K23:K36)";
            h12.Range["L37"].FormulaLocal = "=SUMA(L23:L36)";
            h12.Range["M37"].FormulaLocal = "=SUMA(M23:M36)";
            h12.Range["N37"].FormulaLocal = "=SUMA(N23:N36)";
            // Sums the twelve monthly totals, divides by 12 and truncates toward zero. For
            // example, 14,500 across C20:N20 gives 1208.33, stored as 1208, while -14,500 gives
            // -1208. The divisor is 12 regardless of how many months hold data.
            h12.Range["C40"].FormulaLocal = "=TRUNCAR(SUMA($C20:$N20)/12,0)";
            // Index for the fiscal year: the value in column 13 (M) of the INPC row whose column A
            // equals A3. BUSCARV with FALSO as its fourth argument uses exact match. If the year is
            // not found, SI.ERROR gives 0.
            h12.Range["F40"].FormulaLocal = "=SI.ERROR(BUSCARV($A$3,INPC!$A$2:$M$60,13,FALSO),0)";
            // Same lookup as F40 for the year before A3, so a year of 2023 looks up 2022 in INPC
            // column A. If that row is missing, F41 becomes 0, which makes the division in C43
            // fail, and C43 then falls back to 0.
            h12.Range["F41"].FormulaLocal = "=SI.ERROR(BUSCARV($A$3-1,INPC!$A$2:$M$60,13,FALSO),0)";
            // Truncated yearly average of the DEUDAS totals in row 37, computed the same way as
            // C40. For example, 18,000 gives 1500.
            h12.Range["C41"].FormulaLocal = "=TRUNCAR(SUMA($C37:$N37)/12,0)";
            // Subtracts the DEUDAS average from the CREDITOS average. The result is negative when
            // DEUDAS is larger: 1208 - 1500 = -292.
            h12.Range["C42"].FormulaLocal = "=C40-C41";
            // Factor: the F40 index divided by the F41 index, minus one, truncated to four
            // decimals. With F40 = 112 and F41 = 107, 112/107 = 1.046728..., minus 1 gives
            // 0.046728..., truncated to 0.0467. If F41 is 0, the division error becomes 0. If F40
            // is 0 and F41 is not, the result is -1.
            h12.Range["C43"].FormulaLocal = "=SI.ERROR(TRUNCAR((F40/F41)-1,4),0)";
            // Multiplies the C42 difference by the C43 factor. For example, -292 x 0.0467 =
            // -13.6364, which "#,###" displays as -14 while the stored value keeps its decimals.
            // If either operand is an error value, SI.ERROR yields 0.
            h12.Range["C44"].FormulaLocal = "=SI.ERROR(C42*C43,0)";
            // Adds C45 to C44. C45 is the one value cell in C40:C46 left unlocked below, and an
            // empty C45 counts as 0.
            h12.Range["C46"].FormulaLocal = "=C44+C45";
            // Black fill with white text marks the title row. The merge below carries the
            // formatting across A1:F1.
            h12.Range["A1"].Interior.Color = XlRgbColor.rgbBlack;
            h12.Range["A1"].Font.Color = XlRgbColor.rgbWhite;
            // Gray shading covers the two header rows and the empty row 39 above the calculation.
            h12.Range["A5:N5,A22:N22,A39:N39"].Interior.Color = XlRgbColor.rgbLightGray;
            // Beige shading marks the total rows 20 and 37 that C40 and C41 average.
            h12.Range["C20:N20,C37:N37"].Interior.Color = XlRgbColor.rgbBeige;
            // Light green marks A6:A19, A23:A36 and C45, which are all unlocked below. The account
            // keys drive every lookup in columns B to N, and C45 feeds C46.
            h12.Range["A6:A19,A23:A36,C45"].Interior.Color = XlRgbColor.rgbLightGreen;
            // Captions for the three sections and the two index labels share the same light fill.
            h12.Range["A4,A21,A38,D40:D41"].Interior.Color = XlRgbColor.rgbAliceBlue;
            // Row 47 is a colored band directly below the bordered area, which ends at row 46.
            h12.Range["A47:N47"].Interior.Color = XlRgbColor.rgbLightSteelBlue;
            // Gold marks C46, the last value in the calculation chain C40 to C46.
            h12.Range["C46"].Interior.Color = XlRgbColor.rgbGold;
            // Excel keeps only the top-left value of a merged area. A1's title spans A1:F1, and
            // A2's mirrored text spans A2:B2.
            h12.Range["A1:F1,A2:B2"].MergeCells = true;
            // Left alignment keeps the year in A3 and the text in A2 flush with the labels below.
            // Numbers are right-aligned by default.
            h12.Range["A2,A3"].HorizontalAlignment = XlHAlign.xlHAlignLeft;
            // B20 and B37 are set against the totals that start in column C.
            h12.Range["B20,B37"].HorizontalAlignment = XlHAlign.xlHAlignRight;
            // Centers the captions and the header rows. C2, B45 and E48 receive no value in this
            // method, and B45 is also unlocked below.
            h12.Range["A1,A4,A21,A5:N5,A22:N22,C2,A39,B45,E48"].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            // A single Borders object for A1:N46 draws a dotted hairline grid over the whole
            // table. Column O is not included, nor is the row 47 band.
            Borders border = h12.Range["A1:N46"].Borders;
            border.LineStyle = XlLineStyle.xlDot;
            border.Weight = XlBorderWeight.xlHairline;
            // Column C through O gets width 14 for grouped amounts. Column A gets 16 for account
            // keys, and column B gets 24 for names from XMLC.
            h12.Range["C:O"].ColumnWidth = 14;
            h12.Range["A:A"].ColumnWidth = 16;
            h12.Range["B:B"].ColumnWidth = 24;
            // Locked = false and FormulaHidden = true only take effect while the sheet is
            // protected, and this method does not protect FINF. Under protection the unlocked
            // cells are the account keys, B45, C45 and O1:O46.
            h12.Range["A6:A19,A23:A36,B45,C45,O1:O46"].Locked = false;
            // Under protection, FormulaHidden hides the formula text of every formula cell written
            // by both methods: A2, A3, columns B to N of rows 6 to 37, C40:C44, D40:F41 and C46.
            // It also covers the B20 and B37 labels.
            h12.Range["A2:B2,A3,B6:N37,C40:C44,D40:F41,C46"].FormulaHidden = true;
        }
        /// <summary>
        /// Fills C6:N19 and C23:N36 with BUSCARX lookups against XMLB, which is read as twelve
        /// five-column blocks from A to BH, one per month. The block for month m starts at column
        /// 5(m-1)+1; the key comes from its first column and the amount from its fifth. So month 1
        /// uses A and E, month 2 uses F and J, and month 12 uses BD and BH. A miss returns 0, which
        /// "#,###" shows blank and SUMA adds as nothing.
        /// </summary>
        public void Cargaformulas()
        {
            // Column C reads block 1: key XMLB!A and amount XMLB!E from row 4 down to row cuentas.
            // The search is an exact match scanned from the top, so a repeated key returns the
            // first row's amount. With cuentas = 250 both ranges end at row 250.
            h12.Range["C6"].FormulaLocal = "=BUSCARX($A6,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C7"].FormulaLocal = "=BUSCARX($A7,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C8"].FormulaLocal = "=BUSCARX($A8,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C9"].FormulaLocal = "=BUSCARX($A9,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C10"].FormulaLocal = "=BUSCARX($A10,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C11"].FormulaLocal = "=BUSCARX($A11,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C12"].FormulaLocal = "=BUSCARX($A12,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C13"].FormulaLocal = "=BUSCARX($A13,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C14"].FormulaLocal = "=BUSCARX($A14,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C15"].FormulaLocal = "=BUSCARX($A15,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C16"].FormulaLocal = "=BUSCARX($A16,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C17"].FormulaLocal = "=BUSCARX($A17,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C18"].FormulaLocal = "=BUSCARX($A18,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C19"].FormulaLocal = "=BUSCARX($A19,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            // The DEUDAS rows 23 to 36 use the same column C lookup as rows 6 to 19. The block an
            // account falls in depends only on which column A rows it is typed into.
            h12.Range["C23"].FormulaLocal = "=BUSCARX($A23,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C24"].FormulaLocal = "=BUSCARX($A24,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C25"].FormulaLocal = "=BUSCARX($A25,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C26"].FormulaLocal = "=BUSCARX($A26,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C27"].FormulaLocal = "=BUSCARX($A27,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C28"].FormulaLocal = "=BUSCARX($A28,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C29"].FormulaLocal = "=BUSCARX($A29,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C30"].FormulaLocal = "=BUSCARX($A30,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C31"].FormulaLocal = "=BUSCARX($A31,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C32"].FormulaLocal = "=BUSCARX($A32,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C33"].FormulaLocal = "=BUSCARX($A33,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C34"].FormulaLocal = "=BUSCARX($A34,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C35"].FormulaLocal = "=BUSCARX($A35,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["C36"].FormulaLocal = "=BUSCARX($A36,XMLB!$A$4:$A" + cuentas.ToString() + ",XMLB!$E$4:$E$" + cuentas.ToString() + ",0,0,1)";
            // Column D reads block 2: F is column 6 = 5x1+1, and the amount comes from J, four
            // columns to the right of the key, as in every block.
            h12.Range["D6"].FormulaLocal = "=BUSCARX($A6,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D7"].FormulaLocal = "=BUSCARX($A7,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D8"].FormulaLocal = "=BUSCARX($A8,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D9"].FormulaLocal = "=BUSCARX($A9,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D10"].FormulaLocal = "=BUSCARX($A10,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D11"].FormulaLocal = "=BUSCARX($A11,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D12"].FormulaLocal = "=BUSCARX($A12,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D13"].FormulaLocal = "=BUSCARX($A13,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D14"].FormulaLocal = "=BUSCARX($A14,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D15"].FormulaLocal = "=BUSCARX($A15,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D16"].FormulaLocal = "=BUSCARX($A16,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D17"].FormulaLocal = "=BUSCARX($A17,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D18"].FormulaLocal = "=BUSCARX($A18,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D19"].FormulaLocal = "=BUSCARX($A19,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            // DEUDAS rows for column D use the same F/J pairing, so an account typed in either
            // block shows the same amount for this month.
            h12.Range["D23"].FormulaLocal = "=BUSCARX($A23,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D24"].FormulaLocal = "=BUSCARX($A24,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D25"].FormulaLocal = "=BUSCARX($A25,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D26"].FormulaLocal = "=BUSCARX($A26,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D27"].FormulaLocal = "=BUSCARX($A27,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D28"].FormulaLocal = "=BUSCARX($A28,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D29"].FormulaLocal = "=BUSCARX($A29,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D30"].FormulaLocal = "=BUSCARX($A30,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D31"].FormulaLocal = "=BUSCARX($A31,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D32"].FormulaLocal = "=BUSCARX($A32,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D33"].FormulaLocal = "=BUSCARX($A33,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D34"].FormulaLocal = "=BUSCARX($A34,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D35"].FormulaLocal = "=BUSCARX($A35,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["D36"].FormulaLocal = "=BUSCARX($A36,XMLB!$F$4:$F" + cuentas.ToString() + ",XMLB!$J$4:$J$" + cuentas.ToString() + ",0,0,1)";
            // Column E reads block 3: K is column 11 = 5x2+1, and the amount comes from O, column
            // 15.
            h12.Range["E6"].FormulaLocal = "=BUSCARX($A6,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E7"].FormulaLocal = "=BUSCARX($A7,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E8"].FormulaLocal = "=BUSCARX($A8,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E9"].FormulaLocal = "=BUSCARX($A9,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E10"].FormulaLocal = "=BUSCARX($A10,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E11"].FormulaLocal = "=BUSCARX($A11,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E12"].FormulaLocal = "=BUSCARX($A12,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E13"].FormulaLocal = "=BUSCARX($A13,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E14"].FormulaLocal = "=BUSCARX($A14,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E15"].FormulaLocal = "=BUSCARX($A15,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E16"].FormulaLocal = "=BUSCARX($A16,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E17"].FormulaLocal = "=BUSCARX($A17,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E18"].FormulaLocal = "=BUSCARX($A18,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E19"].FormulaLocal = "=BUSCARX($A19,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E23"].FormulaLocal = "=BUSCARX($A23,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E24"].FormulaLocal = "=BUSCARX($A24,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E25"].FormulaLocal = "=BUSCARX($A25,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E26"].FormulaLocal = "=BUSCARX($A26,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E27"].FormulaLocal = "=BUSCARX($A27,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E28"].FormulaLocal = "=BUSCARX($A28,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E29"].FormulaLocal = "=BUSCARX($A29,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E30"].FormulaLocal = "=BUSCARX($A30,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E31"].FormulaLocal = "=BUSCARX($A31,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E32"].FormulaLocal = "=BUSCARX($A32,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E33"].FormulaLocal = "=BUSCARX($A33,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E34"].FormulaLocal = "=BUSCARX($A34,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E35"].FormulaLocal = "=BUSCARX($A35,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["E36"].FormulaLocal = "=BUSCARX($A36,XMLB!$K$4:$K" + cuentas.ToString() + ",XMLB!$O$4:$O$" + cuentas.ToString() + ",0,0,1)";
            // Column F reads block 4: P is column 16 = 5x3+1, and the amount comes from T, column
            // 20.
            h12.Range["F6"].FormulaLocal = "=BUSCARX($A6,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F7"].FormulaLocal = "=BUSCARX($A7,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F8"].FormulaLocal = "=BUSCARX($A8,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F9"].FormulaLocal = "=BUSCARX($A9,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F10"].FormulaLocal = "=BUSCARX($A10,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F11"].FormulaLocal = "=BUSCARX($A11,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F12"].FormulaLocal = "=BUSCARX($A12,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F13"].FormulaLocal = "=BUSCARX($A13,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F14"].FormulaLocal = "=BUSCARX($A14,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F15"].FormulaLocal = "=BUSCARX($A15,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F16"].FormulaLocal = "=BUSCARX($A16,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F17"].FormulaLocal = "=BUSCARX($A17,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F18"].FormulaLocal = "=BUSCARX($A18,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F19"].FormulaLocal = "=BUSCARX($A19,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F23"].FormulaLocal = "=BUSCARX($A23,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F24"].FormulaLocal = "=BUSCARX($A24,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F25"].FormulaLocal = "=BUSCARX($A25,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F26"].FormulaLocal = "=BUSCARX($A26,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F27"].FormulaLocal = "=BUSCARX($A27,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F28"].FormulaLocal = "=BUSCARX($A28,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F29"].FormulaLocal = "=BUSCARX($A29,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F30"].FormulaLocal = "=BUSCARX($A30,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F31"].FormulaLocal = "=BUSCARX($A31,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F32"].FormulaLocal = "=BUSCARX($A32,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F33"].FormulaLocal = "=BUSCARX($A33,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F34"].FormulaLocal = "=BUSCARX($A34,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F35"].FormulaLocal = "=BUSCARX($A35,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["F36"].FormulaLocal = "=BUSCARX($A36,XMLB!$P$4:$P" + cuentas.ToString() + ",XMLB!$T$4:$T$" + cuentas.ToString() + ",0,0,1)";
            // Column G reads block 5: U is column 21 = 5x4+1, and the amount comes from Y, column
            // 25.
            h12.Range["G6"].FormulaLocal = "=BUSCARX($A6,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G7"].FormulaLocal = "=BUSCARX($A7,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G8"].FormulaLocal = "=BUSCARX($A8,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G9"].FormulaLocal = "=BUSCARX($A9,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G10"].FormulaLocal = "=BUSCARX($A10,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G11"].FormulaLocal = "=BUSCARX($A11,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G12"].FormulaLocal = "=BUSCARX($A12,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G13"].FormulaLocal = "=BUSCARX($A13,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G14"].FormulaLocal = "=BUSCARX($A14,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G15"].FormulaLocal = "=BUSCARX($A15,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G16"].FormulaLocal = "=BUSCARX($A16,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G17"].FormulaLocal = "=BUSCARX($A17,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G18"].FormulaLocal = "=BUSCARX($A18,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G19"].FormulaLocal = "=BUSCARX($A19,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G23"].FormulaLocal = "=BUSCARX($A23,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G24"].FormulaLocal = "=BUSCARX($A24,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G25"].FormulaLocal = "=BUSCARX($A25,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G26"].FormulaLocal = "=BUSCARX($A26,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G27"].FormulaLocal = "=BUSCARX($A27,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G28"].FormulaLocal = "=BUSCARX($A28,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G29"].FormulaLocal = "=BUSCARX($A29,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G30"].FormulaLocal = "=BUSCARX($A30,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G31"].FormulaLocal = "=BUSCARX($A31,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G32"].FormulaLocal = "=BUSCARX($A32,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G33"].FormulaLocal = "=BUSCARX($A33,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G34"].FormulaLocal = "=BUSCARX($A34,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G35"].FormulaLocal = "=BUSCARX($A35,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["G36"].FormulaLocal = "=BUSCARX($A36,XMLB!$U$4:$U" + cuentas.ToString() + ",XMLB!$Y$4:$Y$" + cuentas.ToString() + ",0,0,1)";
            // Column H reads block 6, the first block past Z: Z is column 26 = 5x5+1, and the
            // amount comes from AD, column 30.
            h12.Range["H6"].FormulaLocal = "=BUSCARX($A6,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H7"].FormulaLocal = "=BUSCARX($A7,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H8"].FormulaLocal = "=BUSCARX($A8,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H9"].FormulaLocal = "=BUSCARX($A9,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H10"].FormulaLocal = "=BUSCARX($A10,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H11"].FormulaLocal = "=BUSCARX($A11,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H12"].FormulaLocal = "=BUSCARX($A12,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H13"].FormulaLocal = "=BUSCARX($A13,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H14"].FormulaLocal = "=BUSCARX($A14,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H15"].FormulaLocal = "=BUSCARX($A15,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H16"].FormulaLocal = "=BUSCARX($A16,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H17"].FormulaLocal = "=BUSCARX($A17,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H18"].FormulaLocal = "=BUSCARX($A18,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H19"].FormulaLocal = "=BUSCARX($A19,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H23"].FormulaLocal = "=BUSCARX($A23,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H24"].FormulaLocal = "=BUSCARX($A24,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H25"].FormulaLocal = "=BUSCARX($A25,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H26"].FormulaLocal = "=BUSCARX($A26,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H27"].FormulaLocal = "=BUSCARX($A27,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H28"].FormulaLocal = "=BUSCARX($A28,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H29"].FormulaLocal = "=BUSCARX($A29,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H30"].FormulaLocal = "=BUSCARX($A30,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H31"].FormulaLocal = "=BUSCARX($A31,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H32"].FormulaLocal = "=BUSCARX($A32,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H33"].FormulaLocal = "=BUSCARX($A33,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H34"].FormulaLocal = "=BUSCARX($A34,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H35"].FormulaLocal = "=BUSCARX($A35,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["H36"].FormulaLocal = "=BUSCARX($A36,XMLB!$Z$4:$Z" + cuentas.ToString() + ",XMLB!$AD$4:$AD$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I6"].FormulaLocal = "=BUSCARX($A6,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I7"].FormulaLocal = "=BUSCARX($A7,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I8"].FormulaLocal = "=BUSCARX($A8,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I9"].FormulaLocal = "=BUSCARX($A9,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I10"].FormulaLocal = "=BUSCARX($A10,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I11"].FormulaLocal = "=BUSCARX($A11,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I12"].FormulaLocal = "=BUSCARX($A12,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I13"].FormulaLocal = "=BUSCARX($A13,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I14"].FormulaLocal = "=BUSCARX($A14,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I15"].FormulaLocal = "=BUSCARX($A15,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I16"].FormulaLocal = "=BUSCARX($A16,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I17"].FormulaLocal = "=BUSCARX($A17,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I18"].FormulaLocal = "=BUSCARX($A18,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I19"].FormulaLocal = "=BUSCARX($A19,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I23"].FormulaLocal = "=BUSCARX($A23,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I24"].FormulaLocal = "=BUSCARX($A24,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I25"].FormulaLocal = "=BUSCARX($A25,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I26"].FormulaLocal = "=BUSCARX($A26,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I27"].FormulaLocal = "=BUSCARX($A27,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I28"].FormulaLocal = "=BUSCARX($A28,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I29"].FormulaLocal = "=BUSCARX($A29,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I30"].FormulaLocal = "=BUSCARX($A30,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I31"].FormulaLocal = "=BUSCARX($A31,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I32"].FormulaLocal = "=BUSCARX($A32,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I33"].FormulaLocal = "=BUSCARX($A33,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I34"].FormulaLocal = "=BUSCARX($A34,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I35"].FormulaLocal = "=BUSCARX($A35,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["I36"].FormulaLocal = "=BUSCARX($A36,XMLB!$AE$4:$AE" + cuentas.ToString() + ",XMLB!$AI$4:$AI$" + cuentas.ToString() + ",0,0,1)";
            // Column J reads block 8: AJ is column 36 = 5x7+1, and the amount comes from AN,
            // column 40.
            h12.Range["J6"].FormulaLocal = "=BUSCARX($A6,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J7"].FormulaLocal = "=BUSCARX($A7,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J8"].FormulaLocal = "=BUSCARX($A8,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J9"].FormulaLocal = "=BUSCARX($A9,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J10"].FormulaLocal = "=BUSCARX($A10,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J11"].FormulaLocal = "=BUSCARX($A11,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J12"].FormulaLocal = "=BUSCARX($A12,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J13"].FormulaLocal = "=BUSCARX($A13,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J14"].FormulaLocal = "=BUSCARX($A14,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J15"].FormulaLocal = "=BUSCARX($A15,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J16"].FormulaLocal = "=BUSCARX($A16,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J17"].FormulaLocal = "=BUSCARX($A17,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J18"].FormulaLocal = "=BUSCARX($A18,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J19"].FormulaLocal = "=BUSCARX($A19,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J23"].FormulaLocal = "=BUSCARX($A23,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J24"].FormulaLocal = "=BUSCARX($A24,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J25"].FormulaLocal = "=BUSCARX($A25,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J26"].FormulaLocal = "=BUSCARX($A26,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J27"].FormulaLocal = "=BUSCARX($A27,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J28"].FormulaLocal = "=BUSCARX($A28,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J29"].FormulaLocal = "=BUSCARX($A29,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J30"].FormulaLocal = "=BUSCARX($A30,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J31"].FormulaLocal = "=BUSCARX($A31,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J32"].FormulaLocal = "=BUSCARX($A32,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J33"].FormulaLocal = "=BUSCARX($A33,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J34"].FormulaLocal = "=BUSCARX($A34,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J35"].FormulaLocal = "=BUSCARX($A35,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["J36"].FormulaLocal = "=BUSCARX($A36,XMLB!$AJ$4:$AJ" + cuentas.ToString() + ",XMLB!$AN$4:$AN$" + cuentas.ToString() + ",0,0,1)";
            // Column K reads block 9: AO is column 41 = 5x8+1, and the amount comes from AS,
            // column 45, still limited to rows 4 through cuentas.
            h12.Range["K6"].FormulaLocal = "=BUSCARX($A6,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K7"].FormulaLocal = "=BUSCARX($A7,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K8"].FormulaLocal = "=BUSCARX($A8,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K9"].FormulaLocal = "=BUSCARX($A9,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K10"].FormulaLocal = "=BUSCARX($A10,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K11"].FormulaLocal = "=BUSCARX($A11,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K12"].FormulaLocal = "=BUSCARX($A12,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K13"].FormulaLocal = "=BUSCARX($A13,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K14"].FormulaLocal = "=BUSCARX($A14,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K15"].FormulaLocal = "=BUSCARX($A15,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K16"].FormulaLocal = "=BUSCARX($A16,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K17"].FormulaLocal = "=BUSCARX($A17,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K18"].FormulaLocal = "=BUSCARX($A18,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K19"].FormulaLocal = "=BUSCARX($A19,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K23"].FormulaLocal = "=BUSCARX($A23,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K24"].FormulaLocal = "=BUSCARX($A24,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K25"].FormulaLocal = "=BUSCARX($A25,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K26"].FormulaLocal = "=BUSCARX($A26,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K27"].FormulaLocal = "=BUSCARX($A27,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K28"].FormulaLocal = "=BUSCARX($A28,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K29"].FormulaLocal = "=BUSCARX($A29,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K30"].FormulaLocal = "=BUSCARX($A30,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K31"].FormulaLocal = "=BUSCARX($A31,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K32"].FormulaLocal = "=BUSCARX($A32,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K33"].FormulaLocal = "=BUSCARX($A33,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K34"].FormulaLocal = "=BUSCARX($A34,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K35"].FormulaLocal = "=BUSCARX($A35,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["K36"].FormulaLocal = "=BUSCARX($A36,XMLB!$AO$4:$AO" + cuentas.ToString() + ",XMLB!$AS$4:$AS$" + cuentas.ToString() + ",0,0,1)";
            // Column L reads block 10: AT is column 46 = 5x9+1, and the amount comes from AX,
            // column 50.
            h12.Range["L6"].FormulaLocal = "=BUSCARX($A6,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L7"].FormulaLocal = "=BUSCARX($A7,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L8"].FormulaLocal = "=BUSCARX($A8,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L9"].FormulaLocal = "=BUSCARX($A9,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L10"].FormulaLocal = "=BUSCARX($A10,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L11"].FormulaLocal = "=BUSCARX($A11,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L12"].FormulaLocal = "=BUSCARX($A12,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L13"].FormulaLocal = "=BUSCARX($A13,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L14"].FormulaLocal = "=BUSCARX($A14,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L15"].FormulaLocal = "=BUSCARX($A15,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L16"].FormulaLocal = "=BUSCARX($A16,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L17"].FormulaLocal = "=BUSCARX($A17,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L18"].FormulaLocal = "=BUSCARX($A18,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L19"].FormulaLocal = "=BUSCARX($A19,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L23"].FormulaLocal = "=BUSCARX($A23,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L24"].FormulaLocal = "=BUSCARX($A24,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L25"].FormulaLocal = "=BUSCARX($A25,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L26"].FormulaLocal = "=BUSCARX($A26,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L27"].FormulaLocal = "=BUSCARX($A27,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L28"].FormulaLocal = "=BUSCARX($A28,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L29"].FormulaLocal = "=BUSCARX($A29,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L30"].FormulaLocal = "=BUSCARX($A30,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L31"].FormulaLocal = "=BUSCARX($A31,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L32"].FormulaLocal = "=BUSCARX($A32,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L33"].FormulaLocal = "=BUSCARX($A33,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L34"].FormulaLocal = "=BUSCARX($A34,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L35"].FormulaLocal = "=BUSCARX($A35,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["L36"].FormulaLocal = "=BUSCARX($A36,XMLB!$AT$4:$AT" + cuentas.ToString() + ",XMLB!$AX$4:$AX$" + cuentas.ToString() + ",0,0,1)";
            // Column M reads block 11: AY is column 51 = 5x10+1, and the amount comes from BC,
            // column 55.
            h12.Range["M6"].FormulaLocal = "=BUSCARX($A6,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M7"].FormulaLocal = "=BUSCARX($A7,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M8"].FormulaLocal = "=BUSCARX($A8,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M9"].FormulaLocal = "=BUSCARX($A9,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M10"].FormulaLocal = "=BUSCARX($A10,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M11"].FormulaLocal = "=BUSCARX($A11,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M12"].FormulaLocal = "=BUSCARX($A12,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M13"].FormulaLocal = "=BUSCARX($A13,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M14"].FormulaLocal = "=BUSCARX($A14,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M15"].FormulaLocal = "=BUSCARX($A15,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M16"].FormulaLocal = "=BUSCARX($A16,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M17"].FormulaLocal = "=BUSCARX($A17,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M18"].FormulaLocal = "=BUSCARX($A18,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M19"].FormulaLocal = "=BUSCARX($A19,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M23"].FormulaLocal = "=BUSCARX($A23,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M24"].FormulaLocal = "=BUSCARX($A24,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M25"].FormulaLocal = "=BUSCARX($A25,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M26"].FormulaLocal = "=BUSCARX($A26,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M27"].FormulaLocal = "=BUSCARX($A27,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M28"].FormulaLocal = "=BUSCARX($A28,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M29"].FormulaLocal = "=BUSCARX($A29,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M30"].FormulaLocal = "=BUSCARX($A30,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M31"].FormulaLocal = "=BUSCARX($A31,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M32"].FormulaLocal = "=BUSCARX($A32,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M33"].FormulaLocal = "=BUSCARX($A33,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M34"].FormulaLocal = "=BUSCARX($A34,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M35"].FormulaLocal = "=BUSCARX($A35,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["M36"].FormulaLocal = "=BUSCARX($A36,XMLB!$AY$4:$AY" + cuentas.ToString() + ",XMLB!$BC$4:$BC$" + cuentas.ToString() + ",0,0,1)";
            // Column N reads block 12, the last: BD is column 56 = 5x11+1, and the amount comes
            // from BH, column 60. The lookups therefore span XMLB columns A through BH.
            h12.Range["N6"].FormulaLocal = "=BUSCARX($A6,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N7"].FormulaLocal = "=BUSCARX($A7,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N8"].FormulaLocal = "=BUSCARX($A8,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N9"].FormulaLocal = "=BUSCARX($A9,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N10"].FormulaLocal = "=BUSCARX($A10,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N11"].FormulaLocal = "=BUSCARX($A11,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N12"].FormulaLocal = "=BUSCARX($A12,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N13"].FormulaLocal = "=BUSCARX($A13,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N14"].FormulaLocal = "=BUSCARX($A14,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N15"].FormulaLocal = "=BUSCARX($A15,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N16"].FormulaLocal = "=BUSCARX($A16,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N17"].FormulaLocal = "=BUSCARX($A17,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N18"].FormulaLocal = "=BUSCARX($A18,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N19"].FormulaLocal = "=BUSCARX($A19,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N23"].FormulaLocal = "=BUSCARX($A23,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N24"].FormulaLocal = "=BUSCARX($A24,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N25"].FormulaLocal = "=BUSCARX($A25,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N26"].FormulaLocal = "=BUSCARX($A26,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N27"].FormulaLocal = "=BUSCARX($A27,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N28"].FormulaLocal = "=BUSCARX($A28,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N29"].FormulaLocal = "=BUSCARX($A29,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N30"].FormulaLocal = "=BUSCARX($A30,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N31"].FormulaLocal = "=BUSCARX($A31,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N32"].FormulaLocal = "=BUSCARX($A32,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N33"].FormulaLocal = "=BUSCARX($A33,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N34"].FormulaLocal = "=BUSCARX($A34,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N35"].FormulaLocal = "=BUSCARX($A35,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
            h12.Range["N36"].FormulaLocal = "=BUSCARX($A36,XMLB!$BD$4:$BD" + cuentas.ToString() + ",XMLB!$BH$4:$BH$" + cuentas.ToString() + ",0,0,1)";
        }
        /// <summary>
        /// Reads Variables.Cuentas.TopeCuentas once. A later change to that value reaches the
        /// formulas only if cuentas is reassigned before CargaFINF or Cargaformulas runs.
        /// </summary>
        public Aux12()
        {
            cuentas = Variables.Cuentas.TopeCuentas;
            // Sheets is indexed by name and the result cast to Worksheet. Construction therefore
            // needs the open workbook to contain a sheet named FINF, otherwise the indexer throws,
            // and every later Range call depends on this reference.
            h12 = (Worksheet)Globals.ThisWorkbook.Application.Sheets["FINF"];
        }
    }
}
