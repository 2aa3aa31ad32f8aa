/*
 * Ribbon handlers for the IVAM monthly sheet and for hiding sheets. One dropdown handler first
 * requires the fiscal year in INICIO!C3, then acts on the chosen label: it can open and load the
 * IVAM sheet, write DIOT formulas, load one month through an Aux24 method or clear the month
 * inputs. Every change to a protected sheet sits between Unprotect and Protect with the same value
 * 4954. Cell R1 of IVAM holds the selected month code, which the DIOT formulas read, so a month
 * should be chosen before DIOT is run.
 */
using Microsoft.Office.Tools.Ribbon;
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Runs on each dropdown change; the selected label alone picks the action, and the sheet
        /// active at that moment is captured as ws before anything else is activated.
        /// </summary>
        private void dropDown11_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // Captured before any Activate call below, so the "IVAM" checks in the month and DIOT
            // branches test the sheet the user was on, not one this handler switched to.
            Excel.Worksheet ws = Globals.ThisWorkbook.Application.ActiveSheet;

            //VALIDAR EJERCICIO=========================================
            Excel.Worksheet HA = Globals.ThisWorkbook.Application.Sheets["INICIO"];
            Excel.Worksheet HC= Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // Last CFDIR row used in the DIOT formulas; every CFDIR range they build runs from row
            // 2 to this row, so rows past it are ignored.
            int ultrow = Variables.CFDI.TopeCFDI;
            string st = dropDown11.SelectedItem.Label;
            // An empty C3 reads as null, so with no fiscal year set the handler only warns and
            // jumps to INICIO, whatever label was chosen.
            if (HA.Range["C3"].Value == null)
            {
                MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                HA.Activate();
            }
            else if (st == "SELECT")
            {
                //PROTEGER LOS VALORES DE LA HOJA DE CALCULO
                ws.Unprotect(4954);
                // This branch acts on whichever sheet is active, not necessarily IVAM, and only
                // moves the cursor to A5 between unprotect and protect.
                ws.Range["A5"].Activate();
                ws.Protect(4954);
            }
            else
            {
                //VALIDACION DE INICIALIZAR POR PRIMERA VEZ LA HOJA DE IVAM
                if (st == "HOJA DE CALCULO")
                {
                    // The sheet must be unprotected and visible before it can be activated and
                    // loaded.
                    HC.Unprotect(4954);
                    HC.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    HC.Activate();
                    Aux24 aux24 = new Aux24();
                    // CargaIVAM runs while IVAM is the active sheet.
                    aux24.CargaIVAM();
                    // A3 is activated before the split so that SplitRow 3 plus FreezePanes keeps
                    // rows 1 to 3 fixed while scrolling; A4 then puts the cursor on the first row
                    // below the frozen area.
                    HC.Range["A3"].Activate();
                    HC.Rows.Application.ActiveWindow.SplitRow = 3;
                    HC.Rows.Application.ActiveWindow.FreezePanes = true;
                    HC.Range["A4"].Activate();
                    HC.Protect(4954);
                }
                //inicializar los botones del menu=========================================
                if (st == "DIOT")
                {
                    // Checked before Unprotect, so leaving from another sheet keeps IVAM's
                    // protection untouched.
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    // The range is not qualified by a sheet, so it resolves on the active sheet,
                    // which the check above forces to be IVAM; going up from P1000 finds the last
                    // filled cell in column P at or above row 1000. If that cell is above row 4
                    // the loop writes nothing.
                    Excel.Range filega = Globals.ThisWorkbook.Application.Range["P1000"].get_End(Excel.XlDirection.xlUp);
                    filega.Select();
                    HC.Range["Q4"].Activate();
                    // Fills rows 4 up to the last filled P row; for example a last P entry in row
                    // 20 gives formulas in rows 4 to 20.
                    for (int i = 4; i <= filega.Row; i++)
                    {
                        // FormulaLocal with Spanish function names and comma separators. Q becomes
                        // 0 when R1 is 0; otherwise it sums CFDIR column O where E equals this
                        // row's P and L equals R1, minus column M where E equals P, G is "E" and V
                        // equals INICIO!C3 joined with R1.
                        HC.Range["Q" + i.ToString()].FormulaLocal = "=SI($R$1=0,0,SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + ultrow + ",CFDIR!$E$2:$E$" + ultrow + ",P" + i.ToString() + ",CFDIR!$L$2:$L$" + ultrow + ",$R$1)-SUMAR.SI.CONJUNTO(CFDIR!$M$2:$M$" + ultrow + ", CFDIR!$E$2:$E$" + ultrow + ",$P" + i.ToString() + ", CFDIR!$G$2:$G$" + ultrow + ",\"E\",CFDIR!$V$2:$V$" + ultrow + ",INICIO!$C$3&$R$1))";
                        // Same shape as column Q but summing CFDIR columns P and N, so Q and R are
                        // parallel totals for the same P key and month.
                        HC.Range["R" + i.ToString()].FormulaLocal = "=SI($R$1=0,0,SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + ultrow + ",CFDIR!$E$2:$E$" + ultrow + ",P" + i.ToString() + ",CFDIR!$L$2:$L$" + ultrow + ",$R$1)-SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N$" + ultrow + ",CFDIR!$E$2:$E$" + ultrow + ",$P" + i.ToString() + ",CFDIR!$G$2:$G$" + ultrow + ",\"E\",CFDIR!$V$2:$V$" + ultrow + ",INICIO!$C$3&$R$1))";
                    }
                    HC.Protect(4954);
                }
                if (st == "M01")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    // Every month option M01 to M12 follows this pattern: check the sheet,
                    // unprotect, run that month's Aux24 method, then store the two-digit code in
                    // R1.
                    Aux24 aux24 = new Aux24();
                    aux24.CB1();
                    // Written as text after the Aux24 call, so that call runs while R1 still holds
                    // the previous month; the DIOT formulas compare CFDIR column L with this
                    // value.
                    HC.Range["R1"].Value = "01";
                    HC.Protect(4954);
                }
                // Each label matches at most one of these separate if blocks, so only one action
                // runs per change.
                if (st == "M02")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    Aux24 aux24 = new Aux24();
                    aux24.CC2();
                    HC.Range["R1"].Value = "02";
                    HC.Protect(4954);
                }
                if (st == "M03")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    Aux24 aux24 = new Aux24();
                    aux24.CD3();
                    HC.Range["R1"].Value = "03";
                    HC.Protect(4954);
                }
                if (st == "M04")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    Aux24 aux24 = new Aux24();
                    aux24.CE4();
                    HC.Range["R1"].Value = "04";
                    HC.Protect(4954);
                }
                if (st == "M05")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    Aux24 aux24 = new Aux24();
                    aux24.CF5();
                    HC.Range["R1"].Value = "05";
                    HC.Protect(4954);
                }
                if (st == "M06")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    Aux24 aux24 = new Aux24();
                    aux24.CG6();
                    HC.Range["R1"].Value = "06";
                    HC.Protect(4954);
                }
                if (st == "M07")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    Aux24 aux24 = new Aux24();
                    aux24.CH7();
                    HC.Range["R1"].Value = "07";
                    HC.Protect(4954);
                }
                if (st == "M08")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    Aux24 aux24 = new Aux24();
                    aux24.CI8();
                    HC.Range["R1"].Value = "08";
                    HC.Protect(4954);
                }
                if (st == "M09")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    Aux24 aux24 = new Aux24();
                    aux24.CJ9();
                    HC.Range["R1"].Value = "09";
                    HC.Protect(4954);
                }
                if (st == "M10")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    Aux24 aux24 = new Aux24();
                    aux24.CK10();
                    HC.Range["R1"].Value = "10";
                    HC.Protect(4954);
                }
                if (st == "M11")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    Aux24 aux24 = new Aux24();
                    aux24.CL11();
                    HC.Range["R1"].Value = "11";
                    HC.Protect(4954);
                }
                if (st == "M12")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    Aux24 aux24 = new Aux24();
                    aux24.CM12();
                    HC.Range["R1"].Value = "12";
                    HC.Protect(4954);
                }
                if (st=="M00")
                {
                    if (ws.Name != "IVAM")//validar que la hoja se igual a IVAM
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    HC.Unprotect(4954);
                    // Clears only the listed input blocks in columns B to M plus B36 and B37;
                    // formulas elsewhere, such as the DIOT columns, stay.
                    HC.Range["B5:M9,B12:M16,B19:M20,B22:M25,B27:M29,B32:M33,B36,B37"].ClearContents();
                    // "00" marks that no month is loaded.
                    HC.Range["R1"].Value = "00";
                    HC.Range["A2"].Activate();
                    // The ENTER keystroke goes to whichever window is active, which A2 activation
                    // above makes the IVAM sheet.
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                    HC.Protect(4954);
                }
            }
        }

        /// <summary>
        /// Hides the active sheet, except INICIO. The name test is a case-sensitive exact match, so
        /// only a sheet named exactly "INICIO" is kept visible.
        /// </summary>
        private void button3_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ws = Globals.ThisWorkbook.Application.ActiveSheet;
            if(ws.Name== "INICIO")
            {
                MessageBox.Show("OPCION NO DISPONIBLE EN LA HOJA DE INICIO", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Only hides the sheet; the "HOJA DE CALCULO" option in the dropdown handler makes
                // IVAM visible again.
                ws.Visible = Excel.XlSheetVisibility.xlSheetHidden;
            }
            
        }
    }
}
