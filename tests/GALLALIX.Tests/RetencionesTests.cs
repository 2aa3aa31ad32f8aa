/*
 * Checks the RET retention summary and its per-RFC part, built after one issued and two received
 * CFDIs are loaded. Month buttons write SUMAR.SI.CONJUNTO formulas whose ranges end at each source
 * sheet's own last filled row. Month criteria fall on column L, and the year-to-date criteria run
 * from month 1 up to the picked month. The same month criteria are also applied to the OSCP and
 * DYP sheets.
 */
using Xunit;

namespace GALLALIX.Tests
{
    /// <summary>RETENCIONES: the month formulas of RET (Aux23) and RETXRFC.</summary>
    public class RetencionesTests
    {
        /// <summary>One issued CFDI (CFDIE!AB1 = 2) and two received ones (CFDIR!AB1 = 3), RET laid out.</summary>
        static Workbook Ret()
        {
            var w = new Workbook();
            w.Pick("COMPROBANTES", "CFDIE");
            w.Click("SELECCIONAR", "Yes", "file:" + Workbook.Data("emitido.xml"), "OK");
            w.Pick("COMPROBANTES", "CFDIR");
            w.Click("SELECCIONAR", "Yes", "file:" + Workbook.Data("pago.xml"), "OK");
            w.Click("SELECCIONAR", "Yes", "file:" + Workbook.Data("egreso.xml"), "OK");
            w.Pick("RETENCIONES", "HOJA RESUMEN");
            return w;
        }

        [Theory]
        [InlineData("M1"), InlineData("M4"), InlineData("M5"), InlineData("M12")]
        public void IsrRangesAreBoundedByTheirOwnSheet(string month)
        {
            // Whatever the month, CFDIR ranges end at row 3 and CFDIE ranges at row 2, the rows
            // their AB1 cells hold.
            var w = Ret();
            w.Pick("RETENCIONES", month);
            Assert.StartsWith("=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O3,CFDIR!S2:S3,", w.Formula("RET", "C5"));
            Assert.StartsWith("=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O2,CFDIE!S2:S2,", w.Formula("RET", "C9"));
            Assert.Equal("=C10-C11", w.Formula("RET", "C12"));
        }

        [Theory]
        [InlineData("M3", "\"<4\""), InlineData("M6", "\"<7\""), InlineData("M7", "\"<8\"")]
        public void IvaRangesAreBoundedByTheirOwnSheetAndYearToDateStartsAtMonthOne(string month, string below)
        {
            var w = Ret();
            w.Pick("RETENCIONES", month);
            Assert.StartsWith("=SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O3,CFDIR!R2:R3,", w.Formula("RET", "C14"));
            // The year to date bounds column L by >0 and by "below month + 1", so M7 gives <8.
            Assert.Equal("=SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O2,CFDIE!R2:R2,\">0\",CFDIE!$L$2:$L2,\">0\",CFDIE!$L$2:$L2," + below + ")", w.Formula("RET", "D18"));
        }

        [Fact]
        public void YearToDateAddsTheOscpAmountsThatTheMonthAdds()
        {
            var w = Ret();
            w.Pick("RETENCIONES", "M4");
            // For M4 the month column adds OSCP rows whose B equals 4, and the year-to-date column
            // adds rows with B from 1 to 4, for both R and E entries.
            Assert.EndsWith("+SUMAR.SI.CONJUNTO(OSCP!D5:D44,OSCP!A5:A44,\"R\",OSCP!B5:B44,4)", w.Formula("RET", "C5"));
            Assert.EndsWith("+SUMAR.SI.CONJUNTO(OSCP!D5:D44,OSCP!A5:A44,\"R\",OSCP!B5:B44,\">0\",OSCP!B5:B44,\"<5\")", w.Formula("RET", "D5"));
            Assert.EndsWith("+SUMAR.SI.CONJUNTO(OSCP!D5:D44,OSCP!A5:A44,\"E\",OSCP!B5:B44,\">0\",OSCP!B5:B44,\"<5\")", w.Formula("RET", "D9"));
        }

        [Fact]
        public void DecemberPayrollPaymentsAreFilteredByPeriod()
        {
            var w = Ret();
            w.Pick("RETENCIONES", "M12");
            // December bounds DYP column B below 13, taking all twelve months, and M00 then clears
            // the month cells.
            Assert.Equal("=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<13\")", w.Formula("RET", "D24"));
            Assert.Equal("DIC", w.Cell("RET", "C3"));
            w.Pick("RETENCIONES", "M00");
            Assert.Null(w.Cell("RET", "C5"));
        }

        [Fact]
        public void RetxrfcReachesTheLastRfc()
        {
            var w = Ret();
            var ret = w.Sheet("RET");
            // RFCs go in F4 and F5 with G2 set; RETXRFC must write H5 for the last RFC and leave
            // H6 empty.
            ret.Range["F4"].Value = "PRO840101XY1";
            ret.Range["F5"].Value = "BEBJ800101AB1";
            ret.Range["G2"].Value = "A CARGO";
            w.Pick("RETENCIONES", "RETXRFC");
            Assert.Contains("CFDIR!$E$2:$E$500,F5,", w.Formula("RET", "H5"));
            Assert.Null(w.Cell("RET", "H6"));
        }
    }
}
