using System;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Interop.Excel;
using Excel= Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using Microsoft.VisualBasic;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace GALLALIX
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Handles the monthly menu. "SELECT" only returns the cursor to A2 of whatever sheet is
        /// active; any other item first requires a calculation year in INICIO!C3.
        /// </summary>
        private void dropDown16_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet dropDown16 = Globals.ThisWorkbook.Application.ActiveSheet;

            Excel.Worksheet sheet3 = Globals.ThisWorkbook.Application.Sheets["INICIO"];

            

            Excel.Worksheet sheet9a = Globals.ThisWorkbook.Application.Sheets["DYP"];

            Excel.Worksheet sheet7 = Globals.ThisWorkbook.Application.Sheets["DEJER"];


            string cont = this.dropDown16.SelectedItem.Label;
            switch (cont)
            {
                case "SELECT":
                    // The active sheet is unprotected only long enough to move the selection, then
                    // protected again with the same password.
                    dropDown16.Unprotect(4954);
                    dropDown16.Range["A2"].Activate();
                    dropDown16.Protect(4954);
                    break;
                default:
                    // An empty year cell reads as null through Interop, so both menus stop here
                    // and take the user back to INICIO.
                    if (sheet3.Range["C3"].Value == null)
                    {
                        MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        sheet3.Activate();
                    }
                    else
                    {
                        if (cont == "MENSUAL")
                        {
                            
                            // The sheet is made visible and activated before Aux17 fills it, so
                            // the fill runs against a shown, active sheet.
                            sheet9a.Unprotect(4954);
                            sheet9a.Visible = XlSheetVisibility.xlSheetVisible;
                            sheet9a.Activate();

                            Aux17 ra = new Aux17();
                            ra.cargaDYP();

                            sheet9a.Range["A1"].Activate();
                            

                            // DYP is protected again after the fill.
                            sheet9a.Protect(4954);
                        }

                        if (cont == "DEL EJERCICIO")
                        {
                            sheet7.Unprotect(4954);
                            sheet7.Visible = XlSheetVisibility.xlSheetVisible;
                            sheet7.Activate();
                            Aux25 dej = new Aux25();
                            dej.CargaDEJER();
                            sheet7.Range["A1"].Activate();
                            sheet7.Protect(4954);
                        }
                    }

                    break;

            }

        }

        /// <summary>
        /// Handles the annual menu. "SELECT" does nothing. The other items load ISRA or ISRC, each
        /// unprotected while its Aux class fills it and protected again afterwards.
        /// </summary>
        private void dropDown17_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet sheet3 = Globals.ThisWorkbook.Application.Sheets["INICIO"];
            Excel.Worksheet dropDown17 = Globals.ThisWorkbook.Application.Sheets["ISRA"];
            Excel.Worksheet sheet9b = Globals.ThisWorkbook.Application.Sheets["ISRC"];
            string con = this.dropDown17.SelectedItem.Label;

            switch (con)
            {
                case "SELECT":
                    break;
                default:

                    if (sheet3.Range["C3"].Value == null)
                    {
                        MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        sheet3.Activate();
                    }
                    else
                    {
                        if (con == "CALCULO ANUAL")
                        {
                            dropDown17.Unprotect(4954);

                            dropDown17.Visible = XlSheetVisibility.xlSheetVisible;
                            dropDown17.Activate();
                            Aux20 isr = new Aux20();
                            isr.CargaISRA();

                            // The cursor is moved to A1 before protecting, so the sheet opens at
                            // its top.
                            dropDown17.Range["A1"].Activate();
                            

                            dropDown17.Protect(4954);
                        }
                        if (con == "CONCILIACION")
                        {
                            sheet9b.Unprotect(4954);
            
                            sheet9b.Visible = XlSheetVisibility.xlSheetVisible;
                            sheet9b.Activate();
                            Aux21 isc = new Aux21();
                            isc.CargaISRC();

                            sheet9b.Range["A1"].Activate();

                            sheet9b.Protect(4954);
                        }

                    }
                    break;

            }
        }
    }
}
