/*
 * Three ribbon dropdown handlers act on the active sheet by the label of the chosen item: FILTRAR
 * applies or clears an AutoFilter, DEPRECIACIONES reveals and fills one of three asset sheets, and
 * ELIMINAR clears contents. In each, SELECT is a reset, unknown labels return without effect, and
 * every change is made between Unprotect and Protect with the same password.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    public partial class Ribbon1
    {
        /// <summary>
        /// FILTRAR: on a CFDI sheet, shows only the rows whose column for the chosen item holds
        /// the active cell's value; SELECT shows every row again.
        /// </summary>
        private void dropDown3_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ws = Globals.ThisWorkbook.Application.ActiveSheet;
            string where = dropDown3.SelectedItem.Label;
            // Turning AutoFilterMode off drops the filter and shows every hidden row.
            if (where == "SELECT")
            {
                ws.Unprotect(4954);
                ws.AutoFilterMode = false;
                ws.Protect(4954);
                return;
            }
            if (where != "MONEDA" && where != "PERIODO" && where != "TIPO COMP" && where != "RFC")
                return;

            string columna = null;
            // The columns follow the row layouts of Aux_cfdi: on CFDIE, CFDIR and CFDIC, E is the
            // RFC, G the type and H the currency, with L the payment month on the first two; on
            // CFDIN, E is the issue month, G the type and H the receptor RFC.
            if (ws.Name == "CFDIE" || ws.Name == "CFDIR" || ws.Name == "CFDIC")
            {
                if (where == "MONEDA") columna = "H:H";
                if (where == "TIPO COMP") columna = "G:G";
                if (where == "RFC") columna = "E:E";
                // CFDIC has no payment period column.
                if (where == "PERIODO" && ws.Name != "CFDIC") columna = "L:L";
            }
            if (ws.Name == "CFDIN")
            {
                if (where == "TIPO COMP") columna = "G:G";
                if (where == "RFC") columna = "H:H";
                if (where == "PERIODO") columna = "E:E";
            }
            // MONEDA on CFDIN, PERIODO on CFDIC and every item on any other sheet reach here.
            if (columna == null)
            {
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An active cell holding USD gives the criterion "=USD"; an empty one gives a null
            // that Convert.ToString turns into an empty string.
            string valor = Convert.ToString(Globals.ThisWorkbook.Application.ActiveCell.Value);
            ws.Unprotect(4954);
            // Field 1 is the only column of the range chosen above.
            ws.Range[columna].AutoFilter(1, "=" + valor, Excel.XlAutoFilterOperator.xlAnd);
            ws.Protect(4954);
        }

        /// <summary>
        /// DEPRECIACIONES: lays out the asset sheet (DEPAF), the asset types (TIPOAF) or the
        /// deduction limits (TOPEAF) that button2 "CALCULAR" reads.
        /// </summary>
        private void dropDown8_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ws = Globals.ThisWorkbook.Application.ActiveSheet;
            Excel.Worksheet WSINICIOPRO = Globals.ThisWorkbook.Application.Sheets["INICIO"];
            string where = dropDown8.SelectedItem.Label;

            // SELECT needs no value in INICIO!C3; it only moves to A5.
            if (where == "SELECT")
            {
                ws.Unprotect(4954);
                ws.Range["A5"].Activate();
                ws.Protect(4954);
            }
            else if (WSINICIOPRO.Range["C3"].Value == null)
            {
                // Every other item needs a value in C3 of INICIO; without one the user is sent to
                // INICIO.
                MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                WSINICIOPRO.Activate();
            }
            else
            {
                // Each branch unprotects the target sheet, makes it visible and active, and only
                // then runs its loader, so the loader works on an unprotected active sheet; A1 is
                // selected before protecting again.
                if (where == "HOJA DE CALCULO")
                {
                    Excel.Worksheet WSDEPAF = Globals.ThisWorkbook.Application.Sheets["DEPAF"];
                    WSDEPAF.Unprotect(4954);
                    WSDEPAF.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    WSDEPAF.Activate();
                    Aux14 aux = new Aux14();
                    aux.CargaDEPAF();
                    WSDEPAF.Range["A1"].Activate();
                    WSDEPAF.Protect(4954);
                }
                if (where == "TIPOS")
                {
                    Excel.Worksheet WSTIPOAF = Globals.ThisWorkbook.Application.Sheets["TIPOAF"];
                    WSTIPOAF.Unprotect(4954);
                    WSTIPOAF.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    WSTIPOAF.Activate();
                    Aux15 aux = new Aux15();
                    aux.CargaTIPOAF();
                    WSTIPOAF.Range["A1"].Activate();
                    WSTIPOAF.Protect(4954);
                }
                if (where == "TOPES")
                {
                    Excel.Worksheet WSTOPEAF = Globals.ThisWorkbook.Application.Sheets["TOPEAF"];
                    WSTOPEAF.Unprotect(4954);
                    WSTOPEAF.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    WSTOPEAF.Activate();
                    Aux16 aux = new Aux16();
                    aux.CargaTOPEAF();
                    WSTOPEAF.Range["A1"].Activate();
                    WSTOPEAF.Protect(4954);
                }
            }
        }

        /// <summary>
        /// ELIMINAR: clears the contents of the active cell, its row, the selected range or the
        /// whole active sheet; INICIO is refused.
        /// </summary>
        private void dropDown13_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ws = Globals.ThisWorkbook.Application.ActiveSheet;
            string where = dropDown13.SelectedItem.Label;
            if (where == "SELECT")
            {
                ws.Unprotect(4954);
                ws.Range["A1"].Activate();
                ws.Protect(4954);
                return;
            }
            // Any other label returns without touching the sheet.
            if (where != "CELDA" && where != "FILA" && where != "RANGO" && where != "HOJA")
                return;
            if (ws.Name == "INICIO")
            {
                MessageBox.Show("OPCION NO DISPONIBLE EN LA HOJA DE INICIO", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ws.Unprotect(4954);
            // ClearContents empties values and formulas but leaves formats; RANGO uses whatever
            // the current selection is.
            if (where == "CELDA") ws.Application.ActiveCell.ClearContents();
            if (where == "FILA") ws.Application.ActiveCell.EntireRow.ClearContents();
            if (where == "RANGO") ws.Application.Selection.ClearContents();
            // On a CFDI sheet this also clears the last-row cell in row 1; Carga recomputes the
            // last row from column A, so a later load starts again at row 2.
            if (where == "HOJA") ws.Cells.ClearContents();
            ws.Protect(4954);
        }
    }
}
