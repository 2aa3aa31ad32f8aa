namespace GALLALIX
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Runs the option picked in dropDown9, matched by its exact label. SELECT works on any
        /// sheet and skips the exercise check. HOJA RESUMEN works from any sheet. Every other
        /// option needs INICIO!C3 filled and RET as the active sheet. A label matching none of
        /// these does nothing. RET and INICIO are looked up by name for every option, SELECT
        /// included, so renaming either sheet breaks them all.
        /// </summary>
        private void dropDown9_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Excel.Worksheet hj = Globals.ThisWorkbook.Application.ActiveSheet;
            Microsoft.Office.Interop.Excel.Worksheet hs = Globals.ThisWorkbook.Application.Sheets["RET"];
            Microsoft.Office.Interop.Excel.Worksheet ini = Globals.ThisWorkbook.Application.Sheets["INICIO"];            
            // Last row of the CFDIR and CFDIE ranges that the RETXRFC formulas sum over; with 500
            // they read rows 2 to 500.
            int iul = Variables.CFDI.TopeCFDI;
            string opc = dropDown9.SelectedItem.Label;
            if (opc=="SELECT")
            {
                // The active sheet is unprotected around the change and locked again with the same
                // password, 4954, used for every sheet in this handler.
                hj.Unprotect(4954);
                hj.AutoFilterMode = false;
                hj.Protect(4954);
            }
            else
            {
                // An empty C3 on INICIO (the exercise) stops every option below and sends the user
                // to INICIO; nothing on RET changes.
                if (ini.Range["C3"].Value== null)
                {
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    ini.Activate();
                }
                else
                {
                    if (opc == "HOJA RESUMEN")
                    {
                        // RET is made visible before Activate because a hidden sheet cannot be
                        // activated. It stays unprotected while CargaRET runs, and A1 is selected
                        // last so the user lands at the top.
                        hs.Unprotect(4954);
                        hs.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;
                        hs.Activate();
                        Aux23 fA = new Aux23();
                        fA.CargaRET();
                        hs.Range["A1"].Activate();                        
                        hs.Protect(4954);
                    }
                    // M1 to M12 share one pattern. They work only from RET, run that month's ISR,
                    // IVA and NOM loaders, then put the month abbreviation in C3 and the month
                    // number in F2 (M3 gives "MAR" and 3). F2 is the month the RETXRFC formulas
                    // match against column L of the CFDI sheets, and 0 there makes those formulas
                    // return 0.
                    if (opc == "M1")
                    {
                        // Past this check the active sheet is RET, so hj and hs are the same
                        // sheet.
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            Aux23 M1 = new Aux23();
                            M1.CC1ISR();
                            M1.CC1IVA();
                            M1.CC1NOM();
                            hs.Range["C3"].Value = "ENE";
                            hs.Range["F2"].Value = 1;
                            hs.Protect(4954);
                        }
                    }
                    if (opc == "M2")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            Aux23 M2 = new Aux23();
                            M2.CC2ISR();
                            M2.CC2IVA();
                            M2.CC2NOM();
                            hs.Range["C3"].Value = "FEB";
                            hs.Range["F2"].Value = 2;
                            hs.Protect(4954);
                        }
                    }
                    if (opc == "M3")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            Aux23 M3 = new Aux23();
                            M3.CC3ISR();
                            M3.CC3IVA();
                            M3.CC3NOM();
                            hs.Range["C3"].Value = "MAR";
                            hs.Range["F2"].Value = 3;
                            hs.Protect(4954);
                        }
                    }
                    if (opc == "M4")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            Aux23 M4 = new Aux23();
                            M4.CC4ISR();
                            M4.CC4IVA();
                            M4.CC4NOM();
                            hs.Range["C3"].Value = "ABR";
                            hs.Range["F2"].Value = 4;
                            hs.Protect(4954);
                        }
                    }
                    if (opc == "M5")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            Aux23 M5 = new Aux23();
                            M5.CC5ISR();
                            M5.CC5IVA();
                            M5.CC5NOM();
                            hs.Range["C3"].Value = "MAY";
                            hs.Range["F2"].Value = 5;
                            hs.Protect(4954);
                        }
                    }
                    if (opc == "M6")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            Aux23 M6 = new Aux23();
                            M6.CC6ISR();
                            M6.CC6IVA();
                            M6.CC6NOM();
                            hs.Range["C3"].Value = "JUN";
                            hs.Range["F2"].Value = 6;
                            hs.Protect(4954);
                        }
                    }
                    if (opc == "M7")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            Aux23 M7 = new Aux23();
                            M7.CC7ISR();
                            M7.CC7IVA();
                            M7.CC7NOM();
                            hs.Range["C3"].Value = "JUL";
                            hs.Range["F2"].Value = 7;
                            hs.Protect(4954);
                        }
                    }
                    if (opc == "M8")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            Aux23 M8 = new Aux23();
                            M8.CC8ISR();
                            M8.CC8IVA();
                            M8.CC8NOM();
                            hs.Range["C3"].Value = "AGO";
                            hs.Range["F2"].Value = 8;
                            hs.Protect(4954);
                        }
                    }
                    if (opc == "M9")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            Aux23 M9 = new Aux23();
                            M9.CC9ISR();
                            M9.CC9IVA();
                            M9.CC9NOM();
                            hs.Range["C3"].Value = "SEP";
                            hs.Range["F2"].Value = 9;
                            hs.Protect(4954);
                        }
                    }
                    if (opc == "M10")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            Aux23 M10 = new Aux23();
                            M10.CC10ISR();
                            M10.CC10IVA();
                            M10.CC10NOM();
                            hs.Range["C3"].Value = "OCT";
                            hs.Range["F2"].Value = 10;
                            hs.Protect(4954);
                        }
                    }
                    if (opc == "M11")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            Aux23 M11 = new Aux23();
                            M11.CC11ISR();
                            M11.CC11IVA();
                            M11.CC11NOM();
                            hs.Range["C3"].Value = "NOV";
                            hs.Range["F2"].Value = 11;
                            hs.Protect(4954);
                        }
                    }
                    if (opc == "M12")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            Aux23 M12 = new Aux23();
                            M12.CC12ISR();
                            M12.CC12IVA();
                            M12.CC12NOM();
                            hs.Range["C3"].Value = "DIC";
                            hs.Range["F2"].Value = 12;
                            hs.Protect(4954);
                        }
                    }
                    // M00 resets the month: C3 empty, F2 0, and the data blocks cleared. G4:K1000
                    // holds the H:K formulas written by RETXRFC, so RETXRFC has to run again to
                    // restore them.
                    if (opc == "M00")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);                            
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            hs.Range["C3"].Value = "";
                            hs.Range["F2"].Value = 0;
                            hs.Range["H2:J2,G4:K1000,C5:D25"].ClearContents();
                            hs.Protect(4954);
                        }
                    }

                    // Writes, for each RFC listed in column F from row 4 down, four sums taken
                    // from the CFDI sheet chosen by G2.
                    if (opc == "RETXRFC")
                    {
                        if (hj.Name != "RET")
                        {
                            System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                        else
                        {
                            hs.Unprotect(4954);
                            // Application.Range resolves on the active sheet, which the check
                            // above has made RET. End(xlUp) from F500 finds the last filled cell
                            // of column F, so the RFC list must end above row 500. Rows past 500
                            // are never reached, and if F500 is filled End stops at the top of
                            // that filled block instead. With nothing in F4 and below, rg.Row is
                            // under 4 and no formula is written.
                            Microsoft.Office.Interop.Excel.Range rg = Globals.ThisWorkbook.Application.Range["F500"].get_End(Microsoft.Office.Interop.Excel.XlDirection.xlUp);
                            rg[1].Select();
                            hs.Range["F4"].Activate();
                            // G2 picks the source sheet: "A CARGO" reads CFDIR and "A FAVOR" reads
                            // CFDIE. Any other value writes no formula, but the sheet is still
                            // locked again.
                            if (hs.Range["G2"].Value == "A CARGO")
                            {
                                for (int i = 4; i <= rg.Row; i++)
                                {
                                    hs.Range["H" + i].FormulaLocal = "=SI(F2=0,0,SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + iul + ",CFDIR!$E$2:$E$" + iul + ",F" + i + ",CFDIR!$S$2:$S$" + iul + ",\">0\",CFDIR!$L$2:$L$" + iul + ",$F$2))";
                                    hs.Range["J" + i].FormulaLocal = "=SI(F2=0,0,SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + iul + ",CFDIR!$E$2:$E$" + iul + ",F" + i + ",CFDIR!$R$2:$R$" + iul + ",\">0\",CFDIR!$L$2:$L$" + iul + ",$F$2))";
                                    hs.Range["I" + i].FormulaLocal = "=SI(F2=0,0,SUMAR.SI.CONJUNTO(CFDIR!$S$2:$S$" + iul + ",CFDIR!$E$2:$E$" + iul + ",F" + i + ",CFDIR!$L$2:$L$" + iul + ",$F$2))";
                                    hs.Range["K" + i].FormulaLocal = "=SI(F2=0,0,SUMAR.SI.CONJUNTO(CFDIR!$R$2:$R$" + iul + ",CFDIR!$E$2:$E$" + iul + ",F" + i + ",CFDIR!$L$2:$L$" + iul + ",$F$2))";
                                }
                            }
                            else
                            {
                                if (hs.Range["G2"].Value == "A FAVOR")
                                {
                                    for (int i = 4; i <= rg.Row; i++)
                                    {
                                        // Same four formulas as the A CARGO branch, reading CFDIE
                                        // instead of CFDIR.
                                        hs.Range["H" + i].FormulaLocal = "=SI(F2=0,0,SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + iul + ",CFDIE!$E$2:$E$" + iul + ",F" + i + ",CFDIE!$S$2:$S$" + iul + ",\">0\",CFDIE!$L$2:$L$" + iul + ",$F$2))";
                                        hs.Range["J" + i].FormulaLocal = "=SI(F2=0,0,SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + iul + ",CFDIE!$E$2:$E$" + iul + ",F" + i + ",CFDIE!$R$2:$R$" + iul + ",\">0\",CFDIE!$L$2:$L$" + iul + ",$F$2))";
                                        hs.Range["I" + i].FormulaLocal = "=SI(F2=0,0,SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S$" + iul + ",CFDIE!$E$2:$E$" + iul + ",F" + i + ",CFDIE!$L$2:$L$" + iul + ",$F$2))";
                                        hs.Range["K" + i].FormulaLocal = "=SI(F2=0,0,SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + iul + ",CFDIE!$E$2:$E$" + iul + ",F" + i + ",CFDIE!$L$2:$L$" + iul + ",$F$2))";
                                    }
                                }                                
                            }
                            // Locks RET again whichever branch of G2 ran, including when neither
                            // did.
                            hs.Protect(4954);
                        }
                    }
                }
            }          
        }
    }
}
