/*
 * Builds the layout of the DEPAF worksheet as an asset depreciation schedule. The constructor
 * reads the last data row into activos and fetches the sheet into h14. CargaDEPAF then writes
 * number formats, headings, row-3 total formulas, colors, borders and cell protection flags onto
 * that sheet. Data rows run from row 5 down to the row held in activos, so every range ending in
 * activos grows or shrinks with it.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using Office = Microsoft.Office.Core;
using System.Windows.Forms;
namespace GALLALIX
{
    class Aux14
    {
        /// <summary>
        /// Last row of the data area, used as the end of every per-asset range string.
        /// </summary>
        int activos;
        /// <summary>
        /// Target sheet, looked up by name in the constructor and written to by CargaDEPAF.
        /// </summary>
        Excel.Worksheet h14;
        /*REGIMEN GENERAL PARA DETERMINAR DEPRECIACIÓN FISCAL
         https://www.sat.gob.mx/informacion_fiscal/normatividad/Paginas/ifnd_2017/rglisrcap3.aspx
        */
        public void CargaDEPAF()
        {

            // Formatos de cada celda si es necesario
            h14.Range["A3"].NumberFormat = "####";//uaf
            // Percent format for the accounting and fiscal rate columns.
            h14.Range["J:J,K:K"].NumberFormat = "##%";//ptacont porctatafiscal
            h14.Range["F:F,L:L,P:S,W:Y,AD:AD,Y3:AO3"].NumberFormat = "#,##0.00";//moi,dep total
            // Runs after the line above, so W:Y and AD end up with this whole-number format
            // instead of two decimals.
            h14.Range["H:H,W:Y,AD:AD"].NumberFormat = "#,##0";
            h14.Range["AC:AC"].NumberFormat = "#.0000";
            // Date format for the acquisition, use and disposal dates in rows 5 to activos, plus
            // the two year-end cells; string.Format with no arguments returns the pattern
            // unchanged.
            h14.Range["AA3,Z3,C5:E" + activos.ToString()].NumberFormat = string.Format("dd/MM/yyyy");
            // Hides the helper columns, including Z:AA, whose year-end formulas are still computed
            // while hidden.
            h14.Range["L:O,I:I,S:V,Z:AA"].Columns.Hidden = true;
            h14.Range["C3:E3,G1,G3,A4:AO4,P2,AC2"].Font.Size = 8;

            //LLENADO DE ENCABEZADOS
            h14.Range["A1"].Value = "CEDULA DE INTEGRACION DE ACTIVOS (DEPRECIACION / AMORTIZACION)";
            // The title cells copy from the INICIO sheet; A3 gets a "####" format and the formulas
            // in Z3 and AA3 read it as a year.
            h14.Range["A2"].FormulaLocal = "=INICIO!$B$2";
            h14.Range["AA2"].Value = "EJER CALC";
            h14.Range["Z2"].Value = "EJER ANT";
            h14.Range["A3"].FormulaLocal = "=INICIO!$C$3";

            h14.Range["C3"].Value = "DD/MM/AAAA";
            h14.Range["D3"].Value = "DD/MM/AAAA";
            h14.Range["E3"].Value = "SUMA >>";


            // FormulaLocal parses function names in the user's Excel language, so these Spanish
            // names only work under a Spanish locale. If A3 holds year Y, AA3 shows December 31 of
            // Y and Z3 shows December 31 of Y minus 1; any error, such as a non-numeric A3, shows
            // "-" instead.
            h14.Range["AA3"].FormulaLocal = "=SI.ERROR(FECHA($A$3,12,31),\"-\")";
            h14.Range["Z3"].FormulaLocal = "=SI.ERROR(FECHA($A$3-1,12,31),\"-\")";

            h14.Range["A4"].Value = "DESCRIPCION";
            h14.Range["B4"].Value = "TIPO";
            h14.Range["C4"].Value = "F ADQUISICION";
            h14.Range["D4"].Value = "F UTILIZACION";
            h14.Range["E4"].Value = "FECHA BAJA";
            h14.Range["F4"].Value = "MOI";
            h14.Range["G3"].Value = "TDEDUCCION";
            h14.Range["G4"].Value = "(N/H)";
            h14.Range["H4"].Value = "TMONTO";
            h14.Range["I4"].Value = "IDTIPO";
            h14.Range["J4"].Value = "TASACONT";
            h14.Range["K4"].Value = "TASAFIS";
            h14.Range["L4"].Value = "$DEP CMENS";
            h14.Range["M4"].Value = "#T CMES";
            h14.Range["N4"].Value = "#Y CMES";
            h14.Range["O4"].Value = "#X CMES";
            h14.Range["P4"].Value = "$DEPC ANTERIOR";
            h14.Range["Q4"].Value = "$DEPC EJERCICIO";
            h14.Range["R4"].Value = "$DEPC ACUMULADA";
            h14.Range["S4"].Value = "$DEP FMENS";
            h14.Range["T4"].Value = "#T FMES";
            h14.Range["U4"].Value = "#Y FMES";
            h14.Range["V4"].Value = "#X FMES";
            h14.Range["W4"].Value = "$DEPF ANTERIOR";
            h14.Range["X4"].Value = "$DEPF EJERCICIO";
            h14.Range["Y4"].Value = "$DEPF ACUMULADA";
            h14.Range["Z4"].Value = "";
            h14.Range["AA4"].Value = "";
            h14.Range["AB4"].Value = "1/2 EJER";
            h14.Range["AC4"].Value = "FACTOR INPC";
            h14.Range["AD4"].Value = "$ DEPF ACTUALIZADA";
            h14.Range["AH4"].Value = "";
            h14.Range["AI4"].Value = "";
            h14.Range["AJ4"].Value = "";
            h14.Range["AK4"].Value = "";
            h14.Range["AL4"].Value = "";
            h14.Range["AM4"].Value = "";
            h14.Range["AN4"].Value = "";
            h14.Range["AO4"].Value = "";

            // Labels for the adjustment cells; Q2 and AD2 beside them are colored green and later
            // left unlocked for entry.
            h14.Range["P2"].Value = "AJUSTEXDECL";
            h14.Range["AC2"].Value = "AJUSTEXDECL";

            //FORMULAS COLUMNAS
            h14.Range["F3"].FormulaLocal = "=Suma(F5:F" + activos.ToString() + ")";
            // Each total sums rows 5 through activos; with activos at 120, the text becomes
            // "=Suma(P5:P120)".
            h14.Range["P3"].FormulaLocal = "=Suma(P5:P" + activos.ToString() + ")";
            h14.Range["Q3"].FormulaLocal = "=Suma(Q5:Q" + activos.ToString() + ")";
            h14.Range["R3"].FormulaLocal = "=Suma(R5:R" + activos.ToString() + ")";
            h14.Range["W3"].FormulaLocal = "=Suma(W5:W" + activos.ToString() + ")";
            h14.Range["X3"].FormulaLocal = "=Suma(X5:X" + activos.ToString() + ")";
            h14.Range["Y3"].FormulaLocal = "=Suma(Y5:Y" + activos.ToString() + ")";
            h14.Range["AD3"].FormulaLocal = "=Suma(AD5:AD" + activos.ToString() + ")";


            //COLORES
            h14.Range["A1"].Interior.Color = Excel.XlRgbColor.rgbBlack;
            h14.Range["A1"].Font.Color = Excel.XlRgbColor.rgbWhite;
            h14.Range["H4:AD4"].Interior.Color = Excel.XlRgbColor.rgbGray;
            h14.Range["H4:AD4"].Font.Color = Excel.XlRgbColor.rgbWhite;
            h14.Range["P2,AC2"].Interior.Color = Excel.XlRgbColor.rgbLightYellow;
            h14.Range["C3:AD3"].Interior.Color = Excel.XlRgbColor.rgbLightGoldenrodYellow;
            h14.Range["A4:G4,Q2,AD2"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;


            //FORMATO DE TEXTO
            h14.Range["A1:G1,AE2:AF2,AM2:AN2"].MergeCells = true;
            h14.Range["A1,P2,AC2,A4:AD4,C3,D3,Z2,G:G,AM:AM"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            h14.Range["AE2:AF2,AC2:AN2"].VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
            h14.Range["A2,A3"].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            h14.Range["E3"].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            h14.Range["A:B"].ColumnWidth = 24;
            h14.Range["F:F,H:H,P:R,W:Y,AC:AD"].ColumnWidth = 14;


            //BORDES
            Excel.Range BordesA1 = h14.Range["A1:AD" + activos.ToString()];
            var bordesinterior = BordesA1.Borders;
            bordesinterior.LineStyle = Excel.XlLineStyle.xlDot;
            bordesinterior.Weight = Excel.XlBorderWeight.xlHairline;


            //PROTECCION DE CELDAS
            h14.Range["A2,A3,F3,P3:AD3,H5:AD" + activos.ToString()].FormulaHidden = true;
            // Leaves the input columns A to G of the data rows and the two adjustment cells
            // editable.
            h14.Range["A5:G" + activos.ToString() + ",Q2,AD2"].Locked = false;


        }
        public Aux14()
        {
            // Must be set here, before CargaDEPAF builds its range strings from it.
            activos = Variables.Activos.TopeActivos;
            // The sheet is looked up by name, so a workbook without a DEPAF sheet fails here
            // rather than inside CargaDEPAF.
            h14 = Globals.ThisWorkbook.Application.Sheets["DEPAF"];
        }
    }
}
