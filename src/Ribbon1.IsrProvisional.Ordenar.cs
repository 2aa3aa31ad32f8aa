/*
 * Two ribbon drop-down handlers that edit or reorder the protected sheets of the workbook. The
 * first reacts to a period or view choice: it needs INICIO!C3 filled in. It then either opens and
 * reloads the ISRM sheet, fills one month column on ISRM (B through M) through an Aux19 routine
 * plus a status formula in row 26, or clears that block. The second sorts the CFDI sheets by date
 * or folio. Both handlers follow the same order for every edit: Unprotect(4954), change the sheet,
 * then Protect(4954).
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    public partial class Ribbon1
    {
        /// <summary>
        /// The selected label alone decides the action. "SELECT" only moves the cursor, and every
        /// other label first requires a value in INICIO!C3.
        /// </summary>
        private void dropDown10_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Excel.Worksheet activeSheet = Globals.ThisWorkbook.Application.ActiveSheet;
            Excel.Worksheet inicio = Globals.ThisWorkbook.Application.Sheets["INICIO"];
            Excel.Worksheet isrm = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            // The P01–P12 branches share this one instance, while the "HOJA DE CALCULO" branch
            // creates its own.
            Aux19 auxISRM = new Aux19();
            string seleccion = dropDown10.SelectedItem.Label;
            // "SELECT" moves the cursor to A5 of whatever sheet is active, and is wrapped in the
            // same unprotect/protect pair as every other edit.
            if (seleccion == "SELECT")
            {
                activeSheet.Unprotect(4954);
                activeSheet.Range["A5"].Activate();
                activeSheet.Protect(4954);
            }
            else if (inicio.Range["C3"].Value == null)
            {
                MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                inicio.Activate();
            }
            else
            {
                // These are separate if blocks rather than else-if, but the labels are distinct,
                // so at most one block runs per selection.
                if (seleccion == "HOJA DE CALCULO")
                {
                    isrm.Unprotect(4954);
                    isrm.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    isrm.Activate();
                    Aux19 aux19 = new Aux19();
                    aux19.CargaISRM();
                    isrm.Range["A1"].Activate();
                    isrm.Protect(4954);
                }

                // Of all the branches, only P01 checks that ISRM is the active sheet. P02–P12 and
                // P00 write to ISRM whichever sheet is active.
                if (seleccion == "P01")
                {
                    if (activeSheet.Name != "ISRM")
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    isrm.Unprotect(4954);
                    auxISRM.CB();
                    // FormulaLocal is needed because the formula uses the Spanish names SI and
                    // BUSCARX and depends on the Excel interface language. The formula looks up
                    // period 1 in DYP!B5:B49 and reads column G. If nothing is found or the value
                    // is blank, it shows "SIN PRESENTAR"; a value above 0 gives "PRES CON PAGO";
                    // any other value gives "PRES EN CEROS". For example, G = 1500 gives "PRES CON
                    // PAGO" and G = 0 gives "PRES EN CEROS".
                    isrm.Range["B26"].FormulaLocal = "=SI(BUSCARX(1, DYP!B5: B49, DYP!G5: G49, \"\") = \"\", \"SIN PRESENTAR\", SI(BUSCARX(1, DYP!B5: B49, DYP!G5: G49, \"\") > 0, \"PRES CON PAGO\", \"PRES EN CEROS\"))";
                    isrm.Protect(4954);
                }

                // P02 to P12 repeat the P01 pattern with three things in step: period n is the
                // BUSCARX key, the Aux19 method name ends in the target column letter, and the
                // formula goes in that column's row 26. For example, P02 uses CC and C26, and P12
                // uses CM and M26.
                if (seleccion == "P02")
                {
                    isrm.Unprotect(4954);
                    auxISRM.CC();
                    isrm.Range["C26"].FormulaLocal = "=SI(BUSCARX(2, DYP!B5: B49, DYP!G5: G49, \"\") = \"\", \"SIN PRESENTAR\", SI(BUSCARX(2, DYP!B5: B49, DYP!G5: G49, \"\") > 0, \"PRES CON PAGO\", \"PRES EN CEROS\"))";
                    isrm.Protect(4954);
                }

                if (seleccion == "P03")
                {
                    isrm.Unprotect(4954);
                    auxISRM.CD();
                    isrm.Range["D26"].FormulaLocal = "=SI(BUSCARX(3, DYP!B5: B49, DYP!G5: G49, \"\") = \"\", \"SIN PRESENTAR\", SI(BUSCARX(3, DYP!B5: B49, DYP!G5: G49, \"\") > 0, \"PRES CON PAGO\", \"PRES EN CEROS\"))";
                    isrm.Protect(4954);
                }

                if (seleccion == "P04")
                {
                    isrm.Unprotect(4954);
                    auxISRM.CE();
                    isrm.Range["E26"].FormulaLocal = "=SI(BUSCARX(4, DYP!B5: B49, DYP!G5: G49, \"\") = \"\", \"SIN PRESENTAR\", SI(BUSCARX(4, DYP!B5: B49, DYP!G5: G49, \"\") > 0, \"PRES CON PAGO\", \"PRES EN CEROS\"))";
                    isrm.Protect(4954);
                }

                if (seleccion == "P05")
                {
                    isrm.Unprotect(4954);
                    auxISRM.CF();
                    isrm.Range["F26"].FormulaLocal = "=SI(BUSCARX(5, DYP!B5: B49, DYP!G5: G49, \"\") = \"\", \"SIN PRESENTAR\", SI(BUSCARX(5, DYP!B5: B49, DYP!G5: G49, \"\") > 0, \"PRES CON PAGO\", \"PRES EN CEROS\"))";
                    isrm.Protect(4954);
                }

                if (seleccion == "P06")
                {
                    isrm.Unprotect(4954);
                    auxISRM.CG();
                    isrm.Range["G26"].FormulaLocal = "=SI(BUSCARX(6, DYP!B5: B49, DYP!G5: G49, \"\") = \"\", \"SIN PRESENTAR\", SI(BUSCARX(6, DYP!B5: B49, DYP!G5: G49, \"\") > 0, \"PRES CON PAGO\", \"PRES EN CEROS\"))";
                    isrm.Protect(4954);
                }

                if (seleccion == "P07")
                {
                    isrm.Unprotect(4954);
                    auxISRM.CH();
                    isrm.Range["H26"].FormulaLocal = "=SI(BUSCARX(7, DYP!B5: B49, DYP!G5: G49, \"\") = \"\", \"SIN PRESENTAR\", SI(BUSCARX(7, DYP!B5: B49, DYP!G5: G49, \"\") > 0, \"PRES CON PAGO\", \"PRES EN CEROS\"))";
                    isrm.Protect(4954);
                }

                if (seleccion == "P08")
                {
                    isrm.Unprotect(4954);
                    auxISRM.CI();
                    isrm.Range["I26"].FormulaLocal = "=SI(BUSCARX(8, DYP!B5: B49, DYP!G5: G49, \"\") = \"\", \"SIN PRESENTAR\", SI(BUSCARX(8, DYP!B5: B49, DYP!G5: G49, \"\") > 0, \"PRES CON PAGO\", \"PRES EN CEROS\"))";
                    isrm.Protect(4954);
                }

                if (seleccion == "P09")
                {
                    isrm.Unprotect(4954);
                    auxISRM.CJ();
                    isrm.Range["J26"].FormulaLocal = "=SI(BUSCARX(9, DYP!B5: B49, DYP!G5: G49, \"\") = \"\", \"SIN PRESENTAR\", SI(BUSCARX(9, DYP!B5: B49, DYP!G5: G49, \"\") > 0, \"PRES CON PAGO\", \"PRES EN CEROS\"))";
                    isrm.Protect(4954);
                }

                if (seleccion == "P10")
                {
                    isrm.Unprotect(4954);
                    auxISRM.CK();
                    isrm.Range["K26"].FormulaLocal = "=SI(BUSCARX(10, DYP!B5: B49, DYP!G5: G49, \"\") = \"\", \"SIN PRESENTAR\", SI(BUSCARX(10, DYP!B5: B49, DYP!G5: G49, \"\") > 0, \"PRES CON PAGO\", \"PRES EN CEROS\"))";
                    isrm.Protect(4954);
                }

                if (seleccion == "P11")
                {
                    isrm.Unprotect(4954);
                    auxISRM.CL();
                    isrm.Range["L26"].FormulaLocal = "=SI(BUSCARX(11, DYP!B5: B49, DYP!G5: G49, \"\") = \"\", \"SIN PRESENTAR\", SI(BUSCARX(11, DYP!B5: B49, DYP!G5: G49, \"\") > 0, \"PRES CON PAGO\", \"PRES EN CEROS\"))";
                    isrm.Protect(4954);
                }

                if (seleccion == "P12")
                {
                    isrm.Unprotect(4954);
                    auxISRM.CM();
                    isrm.Range["M26"].FormulaLocal = "=SI(BUSCARX(12, DYP!B5: B49, DYP!G5: G49, \"\") = \"\", \"SIN PRESENTAR\", SI(BUSCARX(12, DYP!B5: B49, DYP!G5: G49, \"\") > 0, \"PRES CON PAGO\", \"PRES EN CEROS\"))";
                    isrm.Protect(4954);
                }

                // P00 clears the B:M rows that the period branches fill, including the row 26
                // status formulas. ClearContents keeps formatting and protection settings.
                if (seleccion == "P00")
                {
                    isrm.Unprotect(4954);
                    isrm.Range["B5:M6,B10:M13,B15:M24,B26:M26"].ClearContents();
                    isrm.Protect(4954);
                }
            }
        }

        /// <summary>
        /// Sorts the CFDI sheets in place. CFDIN has a layout of its own (A:AO, sorted by date in
        /// D) and cannot be sorted by folio. CFDIE and CFDIC are sorted over A:AF and CFDIR over A:AG
        /// (its extra FORMA PAGO column), with the date in B and the folio in D.
        /// </summary>
        private void dropDown2_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // The handler only acts on CFDIE, CFDIR, CFDIC and CFDIN. On any other sheet it only
            // shows a notice.
            Excel.Worksheet activeSheet = Globals.ThisWorkbook.Application.ActiveSheet;
            // Every sort range ends at this row. For example, a limit of 500 gives "A1:AF500".
            int rowsLimit = Variables.CFDI.TopeCFDI;
            // The non-short-circuit | evaluates all four comparisons, but the result is the same
            // as with ||.
            if (activeSheet.Name == "CFDIE" | (activeSheet.Name == "CFDIR") | activeSheet.Name == "CFDIC" | activeSheet.Name == "CFDIN")
            {
                string seleccion = dropDown2.SelectedItem.Label;
                // Returning before Unprotect leaves the sheet's protection untouched.
                if (seleccion == "SELECT")
                    return;
                // COMPROBANTES leaves the CFDI sheets protected, and a protected sheet cannot be sorted.
                activeSheet.Unprotect(4954);
                if (activeSheet.Name == "CFDIN")
                {
                    if (seleccion == "FOLIO")
                    {
                        // This branch protects the sheet again before returning, because the early
                        // return skips the common Protect call at the end.
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA");
                        activeSheet.Protect(4954);
                        return;
                    }

                    if (seleccion == "FECHA")
                    {
                        // Header = xlYes keeps row 1 in place. The key is all of column D, but
                        // only rows inside SetRange move.
                        activeSheet.Sort.SetRange(activeSheet.Range["A1:AO" + rowsLimit]);
                        activeSheet.Sort.Header = Excel.XlYesNoGuess.xlYes;
                        activeSheet.Sort.SortFields.Add(activeSheet.Range["D:D"], Excel.XlSortOn.xlSortOnValues, Excel.XlSortOrder.xlAscending);
                        activeSheet.Sort.Apply();
                        // SortFields.Add appends to the sheet's persistent sort state, so the
                        // fields are cleared after Apply. Without this, the next sort would also
                        // apply the old key.
                        activeSheet.Sort.SortFields.Clear();
                        MessageBox.Show("REGISTROS ORDENADOS POR FECHA", "AVISO DE LA APLICACION");
                    }
                }

                // A separate if rather than an else: CFDIN has already been handled above, so only
                // CFDIE, CFDIC and CFDIR, which keep the date in B and the folio in D, reach this block.
                if (activeSheet.Name == "CFDIE" | activeSheet.Name == "CFDIC" | activeSheet.Name == "CFDIR")
                {
                    if (seleccion == "FOLIO")
                    {
                        // Only the width of the range depends on the sheet: CFDIR ends at AG and
                        // the other two end at AF.
                        activeSheet.Sort.SetRange(activeSheet.Range[(activeSheet.Name == "CFDIR" ? "A1:AG" : "A1:AF") + rowsLimit]);
                        activeSheet.Sort.Header = Excel.XlYesNoGuess.xlYes;
                        activeSheet.Sort.SortFields.Add(activeSheet.Range["D:D"], Excel.XlSortOn.xlSortOnValues, Excel.XlSortOrder.xlAscending);
                        activeSheet.Sort.Apply();
                        activeSheet.Sort.SortFields.Clear();
                        MessageBox.Show("REGISTROS ORDENADOS POR FOLIO", "AVISO DE LA APLICACION");
                    }

                    if (seleccion == "FECHA")
                    {
                        // The date key here is column B, not the column D used for CFDIN.
                        activeSheet.Sort.SetRange(activeSheet.Range[(activeSheet.Name == "CFDIR" ? "A1:AG" : "A1:AF") + rowsLimit]);
                        activeSheet.Sort.Header = Excel.XlYesNoGuess.xlYes;
                        activeSheet.Sort.SortFields.Add(activeSheet.Range["B:B"], Excel.XlSortOn.xlSortOnValues, Excel.XlSortOrder.xlAscending);
                        activeSheet.Sort.Apply();
                        activeSheet.Sort.SortFields.Clear();
                        MessageBox.Show("REGISTROS ORDENADOS POR FECHA", "AVISO DE LA APLICACION");
                    }
                }
                // Every path that reached Unprotect ends here, including labels that match no
                // branch, so the sheet is always left protected.
                activeSheet.Protect(4954);
            }
            else
            {
                // Sheets outside the CFDI set are never unprotected, so this path needs no Protect
                // call.
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
