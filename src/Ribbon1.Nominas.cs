/*
 * Handles a choice in a ribbon drop-down by acting on the RNOM and INICIO worksheets. The SELECT
 * entry only resets filtering on the current sheet, and every other entry first needs INICIO!C3 to
 * hold a value. HOJA RESUMEN shows RNOM and has Aux22 load it. The entries M1 to M12 run the
 * matching Aux22 routine and write a month count formula and a month abbreviation into RNOM, while
 * M00 clears RNOM's input areas. Each branch unprotects a sheet, changes it, then protects it
 * again with the same argument so a later call can unprotect it.
 */
using System.Windows.Forms;
using Microsoft.Office.Tools.Excel;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace GALLALIX
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Runs each time the drop-down selection changes. Labels are compared as exact strings and
        /// the if blocks are independent, but the label holds a single value, so at most one block
        /// runs. A label that matches none of them does nothing after the INICIO check.
        /// </summary>
        private void dropDown12_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // activeSheet is read once, before any branch activates another sheet. Later checks on its name
            // therefore refer to the sheet the user was on.
            Excel.Worksheet activeSheet = Globals.ThisWorkbook.Application.ActiveSheet;
            // Both sheets are looked up by name on every call, even for SELECT, where neither is
            // used.
            Excel.Worksheet rnom = Globals.ThisWorkbook.Application.Sheets["RNOM"];
            Excel.Worksheet inicio = Globals.ThisWorkbook.Application.Sheets["INICIO"];

            // Last row of the CFDIN range used in the count formulas below; with a value of 500
            // the range becomes E2:E500.
            int nrf = Variables.CFDI.TopeCFDIN;

            string valor = dropDown12.SelectedItem.Label;

            // SELECT skips the INICIO check and works on whichever sheet is active, not on RNOM.
            if (valor == "SELECT")
            {
                activeSheet.Unprotect(4954);
                // Setting AutoFilterMode to false removes the filter arrows and any active
                // filtering, so filtered rows show again. This needs the sheet unprotected, which
                // is why it sits between Unprotect and Protect.
                activeSheet.AutoFilterMode = false;
                activeSheet.get_Range("A5").Activate();
                // Protected again with the same argument used to unprotect it, so the next
                // selection can unprotect it the same way.
                activeSheet.Protect(4954);
            }
            else if (inicio.get_Range("C3").Value == null)
            {
                // Reached for every entry but SELECT when INICIO!C3 is empty. The handler does
                // nothing else and moves the user to the INICIO sheet.
                MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                inicio.Activate();
            }
            else
            {

                if (valor == "HOJA RESUMEN")
                {
                    rnom.Unprotect(4954);
                    // RNOM is made visible before Activate, because Excel cannot activate a hidden
                    // sheet. Unlike the month entries, this branch does not check which sheet was
                    // active.
                    rnom.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    rnom.Activate();
                    // CargaRNOM runs while RNOM is unprotected and active.
                    Aux22 aux = new Aux22(); aux.CargaRNOM();
                    rnom.get_Range("A1").Activate();
                    rnom.Protect(4954);
                }
                if (valor == "M1")
                {
                    // The check uses the sheet that was active when the entry was picked, not rnom.
                    // It returns before anything is unprotected, so a refused entry leaves every
                    // sheet's protection untouched.
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    // Unprotected only after the guard passes, so aux.M1 and the two writes below
                    // run while RNOM is editable.
                    rnom.Unprotect(4954);
                    Aux22 aux = new Aux22(); aux.M1();
                    // FormulaLocal takes the formula in the user's locale, so the Spanish
                    // CONTAR.SI name and the comma separator are parsed there. Traced with nrf
                    // 500, this writes =CONTAR.SI(CFDIN!E2:E500,1), which counts the cells in
                    // CFDIN column E that equal 1.
                    rnom.get_Range("B3").FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 1 + ")";
                    // C3 gets the month abbreviation that pairs with the number in B3. Both writes
                    // come before Protect, since a protected sheet rejects changes to locked
                    // cells.
                    rnom.get_Range("C3").Value = "ENE";
                    rnom.Protect(4954);
                }
                if (valor == "M2")
                {
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    rnom.Unprotect(4954);
                    Aux22 aux = new Aux22(); aux.M2();
                    // Same steps as M1 with month number 2 and FEB. M3 to M12 follow the same
                    // pattern with numbers 3 to 12 and their abbreviations, each ending by
                    // protecting RNOM again.
                    rnom.get_Range("B3").FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 2 + ")";
                    rnom.get_Range("C3").Value = "FEB";
                    rnom.Protect(4954);
                }
                if (valor == "M3")
                {
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    rnom.Unprotect(4954);
                    Aux22 aux = new Aux22(); aux.M3();
                    rnom.get_Range("B3").FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 3 + ")";
                    rnom.get_Range("C3").Value = "MAR";
                    rnom.Protect(4954);
                }
                if (valor == "M4")
                {
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    rnom.Unprotect(4954);
                    Aux22 aux = new Aux22(); aux.M4();
                    rnom.get_Range("B3").FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 4 + ")";
                    rnom.get_Range("C3").Value = "ABR";
                    rnom.Protect(4954);
                }
                if (valor == "M5")
                {
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    rnom.Unprotect(4954);
                    Aux22 aux = new Aux22(); aux.M5();
                    rnom.get_Range("B3").FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 5 + ")";
                    rnom.get_Range("C3").Value = "MAY";
                    rnom.Protect(4954);
                }
                if (valor == "M6")
                {
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    rnom.Unprotect(4954);
                    Aux22 aux = new Aux22(); aux.M6();
                    rnom.get_Range("B3").FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 6 + ")";
                    rnom.get_Range("C3").Value = "JUN";
                    rnom.Protect(4954);
                }
                if (valor == "M7")
                {
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    rnom.Unprotect(4954);
                    Aux22 aux = new Aux22(); aux.M7();
                    rnom.get_Range("B3").FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 7 + ")";
                    rnom.get_Range("C3").Value = "JUL";
                    rnom.Protect(4954);
                }
                if (valor == "M8")
                {
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    rnom.Unprotect(4954);
                    Aux22 aux = new Aux22(); aux.M8();
                    rnom.get_Range("B3").FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 8 + ")";
                    rnom.get_Range("C3").Value = "AGO";
                    rnom.Protect(4954);
                }
                if (valor == "M9")
                {
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    rnom.Unprotect(4954);
                    Aux22 aux = new Aux22(); aux.M9();
                    rnom.get_Range("B3").FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 9 + ")";
                    rnom.get_Range("C3").Value = "SEP";
                    rnom.Protect(4954);
                }
                if (valor == "M10")
                {
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    rnom.Unprotect(4954);
                    Aux22 aux = new Aux22(); aux.M10();
                    rnom.get_Range("B3").FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 10 + ")";
                    rnom.get_Range("C3").Value = "OCT";
                    rnom.Protect(4954);
                }
                if (valor == "M11")
                {
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    rnom.Unprotect(4954);
                    Aux22 aux = new Aux22(); aux.M11();
                    rnom.get_Range("B3").FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 11 + ")";
                    rnom.get_Range("C3").Value = "NOV";
                    rnom.Protect(4954);
                }
                if (valor == "M12")
                {
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    rnom.Unprotect(4954);
                    Aux22 aux = new Aux22(); aux.M12();
                    rnom.get_Range("B3").FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 12 + ")";
                    rnom.get_Range("C3").Value = "DIC";
                    rnom.Protect(4954);
                }
                if (valor == "M00")
                {
                    // Guarded like the month entries, so it only clears RNOM when RNOM was the
                    // active sheet.
                    if (activeSheet.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    rnom.Unprotect(4954);
                    // M00 runs no Aux22 routine and leaves B3 and C3 as they are. ClearContents
                    // removes values and formulas in the listed areas but keeps their formatting.
                    rnom.get_Range("C5:F14,C15,E15,C17:C24,E17:E24,C29,C30,F26:F28,F30").ClearContents();
                    rnom.Protect(4954);
                }
            }
        }
    }
}
