/*
 * Ribbon handlers for the workbook's asset and receipt sheets. One button fills columns H through
 * AD of the DEPAF sheet with formulas for every asset row, each reading earlier columns of its own
 * row and lookup tables on TOPEAF, TIPOAF and INPC. Two drop-downs act on the selected label: one
 * loads RCONTA and ISRA once the exercise cell on INICIO is set, the other shows and loads one of
 * the CFDIE, CFDIR, CFDIC or CFDIN sheets or opens the XML file named in the active cell. Handlers
 * that write to a sheet unprotect it first and protect it again with the same password afterwards.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Writes the DEPAF calculation formulas from row 5 down to the row just below the last
        /// filled cell of column A, then clears that extra row.
        /// </summary>
        private void button2_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Excel.Worksheet ws = (Excel.Worksheet)Globals.ThisWorkbook.Application.ActiveSheet;
            // The DEPAF sheet is looked up before the name check, so the workbook must contain it
            // even when the handler is run from another sheet.
            Excel.Worksheet WSDEPAF = (Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["DEPAF"];
            string nombrehoja = ws.Name;
            // Row from which the search for the last filled cell in column A starts upward.
            int tope = Variables.Activos.TopeActivos;

            if (nombrehoja != "DEPAF")
            {
                System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Excel.Range ultima;
                // End(xlUp) returns the last filled cell at or above row tope; with data in A5:A12
                // it returns A12.
                ultima = ws.get_Range("A" + tope.ToString()).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlUp);
                // Selection only works on the active sheet; after the name check the active sheet
                // is DEPAF, so ActiveCell read through WSDEPAF is the cell selected here.
                ultima[2, System.Type.Missing].Select();
                // One row below the last filled cell: A12 as last entry gives ultimo 13, so the
                // ranges below cover rows 5 to 13.
                int ultimo = WSDEPAF.Application.ActiveCell.Row;
                Excel.Range rango = WSDEPAF.get_Range("A5:A" + ultimo.ToString());
                // COMPROBACION
                if (ultimo == 5)
                {
                    // With nothing filled in column A below row 4, the search stops at row 4 or
                    // above and ultimo is 5.
                    System.Windows.Forms.MessageBox.Show("NO HAY ACTIVOS PARA CALCULAR");
                }
                else
                {
                    WSDEPAF.Unprotect(4954);
                    foreach (Excel.Range item in rango)
                    {
                        // Assigning a formula to a whole column range adjusts its relative
                        // references per row, so G5 becomes G6 in row 6 while $A$3 stays fixed.
                        // FormulaLocal reads the Spanish function names and comma separators in
                        // the user's language settings.
                        WSDEPAF.get_Range("H5:H" + ultimo.ToString()).FormulaLocal = "=SI(G5=\"N\",BUSCARX(ENTERO($A$3),TOPEAF!$A$2:$A$19,TOPEAF!$B$2:$B$19,0,0),SI(G5=\"H\",BUSCARX(ENTERO($A$3),TOPEAF!$A$2:$A$19,TOPEAF!$C$2:$C$19,0,0),0))";
                        WSDEPAF.get_Range("I5:I" + ultimo.ToString()).FormulaLocal = "=BUSCARX(B5,TIPOAF!$A$2:$A$16,TIPOAF!$B$2:$B$16,0,0)";
                        // J and K divide the table value by 100, so a table entry of 10 becomes a
                        // rate of 0.10.
                        WSDEPAF.get_Range("J5:J" + ultimo.ToString()).FormulaLocal = "=BUSCARX(I5,TIPOAF!$B$2:$B$16,TIPOAF!$C$2:$C$16,0,0)/100";
                        WSDEPAF.get_Range("K5:K" + ultimo.ToString()).FormulaLocal = "=BUSCARX(I5,TIPOAF!$B$2:$B$16,TIPOAF!$D$2:$D$16,0,0)/100";
                        // Monthly amount of the rate: F5 = 12000 and J5 = 0.10 give 100.
                        WSDEPAF.get_Range("L5:L" + ultimo.ToString()).FormulaLocal = "=F5*(J5/12)";
                        // Months at that rate: J5 = 0.10 gives 120; J5 = 0 raises a division error
                        // that becomes 0.
                        WSDEPAF.get_Range("M5:M" + ultimo.ToString()).FormulaLocal = "=SI.ERROR((1/J5) * 12,0)";
                        // Months from D5 to Z3 plus one, capped at M5: 30 whole months give 31,
                        // while 130 months with M5 = 120 give 120.
                        WSDEPAF.get_Range("N5:N" + ultimo.ToString()).FormulaLocal = "=SI(SI.ERROR(SIFECHA(D5,$Z$3,\"M\"),0)>M5,M5,SI.ERROR(SIFECHA(D5,$Z$3,\"M\")+1,0))";
                        // With E5 = 0, a remainder M5−N5 above 12 gives 12 when D5's year is
                        // before AA3's year, else whole 30-day periods from D5 to AA3; a smaller
                        // remainder is used as is. With E5 set in AA3's year, a May date gives 4;
                        // in any other year it gives 0.
                        WSDEPAF.get_Range("O5:O" + ultimo.ToString()).FormulaLocal = "=SI(E5=0,SI((M5-N5)>12,SI(AÑO(D5)<AÑO($AA$3),12,ENTERO(($AA$3-D5)/30)),M5-N5),SI(AÑO(E5)=AÑO($AA$3),MES(E5)-1,0))";
                        WSDEPAF.get_Range("P5:P" + ultimo.ToString()).FormulaLocal = "=L5*N5";
                        WSDEPAF.get_Range("Q5:Q" + ultimo.ToString()).FormulaLocal = "=L5*O5";
                        WSDEPAF.get_Range("R5:R" + ultimo.ToString()).FormulaLocal = "=P5+Q5";
                        // Columns S to V repeat the L to O calculations using the rate in K
                        // instead of J.
                        WSDEPAF.get_Range("S5:S" + ultimo.ToString()).FormulaLocal = "=F5*(K5/12)";
                        WSDEPAF.get_Range("T5:T" + ultimo.ToString()).FormulaLocal = "=SI.ERROR((1/K5) * 12,0)";
                        WSDEPAF.get_Range("U5:U" + ultimo.ToString()).FormulaLocal = "=SI.ERROR(SI(SIFECHA(D5,$Z$3,\"M\")>T5,T5,SIFECHA(D5,$Z$3,\"M\")+1),0)";
                        WSDEPAF.get_Range("V5:V" + ultimo.ToString()).FormulaLocal = "=SI(E5=0,SI((T5-U5)>12,SI(AÑO(D5)<AÑO($AA$3),12,ENTERO(($AA$3-D5)/30)),T5-U5),SI(AÑO(E5)=AÑO($AA$3),MES(E5)-1,0))";
                        // For G5 equal to N or H, S5*U5 is capped at H5: S5 = 50 and U5 = 31 give
                        // 1550, so H5 = 1000 is used.
                        WSDEPAF.get_Range("W5:W" + ultimo.ToString()).FormulaLocal = "=SI(O(G5=\"N\",G5=\"H\"),SI((S5*U5)-H5<0,S5*U5,H5),S5*U5)";
                        // For N or H rows, when W5 plus S5*V5 exceeds H5 only the rest up to H5 is
                        // taken: W5 = 800, S5*V5 = 600 and H5 = 1000 give 200.
                        WSDEPAF.get_Range("X5:X" + ultimo.ToString()).FormulaLocal = "=SI(O(G5=\"N\",G5=\"H\"),SI(W5+(S5*V5)>H5,SI(W5+(S5*V5)>H5,H5-W5,H5),S5*V5),S5*V5)";
                        WSDEPAF.get_Range("Y5:Y" + ultimo.ToString()).FormulaLocal = "=W5+X5";
                        // Half of V5 rounded down, with 6 once V5 exceeds 12: V5 = 9 gives 4.
                        WSDEPAF.get_Range("AB5:AB" + ultimo.ToString()).FormulaLocal = "=ENTERO(SI(V5>12,6,V5/2))";
                        // Ratio of the INPC value for AA3's year in column AB5+1 to the value for
                        // C5's year and month; the table's first column holds the year, hence the
                        // +1 offsets. Errors, X5 = 0 and ratios under 1 all give 1.
                        WSDEPAF.get_Range("AC5:AC" + ultimo.ToString()).FormulaLocal = "=SI(SI.ERROR(SI(X5=0,0,BUSCARV(AÑO($AA$3),INPC!$A$2:$M$60,AB5+1,FALSO)/BUSCARV(AÑO(C5),INPC!$A$2:$M$60,MES(C5)+1,FALSO)),0)<1,1,SI.ERROR(SI(X5=0,0,BUSCARV(AÑO($AA$3),INPC!$A$2:$M$60,AB5+1,FALSO)/BUSCARV(AÑO(C5),INPC!$A$2:$M$60,MES(C5)+1,FALSO)),0))";
                        WSDEPAF.get_Range("AD5:AD" + ultimo.ToString()).FormulaLocal = "=X5*AC5";
                    }
                    // The column ranges also filled the blank row below the data; ActiveCell is
                    // still the cell selected above, so this clears that row.
                    WSDEPAF.Application.ActiveCell.EntireRow.ClearContents();
                    WSDEPAF.Protect(4954);
                }
            }
        }

        /// <summary>
        /// Label SELECT moves to A2 of the active sheet; any other label requires the exercise in
        /// INICIO C3, and only HOJA DE CALCULO then loads RCONTA and ISRA.
        /// </summary>
        private void dropDown4_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ws = (Excel.Worksheet)Globals.ThisWorkbook.Application.ActiveSheet;
            Excel.Worksheet WSINICIOPRO = (Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["INICIO"];
            Excel.Worksheet WSRCONTA = (Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RCONTA"];
            string where = dropDown4.SelectedItem.Label;
            //select
            if (where == "SELECT")
            {
                ws.Unprotect(4954);
                ws.Range["A2"].Activate();
                ws.Protect(4954);
            }
            else
            {
                if (WSINICIOPRO.Range["C3"].Value == null)
                {
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    WSINICIOPRO.Activate();
                }
                else
                {
                    if (where == "HOJA DE CALCULO")//MOSTRAR CARGA DE INFO CONTADOR
                    {
                        WSRCONTA.Unprotect(4954);
                        WSRCONTA.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                        WSRCONTA.Activate();
                        // RCONTA is shown and active before its load runs and stays unprotected
                        // until ISRA has been loaded and protected.
                        Aux10 aux = new Aux10();
                        aux.CargaRCONTA();
                        Excel.Worksheet WSISRA = (Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["ISRA"];
                        WSISRA.Unprotect(4954);
                        Aux20 auxx = new Aux20();
                        auxx.CargaISRA();
                        WSISRA.Protect(4954);
                        WSRCONTA.Range["A6"].Activate();
                        WSRCONTA.Protect(4954);
                    }
                }
            }
        }

        /// <summary>
        /// Label SELECT removes filters from the active sheet; each CFDI label shows its sheet and
        /// runs its loader; VER XML opens the file named in the active cell.
        /// </summary>
        private void dropDown1_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ws = (Excel.Worksheet)Globals.ThisWorkbook.Application.ActiveSheet;
            Excel.Worksheet WSINICIOPRO = (Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["INICIO"];
            string where = dropDown1.SelectedItem.Label;
            //quitar todos los filtros
            if (where == "SELECT")
            {
                ws.Unprotect(4954);
                // Turning AutoFilterMode off removes the filter arrows and shows every row hidden
                // by a filter.
                ws.AutoFilterMode = false;
                ws.Protect(4954);
            }
            else
            {
                if (where == "CFDIE")
                {
                    Excel.Worksheet WSCFDIE = (Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["CFDIE"];
                    // Screen updates stay off while the sheet is loaded and formatted and are
                    // turned back on at the end of the block.
                    WSCFDIE.Application.ScreenUpdating = false;//QUITAMOS PANTALLA
                    WSCFDIE.Unprotect(4954);
                    WSCFDIE.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    WSCFDIE.Activate();
                    //cargamos la informacion en la hoja de trabajo seleccionada
                    Aux2 aux = new Aux2();
                    aux.CargaCFDIE();
                    //ordenamos en la hoja
                    WSCFDIE.Range["A1"].Activate();
                    WSCFDIE.Rows.Application.ActiveWindow.SplitRow = 1;
                    WSCFDIE.Rows.Application.ActiveWindow.FreezePanes = true;
                    WSCFDIE.Range["A2"].Activate();
                    WSCFDIE.Protect(4954);
                    WSCFDIE.Application.ScreenUpdating = true;
                }

                if (where == "CFDIR")
                {
                    Excel.Worksheet WSCFDIR = (Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["CFDIR"];
                    WSCFDIR.Application.ScreenUpdating = false;//QUITAMOS PANTALLA
                    WSCFDIR.Unprotect(4954);
                    WSCFDIR.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    WSCFDIR.Activate();
                    //cargamos la informacion en la hoja de trabajo seleccionada
                    Aux3 aux = new Aux3();
                    aux.CargaCFDIR();
                    //ordenamos en la hoja
                    WSCFDIR.Range["A1"].Activate();
                    // Each CFDI block uses the same order: unprotect, show, activate, load, freeze
                    // row 1, move to A2, protect.
                    WSCFDIR.Rows.Application.ActiveWindow.SplitRow = 1;
                    WSCFDIR.Rows.Application.ActiveWindow.FreezePanes = true;
                    WSCFDIR.Range["A2"].Activate();
                    WSCFDIR.Protect(4954);
                    WSCFDIR.Application.ScreenUpdating = true;
                }

                if (where == "CFDIC")
                {
                    Excel.Worksheet WSCFDIC = (Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["CFDIC"];
                    WSCFDIC.Application.ScreenUpdating = false;//QUITAMOS PANTALLA
                    WSCFDIC.Unprotect(4954);
                    WSCFDIC.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    WSCFDIC.Activate();
                    //cargamos la informacion en la hoja de trabajo seleccionada
                    Aux4 aux = new Aux4();
                    aux.CargaCFDIC();
                    //ordenamos en la hoja
                    WSCFDIC.Range["A1"].Activate();
                    WSCFDIC.Rows.Application.ActiveWindow.SplitRow = 1;
                    WSCFDIC.Rows.Application.ActiveWindow.FreezePanes = true;
                    WSCFDIC.Range["A2"].Activate();
                    WSCFDIC.Protect(4954);
                    WSCFDIC.Application.ScreenUpdating = true;
                }

                if (where == "CFDIN")
                {
                    Excel.Worksheet WSCFDIN = (Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["CFDIN"];
                    WSCFDIN.Application.ScreenUpdating = false;//QUITAMOS PANTALLA
                    WSCFDIN.Unprotect(4954);
                    WSCFDIN.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    WSCFDIN.Activate();
                    //cargamos la informacion en la hoja de trabajo seleccionada
                    Aux5 aux = new Aux5();
                    aux.CargaCFDIN();
                    //ordenamos en la hoja
                    WSCFDIN.Range["A1"].Activate();
                    WSCFDIN.Rows.Application.ActiveWindow.SplitRow = 1;
                    WSCFDIN.Rows.Application.ActiveWindow.FreezePanes = true;
                    WSCFDIN.Range["A2"].Activate();
                    WSCFDIN.Protect(4954);
                    WSCFDIN.Application.ScreenUpdating = true;
                }

                if (where == "VER XML")
                {
                    string wss;
                    wss = ws.Name;
                    // Only the four CFDI sheets hold XML paths, so any other active sheet gets a
                    // warning instead.
                    if (wss == "CFDIE" || wss == "CFDIR" || wss == "CFDIC" || wss == "CFDIN")
                    {
                        string ruta;
                        // The active cell is expected to hold a file path. A number or date in it
                        // is read as its text, which is then reported as not found.
                        ruta = System.Convert.ToString(ws.Application.ActiveCell.Value);
                        try
                        {
                            // An empty cell yields an empty string, on which GetFullPath throws;
                            // the catch below then shows the message.
                            string archivo = System.IO.Path.GetFullPath(ruta);
                            // The extension comparison ignores case, so .XML is accepted as well;
                            // a missing file is routed to the same message as a bad path.
                            if (!string.Equals(System.IO.Path.GetExtension(archivo), ".xml", System.StringComparison.OrdinalIgnoreCase) || !System.IO.File.Exists(archivo))
                            {
                                throw new System.IO.FileNotFoundException();
                            }
                            // Starting a file path opens the file in the program associated with
                            // its type.
                            Process.Start(archivo);
                        }
                        catch
                        {
                            // Any exception from the path checks or the start lands here and ends
                            // the handler after the warning.
                            System.Windows.Forms.MessageBox.Show("NO SE LOCALIZO EL ARCHIVO XML EN LA RUTA SELECCIONADA DE LA COLUMNA << A >> ", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
    }
}
