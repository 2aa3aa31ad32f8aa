/*
 * Handles the choice made in a ribbon drop-down by acting on the workbook's sheets: it moves the
 * cursor on the active sheet, opens and prepares the XMLB sheet, imports one month's XML file into
 * XMLB, or clears one month's area there. XMLB is laid out as twelve side-by-side blocks of five
 * columns, one block per month. Row 2 of each block holds the chosen file path and three values
 * read from that file, and imported rows start at row 4. Each import reads the path back from its
 * row-2 cell and passes it to Nbal to get three header values. It checks the year against cell C3
 * of INICIO and the month against the block's number, and only then calls the month-specific Nbal
 * import. Every branch that writes to XMLB unprotects it first.
 */
using System;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using System.Windows.Forms;


namespace GALLALIX
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Runs on every selection change. The branch is chosen by an exact, case-sensitive
        /// comparison of the selected item's label. A label that matches none of the branches does
        /// nothing beyond the sheet lookups below.
        /// </summary>
        private void dropDown5_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {

            // Hoja is whatever sheet is active when the drop-down changes. The import and delete
            // branches check its name to confirm the user is on XMLB before anything is written.
            Worksheet Hoja = Globals.ThisWorkbook.Application.ActiveSheet;
            // Both named sheets are looked up before any branch runs, so even SELECT needs sheets
            // named INICIO and XMLB to exist. A missing name makes the Sheets indexer fail through
            // COM.
            Worksheet HojaInicio = Globals.ThisWorkbook.Application.Sheets["INICIO"];
            Worksheet Hoja3 = Globals.ThisWorkbook.Application.Sheets["XMLB"];
            string ej = Convert.ToString(HojaInicio.Range["C3"].Value);
            string Operacion;
            // SelectedItem.Label is the visible text of the chosen item. The if-chain below
            // compares it literally, so renaming an item in the ribbon disconnects its branch.
            Operacion = dropDown5.SelectedItem.Label;


            if (Operacion == "SELECT")
            {
                // Acts on the active sheet, whichever it is. The sheet is unprotected around the
                // Activate and then protected with the same password, so it is always protected
                // when this branch ends, even if it was not before.
                Hoja.Unprotect(4954);
                Hoja.Range["A2"].Activate();
                Hoja.Protect(4954);
            }

            else if (Operacion == "HOJA DE DATOS")
            {
                // XMLB is unprotected and made visible before Activate, since Excel cannot
                // activate a hidden sheet.
                Hoja3.Unprotect(4954);
                Hoja3.Visible = XlSheetVisibility.xlSheetVisible;
                Hoja3.Activate();
                // CargaXMLB runs while XMLB is active and unprotected, and before the branch
                // protects it again at the end.
                Aux8 AUX8 = new Aux8();
                AUX8.CargaXMLB();
                // SplitRow and FreezePanes act on the active window, so they must come after
                // Hoja3.Activate(). Splitting at row 3 freezes rows 1 to 3, which keeps every
                // month's row-2 path and header cells in view above the data that starts at row 4.
                Hoja3.Rows.Application.ActiveWindow.SplitRow = 3;
                Hoja3.Rows.Application.ActiveWindow.FreezePanes = true;
                Hoja3.Range["A4"].Activate();
                // This is the only place in the handler that protects XMLB again. The import and
                // delete branches below unprotect it and end without calling Protect.
                Hoja3.Protect(4954);

            }

            else if (Operacion == "M01")        // MES 1
            {
                // Imports are refused unless the active sheet is XMLB. This also matters for the
                // later Hoja3.Application.Range calls: they resolve addresses against the active
                // sheet, not against Hoja3 itself, and this check ensures the two are the same
                // sheet.
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                // Exactly one .xml file is picked. Cancelling or closing the dialog returns before
                // XMLB is unprotected, so nothing on the sheet changes.
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Multiselect = false;
                fdlg.Filter = "Archivos xml|*.xml";
                DialogResult resultado = fdlg.ShowDialog();
                if (resultado != DialogResult.OK) return;

                // Month 1 owns columns A to E. A2 takes the path, B2 to D2 take the three values
                // read from the file, and imported rows start at row 4. Month n starts at column
                // 5(n−1)+1, so month 2 starts at F (6) and month 12 at BD (56).
                Hoja3.Unprotect(4954);
                var sFilename = fdlg.FileName;
                Hoja3.Range["A2"].Value = sFilename;
                // The path is read back from A2 instead of being taken from sFilename, so the Nbal
                // calls receive the cell's Value object.
                var iDato = Hoja3.Range["A2"].Value;
                Nbal NB = new Nbal();

                // NBrfc, NBanio and NBmes each take the file path. Their results go to B2, C2 and
                // D2, and the two checks below read C2 and D2 back from the sheet, so the
                // comparisons use the values as Excel stored them.
                Hoja3.Application.Range["B2"].Value = NB.NBrfc(iDato);
                Hoja3.Application.Range["C2"].Value = NB.NBanio(iDato);
                Hoja3.Application.Range["D2"].Value = NB.NBmes(iDato);
                // Year check: C2 must equal C3 of INICIO as a number. For example, with 2023 in C3
                // and a file whose year comes back as 2022, the message is shown and A2:D2 is
                // cleared. Data rows already present from row 4 down are left as they are.
                if (Hoja3.Application.Range["C2"].Value != Convert.ToDouble(ej))
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERCICIO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["A2:D2"].ClearContents();
                    return;
                }

                // Month check: D2 must be 1 in this branch. A file whose month reads as 3 is
                // rejected here and its header cells are cleared, even though its year passed.
                if (Hoja3.Application.Range["D2"].Value != 1)
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["A2:D2"].ClearContents();
                    return;
                }

                else
                {
                    // Screen updating is off only while the month-specific import runs, so Excel
                    // does not redraw during it. It is switched back on before the confirmation
                    // message.
                    Hoja3.Application.ScreenUpdating = false;
                    // NBmes1 receives the same path that produced the header values in B2 to D2,
                    // so the rows it imports match the file that passed both checks.
                    NB.NBmes1(iDato);
                    Hoja3.Application.ScreenUpdating = true;
                    System.Windows.Forms.MessageBox.Show("ENERO importado correctamente", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // E4 is the last column of the January block at the first data row. SendWait
                    // sends Enter to the foreground window and waits until the keystroke has been
                    // processed. Excel then moves the selection away from E4 according to its own
                    // Enter setting.
                    Hoja3.Range["E4"].Activate();
                    System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                }
            }

            else if (Operacion == "M02")         // MES 2
            {
                // February repeats the January sequence shifted to columns F to J. Each block
                // below changes only the addresses, the expected month number and the NBmes method
                // it calls.
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Multiselect = false;
                fdlg.Filter = "Archivos xml|*.xml";
                DialogResult resultado = fdlg.ShowDialog();
                // As in every import branch, a cancelled dialog leaves both the sheet and its
                // protection untouched.
                if (resultado != DialogResult.OK) return;

                Hoja3.Unprotect(4954);
                var sFilename = fdlg.FileName;
                // F2 is column 6 = 5×(2−1)+1, the first column of the month-2 block.
                Hoja3.Range["F2"].Value = sFilename;
                var iDato = Hoja3.Range["F2"].Value;
                Nbal NB = new Nbal();

                Hoja3.Application.Range["G2"].Value = NB.NBrfc(iDato);
                Hoja3.Application.Range["H2"].Value = NB.NBanio(iDato);
                Hoja3.Application.Range["I2"].Value = NB.NBmes(iDato);
                // H2 holds this file's year. On a mismatch only F2:I2 is cleared, so rows already
                // imported for February below row 3 stay in place.
                if (Hoja3.Application.Range["H2"].Value != Convert.ToDouble(ej))
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERCICIO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["F2:I2"].ClearContents();
                    return;
                }
                // The expected month equals the block number, here 2. A February-year file for
                // another month, for example 1, is rejected and F2:I2 is cleared.
                if (Hoja3.Application.Range["I2"].Value != 2)
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["F2:I2"].ClearContents();
                    return;
                }

                else
                {
                    Hoja3.Application.ScreenUpdating = false;
                    NB.NBmes2(iDato);
                    Hoja3.Application.ScreenUpdating = true;
                    System.Windows.Forms.MessageBox.Show("FEBRERO importado correctamente", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // J4 is the fifth column of the February block, matching the E4 step used for
                    // January.
                    Hoja3.Range["J4"].Activate();
                    System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                }
            }

            else if (Operacion == "M03")          // MES 3
            {
                // March works the same way on columns K to O (11 to 15).
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Multiselect = false;
                fdlg.Filter = "Archivos xml|*.xml";
                DialogResult resultado = fdlg.ShowDialog();
                if (resultado != DialogResult.OK) return;

                Hoja3.Unprotect(4954);
                var sFilename = fdlg.FileName;
                // K2 = column 5×(3−1)+1 = 11, where the March path is stored and read back.
                Hoja3.Range["K2"].Value = sFilename;
                var iDato = Hoja3.Range["K2"].Value;
                Nbal NB = new Nbal();

                Hoja3.Application.Range["L2"].Value = NB.NBrfc(iDato);
                Hoja3.Application.Range["M2"].Value = NB.NBanio(iDato);
                Hoja3.Application.Range["N2"].Value = NB.NBmes(iDato);
                // M2 holds the year read from the March file. A mismatch clears K2:N2 only.
                if (Hoja3.Application.Range["M2"].Value != Convert.ToDouble(ej))
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERCICIO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["K2:N2"].ClearContents();
                    return;
                }
                // N2 must read 3. Any other month number clears K2:N2 and ends the handler.
                if (Hoja3.Application.Range["N2"].Value != 3)
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["K2:N2"].ClearContents();
                    return;
                }

                else
                {
                    Hoja3.Application.ScreenUpdating = false;
                    NB.NBmes3(iDato);
                    Hoja3.Application.ScreenUpdating = true;
                    System.Windows.Forms.MessageBox.Show("MARZO importado correctamente", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);                    
                    // O4 is column 15, the last of the March block.
                    Hoja3.Range["O4"].Activate();
                    System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                }
            }
           else if (Operacion == "M04")          // MES 4
            {
                // April uses columns P to T (16 to 20).
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Multiselect = false;
                fdlg.Filter = "Archivos xml|*.xml";
                DialogResult resultado = fdlg.ShowDialog();
                if (resultado != DialogResult.OK) return;

                Hoja3.Unprotect(4954);
                var sFilename = fdlg.FileName;
                // P2 = 5×(4−1)+1 = 16.
                Hoja3.Range["P2"].Value = sFilename;
                var iDato = Hoja3.Range["P2"].Value;
                Nbal NB = new Nbal();

                Hoja3.Application.Range["Q2"].Value = NB.NBrfc(iDato);
                Hoja3.Application.Range["R2"].Value = NB.NBanio(iDato);
                Hoja3.Application.Range["S2"].Value = NB.NBmes(iDato);
                // R2 is the year cell of the April block. It is compared with C3 of INICIO as a
                // double.
                if (Hoja3.Application.Range["R2"].Value != Convert.ToDouble(ej))
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERCICIO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["P2:S2"].ClearContents();
                    return;
                }
                // S2 must read 4 for the April import to run.
                if (Hoja3.Application.Range["S2"].Value != 4)
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["P2:S2"].ClearContents();
                    return;
                }

                else
                {
                    Hoja3.Application.ScreenUpdating = false;
                    // NBmes4 runs with screen updating off. If it throws, the next line that turns
                    // updating back on is not reached.
                    NB.NBmes4(iDato);
                    Hoja3.Application.ScreenUpdating = true;
                    System.Windows.Forms.MessageBox.Show("ABRIL importado correctamente", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // T4 is column 20, the last of the April block.
                    Hoja3.Range["T4"].Activate();
                    System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                }
            }
            else if (Operacion == "M05")         // MES 5
            {
                // May uses columns U to Y (21 to 25).
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Multiselect = false;
                fdlg.Filter = "Archivos xml|*.xml";
                DialogResult resultado = fdlg.ShowDialog();
                if (resultado != DialogResult.OK) return;

                Hoja3.Unprotect(4954);
                var sFilename = fdlg.FileName;
                // U2 = 5×(5−1)+1 = 21.
                Hoja3.Range["U2"].Value = sFilename;
                var iDato = Hoja3.Range["U2"].Value;
                Nbal NB = new Nbal();

                Hoja3.Application.Range["V2"].Value = NB.NBrfc(iDato);
                Hoja3.Application.Range["W2"].Value = NB.NBanio(iDato);
                Hoja3.Application.Range["X2"].Value = NB.NBmes(iDato);
                // W2 is the May year cell. A mismatch clears U2:X2.
                if (Hoja3.Application.Range["W2"].Value != Convert.ToDouble(ej))
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERCICIO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["U2:X2"].ClearContents();
                    return;
                }
                // X2 must read 5.
                if (Hoja3.Application.Range["X2"].Value != 5)
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["U2:X2"].ClearContents();
                    return;
                }

                else
                {
                    Hoja3.Application.ScreenUpdating = false;
                    NB.NBmes5(iDato);
                    Hoja3.Application.ScreenUpdating = true;
                    System.Windows.Forms.MessageBox.Show("MAYO importado correctamente", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);                  
                    // Y4 is column 25, the last of the May block.
                    Hoja3.Range["Y4"].Activate();
                    System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                }
            }
            else if (Operacion == "M06")         // MES 6
            {
                // June uses columns Z to AD (26 to 30), the first block that crosses from
                // single-letter to double-letter column names.
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Multiselect = false;
                fdlg.Filter = "Archivos xml|*.xml";
                DialogResult resultado = fdlg.ShowDialog();
                if (resultado != DialogResult.OK) return;

                Hoja3.Unprotect(4954);
                var sFilename = fdlg.FileName;
                // Z2 = 5×(6−1)+1 = 26.
                Hoja3.Range["Z2"].Value = sFilename;
                var iDato = Hoja3.Range["Z2"].Value;
                Nbal NB = new Nbal();

                Hoja3.Application.Range["AA2"].Value = NB.NBrfc(iDato);
                Hoja3.Application.Range["AB2"].Value = NB.NBanio(iDato);
                Hoja3.Application.Range["AC2"].Value = NB.NBmes(iDato);
                // AB2 is the June year cell. A mismatch clears Z2:AC2.
                if (Hoja3.Application.Range["AB2"].Value != Convert.ToDouble(ej))
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERCICIO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["Z2:AC2"].ClearContents();
                    return;
                }
                // AC2 must read 6.
                if (Hoja3.Application.Range["AC2"].Value != 6)
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["Z2:AC2"].ClearContents();
                    return;
                }

                else
                {
                    Hoja3.Application.ScreenUpdating = false;
                    NB.NBmes6(iDato);
                    Hoja3.Application.ScreenUpdating = true;
                    System.Windows.Forms.MessageBox.Show("JUNIO importado correctamente", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // AD4 is column 30, the last of the June block.
                    Hoja3.Range["AD4"].Activate();
                    System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                }
            }
            else if (Operacion == "M07")         // MES 7
            {
                // July uses columns AE to AI (31 to 35).
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Multiselect = false;
                fdlg.Filter = "Archivos xml|*.xml";
                DialogResult resultado = fdlg.ShowDialog();
                if (resultado != DialogResult.OK) return;

                Hoja3.Unprotect(4954);
                var sFilename = fdlg.FileName;
                // AE2 = 5×(7−1)+1 = 31.
                Hoja3.Range["AE2"].Value = sFilename;
                var iDato = Hoja3.Range["AE2"].Value;
                Nbal NB = new Nbal();

                Hoja3.Application.Range["AF2"].Value = NB.NBrfc(iDato);
                Hoja3.Application.Range["AG2"].Value = NB.NBanio(iDato);
                Hoja3.Application.Range["AH2"].Value = NB.NBmes(iDato);
                // AG2 is the July year cell. A mismatch clears AE2:AH2.
                if (Hoja3.Application.Range["AG2"].Value != Convert.ToDouble(ej))
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERCICIO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["AE2:AH2"].ClearContents();
                    return;
                }
                // AH2 must read 7.
                if (Hoja3.Application.Range["AH2"].Value != 7)
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["AE2:AH2"].ClearContents();
                    return;
                }

                else
                {
                    Hoja3.Application.ScreenUpdating = false;
                    NB.NBmes7(iDato);
                    Hoja3.Application.ScreenUpdating = true;
                    System.Windows.Forms.MessageBox.Show("JULIO importado correctamente", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);                    
                    // AI4 is column 35, the last of the July block.
                    Hoja3.Range["AI4"].Activate();
                    System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                }
            }

            else if (Operacion == "M08")        // MES 8
            {
                // August uses columns AJ to AN (36 to 40).
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Multiselect = false;
                fdlg.Filter = "Archivos xml|*.xml";
                DialogResult resultado = fdlg.ShowDialog();
                if (resultado != DialogResult.OK) return;

                Hoja3.Unprotect(4954);
                var sFilename = fdlg.FileName;
                // AJ2 = 5×(8−1)+1 = 36.
                Hoja3.Range["AJ2"].Value = sFilename;
                var iDato = Hoja3.Range["AJ2"].Value;
                Nbal NB = new Nbal();

                Hoja3.Application.Range["AK2"].Value = NB.NBrfc(iDato);
                Hoja3.Application.Range["AL2"].Value = NB.NBanio(iDato);
                Hoja3.Application.Range["AM2"].Value = NB.NBmes(iDato);
                // AL2 is the August year cell. A mismatch clears AJ2:AM2.
                if (Hoja3.Application.Range["AL2"].Value != Convert.ToDouble(ej))
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERCICIO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["AJ2:AM2"].ClearContents();
                    return;
                }
                // AM2 must read 8.
                if (Hoja3.Application.Range["AM2"].Value != 8)
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["AJ2:AM2"].ClearContents();
                    return;
                }

                else
                {
                    Hoja3.Application.ScreenUpdating = false;
                    NB.NBmes8(iDato);
                    Hoja3.Application.ScreenUpdating = true;
                    System.Windows.Forms.MessageBox.Show("AGOSTO importado correctamente", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // AN4 is column 40, the last of the August block.
                    Hoja3.Range["AN4"].Activate();
                    System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                }
            }

            else if (Operacion == "M09")         // MES 9
            {
                // September uses columns AO to AS (41 to 45).
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Multiselect = false;
                fdlg.Filter = "Archivos xml|*.xml";
                DialogResult resultado = fdlg.ShowDialog();
                if (resultado != DialogResult.OK) return;

                Hoja3.Unprotect(4954);
                var sFilename = fdlg.FileName;
                // AO2 = 5×(9−1)+1 = 41.
                Hoja3.Range["AO2"].Value = sFilename;
                var iDato = Hoja3.Range["AO2"].Value;
                Nbal NB = new Nbal();

                Hoja3.Application.Range["AP2"].Value = NB.NBrfc(iDato);
                Hoja3.Application.Range["AQ2"].Value = NB.NBanio(iDato);
                Hoja3.Application.Range["AR2"].Value = NB.NBmes(iDato);
                // AQ2 is the September year cell. A mismatch clears AO2:AR2.
                if (Hoja3.Application.Range["AQ2"].Value != Convert.ToDouble(ej))
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERICIO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["AO2:AR2"].ClearContents();
                    return;
                }
                // AR2 must read 9.
                if (Hoja3.Application.Range["AR2"].Value != 9)
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["AO2:AR2"].ClearContents();
                    return;
                }

                else
                {
                    Hoja3.Application.ScreenUpdating = false;
                    NB.NBmes9(iDato);
                    Hoja3.Application.ScreenUpdating = true;
                    System.Windows.Forms.MessageBox.Show("SEPTIEMBRE importado correctamente", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // AS4 is column 45, the last of the September block.
                    Hoja3.Range["AS4"].Activate();
                    System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                }
            }

            else if (Operacion == "M10")        // MES 10
            {
                // October uses columns AT to AX (46 to 50).
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Multiselect = false;
                fdlg.Filter = "Archivos xml|*.xml";
                DialogResult resultado = fdlg.ShowDialog();
                if (resultado != DialogResult.OK) return;

                Hoja3.Unprotect(4954);
                var sFilename = fdlg.FileName;
                // AT2 = 5×(10−1)+1 = 46.
                Hoja3.Range["AT2"].Value = sFilename;
                var iDato = Hoja3.Range["AT2"].Value;
                Nbal NB = new Nbal();

                Hoja3.Application.Range["AU2"].Value = NB.NBrfc(iDato);
                Hoja3.Application.Range["AV2"].Value = NB.NBanio(iDato);
                Hoja3.Application.Range["AW2"].Value = NB.NBmes(iDato);
                // AV2 is the October year cell. A mismatch clears AT2:AW2.
                if (Hoja3.Application.Range["AV2"].Value != Convert.ToDouble(ej))
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERCICIO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["AT2:AW2"].ClearContents();
                    return;
                }
                // AW2 must read 10.
                if (Hoja3.Application.Range["AW2"].Value != 10)
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["AT2:AW2"].ClearContents();
                    return;
                }

                else
                {
                    Hoja3.Application.ScreenUpdating = false;
                    NB.NBmes10(iDato);
                    Hoja3.Application.ScreenUpdating = true;
                    System.Windows.Forms.MessageBox.Show("OCTUBRE importado correctamente", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // AX4 is column 50, the last of the October block.
                    Hoja3.Range["AX4"].Activate();
                    System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                }
            }

            else if (Operacion == "M11")          // MES 11
            {
                // November uses columns AY to BC (51 to 55).
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Multiselect = false;
                fdlg.Filter = "Archivos xml|*.xml";
                DialogResult resultado = fdlg.ShowDialog();
                if (resultado != DialogResult.OK) return;

                Hoja3.Unprotect(4954);
                var sFilename = fdlg.FileName;
                // AY2 = 5×(11−1)+1 = 51.
                Hoja3.Range["AY2"].Value = sFilename;
                var iDato = Hoja3.Range["AY2"].Value;
                Nbal NB = new Nbal();

                Hoja3.Application.Range["AZ2"].Value = NB.NBrfc(iDato);
                Hoja3.Application.Range["BA2"].Value = NB.NBanio(iDato);
                Hoja3.Application.Range["BB2"].Value = NB.NBmes(iDato);
                // BA2 is the November year cell. A mismatch clears AY2:BB2.
                if (Hoja3.Application.Range["BA2"].Value != Convert.ToDouble(ej))
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERCICIO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["AY2:BB2"].ClearContents();
                    return;
                }
                // BB2 must read 11.
                if (Hoja3.Application.Range["BB2"].Value != 11)
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["AY2:BB2"].ClearContents();
                    return;
                }

                else
                {
                    Hoja3.Application.ScreenUpdating = false;
                    NB.NBmes11(iDato);
                    Hoja3.Application.ScreenUpdating = true;
                    System.Windows.Forms.MessageBox.Show("NOVIEMBRE importado correctamente", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // BC4 is column 55, the last of the November block.
                    Hoja3.Range["BC4"].Activate();
                    System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                }
            }

            else if (Operacion == "M12")             // MES 12
            {
                // December uses columns BD to BH (56 to 60), the last block on the sheet.
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Multiselect = false;
                fdlg.Filter = "Archivos xml|*.xml";
                DialogResult resultado = fdlg.ShowDialog();
                if (resultado != DialogResult.OK) return;

                Hoja3.Unprotect(4954);
                var sFilename = fdlg.FileName;
                // BD2 = 5×(12−1)+1 = 56.
                Hoja3.Range["BD2"].Value = sFilename;
                var iDato = Hoja3.Range["BD2"].Value;
                Nbal NB = new Nbal();

                Hoja3.Application.Range["BE2"].Value = NB.NBrfc(iDato);
                Hoja3.Application.Range["BF2"].Value = NB.NBanio(iDato);
                Hoja3.Application.Range["BG2"].Value = NB.NBmes(iDato);
                // BF2 is the December year cell. A mismatch clears BD2:BG2.
                if (Hoja3.Application.Range["BF2"].Value != Convert.ToDouble(ej))
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERCICIO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["BD2:BG2"].ClearContents();
                    return;
                }
                // BG2 must read 12.
                if (Hoja3.Application.Range["BG2"].Value != 12)
                {
                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Hoja3.Application.Range["BD2:BG2"].ClearContents();
                    return;
                }

                else
                {
                    Hoja3.Application.ScreenUpdating = false;
                    NB.NBmes12(iDato);
                    Hoja3.Application.ScreenUpdating = true;

                    Hoja3.Application.ScreenUpdating = true;
                    System.Windows.Forms.MessageBox.Show("DICIEMBRE importado correctamente", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // BH4 is column 60, the last column any month block uses.
                    Hoja3.Range["BH4"].Activate();
                    System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                }
            }

            else if (Operacion == "ELIMINAR MES")
            {
                // Deletion is limited to XMLB just like the imports. It uses if/else here instead
                // of an early return, so the wrong-sheet message simply ends the handler.
                if (Hoja.Name != "XMLB")
                {
                    System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

                else
                {
                    // The box suggests 12 as the default and returns whatever text was typed.
                    // Matching is by exact string, so "03" or " 3" reaches no branch and nothing
                    // is cleared. A cancelled box returns an empty string, which also matches
                    // nothing.
                    string cas = Interaction.InputBox("MES 1-12", "CAPTURE EL MES A ELIMINAR", "12", -1, -1);

                    // Each month clears its row-2 header cells and its five data columns from row
                    // 4 to row 5000. Rows beyond 5000 are never touched by this deletion.
                    if (cas == "1")
                    {
                        // XMLB is unprotected before clearing and stays unprotected when this
                        // branch ends.
                        Hoja3.Unprotect(4954);
                        // For January the header range is A2:E2, one cell wider than the A2:D2
                        // that the import writes.
                        Hoja3.Range["A2:E2"].ClearContents();
                        Hoja3.Range["A4:E5000"].ClearContents();
                    }

                    else if (cas == "2")
                    {
                        // For months 2 to 11 the header range is exactly the four cells the import
                        // writes, here F2:I2. The data range spans the block's five columns, here
                        // F4:J5000.
                        Hoja3.Unprotect(4954);
                        Hoja3.Range["F2:I2"].ClearContents();
                        Hoja3.Range["F4:J5000"].ClearContents();
                    }

                    else if (cas == "3")
                    {
                        Hoja3.Unprotect(4954);
                        Hoja3.Range["K2:N2"].ClearContents();
                        Hoja3.Range["K4:O5000"].ClearContents();
                    }

                    else if (cas == "4")
                    {
                        Hoja3.Unprotect(4954);
                        Hoja3.Range["P2:S2"].ClearContents();
                        Hoja3.Range["P4:T5000"].ClearContents();
                    }

                    else if (cas == "5")
                    {
                        Hoja3.Unprotect(4954);
                        Hoja3.Range["U2:X2"].ClearContents();
                        Hoja3.Range["U4:Y5000"].ClearContents();
                    }

                    else if (cas == "6")
                    {
                        Hoja3.Unprotect(4954);
                        Hoja3.Range["Z2:AC2"].ClearContents();
                        Hoja3.Range["Z4:AD5000"].ClearContents();
                    }

                    else if (cas == "7")
                    {
                        Hoja3.Unprotect(4954);
                        Hoja3.Range["AE2:AH2"].ClearContents();
                        Hoja3.Range["AE4:AI5000"].ClearContents();
                    }

                    else if (cas == "8")
                    {
                        Hoja3.Unprotect(4954);
                        Hoja3.Range["AJ2:AM2"].ClearContents();
                        Hoja3.Range["AJ4:AN5000"].ClearContents();
                    }

                    else if (cas == "9")
                    {
                        Hoja3.Unprotect(4954);
                        Hoja3.Range["AO2:AR2"].ClearContents();
                        Hoja3.Range["AO4:AS5000"].ClearContents();
                    }

                    else if (cas == "10")
                    {
                        Hoja3.Unprotect(4954);
                        Hoja3.Range["AT2:AW2"].ClearContents();
                        Hoja3.Range["AT4:AX5000"].ClearContents();
                    }

                    else if (cas == "11")
                    {
                        Hoja3.Unprotect(4954);
                        Hoja3.Range["AY2:BB2"].ClearContents();
                        Hoja3.Range["AY4:BC5000"].ClearContents();
                    }

                    else if (cas == "12")
                    {
                        Hoja3.Unprotect(4954);
                        // December clears five header cells, BD2:BH2, reaching the same last
                        // column as its data range.
                        Hoja3.Range["BD2:BH2"].ClearContents();
                        Hoja3.Range["BD4:BH5000"].ClearContents();
                    }

                    else if (cas == "13")
                    {
                        // Only the text 13 shows an error message. Any other value outside 1 to 12
                        // ends the handler with no message and no change.
                        System.Windows.Forms.MessageBox.Show("ERROR EN MES DE CAPTURA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }

                }

            }
        }
    }
}
