using System.Windows.Forms;
using Microsoft.Office.Tools.Excel;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace GALLALIX
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private void dropDown12_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // w1 is read once, before any branch activates another sheet. Later checks on its name
            // therefore refer to the sheet the user was on.
            Excel.Worksheet w1 = Globals.ThisWorkbook.Application.ActiveSheet;
            Excel.Worksheet wX = Globals.ThisWorkbook.Application.Sheets["RNOM"];
            Excel.Worksheet wI = Globals.ThisWorkbook.Application.Sheets["INICIO"];

            // Last row of the CFDIN range the month formulas count over. With a value of 500, each
            // formula covers CFDIN!E2:E500, starting at row 2.
            int nrf = Variables.CFDI.TopeCFDIN;

            string valor = dropDown12.SelectedItem.Label.ToString();

            // The reset entry runs before the fiscal-year check, so it works even when INICIO!C3
            // is empty. It acts on whatever sheet is active.
            if (valor == "SELECT")
            {
                // Turning off AutoFilterMode on a protected sheet needs it unprotected first. The
                // same key protects it again afterwards.
                w1.Unprotect(4954);
                w1.AutoFilterMode = false;
                w1.get_Range("A5").Activate();
                w1.Protect(4954);
            }
            else if (wI.get_Range("C3").Value == null)
            {
                MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                wI.Activate();
            }
            else
            {

                // These are separate if statements rather than an else-if chain, but the labels
                // are distinct, so at most one block runs per selection.
                if (valor == "HOJA RESUMEN")
                {
                    wX.Unprotect(4954);
                    // The summary sheet may be hidden, and a hidden sheet cannot be activated, so
                    // it is made visible first.
                    wX.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    wX.Activate();
                    // The load runs while RNOM is active and unprotected, before the cursor is
                    // reset to A1 and the sheet is protected again.
                    Aux22 Pv2 = new Aux22(); Pv2.CargaRNOM();
                    wX.get_Range("A1").Activate();
                    wX.Protect(4954);
                }
                if (valor == "M1")
                {
                    // The check uses the sheet that was active when the entry was picked, not wX.
                    // It returns before anything is unprotected, so a refused entry leaves every
                    // sheet's protection untouched.
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    // RNOM must already be unprotected here, since the month routine and the two
                    // cell writes below change it before it is protected again.
                    Aux22 Pv1 = new Aux22(); Pv1.M1();
                    // FormulaLocal is needed because CONTAR.SI and the comma separator are in the
                    // workbook's local formula language; setting Formula instead would expect the
                    // English function names. The trailing number is the month being counted in
                    // column E.
                    wX.get_Range("B3").FormulaLocal = ("=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 1 + ")");
                    // C3 holds the short month label matching the number used in B3's formula, so
                    // ENE goes with 1 and DIC with 12.
                    wX.get_Range("C3").Value = "ENE";
                    wX.Protect(4954);
                }
                if (valor == "M2")
                {
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    Aux22 Pv2 = new Aux22(); Pv2.M2();
                    wX.get_Range("B3").FormulaLocal = ("=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 2 + ")");
                    wX.get_Range("C3").Value = "FEB";
                    wX.Protect(4954);
                }
                if (valor == "M3")
                {
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    Aux22 Pv3 = new Aux22(); Pv3.M3();
                    wX.get_Range("B3").FormulaLocal = ("=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 3 + ")");
                    wX.get_Range("C3").Value = "MAR";
                    wX.Protect(4954);
                }
                if (valor == "M4")
                {
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    Aux22 Pv4 = new Aux22(); Pv4.M4();
                    wX.get_Range("B3").FormulaLocal = ("=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 4 + ")");
                    wX.get_Range("C3").Value = "ABR";
                    wX.Protect(4954);
                }
                if (valor == "M5")
                {
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    Aux22 Pv5 = new Aux22(); Pv5.M5();
                    wX.get_Range("B3").FormulaLocal = ("=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 5 + ")");
                    wX.get_Range("C3").Value = "MAY";
                    wX.Protect(4954);
                }
                if (valor == "M6")
                {
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    Aux22 Pv6 = new Aux22(); Pv6.M6();
                    wX.get_Range("B3").FormulaLocal = ("=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 6 + ")");
                    wX.get_Range("C3").Value = "JUN";
                    wX.Protect(4954);
                }
                if (valor == "M7")
                {
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    Aux22 Pv7 = new Aux22(); Pv7.M7();
                    wX.get_Range("B3").FormulaLocal = ("=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 7 + ")");
                    wX.get_Range("C3").Value = "JUL";
                    wX.Protect(4954);
                }
                if (valor == "M8")
                {
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    Aux22 Pv8 = new Aux22(); Pv8.M8();
                    wX.get_Range("B3").FormulaLocal = ("=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 8 + ")");
                    wX.get_Range("C3").Value = "AGO";
                    wX.Protect(4954);
                }
                if (valor == "M9")
                {
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    Aux22 Pv9 = new Aux22(); Pv9.M9();
                    wX.get_Range("B3").FormulaLocal = ("=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 9 + ")");
                    wX.get_Range("C3").Value = "SEP";
                    wX.Protect(4954);
                }
                if (valor == "M10")
                {
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    Aux22 Pv10 = new Aux22(); Pv10.M10();
                    wX.get_Range("B3").FormulaLocal = ("=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 10 + ")");
                    wX.get_Range("C3").Value = "OCT";
                    wX.Protect(4954);
                }
                if (valor == "M11")
                {
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    Aux22 Pv11 = new Aux22(); Pv11.M11();
                    wX.get_Range("B3").FormulaLocal = ("=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 11 + ")");
                    wX.get_Range("C3").Value = "NOV";
                    wX.Protect(4954);
                }
                if (valor == "M12")
                {
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    Aux22 Pv12 = new Aux22(); Pv12.M12();
                    wX.get_Range("B3").FormulaLocal = ("=CONTAR.SI(CFDIN!E2:E" + nrf + "," + 12 + ")");
                    wX.get_Range("C3").Value = "DIC";
                    wX.Protect(4954);
                }
                // Clears only the listed input ranges of the summary. Formulas and labels
                // elsewhere on RNOM are left as they are.
                if (valor == "M00")
                {
                    if (w1.Name != "RNOM") { MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    wX.Unprotect(4954);
                    // ClearContents keeps cell formatting and removes only the values, so the
                    // layout of the summary survives a reset.
                    wX.get_Range("C5:F14,C15,E15,C17:C24,E17:E24,C29,C30,F26:F28,F30").ClearContents();
                    wX.Protect(4954);
                }
            }
        }
    }
}
