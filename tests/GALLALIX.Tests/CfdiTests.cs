/*
 * Drives the CFDI ribbon actions through the Workbook test host and checks the cells they leave on
 * the CFDIE, CFDIR, CFDIC and CFDIN sheets. Each test first picks a sheet under COMPROBANTES,
 * which the Load helper does before any file, and then loads one XML per SELECCIONAR click, so
 * every file gets its own closing message. Row 1 holds the headers and each loaded comprobante
 * takes the next row from row 2 on. A cell in row 1 (AB1 on CFDIE and CFDIR, Z1 on CFDIC, AP1 on
 * CFDIN) ends at the number of the last filled row, which is the count of rows plus 1. Files that
 * are no comprobante of the sheet's kind get no row.
 */
using System;
using Xunit;

namespace GALLALIX.Tests
{
    /// <summary>COMPROBANTES lays out a CFDI sheet, SELECCIONAR loads XML files into it (Aux_cfdi).</summary>
    public class CfdiTests
    {
        /// <summary>
        /// Each file name is resolved with Workbook.Data and given the file: prefix; with no files,
        /// only the sheet is laid out.
        /// </summary>
        static Workbook Load(string sheet, params string[] files)
        {
            var w = new Workbook();
            w.Pick("COMPROBANTES", sheet);
            foreach (var file in files)
                w.Click("SELECCIONAR", "Yes", "file:" + Workbook.Data(file), "OK");
            return w;
        }

        [Fact]
        public void IssuedInvoiceFillsARowOfCfdie()
        {
            // One invoice dated 2023-03-15 fills row 2: L2 gives 3, the month of B2, and AB2 gives
            // the period 202303 = 2023 × 100 + 3, while AB1 becomes 2.
            var w = Load("CFDIE", "emitido.xml");
            Assert.Equal("RUTA ARCHIVO", w.Cell("CFDIE", "A1"));
            Assert.Equal("NUM CFDIs", w.Cell("CFDIE", "AF1"));
            Assert.EndsWith("emitido.xml", (string)w.Cell("CFDIE", "A2"));
            Assert.Equal(new DateTime(2023, 3, 15, 10, 20, 30), w.Cell("CFDIE", "B2"));
            Assert.Equal("11111111-2222-3333-4444-555555555555", w.Cell("CFDIE", "C2"));
            Assert.Equal("A101", w.Cell("CFDIE", "D2"));
            Assert.Equal("BEBJ800101AB1", w.Cell("CFDIE", "E2"));
            Assert.Equal("I", w.Cell("CFDIE", "G2"));
            Assert.Equal(3.0, w.Cell("CFDIE", "L2"));
            Assert.Equal(900.0, w.Cell("CFDIE", "O2"));
            Assert.Equal(96.0, w.Cell("CFDIE", "P2"));
            Assert.Equal(64.0, w.Cell("CFDIE", "R2"));
            Assert.Equal(60.0, w.Cell("CFDIE", "S2"));
            Assert.Equal(300.0, w.Cell("CFDIE", "U2"));
            Assert.Equal(600.0, w.Cell("CFDIE", "X2"));
            Assert.Equal("AAA010101AAA", w.Cell("CFDIE", "Y2"));
            Assert.Equal("3.3", w.Cell("CFDIE", "AA2"));
            Assert.Equal(202303.0, w.Cell("CFDIE", "AB2"));
            Assert.Equal(2.0, w.Cell("CFDIE", "AB1"));
            // Only the message of the last click is checked, and with one file it counts 1 CFDI of
            // 1 file.
            Assert.Contains("SE CARGARON 1 CFDI DE 1 ARCHIVOS SELECCIONADOS", w.Dialogs[w.Dialogs.Count - 1]);
            Assert.True(w.Sheet("CFDIE").ProtectContents);
        }

        [Fact]
        public void ReceivedPaymentAndCreditNoteAppendToCfdirAndOtherXmlIsLeftOut()
        {
            // Three files in three clicks, but the balanza is no CFDI, so only rows 2 and 3 fill,
            // A4 stays empty and AB1 ends at 3.
            var w = Load("CFDIR", "pago.xml", "egreso.xml", "balanza_2023_01.xml");
            // The payment: its month is that of FechaPago, with the two related documents.
            Assert.Equal("PRO840101XY1", w.Cell("CFDIR", "E2"));
            Assert.Equal("P", w.Cell("CFDIR", "G2"));
            Assert.Equal(1740.0, w.Cell("CFDIR", "J2"));
            Assert.Equal(4.0, w.Cell("CFDIR", "L2"));
            Assert.Equal(new DateTime(2023, 4, 10, 12, 0, 0), w.Cell("CFDIR", "Z2"));
            Assert.Equal(2.0, w.Cell("CFDIR", "AF2"));
            Assert.Equal("AAA010101AAA", w.Cell("CFDIR", "Y2"));
            // The credit note in dollars, appended below it.
            Assert.Equal("E", w.Cell("CFDIR", "G3"));
            // The credit note's rate is 18.5, so T3 is expected as 216 × 18.5 = 3996, while W3 is
            // expected as 200.
            Assert.Equal(18.5, w.Cell("CFDIR", "I3"));
            Assert.Equal(216.0 * 18.5, w.Cell("CFDIR", "T3"));
            Assert.Equal(200.0, w.Cell("CFDIR", "W3"));
            Assert.Equal(5.0, w.Cell("CFDIR", "L3"));
            Assert.Null(w.Cell("CFDIR", "A4"));
            Assert.Equal(3.0, w.Cell("CFDIR", "AB1"));
            // The last message covers only the third click, which loaded the balanza: 0 CFDI of 1
            // file.
            Assert.Contains("SE CARGARON 0 CFDI DE 1 ARCHIVOS SELECCIONADOS", w.Dialogs[w.Dialogs.Count - 1]);
        }

        [Fact]
        public void CancelledPayrollReceiptFillsCfdic()
        {
            // nomina.xml is read as type N here, and the expected values agree: K2 13050 minus J2
            // 1500 equals L2 11550.
            var w = Load("CFDIC", "nomina.xml");
            Assert.Equal("N", w.Cell("CFDIC", "G2"));
            Assert.Equal(1500.0, w.Cell("CFDIC", "J2"));
            Assert.Equal(13050.0, w.Cell("CFDIC", "K2"));
            Assert.Equal(11550.0, w.Cell("CFDIC", "L2"));
            Assert.Equal("AAA010101AAA", w.Cell("CFDIC", "W2"));
            // Y2 holds the period 202303, the same form that RNOM builds from $A$3 joined with a
            // two-digit month.
            Assert.Equal(202303.0, w.Cell("CFDIC", "Y2"));
            Assert.Equal(2.0, w.Cell("CFDIC", "Z1"));
        }

        [Fact]
        public void PayrollReceiptFillsCfdinByCode()
        {
            // Of the two files only nomina.xml gives a row, so row 3 stays empty and AP1 ends at
            // 2.
            var w = Load("CFDIN", "nomina.xml", "emitido.xml");
            Assert.Equal("44444444-5555-6666-7777-888888888888", w.Cell("CFDIN", "B2"));
            // E2 holds the month, 3, that the NOMINAS formulas filter on; the expected J2 13000
            // equals K2 10500 plus L2 2500.
            Assert.Equal(3.0, w.Cell("CFDIN", "E2"));
            Assert.Equal("LOPM900101AB2", w.Cell("CFDIN", "H2"));
            Assert.Equal(13000.0, w.Cell("CFDIN", "J2"));
            Assert.Equal(10500.0, w.Cell("CFDIN", "K2"));
            Assert.Equal(2500.0, w.Cell("CFDIN", "L2"));
            Assert.Equal(10000.0, w.Cell("CFDIN", "M2"));
            Assert.Equal(1500.0, w.Cell("CFDIN", "P2"));
            Assert.Equal(1000.0, w.Cell("CFDIN", "Z2"));
            Assert.Equal(1200.0, w.Cell("CFDIN", "AD2"));
            Assert.Equal(300.0, w.Cell("CFDIN", "AE2"));
            Assert.Equal(50.0, w.Cell("CFDIN", "AK2"));
            Assert.Equal("2023-03-31", w.Cell("CFDIN", "AL2"));
            Assert.Equal(3.0, w.Cell("CFDIN", "AM2"));
            Assert.Equal("3.3", w.Cell("CFDIN", "AO2"));
            // An invoice without the nómina complement is no payroll receipt.
            Assert.Null(w.Cell("CFDIN", "A3"));
            Assert.Equal(2.0, w.Cell("CFDIN", "AP1"));
        }

        [Fact]
        public void DecliningTheLoadHidesTheSheetAndCancellingTheDialogChangesNothing()
        {
            // Answering Yes and then Cancel writes nothing, not even AB1, and a later No hides the
            // sheet.
            var w = new Workbook();
            w.Pick("COMPROBANTES", "CFDIE");
            w.Click("SELECCIONAR", "Yes", "Cancel");
            Assert.Null(w.Cell("CFDIE", "A2"));
            Assert.Null(w.Cell("CFDIE", "AB1"));
            w.Click("SELECCIONAR", "No");
            Assert.Equal(Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetHidden, w.Sheet("CFDIE").Visible);
        }
    
        [Fact]
        public void OrdenarSortsWholeRowsOfAProtectedSheet()
        {
            // FOLIO sorts by the text in column D, so NC7 comes before P15, and each row's AG
            // value moves with it, which shows that whole rows were moved. FECHA then puts P15
            // first, the payment with month 4 against the credit note's 5. AB1 and the sheet
            // protection stay as they were.
            var w = Load("CFDIR", "pago.xml", "egreso.xml");
            w.Pick("ORDENAR", "FOLIO", "OK");
            Assert.Equal("NC7", w.Cell("CFDIR", "D2"));
            Assert.Equal(1.0, w.Cell("CFDIR", "AG2"));
            Assert.Equal("P15", w.Cell("CFDIR", "D3"));
            Assert.Equal(3.0, w.Cell("CFDIR", "AG3"));
            w.Pick("ORDENAR", "FECHA", "OK");
            Assert.Equal("P15", w.Cell("CFDIR", "D2"));
            Assert.Equal(3.0, w.Cell("CFDIR", "AG2"));
            Assert.Equal(3.0, w.Cell("CFDIR", "AB1"));
            Assert.True(w.Sheet("CFDIR").ProtectContents);

            // CFDIN has no ORDENAR, so the last message must end with the not-applicable text.
            w.Pick("COMPROBANTES", "CFDIN");
            w.Pick("ORDENAR", "FOLIO", "OK");
            Assert.EndsWith("OPCION NO APLICABLE EN ESTA HOJA", w.Dialogs[w.Dialogs.Count - 1]);
        }

        [Fact]
        public void VerXmlRefusesAPathThatIsNoXmlFile()
        {
            var w = Load("CFDIE", "emitido.xml");
            // D2 holds the folio A101 rather than a file path, so VER XML on it must answer that
            // no XML file was found.
            w.Sheet("CFDIE").Range["D2"].Select();
            w.Pick("COMPROBANTES", "VER XML", "OK");
            Assert.StartsWith("AVISO DE LA APLICACION: NO SE LOCALIZO EL ARCHIVO XML", w.Dialogs[w.Dialogs.Count - 1]);
        }
    }
}
