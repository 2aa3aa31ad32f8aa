/*
 * Covers the ribbon tools that act on whichever sheet is active: filtering, laying out and
 * calculating depreciation, deleting a row or cell, hiding a sheet and the help message. Several
 * tests switch to INICIO through w.Host and expect the action to be refused there with a message,
 * leaving the sheet unchanged. Filters and calculations run on protected sheets and must leave
 * them protected.
 */
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace GALLALIX.Tests
{
    /// <summary>FILTRAR, DEPRECIACIONES (+ CALCULAR), ELIMINAR, OCULTAR CARPETA and ACERCA DE.</summary>
    public class HerramientasTests
    {
        [Fact]
        public void FiltrarHidesOtherRowsAndSelectShowsThem()
        {
            var w = new Workbook();
            w.Pick("COMPROBANTES", "CFDIR");
            w.Click("SELECCIONAR", "Yes", "file:" + Workbook.Data("pago.xml"), "OK");
            w.Click("SELECCIONAR", "Yes", "file:" + Workbook.Data("egreso.xml"), "OK");
            // G2 holds the type P, so filtering on TIPO COMP keeps row 2 and hides row 3, the E
            // credit note; SELECT shows it again.
            w.Sheet("CFDIR").Range["G2"].Select();
            w.Pick("FILTRAR", "TIPO COMP");
            Assert.False(w.Sheet("CFDIR").Range["A2"].EntireRow.Hidden);
            Assert.True(w.Sheet("CFDIR").Range["A3"].EntireRow.Hidden);
            Assert.True(w.Sheet("CFDIR").ProtectContents);
            w.Pick("FILTRAR", "SELECT");
            Assert.False(w.Sheet("CFDIR").Range["A3"].EntireRow.Hidden);

            // CFDIC has no period column; other sheets have no filter at all.
            w.Pick("COMPROBANTES", "CFDIC");
            w.Pick("FILTRAR", "PERIODO", "OK");
            w.Host.Sheet("INICIO").Activate();
            w.Pick("FILTRAR", "RFC", "OK");
            // The two refusals, on CFDIC and on INICIO, are counted over the whole dialog list,
            // not just the last message.
            Assert.Equal(2, w.Dialogs.FindAll(d => d.EndsWith("OPCION NO APLICABLE EN ESTA HOJA")).Count);
        }

        [Fact]
        public void DepreciacionesLaysOutItsSheetsAndCalcularFillsEachAsset()
        {
            var w = new Workbook();
            w.Pick("DEPRECIACIONES", "TIPOS");
            Assert.Equal("TIPO DE ACTIVO", w.Cell("TIPOAF", "A1"));
            w.Pick("DEPRECIACIONES", "TOPES");
            Assert.Equal("EJERCICIO", w.Cell("TOPEAF", "A1"));
            w.Pick("DEPRECIACIONES", "HOJA DE CALCULO");
            Assert.Equal("DEPAF", w.Active.Name);
            Assert.True(w.Sheet("DEPAF").ProtectContents);

            var depaf = w.Sheet("DEPAF");
            // Two assets sit in rows 5 and 6 with G set to N and H, and CALCULAR fills formulas
            // down to the last asset only, so R7 stays empty.
            depaf.Range["A5"].Value = "EQUIPO DE COMPUTO";
            depaf.Range["G5"].Value = "N";
            depaf.Range["A6"].Value = "AUTOMOVIL";
            depaf.Range["G6"].Value = "H";
            w.Click("CALCULAR");
            Assert.Equal("=P5+Q5", w.Formula("DEPAF", "R5"));
            Assert.Equal("=P6+Q6", w.Formula("DEPAF", "R6"));
            // Formulas are compared as text with Spanish function names. The tail of O6 and V6
            // counts MES(E6)-1 months when the year of E6 equals that of $AA$3, and 0 otherwise:
            // an E6 in June of that year gives 5.
            Assert.StartsWith("=SI(G6=\"N\"", w.Formula("DEPAF", "H6"));
            Assert.EndsWith("SI(AÑO(E6)=AÑO($AA$3),MES(E6)-1,0))", w.Formula("DEPAF", "O6"));
            Assert.EndsWith("SI(AÑO(E6)=AÑO($AA$3),MES(E6)-1,0))", w.Formula("DEPAF", "V6"));
            Assert.Null(w.Cell("DEPAF", "R7"));
            Assert.True(depaf.ProtectContents);
        }

        [Fact]
        public void EliminarFilaClearsTheRowAndIsRefusedOnInicio()
        {
            var w = new Workbook();
            w.Pick("COMPROBANTES", "CFDIE");
            w.Click("SELECCIONAR", "Yes", "file:" + Workbook.Data("emitido.xml"), "OK");
            // FILA empties the selected row across its columns, A through at least X, and keeps
            // the header row.
            w.Sheet("CFDIE").Range["C2"].Select();
            w.Pick("ELIMINAR", "FILA");
            Assert.Null(w.Cell("CFDIE", "A2"));
            Assert.Null(w.Cell("CFDIE", "X2"));
            Assert.Equal("RUTA ARCHIVO", w.Cell("CFDIE", "A1"));

            w.Host.Sheet("INICIO").Activate();
            w.Sheet("INICIO").Range["C3"].Select();
            // On INICIO, CELDA is refused and C3 keeps the text 2023 that a new Workbook holds
            // there.
            w.Pick("ELIMINAR", "CELDA", "OK");
            Assert.EndsWith("OPCION NO DISPONIBLE EN LA HOJA DE INICIO", w.Dialogs[w.Dialogs.Count - 1]);
            Assert.Equal("2023", w.Cell("INICIO", "C3"));
        }

        [Fact]
        public void OcultarCarpetaHidesTheActiveSheetButNotInicio()
        {
            var w = new Workbook();
            w.Pick("IVA MENSUAL", "HOJA DE CALCULO");
            // With IVAM active after its layout, OCULTAR CARPETA hides it; on INICIO the same
            // button is refused and INICIO stays visible.
            w.Click("OCULTAR CARPETA");
            Assert.Equal(XlSheetVisibility.xlSheetHidden, w.Sheet("IVAM").Visible);

            w.Host.Sheet("INICIO").Activate();
            w.Click("OCULTAR CARPETA", "OK");
            Assert.EndsWith("OPCION NO DISPONIBLE EN LA HOJA DE INICIO", w.Dialogs[w.Dialogs.Count - 1]);
            Assert.Equal(XlSheetVisibility.xlSheetVisible, w.Sheet("INICIO").Visible);
        }

        [Fact]
        public void ManualDeOperacionSaysWhereToAskForIt()
        {
            var w = new Workbook();
            w.Pick("ACERCA DE", "MANUAL DE OPERACION", "OK");
            // The message must match exactly, including the double space after the colon.
            Assert.Equal("AVISO DE LA APLICACION: SOLICITAR MANUAL:  info@soporte.example", w.Dialogs[0]);
        }
    }
}
