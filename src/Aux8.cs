/*
 * Writes a fixed header template onto the workbook's sheet named XMLB and formats it. The
 * constructor looks the sheet up once and keeps it in Hoja8, and CargaXMLB writes every label and
 * format through that field. The template is twelve identical blocks placed side by side, each
 * five columns wide, with four labels in row 1 and five in row 3. After the labels are written,
 * one shared style is applied to both header rows of every block, and the first column of each
 * block is set to text format.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace GALLALIX
{
    class Aux8
    {
        /// <summary>
        /// The sheet that every write in CargaXMLB goes to; it is assigned only in the constructor.
        /// </summary>
        Worksheet Hoja8;

        /// <summary>
        /// Overwrites whatever those header cells held, so calling it again simply writes the same
        /// labels and formats a second time.
        /// </summary>
        public void CargaXMLB()
        {
            //'ENVIA CARGA TIPO B AL APLICATIVO DEL SAT
            Hoja8.Range["A1"].Value = "RUTA BAL";
            Hoja8.Range["B1"].Value = "RFC EMISOR";
            Hoja8.Range["C1"].Value = "AÑO";
            Hoja8.Range["D1"].Value = "MES";
            Hoja8.Range["A3"].Value = "NUM CTA";
            Hoja8.Range["B3"].Value = "S INICIAL";
            Hoja8.Range["C3"].Value = "DEBE";
            Hoja8.Range["D3"].Value = "HABER";
            Hoja8.Range["E3"].Value = "S FINAL";
            //'ENCABEZADOS PARA SEGUNDA COL DE ARCHIVOS BALANZA
            Hoja8.Range["F1"].Value = "RUTA BAL";
            Hoja8.Range["G1"].Value = "RFC EMISOR";
            Hoja8.Range["H1"].Value = "AÑO";
            Hoja8.Range["I1"].Value = "MES";
            Hoja8.Range["F3"].Value = "NUM CTA";
            Hoja8.Range["G3"].Value = "S INICIAL";
            Hoja8.Range["H3"].Value = "DEBE";
            Hoja8.Range["I3"].Value = "HABER";
            Hoja8.Range["J3"].Value = "S FINAL";
            //'ENCABEZADOS PARA TERCERA COL DE ARCHIVOS BALANZA
            Hoja8.Range["K1"].Value = "RUTA BAL";
            Hoja8.Range["L1"].Value = "RFC EMISOR";
            Hoja8.Range["M1"].Value = "AÑO";
            Hoja8.Range["N1"].Value = "MES";
            Hoja8.Range["K3"].Value = "NUM CTA";
            Hoja8.Range["L3"].Value = "S INICIAL";
            Hoja8.Range["M3"].Value = "DEBE";
            Hoja8.Range["N3"].Value = "HABER";
            Hoja8.Range["O3"].Value = "S FINAL";
            //'ENCABEZADOS PARA CUARTA COL DE ARCHIVOS BALANZA
            Hoja8.Range["P1"].Value = "RUTA BAL";
            Hoja8.Range["Q1"].Value = "RFC EMISOR";
            Hoja8.Range["R1"].Value = "AÑO";
            Hoja8.Range["S1"].Value = "MES";
            Hoja8.Range["P3"].Value = "NUM CTA";
            Hoja8.Range["Q3"].Value = "S INICIAL";
            Hoja8.Range["R3"].Value = "DEBE";
            Hoja8.Range["S3"].Value = "HABER";
            Hoja8.Range["T3"].Value = "S FINAL";
            //'ENCABEZADOS PARA QUINTA COL DE ARCHIVOS BALANZA
            Hoja8.Range["U1"].Value = "RUTA BAL";
            Hoja8.Range["V1"].Value = "RFC EMISOR";
            Hoja8.Range["W1"].Value = "AÑO";
            Hoja8.Range["X1"].Value = "MES";
            Hoja8.Range["U3"].Value = "NUM CTA";
            Hoja8.Range["V3"].Value = "S INICIAL";
            Hoja8.Range["W3"].Value = "DEBE";
            Hoja8.Range["X3"].Value = "HABER";
            Hoja8.Range["Y3"].Value = "S FINAL";
            //'ENCABEZADOS PARA SEXTA COL DE ARCHIVOS BALANZA
            Hoja8.Range["Z1"].Value = "RUTA BAL";
            Hoja8.Range["AA1"].Value = "RFC EMISOR";
            Hoja8.Range["AB1"].Value = "AÑO";
            Hoja8.Range["AC1"].Value = "MES";
            Hoja8.Range["Z3"].Value = "NUM CTA";
            Hoja8.Range["AA3"].Value = "S INICIAL";
            Hoja8.Range["AB3"].Value = "DEBE";
            Hoja8.Range["AC3"].Value = "HABER";
            Hoja8.Range["AD3"].Value = "S FINAL";
            //'ENCABEZADOS PARA SEPTIMA COL DE ARCHIVOS BALANZA
            Hoja8.Range["AE1"].Value = "RUTA BAL";
            Hoja8.Range["AF1"].Value = "RFC EMISOR";
            Hoja8.Range["AG1"].Value = "AÑO";
            Hoja8.Range["AH1"].Value = "MES";
            Hoja8.Range["AE3"].Value = "NUM CTA";
            Hoja8.Range["AF3"].Value = "S INICIAL";
            Hoja8.Range["AG3"].Value = "DEBE";
            Hoja8.Range["AH3"].Value = "HABER";
            Hoja8.Range["AI3"].Value = "S FINAL";
            //'ENCABEZADOS PARA OCTAVA COL DE ARCHIVOS BALANZA
            Hoja8.Range["AJ1"].Value = "RUTA BAL";
            Hoja8.Range["AK1"].Value = "RFC EMISOR";
            Hoja8.Range["AL1"].Value = "AÑO";
            Hoja8.Range["AM1"].Value = "MES";
            Hoja8.Range["AJ3"].Value = "NUM CTA";
            Hoja8.Range["AK3"].Value = "S INICIAL";
            Hoja8.Range["AL3"].Value = "DEBE";
            Hoja8.Range["AM3"].Value = "HABER";
            Hoja8.Range["AN3"].Value = "S FINAL";
            //'ENCABEZADOS PARA NOVENA COL DE ARCHIVOS BALANZA
            Hoja8.Range["AO1"].Value = "RUTA BAL";
            Hoja8.Range["AP1"].Value = "RFC EMISOR";
            Hoja8.Range["AQ1"].Value = "AÑO";
            Hoja8.Range["AR1"].Value = "MES";
            Hoja8.Range["AO3"].Value = "NUM CTA";
            Hoja8.Range["AP3"].Value = "S INICIAL";
            Hoja8.Range["AQ3"].Value = "DEBE";
            Hoja8.Range["AR3"].Value = "HABER";
            Hoja8.Range["AS3"].Value = "S FINAL";
            //'ENCABEZADOS PARA DECIMA COL DE ARCHIVOS BALANZA
            Hoja8.Range["AT1"].Value = "RUTA BAL";
            Hoja8.Range["AU1"].Value = "RFC EMISOR";
            Hoja8.Range["AV1"].Value = "AÑO";
            Hoja8.Range["AW1"].Value = "MES";
            Hoja8.Range["AT3"].Value = "NUM CTA";
            Hoja8.Range["AU3"].Value = "S INICIAL";
            Hoja8.Range["AV3"].Value = "DEBE";
            Hoja8.Range["AW3"].Value = "HABER";
            Hoja8.Range["AX3"].Value = "S FINAL";
            //'ENCABEZADOS PARA ONCEAVA COL DE ARCHIVOS BALANZA
            Hoja8.Range["AY1"].Value = "RUTA BAL";
            Hoja8.Range["AZ1"].Value = "RFC EMISOR";
            Hoja8.Range["BA1"].Value = "AÑO";
            Hoja8.Range["BB1"].Value = "MES";
            Hoja8.Range["AY3"].Value = "NUM CTA";
            Hoja8.Range["AZ3"].Value = "S INICIAL";
            Hoja8.Range["BA3"].Value = "DEBE";
            Hoja8.Range["BB3"].Value = "HABER";
            Hoja8.Range["BC3"].Value = "S FINAL";
            //'ENCABEZADOS PARA DOCEAVA COL DE ARCHIVOS BALANZA
            Hoja8.Range["BD1"].Value = "RUTA BAL";
            Hoja8.Range["BE1"].Value = "RFC EMISOR";
            Hoja8.Range["BF1"].Value = "AÑO";
            Hoja8.Range["BG1"].Value = "MES";
            Hoja8.Range["BD3"].Value = "NUM CTA";
            Hoja8.Range["BE3"].Value = "S INICIAL";
            Hoja8.Range["BF3"].Value = "DEBE";
            Hoja8.Range["BG3"].Value = "HABER";
            Hoja8.Range["BH3"].Value = "S FINAL";

            //'ASIGNACION DE ENCABEZADOS
            Hoja8.Range["A1:BG1,A3:BH3"].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            Hoja8.Range["A1:BG1,A3:BH3"].Font.Size = 9;
            Hoja8.Range["A1:BG1,A3:BH3"].Interior.Color = XlRgbColor.rgbLightGray;
            Hoja8.Range["A1:BG1,A3:BH3"].Font.Color = XlRgbColor.rgbBlack;
            // Setting the style on the Borders collection gives the cells of both header rows
            // dotted hairline borders in one step.
            Borders border = Hoja8.Range["A1:BG1,A3:BH3"].Borders;
            border.LineStyle = XlLineStyle.xlDot;
            border.Weight = XlBorderWeight.xlHairline;

            //' A:A,F:F,K:K,P:P,U:U,Z:Z,AE:AE,AJ:AJ,AO:AO,AT:AT,AY:AY,BD:BD'HOJA1-8
            Hoja8.Range["A:A,F:F,K:K,P:P,U:U,Z:Z,AE:AE,AJ:AJ,AO:AO,AT:AT,AY:AY,BD:BD"].NumberFormat = "@";//'TEXTO
            // Covers all 60 columns that the twelve blocks use, from A (column 1) through BH
            // (column 60).
            Hoja8.Range["A:BH"].ColumnWidth = 14;
        }

        public Aux8()
        {
            // The sheet is found by name when the object is built, so a workbook without a sheet
            // named XMLB fails here rather than inside CargaXMLB.
            Hoja8 = Globals.ThisWorkbook.Application.Sheets["XMLB"];
        }
    }
}
