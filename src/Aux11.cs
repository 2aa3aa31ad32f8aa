/*
 * Builds the FUTI worksheet, a table with three year columns. For each year the user enters
 * nominal income, fiscal result and months of application, and the sheet derives a factor from the
 * first two. The constructor binds the sheet by name, and CargaFUTI writes labels, formats,
 * formulas and protection flags in one pass.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace GALLALIX
{
    class Aux11
    {
        Excel.Worksheet h11;
        public Aux11()
        {
            h11 = Globals.ThisWorkbook.Application.Sheets["FUTI"];
        }
        #region "Carga de Datos"
        public void CargaFUTI()
        {



            h11.Range["A3"].NumberFormat = "####" ;
            h11.Range["C6:E7"].NumberFormat = "#,##0" ;
            h11.Range["C8:E8"].NumberFormat = "#0.0000";
            h11.Range["C9:E9"].NumberFormat = "#0" ;

            h11.Range["A1"].Value = "DETERMINACION DEL FACTOR DE UTILIDAD FISCAL DEL EJERCICIO";

            h11.Range["A2"].FormulaLocal = "=INICIO!B2" ;
            h11.Range["A3"].FormulaLocal = "=INICIO!C3" ;
            h11.Range["A4"].Value = "CONCEPTOS";
            h11.Range["C4"].Value = "EJER 1";
            h11.Range["D4"].Value = "EJER 2";
            h11.Range["E4"].Value = "EJER 3";
            h11.Range["A5"].Value = "EJERCICIOS";
            // The first two year columns count back from the base year in A3 (giving N-2 and N-1).
            // E5 gets no formula and is left editable.
            h11.Range["C5"].FormulaLocal = "=A3-2";
            h11.Range["D5"].FormulaLocal = "=A3-1";
            h11.Range["A6"].Value = "INGRESOS NOMINALES";
            h11.Range["A7"].Value = "RESULTADO FISCAL";
            h11.Range["A8"].Value = "FACTOR DE UTILIDAD";
            h11.Range["A9"].Value = "MESES DE APLICACION";

            h11.Range["A:E"].ColumnWidth = 14;
            h11.Range["A1,A10:E10"].Interior.Color = Excel.XlRgbColor.rgbBlack;
            h11.Range["A1"].Font.Color = Excel.XlRgbColor.rgbWhite;
            h11.Range["A4:E4"].Interior.Color = Excel.XlRgbColor.rgbLightGray;
            h11.Range["C6:E6,C7:E7,C9:E9"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h11.Range["A1:E1,A2:C2,A4:B4,A5:B5,A6:B6,A7:B7,A8:B8,A9:B9,A10:E10"].MergeCells = true;
            h11.Range["A2,A3"].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            h11.Range["A1,A4:E4,C5:E5"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            //Cuerpo ......
            h11.Range["C8"].FormulaLocal = "=TRUNCAR(SI.ERROR(C7/C6,0),4)" ;
            // The factor is fiscal result over nominal income, truncated rather than rounded to
            // four decimals: 123,456 over 1,000,000 gives 0.1234. SI.ERROR (IFERROR) turns an
            // empty or zero income into 0 instead of a division error.
            h11.Range["D8"].FormulaLocal = "=TRUNCAR(SI.ERROR(D7/D6,0),4)" ;
            h11.Range["E8"].FormulaLocal = "=TRUNCAR(SI.ERROR(E7/E6,0),4)" ;

            h11.Range["A1:E10"].Borders.LineStyle = Excel.XlLineStyle.xlDot;
            h11.Range["A1:E10"].Borders.Weight = Excel.XlBorderWeight.xlHairline;

            h11.Range["A2:C2,A3,C5:D5,C8:E8"].FormulaHidden = true;

            // Unlocks only the input cells: the third year and the income, result and months rows.
            h11.Range["E5,C6:E7,C9:E9"].Locked = false;
        }

        #endregion


    }
}
