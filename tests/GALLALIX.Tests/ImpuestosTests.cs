/*
 * Checks the tax worksheets that the ribbon lays out and the formulas it writes there, mostly
 * compared as formula text with Spanish Excel function names. Month buttons write
 * SUMAR.SI.CONJUNTO sums over CFDIE or CFDIR rows whose month column L matches, and P00 clears
 * them. Other tests check that one job can refill a sheet left protected by another. IMPRIMIR
 * writes to the Printer set on the host only when confirmed.
 */
using System.IO;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace GALLALIX.Tests
{
    /// <summary>ISR PROVISIONAL, ISR DEL EJERCICIO, EDO DE RES, IVA MENSUAL, FACTORES, DECLARACIONES and IMPRIMIR.</summary>
    public class ImpuestosTests
    {
        [Fact]
        public void IsrMonthWithholdingsFilterOnThePaymentMonth()
        {
            var w = new Workbook();
            w.Pick("ISR PROVISIONAL", "HOJA DE CALCULO");
            Assert.Equal("ISRM", w.Active.Name);
            // P01 writes month 1 into column B and P12 writes month 12 into column M, one column
            // per month; with no CFDIE rows the ranges still end at row 2.
            w.Pick("ISR PROVISIONAL", "P01");
            Assert.Equal("=SUMAR.SI.CONJUNTO(CFDIE!$S$2:$S2,CFDIE!$L$2:$L2,1)", w.Formula("ISRM", "B19"));
            w.Pick("ISR PROVISIONAL", "P12");
            Assert.EndsWith(",CFDIE!$L$2:$L2,12)", w.Formula("ISRM", "M19"));
            w.Pick("ISR PROVISIONAL", "P00");
            Assert.Null(w.Cell("ISRM", "B19"));
        }

        [Fact]
        public void SheetsLeftProtectedByOneJobCanBeRefilledByAnother()
        {
            var w = new Workbook();
            // ISRA stays protected while later jobs lay out other sheets, and DECLARACIONES
            // MENSUAL run twice must refill the DYP sheet it already protected.
            w.Pick("ISR DEL EJERCICIO", "CALCULO ANUAL");
            Assert.True(w.Sheet("ISRA").ProtectContents);
            w.Pick("EDO DE RES", "HOJA DE CALCULO");
            Assert.Equal("RESULTADO CONTABLE DEL EJERCICIO", w.Cell("RCONTA", "A1"));
            Assert.True(w.Sheet("ISRA").ProtectContents);

            w.Pick("FACTORES", "INPC");
            w.Pick("FACTORES", "INFLACION");
            Assert.Equal("CALCULO DEL FACTOR INFLACIONARIO DEL EJERCICIO", w.Cell("FINF", "A1"));
            Assert.True(w.Sheet("INPC").ProtectContents);

            w.Pick("DECLARACIONES", "MENSUAL");
            w.Pick("DECLARACIONES", "MENSUAL");
            Assert.Equal("DYP", w.Active.Name);
            Assert.True(w.Sheet("DYP").ProtectContents);
        }

        [Fact]
        public void DiotReachesTheLastSupplier()
        {
            var w = new Workbook();
            w.Pick("IVA MENSUAL", "HOJA DE CALCULO");
            // RFCs in P4 and P5: DIOT must write a formula for P5, the last one, and none for the
            // empty row 6.
            w.Sheet("IVAM").Range["P4"].Value = "PRO840101XY1";
            w.Sheet("IVAM").Range["P5"].Value = "BEBJ800101AB1";
            w.Pick("IVA MENSUAL", "M03");
            // M03 stores the month in R1 as the two-digit text 03.
            Assert.Equal("03", w.Cell("IVAM", "R1"));
            w.Pick("IVA MENSUAL", "DIOT");
            Assert.Contains("CFDIR!$E$2:$E$500,P5,", w.Formula("IVAM", "Q5"));
            Assert.Null(w.Cell("IVAM", "Q6"));
        }

        [Fact]
        public void DelEjercicioLaysOutDejerWithEachMonthOnce()
        {
            var w = new Workbook();
            w.Pick("DECLARACIONES", "DEL EJERCICIO");
            Assert.Equal("DEJER", w.Active.Name);
            Assert.Equal("INFORMACION PARA DECLARACION DEL EJERCICIO", w.Cell("DEJER", "B1"));
            Assert.True(w.Sheet("DEJER").ProtectContents);
            // Month labels run one per row, SEP at 64 through DIC at 67, and B68 stays empty, so
            // no month is written twice.
            Assert.Equal("SEP", w.Cell("DEJER", "B64"));
            Assert.Equal("OCT", w.Cell("DEJER", "B65"));
            Assert.Equal("DIC", w.Cell("DEJER", "B67"));
            Assert.Null(w.Cell("DEJER", "B68"));
            Assert.Null(w.Cell("DEJER", "C46"));
        }

        [Fact]
        public void ImprimirPrintsTheReportOrCancels()
        {
            var w = new Workbook();
            w.Sheet("INICIO").Range["B5"].Value = "AV. CONSTITUCION 100, MONTERREY";
            var printer = new StringWriter();
            // A StringWriter set as the host's Printer collects the printed text, so the test can
            // search it.
            w.Host.Application.Printer = printer;
            // Yes prints RCONTA together with the text of INICIO!B5 and leaves the sheet hidden
            // afterwards; No and then OK cancel without printing the ISR report.
            w.Pick("IMPRIMIR", "RESULTADO CONTABLE", "Yes");
            Assert.Contains("RESULTADO CONTABLE DEL EJERCICIO", printer.ToString());
            Assert.Contains("AV. CONSTITUCION 100, MONTERREY", printer.ToString());
            Assert.Equal(XlSheetVisibility.xlSheetHidden, w.Sheet("RCONTA").Visible);

            w.Pick("IMPRIMIR", "CALCULO ANUAL ISR", "No", "OK");
            Assert.EndsWith("OPCION CANCELADA", w.Dialogs[w.Dialogs.Count - 1]);
            Assert.DoesNotContain("CALCULO DEL IMPUESTO SOBRE LA RENTA", printer.ToString());
        }

        [Fact]
        public void FactoresLayOutUtilidadAndCalculateInflationOnFinfOnly()
        {
            var w = new Workbook();
            w.Pick("FACTORES", "UTILIDAD");
            Assert.Equal("DETERMINACION DEL FACTOR DE UTILIDAD FISCAL DEL EJERCICIO", w.Cell("FUTI", "A1"));
            // CALCULAR applies only on FINF: on FUTI it is refused, while after INFLACION it
            // reports the factor as calculated.
            w.Pick("FACTORES", "CALCULAR", "OK");
            Assert.EndsWith("OPCION NO APLICABLE EN ESTA HOJA", w.Dialogs[w.Dialogs.Count - 1]);
            w.Pick("FACTORES", "INFLACION");
            // F40 looks up the year in $A$3 in column 13 of INPC rows 2 to 60 and gives 0 when the
            // lookup fails.
            Assert.Equal("=SI.ERROR(BUSCARV($A$3,INPC!$A$2:$M$60,13,FALSO),0)", w.Formula("FINF", "F40"));
            w.Pick("FACTORES", "CALCULAR", "OK");
            Assert.EndsWith("FACTOR DE UTILIDAD CALCULADO", w.Dialogs[w.Dialogs.Count - 1]);
            Assert.Equal("=BUSCARX($A6,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)", w.Formula("FINF", "C6"));
        }

        [Fact]
        public void ConciliacionLaysOutIsrc()
        {
            var w = new Workbook();
            // CONCILIACION activates ISRC and writes its title in A1.
            w.Pick("ISR DEL EJERCICIO", "CONCILIACION");
            Assert.Equal("ISRC", w.Active.Name);
            Assert.Equal("CONCILIACION FISCAL / CONTABLE", w.Cell("ISRC", "A1"));
        }
    }
}
