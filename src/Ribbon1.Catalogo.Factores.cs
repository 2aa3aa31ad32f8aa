/*
 * Ribbon drop-down handlers for the catalog and helper menus. Each handler reads the selected
 * item's label and branches on it. Most branches unprotect a named sheet with password 4954, call
 * a routine from another class, set frozen panes and the active cell, then protect the sheet
 * again. On XMLC, row 2 holds the chosen XML path plus values returned by Ncat, and data lies from
 * row 4 down. Every helper option except "SELECT" first requires INICIO!C3 to hold a value.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace GALLALIX
{
    public partial class Ribbon1
    {
        #region BOTONES DE CATALOGO

        /// <summary>
        /// Handles the account-catalog menu; the selected label picks the action. "XMES" and
        /// "ELIMINAR MES" do nothing unless the active sheet is XMLC, while "FILTRAR NIVEL" acts on
        /// XMLC from any sheet.
        /// </summary>
        private void dropDown6_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // The XMLC sheet is looked up on every selection, even when the chosen branch does not
            // use it.
            Excel.Worksheet wscatalogo = Globals.ThisWorkbook.Application.Sheets["XMLC"];
            // The active sheet is captured before any branch activates another sheet, so the name
            // checks below test the sheet the user was on when choosing the option.
            Excel.Worksheet ws1 = Globals.ThisWorkbook.Application.ActiveSheet;

            var selectedText = dropDown6.SelectedItem.Label;

            switch (selectedText)
            {
                // Turns off AutoFilter on whichever sheet is active, for example clearing the
                // level filter applied to XMLC by "FILTRAR NIVEL".
                case "SELECT":
                    ws1.Unprotect(Password: 4954);
                    ws1.AutoFilterMode = false;
                    ws1.Range["A2"].Activate();
                    // The first positional argument of Protect is the password, so this relocks
                    // with the same password used to unprotect.
                    ws1.Protect(4954);
                    break;

                case "HOJA DE DATOS":
                    wscatalogo.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    wscatalogo.Unprotect(Password: 4954);
                    wscatalogo.Activate();
                    //Rutinas x inicio
                    Aux9 fillxmlc = new Aux9();
                    fillxmlc.CargaXMLC();
                    // A1 is activated first so the window shows the top rows when the split is
                    // placed after row 3; rows 1 to 3 then stay frozen while scrolling.
                    wscatalogo.Range["A1"].Activate();
                    wscatalogo.Rows.Application.ActiveWindow.SplitRow = 3;
                    wscatalogo.Rows.Application.ActiveWindow.FreezePanes = true;
                    wscatalogo.Range["A3"].Activate();
                    wscatalogo.Protect(4954);
                    break;
                case "XMES":
                    if (ws1.Name != "XMLC")
                    {
                        System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    System.Windows.Forms.OpenFileDialog LeeCatalogo = new System.Windows.Forms.OpenFileDialog();
                    LeeCatalogo.Multiselect = false;
                    LeeCatalogo.Filter = "Archivos xml|*.xml";

                    System.Windows.Forms.DialogResult Resultado = LeeCatalogo.ShowDialog();
                    if (Resultado != System.Windows.Forms.DialogResult.OK) { return; }

                    // The sheet is unprotected for loading and protected again once it is loaded.
                    wscatalogo.Unprotect(Password: 4954);
                    string FilePath2 = LeeCatalogo.FileName;
                    // The chosen path is stored in A2 and read back from the cell, and that value
                    // is passed to each Ncat call.
                    wscatalogo.Range["A2"].Value = FilePath2;
                    var RutaXML = wscatalogo.Range["A2"].Value;
                    Ncat claseXML = new Ncat();
                    // B2, C2 and D2 receive the results of NCrfc, NCanio and NCmes for the same
                    // file, before NCdatos runs.
                    wscatalogo.Application.Range["B2"].Value = claseXML.NCrfc(RutaXML);
                    wscatalogo.Application.Range["C2"].Value = claseXML.NCanio(RutaXML);
                    wscatalogo.Application.Range["D2"].Value = claseXML.NCmes(RutaXML);

                    // Screen updating is off only while NCdatos runs and is turned back on before
                    // the sheet is protected and the message is shown.
                    wscatalogo.Application.ScreenUpdating = false;
                    claseXML.NCdatos(RutaXML);
                    wscatalogo.Application.ScreenUpdating = true;
                    wscatalogo.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("EL CATALOGO XML SE CARGO CORRECTAMENTE", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    break;

                case "ELIMINAR MES":
                    if (ws1.Name != "XMLC")
                    {
                        System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PRORAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }
                    wscatalogo.Unprotect(Password: 4954);
                    // Clears the row 2 header cells that "XMES" fills, plus data rows 4 to 5000 in
                    // columns A to G. Rows 1 and 3, the frozen heading area, are left unchanged.
                    wscatalogo.Range["A2:E2"].ClearContents();
                    wscatalogo.Range["A4:G5000"].ClearContents();
                    wscatalogo.Protect(4954);
                    break;

                case "FILTRAR NIVEL":
                    // The active cell's value is read as a string; a numeric cell gives its text.
                    string Nivel = Convert.ToString(Globals.ThisWorkbook.Application.ActiveCell.Value);
                    //xlAnd permite hacer pruebas de capas con uno o varios niveles -->  =B,E
                    wscatalogo.Unprotect(Password: 4954);
                    // The range is the single column F, so field 1 is column F. An active cell
                    // holding 2 gives the criterion "=2", which shows only the rows whose column F
                    // equals 2.
                    wscatalogo.Range["F:F"].AutoFilter(1, "=" + Nivel, Excel.XlAutoFilterOperator.xlAnd);
                    wscatalogo.Protect(4954);
                    break;
            }
        }
        #endregion
        #region BOTONES DE AYUDAS
        /// <summary>
        /// Helper menu. "SELECT" does nothing, and every other label is first checked against
        /// INICIO!C3. Labels that the inner switch does not list do nothing once that check passes.
        /// </summary>
        private void dropDown7_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ws1 = Globals.ThisWorkbook.Application.ActiveSheet;
            Excel.Worksheet wsinicio = Globals.ThisWorkbook.Application.Sheets["INICIO"];
            var selectedText = dropDown7.SelectedItem.Label;
            switch (selectedText)
            {
                case "SELECT":
                    break;
                default:
                    // When C3 is empty, the user is sent to INICIO and the inner switch is
                    // skipped, so no helper sheet is opened.
                    if (wsinicio.Range["C3"].Value == null)// Revisara si el campo C3 esta vacio y mandara mensaje de alerta.
                    {
                        System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        wsinicio.Activate();
                        break;
                    }

                    switch (selectedText)
                    {
                        case "UTILIDAD":
                            Excel.Worksheet wsFUTI = Globals.ThisWorkbook.Application.Sheets["FUTI"];
                            wsFUTI.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                            wsFUTI.Unprotect(Password: 4954);
                            wsFUTI.Activate();
                            Aux11 aux11c = new Aux11();
                            aux11c.CargaFUTI();
                            wsFUTI.Range["A2"].Activate();
                            wsFUTI.Protect(4954);
                            break;

                        case "INFLACION":
                            Excel.Worksheet wsinf = Globals.ThisWorkbook.Application.Sheets["FINF"];
                            wsinf.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                            wsinf.Unprotect(Password: 4954);
                            wsinf.Activate();
                            //Rutinas 1 cargar de copias
                            Aux12 auxINF = new Aux12();
                            // FINF is filled first. Then INPC is unprotected and loaded while FINF
                            // stays the active sheet, and INPC is protected again before the
                            // window layout is set.
                            auxINF.CargaFINF();
                            //Rutinas 2 mostrar INPC
                            Excel.Worksheet wsINPCinf = Globals.ThisWorkbook.Application.Sheets["INPC"];
                            wsINPCinf.Unprotect(Password: 4954);
                            Aux13 auxINPC = new Aux13();
                            auxINPC.CargaINPC();
                            wsINPCinf.Protect(4954);
                            //Rutinas 3 columna utilidad
                            wsinf.Range["A6"].Activate();
                            wsinf.Range["A1"].Activate();
                            // A1 is active when the split is placed after row 6, so rows 1 to 6 of
                            // FINF stay frozen.
                            wsinf.Rows.Application.ActiveWindow.SplitRow = 6;
                            wsinf.Rows.Application.ActiveWindow.FreezePanes = true;
                            wsinf.Range["C46"].Activate();
                            // SendKeys.Send queues an Enter keystroke for the focused window and
                            // does not wait for it to be handled, so the next line reprotects the
                            // sheet before Excel processes the key.
                            System.Windows.Forms.SendKeys.Send("{ENTER}");

                            wsinf.Protect(4954);
                            break;

                        case "CALCULAR":
                            Excel.Worksheet wsaut = Globals.ThisWorkbook.Application.Sheets["FINF"];
                            // Unlike the other helper options, "CALCULAR" runs only while FINF is
                            // the active sheet. The return ends the handler without touching FINF.
                            if (ws1.Name != "FINF")
                            {
                                System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                return;
                            }
                            wsaut.Unprotect(Password: 4954);
                            Aux12 formulas = new Aux12();
                            // The confirmation is shown after Cargaformulas returns, and only then
                            // is C45 selected and the sheet protected again.
                            formulas.Cargaformulas();
                            System.Windows.Forms.MessageBox.Show("FACTOR DE UTILIDAD CALCULADO", "AVISO DE LA APLICACION");
                            wsaut.Range["C45"].Activate();
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                            wsaut.Protect(4954);
                            break;

                        case "INPC":
                            Excel.Worksheet wsINPC = Globals.ThisWorkbook.Application.Sheets["INPC"];
                            // Here the sheet is unprotected before it is made visible, the reverse
                            // of the order used for FUTI and FINF.
                            wsINPC.Unprotect(Password: 4954);
                            wsINPC.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                            wsINPC.Activate();

                            Aux13 auxinpc = new Aux13();
                            auxinpc.CargaINPC();

                            wsINPC.Range["A1"].Activate();
                            // With A1 active, a split after row 1 freezes only the heading row of
                            // INPC.
                            wsINPC.Rows.Application.ActiveWindow.SplitRow = 1;
                            wsINPC.Rows.Application.ActiveWindow.FreezePanes = true;
                            wsINPC.Range["M60"].Activate();
                            System.Windows.Forms.SendKeys.Send("{ENTER}");

                            wsINPC.Protect(4954);
                            break;

                    }
                    // Ends the default branch, so a helper label runs at most one inner case per
                    // selection.
                    break;

            }
        }
        #endregion
    }
}
