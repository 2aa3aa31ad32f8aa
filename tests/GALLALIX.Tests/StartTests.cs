/*
 * Two start-up tests on a fresh workbook: one checks its sheet count, active sheet and ribbon
 * text; the other checks that a job run without a fiscal year shows one warning.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace GALLALIX.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensTheWorkbookWithItsRibbon()
        {
            // A null year leaves INICIO C3 unset, so no fiscal year is defined.
            var w = new Workbook(year: null);
            Assert.Equal(25, w.Host.Application.Sheets.Count);
            Assert.Equal("INICIO", w.Active.Name);
            var ribbon = new StringWriter();
            w.Host.PrintRibbon(ribbon);
            Assert.Contains("[Control Fiscal PM]", ribbon.ToString());
            Assert.Contains("dropDown12 \"NOMINAS\": SELECT | HOJA RESUMEN | M1", ribbon.ToString());
            Assert.Contains("button2 \"CALCULAR\"", ribbon.ToString());
        }

        [Fact]
        public void JobsNeedTheFiscalYear()
        {
            var w = new Workbook(year: null);
            w.Host.Sheet("CFDIE").Activate();
            // The lone "OK" answers the warning, and Run fails the test if any further dialog
            // opens.
            w.Pick("RETENCIONES", "HOJA RESUMEN", "OK");
            Assert.Equal("AVISO DE LA APLICACION: NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", w.Dialogs.Single());
            Assert.Equal("INICIO", w.Active.Name);
        }
    }
}
