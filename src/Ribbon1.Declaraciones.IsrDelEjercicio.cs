/*
 * Two ribbon dropdown handlers route the selected item label to one of four report sheets. Each
 * handler first checks the calculation year in INICIO!C3; when it is empty, it warns and returns
 * to INICIO. Otherwise the target sheet is unprotected, made visible and activated. A fresh helper
 * object's load method then runs, the cursor moves to A1, and the sheet is protected again with
 * the same numeric password. A label other than the handled ones opens nothing.
 */
using System;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Interop.Excel;
using Excel= Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace GALLALIX
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Handles the declarations menu. "SELECT" only returns the cursor to A2 of whatever sheet is
        /// active; any other item first requires a calculation year in INICIO!C3.
        /// </summary>
        private void dropDown16_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // The active sheet is captured before any Activate call, so SELECT acts on the sheet
            // the user was on.
            Excel.Worksheet activeSheet = Globals.ThisWorkbook.Application.ActiveSheet;

            Excel.Worksheet inicio = Globals.ThisWorkbook.Application.Sheets["INICIO"];

            

            // All sheets are looked up before the switch, so every selection, SELECT included,
            // depends on these sheet names existing.
            Excel.Worksheet dyp = Globals.ThisWorkbook.Application.Sheets["DYP"];

            Excel.Worksheet dejer = Globals.ThisWorkbook.Application.Sheets["DEJER"];


            // The branch is chosen by the visible Label text, so renaming a dropdown item changes
            // which branch runs.
            string cont = this.dropDown16.SelectedItem.Label;
            switch (cont)
            {
                case "SELECT":
                    activeSheet.Unprotect(4954);
                    activeSheet.Range["A2"].Activate();
                    activeSheet.Protect(4954);
                    break;
                default:
                    // An empty year cell reads as null through Interop, so both items stop here
                    // and take the user back to INICIO.
                    if (inicio.Range["C3"].Value == null)
                    {
                        MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        inicio.Activate();
                    }
                    else
                    {
                        // The two checks are independent, but the labels differ, so at most one
                        // runs per selection.
                        if (cont == "MENSUAL")
                        {
                            
                            dyp.Unprotect(4954);
                            // Visibility is set before Activate so that a hidden sheet can still
                            // be activated.
                            dyp.Visible = XlSheetVisibility.xlSheetVisible;
                            dyp.Activate();

                            // The load runs while DYP is unprotected and active, and before the
                            // cursor reset and reprotection.
                            Aux17 ra = new Aux17();
                            ra.cargaDYP();

                            dyp.Range["A1"].Activate();
                            

                            // DYP is protected again after the fill.
                            dyp.Protect(4954);
                        }

                        if (cont == "DEL EJERCICIO")
                        {
                            dejer.Unprotect(4954);
                            dejer.Visible = XlSheetVisibility.xlSheetVisible;
                            dejer.Activate();
                            // This follows the same unprotect, show, load, A1, protect order as
                            // MENSUAL, applied to DEJER.
                            Aux25 dej = new Aux25();
                            dej.CargaDEJER();
                            dejer.Range["A1"].Activate();
                            dejer.Protect(4954);
                        }
                    }

                    break;

            }

        }

        /// <summary>
        /// This handler mirrors the declarations handler for the ISRA and ISRC sheets. Here SELECT
        /// does nothing and leaves the cursor where it is.
        /// </summary>
        private void dropDown17_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet inicio = Globals.ThisWorkbook.Application.Sheets["INICIO"];
            Excel.Worksheet isra = Globals.ThisWorkbook.Application.Sheets["ISRA"];
            Excel.Worksheet isrc = Globals.ThisWorkbook.Application.Sheets["ISRC"];
            string con = this.dropDown17.SelectedItem.Label;

            switch (con)
            {
                case "SELECT":
                    break;
                default:

                    if (inicio.Range["C3"].Value == null)
                    {
                        MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        inicio.Activate();
                    }
                    else
                    {
                        if (con == "CALCULO ANUAL")
                        {
                            isra.Unprotect(4954);

                            isra.Visible = XlSheetVisibility.xlSheetVisible;
                            isra.Activate();
                            // The load runs only after ISRA is unprotected and activated, and the
                            // sheet is protected again afterwards.
                            Aux20 isr = new Aux20();
                            isr.CargaISRA();

                            isra.Range["A1"].Activate();
                            

                            isra.Protect(4954);
                        }
                        if (con == "CONCILIACION")
                        {
                            isrc.Unprotect(4954);
            
                            isrc.Visible = XlSheetVisibility.xlSheetVisible;
                            isrc.Activate();
                            // ISRC follows the same order, and CargaISRC runs between unprotecting
                            // and reprotecting the sheet.
                            Aux21 isc = new Aux21();
                            isc.CargaISRC();

                            isrc.Range["A1"].Activate();

                            isrc.Protect(4954);
                        }

                    }
                    break;

            }
        }
    }
}
