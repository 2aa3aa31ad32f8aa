/*
 * Checks the payroll summary RNOM, built from one payroll receipt loaded into CFDIN. Month buttons
 * write SUMAR.SI.CONJUNTO formulas over CFDIN rows filtered on the month column E: one column for
 * the month itself and one for the year to date. M00 clears them again. The buttons work only
 * while RNOM is the active sheet.
 */
using Xunit;

namespace GALLALIX.Tests
{
    /// <summary>NOMINAS: HOJA RESUMEN lays out RNOM (Aux22.CargaRNOM), M1..M12 fill a month, M00 clears it.</summary>
    public class NominaTests
    {
        /// <summary>
        /// Loads nomina.xml, a month-3 receipt, as row 2 of CFDIN, so every CFDIN range in RNOM
        /// ends at row 2.
        /// </summary>
        static Workbook Resumen()
        {
            var w = new Workbook();
            w.Pick("COMPROBANTES", "CFDIN");
            w.Click("SELECCIONAR", "Yes", "file:" + Workbook.Data("nomina.xml"), "OK");
            w.Pick("NOMINAS", "HOJA RESUMEN");
            return w;
        }

        [Fact]
        public void HojaResumenLaysOutRnom()
        {
            var w = Resumen();
            Assert.Equal("RNOM", w.Active.Name);
            Assert.Equal("RESUMEN DE NOMINAS POR CONCEPTOS", w.Cell("RNOM", "A1"));
            Assert.Equal("001", w.Cell("RNOM", "B5"));
            Assert.Equal("=", w.Cell("RNOM", "B14"));
            Assert.True(w.Sheet("RNOM").ProtectContents);
        }

        [Fact]
        public void MonthThreeWritesMarchAndYearToDate()
        {
            var w = Resumen();
            w.Pick("NOMINAS", "M3");
            // Month 3 gives "equal to 3" criteria in columns C and D, and in E a year to date of
            // >0 and <4, that is months 1 to 3. C29 matches CFDIC!Y against $A$3 joined with 03:
            // 2023 and 03 give 202303.
            Assert.Equal("=SUMAR.SI.CONJUNTO(CFDIN!$M$2:$M2,CFDIN!$E$2:$E2,3)", w.Formula("RNOM", "C5"));
            Assert.Equal("=SUMAR.SI.CONJUNTO(CFDIN!$Z$2:$Z2,CFDIN!$E$2:$E2,3)", w.Formula("RNOM", "D11"));
            Assert.Equal("=SUMAR.SI.CONJUNTO(CFDIN!$M$2:$M2,CFDIN!$E$2:$E2,\">0\",CFDIN!$E$2:$E2,\"<4\")", w.Formula("RNOM", "E5"));
            Assert.Equal("=SUMAR.SI.CONJUNTO(CFDIN!$AD$2:$AD2,CFDIN!$E$2:$E2,3)", w.Formula("RNOM", "C18"));
            Assert.Equal("=SUMAR.SI.CONJUNTO(CFDIN!$AK$2:$AK2,CFDIN!$E$2:$E2,\">0\",CFDIN!$E$2:$E2,\"<4\")", w.Formula("RNOM", "E15"));
            Assert.Equal("=SUMAR.SI.CONJUNTO(CFDIC!$K$2:$K2,CFDIC!$G$2:$G2,\"N\",CFDIC!$Y$2:$Y$2,$A$3 & \"03\")", w.Formula("RNOM", "C29"));
            Assert.Equal("=SI(B26<B27,0.53,0.47)", w.Formula("RNOM", "F26"));
            Assert.Equal("=CONTAR.SI(CFDIN!E2:E500,3)", w.Formula("RNOM", "B3"));
            Assert.Equal("MAR", w.Cell("RNOM", "C3"));
        }

        [Fact]
        public void MonthsAreRefusedOutsideRnomAndM00ClearsThem()
        {
            var w = Resumen();
            w.Host.Sheet("INICIO").Activate();
            // Refused on INICIO, the month button leaves RNOM untouched.
            w.Pick("NOMINAS", "M3", "OK");
            Assert.Contains("OPCION NO APLICABLE EN ESTA HOJA", w.Dialogs[w.Dialogs.Count - 1]);
            Assert.Null(w.Cell("RNOM", "C5"));

            w.Host.Sheet("RNOM").Activate();
            w.Pick("NOMINAS", "M3");
            // M00 empties the formula cells of every block but keeps labels such as E3.
            w.Pick("NOMINAS", "M00");
            foreach (var cell in new[] { "C5", "F14", "C15", "E15", "C18", "E24", "C29", "C30", "F26", "F28", "F30" })
                Assert.Null(w.Cell("RNOM", cell));
            Assert.Equal("ACUMULADOS", w.Cell("RNOM", "E3"));
        }
    }
}
