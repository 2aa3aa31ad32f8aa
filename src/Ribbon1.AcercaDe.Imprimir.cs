/*
 * Handles two ribbon dropdowns. One opens a mail link or shows a notice. The other prints one of
 * five report sheets. Each print option follows the same path. It unprotects a hidden sheet, runs
 * the matching Aux loader on it, then shows and activates the sheet and asks Yes/No. On Yes it
 * sets page layout and prints, with today's date as the header and cell B5 of INICIO as the right
 * footer. Either answer ends with the sheet hidden and protected again, so the unprotect, load,
 * show, ask, hide and protect order must stay paired in every branch.
 */
using System;
using Office = Microsoft.Office.Core;
using System.Diagnostics;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private void dropDown15_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // Each == below compares the label text exactly. A renamed
            // dropdown item silently matches no branch.
            string SELECCION = dropDown15.SelectedItem.Label;

            if (SELECCION == "SELECT")
            {
            }
            if (SELECCION == "INFORMACION")
            {
                Process informacion = new Process();
                // A mailto: target is not an executable, so Start hands it to the shell, and the
                // system's default mail handler opens a new message.
                informacion.StartInfo.FileName = "mailto:info@soporte.example";
                informacion.Start();
            }
            if (SELECCION == "MANUAL DE OPERACION")
            {
                // Only informs the user, and nothing else runs.
                MessageBox.Show("SOLICITAR MANUAL:  info@soporte.example", "AVISO DE LA APLICACION");
            }
            if (SELECCION == "IMPRIMIR")
            {
            }
        }
        private void dropDown14_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {

            // Looked up by name before any branch, so a workbook without an INICIO sheet fails on
            // every selection, including SELECT.
            Excel.Worksheet INICIO = Globals.ThisWorkbook.Application.Sheets["INICIO"];
            string SELECCION = dropDown14.SelectedItem.Label;
            // Read once and shared as the page footer by all five print branches.
            string DOM = INICIO.Range["B5"].Value;

            if (SELECCION == "SELECT")
            {
            }
            if (SELECCION == "RESULTADO CONTABLE")
            {
                Excel.Worksheet RCONTA = Globals.ThisWorkbook.Application.Sheets["RCONTA"];
                // Unprotect comes first so the loader and the page setup below run against an
                // unprotected sheet. The same value is passed back to Protect at the end.
                RCONTA.Unprotect(4954);
                Aux10 RC = new Aux10();
                // Runs while the sheet is still hidden. The sheet is made visible and activated
                // only afterward, so the user sees the loaded content before answering the prompt.
                RC.CargaRCONTA();
                RCONTA.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                RCONTA.Activate();
                DialogResult dialogResult = MessageBox.Show("ESTA OPCION IMPRIME EL RESULTADO CONTABLE", "AVISO DE LA APLICACION", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dialogResult == DialogResult.No)
                {
                    MessageBox.Show("OPCION CANCELADA", "AVISO DE LA APLICACION");
                    // On cancel the sheet is hidden and protected again. Nothing is printed.
                    RCONTA.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                    RCONTA.Protect(4954);
                }
                else
                {
                    // ToShortDateString uses the current culture's short date pattern, so the
                    // header format follows the machine's regional settings.
                    RCONTA.PageSetup.CenterHeader = DateTime.Now.ToShortDateString();
                    RCONTA.PageSetup.RightFooter = DOM;
                    // PageSetup margins are in points, so 50 is roughly 0.7 inch.
                    RCONTA.PageSetup.TopMargin = 50;
                    // Fixed range: only the first 40 rows of columns A to C are printed, whatever
                    // the loader wrote below them.
                    RCONTA.PageSetup.PrintArea = "A1:C40";
                    RCONTA.PageSetup.CenterHorizontally = true;
                    // With no arguments PrintOutEx prints one copy of the print area to the active
                    // printer. The sheet is then hidden and protected the same way as on cancel.
                    RCONTA.PrintOutEx();
                    RCONTA.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                    RCONTA.Protect(4954);
                }
            }
            if (SELECCION == "CALCULO ANUAL ISR")
            {
                Excel.Worksheet ISRA = Globals.ThisWorkbook.Application.Sheets["ISRA"];
                ISRA.Unprotect(4954);
                Aux20 ISR = new Aux20();
                ISR.CargaISRA();
                ISRA.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                ISRA.Activate();
                DialogResult dialogResult = MessageBox.Show("ESTA OPCION IMPRIME EL CALCULO ANUAL DEL ISR", "AVISO DE LA APLICACION", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dialogResult == DialogResult.No)
                {
                    MessageBox.Show("OPCION CANCELADA", "AVISO DE LA APLICACION");
                    ISRA.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                    ISRA.Protect(4954);
                }
                else
                {
                    ISRA.PageSetup.CenterHeader = DateTime.Now.ToShortDateString();
                    ISRA.PageSetup.RightFooter = DOM;
                    ISRA.PageSetup.TopMargin = 50;
                    // Starts at column B, so column A of ISRA is left off the printout.
                    ISRA.PageSetup.PrintArea = "B1:E33";
                    ISRA.PageSetup.CenterHorizontally = true;
                    ISRA.PrintOutEx();
                    ISRA.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                    ISRA.Protect(4954);
                }
            }
            if (SELECCION == "CONCILIACION F/C")
            {
                Excel.Worksheet ISRC = Globals.ThisWorkbook.Application.Sheets["ISRC"];
                ISRC.Unprotect(4954);
                Aux21 ISR = new Aux21();
                ISR.CargaISRC();
                ISRC.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                ISRC.Activate();
                DialogResult dialogResult = MessageBox.Show("ESTA OPCION IMPRIME LA CONCILIACION F/C", "AVISO DE LA APLICACION", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dialogResult == DialogResult.No)
                {
                    MessageBox.Show("OPCION CANCELADA", "AVISO DE LA APLICACION");
                    ISRC.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                    ISRC.Protect(4954);
                }
                else
                {
                    ISRC.PageSetup.CenterHeader = DateTime.Now.ToShortDateString();
                    ISRC.PageSetup.RightFooter = DOM;
                    ISRC.PageSetup.TopMargin = 50;
                    ISRC.PageSetup.PrintArea = "A1:E22";
                    // This branch sets landscape but not CenterHorizontally. Page setup is stored
                    // on the sheet, so centering keeps whatever value ISRC already had.
                    ISRC.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
                    ISRC.PrintOutEx();
                    ISRC.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                    ISRC.Protect(4954);
                }
            }
            if (SELECCION == "ACTIVOS FIJOS")
            {
                Excel.Worksheet DEPAF = Globals.ThisWorkbook.Application.Sheets["DEPAF"];
                // Gives the last row of the print area, and is read before the loader runs. For
                // example, a value of 57 makes the area "$A1:$F57". A value of 0 or less gives a
                // row that does not exist.
                int TTAF = Variables.Activos.TopeActivos;

                DEPAF.Unprotect(4954);
                Aux14 AF = new Aux14();
                AF.CargaDEPAF();
                DEPAF.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                DEPAF.Activate();
                DialogResult dialogResult = MessageBox.Show("ESTA OPCION IMPRIME LA INTEGRACION DEL AF", "AVISO DE LA APLICACION", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dialogResult == DialogResult.No)
                {
                    MessageBox.Show("OPCION CANCELADA", "AVISO DE LA APLICACION");
                    DEPAF.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                    DEPAF.Protect(4954);
                }
                else
                {
                    DEPAF.PageSetup.CenterHeader = DateTime.Now.ToShortDateString();
                    DEPAF.PageSetup.RightFooter = DOM;
                    // Columns are absolute and rows relative. That does not change which cells are
                    // printed, because the reference is to a fixed sheet.
                    DEPAF.PageSetup.PrintArea = "$A1:$F" + TTAF.ToString();
                    // Portrait is set explicitly because orientation persists on the sheet between
                    // prints.
                    DEPAF.PageSetup.Orientation = Excel.XlPageOrientation.xlPortrait;
                    DEPAF.PageSetup.TopMargin = 50;
                    // DEPAF and FINF also set a 50-point left margin, which the first three
                    // reports leave unchanged.
                    DEPAF.PageSetup.LeftMargin = 50;
                    DEPAF.PageSetup.CenterHorizontally = true;
                    DEPAF.PrintOutEx();
                    DEPAF.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                    DEPAF.Protect(4954);
                }
            }
            if (SELECCION == "COMP INFLACIONARIO")
            {
                Excel.Worksheet FINF = Globals.ThisWorkbook.Application.Sheets["FINF"];
                FINF.Unprotect(4954);
                Aux12 INF = new Aux12();
                INF.CargaFINF();
                FINF.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                FINF.Activate();
                DialogResult dialogResult = MessageBox.Show("ESTA OPCION IMPRIME EL COMP INFLACIONARIO", "AVISO DE LA APLICACION", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dialogResult == DialogResult.No)
                {
                    MessageBox.Show("OPCION CANCELADA", "AVISO DE LA APLICACION");
                    FINF.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                    FINF.Protect(4954);
                }
                else
                {
                    FINF.PageSetup.CenterHeader = DateTime.Now.ToShortDateString();
                    FINF.PageSetup.RightFooter = DOM;
                    // Fixed 48-row area, unlike the activos sheet, whose row count comes from a
                    // variable.
                    FINF.PageSetup.PrintArea = "$A1:$F48";
                    FINF.PageSetup.Orientation = Excel.XlPageOrientation.xlPortrait;
                    FINF.PageSetup.TopMargin = 50;
                    FINF.PageSetup.LeftMargin = 50;
                    FINF.PageSetup.CenterHorizontally = true;
                    FINF.PrintOutEx();
                    FINF.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                    // Reprotected with the same value used to unprotect it, as in every other
                    // branch.
                    FINF.Protect(4954);
                }
            }

        }
    }
}
