/*
 * Checks the import of contabilidad electrónica XML: a balanza goes into XMLB and a catálogo into
 * XMLC, each sheet laid out first by HOJA DE DATOS. A balanza is accepted only for the year in
 * INICIO!C3 and the month that was picked. Every import rewrites the picked month in full. Level
 * filtering on XMLC uses the row of the selected cell.
 */
using Xunit;

namespace GALLALIX.Tests
{
    /// <summary>BALANZAS (XMLB, Nbal) and CATALOGO (XMLC, Ncat): the contabilidad electrónica XML.</summary>
    public class ContabilidadTests
    {
        [Fact]
        public void BalanzaOfTheYearIsImportedIntoItsMonthAndEliminarMesClearsIt()
        {
            // The year typed as a number, as Excel keeps it in a cell not formatted as text.
            var w = new Workbook(null);
            // C3 gets the number 2023, not the text "2023" that a default workbook holds there
            // (see HerramientasTests), so the year check is expected to accept the number as well.
            w.Sheet("INICIO").Range["C3"].Value = 2023;
            w.Pick("BALANZAS", "HOJA DE DATOS");
            Assert.Equal("XMLB", w.Active.Name);
            w.Pick("BALANZAS", "M01", "file:" + Workbook.Data("balanza_2023_01.xml"), "OK");
            Assert.EndsWith("ENERO importado correctamente", w.Dialogs[w.Dialogs.Count - 1]);
            // B2 takes the RFC of the file and the accounts start at row 4, one per row, with E4
            // 1300 and E5 -850 kept with their signs.
            Assert.Equal("AAA010101AAA", w.Cell("XMLB", "B2"));
            Assert.Equal("101.01", w.Cell("XMLB", "A4"));
            Assert.Equal(1300.0, w.Cell("XMLB", "E4"));
            Assert.Equal("401.01", w.Cell("XMLB", "A5"));
            Assert.Equal(-850.0, w.Cell("XMLB", "E5"));

            // Imported again, the month keeps none of an earlier import's rows.
            w.Sheet("XMLB").Range["A6"].Value = "999.99";
            w.Pick("BALANZAS", "M01", "file:" + Workbook.Data("balanza_2023_01.xml"), "OK");
            Assert.Null(w.Cell("XMLB", "A6"));
            Assert.Equal("401.01", w.Cell("XMLB", "A5"));

            // ELIMINAR MES takes the month as the text 1 and empties both the header row 2 and the
            // account rows.
            w.Pick("BALANZAS", "ELIMINAR MES", "text:1");
            Assert.Null(w.Cell("XMLB", "A2"));
            Assert.Null(w.Cell("XMLB", "A4"));
        }

        [Fact]
        public void BalanzaOfAnotherYearOrMonthIsRefused()
        {
            var w = new Workbook();
            w.Pick("BALANZAS", "HOJA DE DATOS");
            // A 2022 file fails the year check and a January file picked as M02 fails the month
            // check; neither writes B2, G2 or any account row.
            w.Pick("BALANZAS", "M01", "file:" + Workbook.Data("balanza_2022_01.xml"), "OK");
            Assert.EndsWith("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL EJERCICIO", w.Dialogs[w.Dialogs.Count - 1]);
            w.Pick("BALANZAS", "M02", "file:" + Workbook.Data("balanza_2023_01.xml"), "OK");
            Assert.EndsWith("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", w.Dialogs[w.Dialogs.Count - 1]);
            Assert.Null(w.Cell("XMLB", "B2"));
            Assert.Null(w.Cell("XMLB", "G2"));
            Assert.Null(w.Cell("XMLB", "A4"));
            Assert.Null(w.Cell("XMLB", "F4"));
        }

        [Fact]
        public void CatalogoKeepsItsFirstAccountAndFiltersByLevel()
        {
            var w = new Workbook();
            w.Pick("CATALOGO", "HOJA DE DATOS");
            w.Pick("CATALOGO", "XMES", "file:" + Workbook.Data("catalogo.xml"), "OK");
            // A4 holds 101 as a number while B4 keeps the account code as text, as do deeper codes
            // such as 101.01 in B5.
            Assert.Equal(101.0, w.Cell("XMLC", "A4"));
            Assert.Equal("101", w.Cell("XMLC", "B4"));
            Assert.Equal("Caja", w.Cell("XMLC", "C4"));
            Assert.Equal("101.01", w.Cell("XMLC", "B5"));

            // With F5 selected, the row of 101.01, FILTRAR NIVEL hides row 4 with account 101 and
            // keeps row 5.
            w.Sheet("XMLC").Range["F5"].Select();
            w.Pick("CATALOGO", "FILTRAR NIVEL");
            Assert.True(w.Sheet("XMLC").Range["A4"].EntireRow.Hidden);
            Assert.False(w.Sheet("XMLC").Range["A5"].EntireRow.Hidden);
        }
    }
}
