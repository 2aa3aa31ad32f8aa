/*
 * Turns the single SELECCIONAR ribbon button into a dispatcher for four CFDI loads. The click
 * handler reads the active worksheet's name, asks the user to confirm, checks that INICIO!C3 holds
 * a value, and only then creates an Aux_cfdi and calls the Control_ method that matches the sheet,
 * passing it the ribbon's shared OpenFileDialog. A refusal or an empty C3 hides the sheet the user
 * was on; an empty C3 also sends them back to INICIO.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace GALLALIX
{
    public partial class Ribbon1
    {
        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {

        }

        /// <summary>
        /// Click handler of SELECCIONAR, the one load button: the active sheet's name picks which
        /// of the four loads (issued, received, cancelled, payroll) runs, so the user must be on
        /// the matching sheet first.
        /// </summary>
        private void button1_Click(object sender, RibbonControlEventArgs e)
        {
            // The sheet to act on is the active one at click time, so the same button does
            // different work depending on where the user is.
            Worksheet xHoja = Globals.ThisWorkbook.Application.ActiveSheet;
            // All five sheets are fetched by name before the switch runs, so every case needs
            // INICIO, CFDIE, CFDIR, CFDIC and CFDIN to exist in the workbook, even the case that
            // only uses one of them.
            Worksheet xHoja1 = Globals.ThisWorkbook.Application.Sheets["INICIO"];
            Worksheet xHoja2 = Globals.ThisWorkbook.Application.Sheets["CFDIE"];
            Worksheet xHoja3 = Globals.ThisWorkbook.Application.Sheets["CFDIR"];
            Worksheet xHoja4 = Globals.ThisWorkbook.Application.Sheets["CFDIC"];
            Worksheet xHoja5 = Globals.ThisWorkbook.Application.Sheets["CFDIN"];
            // Matching is exact and case-sensitive on the sheet name; a renamed sheet, or INICIO
            // itself, falls through to default.
            switch (xHoja.Name)
            {
                case "CFDIE":
                    var Dialogo = MessageBox.Show("Deseas cargar la informacion de los CFDIs EMITIDOS  ?", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (Dialogo == DialogResult.Yes)
                    {
                        // A blank cell reads back as null through interop, so any value in
                        // INICIO!C3, including zero or text, lets the load go ahead. The same
                        // check is repeated in each of the four cases.
                        if (xHoja1.Range["C3"].Value == null)
                        {
                            MessageBox.Show("NO SE HA DEFINIDO EJERCICIO DE CALCULO ", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Hiding the current sheet before activating INICIO leaves the user on
                            // the sheet where C3 has to be filled in.
                            xHoja2.Visible = XlSheetVisibility.xlSheetHidden;
                            xHoja1.Activate();
                            return;
                        }

                        // A new Aux_cfdi is created on every confirmed click. The one
                        // designer-owned openFileDialog1 is passed in, so its settings are shared
                        // by all four loads.
                        Aux_cfdi Aux = new Aux_cfdi();
                        Aux.Control_Expedidos(openFileDialog1);
                    }
                    else
                    {
                        // Answering No also hides the sheet. The return has the same effect as
                        // break here, because nothing follows the switch.
                        xHoja2.Visible = XlSheetVisibility.xlSheetHidden;
                        return;
                    }
                    break;

                case "CFDIR":
                    var Dialogo1 = MessageBox.Show("Deseas cargar la informacion de los CFDIs RECIBIDOS  ?", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (Dialogo1 == DialogResult.Yes)
                    {
                        if (xHoja1.Range["C3"].Value == null)
                        {
                            MessageBox.Show("NO SE HA DEFINIDO EJERCICIO DE CALCULO ", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            xHoja3.Visible = XlSheetVisibility.xlSheetHidden;
                            xHoja1.Activate();
                            return;
                        }

                        Aux_cfdi Aux = new Aux_cfdi();
                        // Same flow as CFDIE, but xHoja3 is the sheet hidden on refusal or an
                        // empty C3, and Control_Recibidos is the call made.
                        Aux.Control_Recibidos(openFileDialog1);
                    }
                    else
                    {
                        xHoja3.Visible = XlSheetVisibility.xlSheetHidden;
                        return;
                    }
                    break;

                case "CFDIC":
                    var Dialogo2 = MessageBox.Show("Deseas cargar la informacion de los CFDIs CANCELADOS  ?", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (Dialogo2 == DialogResult.Yes)
                    {
                        if (xHoja1.Range["C3"].Value == null)
                        {
                            MessageBox.Show("NO SE HA DEFINIDO EJERCICIO DE CALCULO ", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            xHoja4.Visible = XlSheetVisibility.xlSheetHidden;
                            xHoja1.Activate();
                            return;
                        }

                        Aux_cfdi Aux = new Aux_cfdi();
                        Aux.Control_Cancelados(openFileDialog1);
                    }
                    else
                    {
                        xHoja4.Visible = XlSheetVisibility.xlSheetHidden;
                        return;
                    }
                    break;

                case "CFDIN":
                    var Dialogo3 = MessageBox.Show("Deseas cargar la informacion de los CFDIs DE NOMINA  ?", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (Dialogo3 == DialogResult.Yes)
                    {
                        if (xHoja1.Range["C3"].Value == null)
                        {
                            MessageBox.Show("NO SE HA DEFINIDO EJERCICIO DE CALCULO ", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            xHoja5.Visible = XlSheetVisibility.xlSheetHidden;
                            xHoja1.Activate();
                            return;
                        }

                        Aux_cfdi Aux = new Aux_cfdi();
                        Aux.Control_Nominas(openFileDialog1);
                    }
                    else
                    {
                        xHoja5.Visible = XlSheetVisibility.xlSheetHidden;
                        return;
                    }
                    break;

                default:
                    // Only a message is shown; no sheet is hidden and no load starts.
                    MessageBox.Show("OPCION NO DISPONIBLE EN ESTA HOJA", "AVISO DE LA APLICACION");
                    break;
            }
        }
    }
}
