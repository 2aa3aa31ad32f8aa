/*
 * Reads a balance XML file whose root Balanza element carries the header values and whose Ctas
 * children carry one account each, and copies its data into the XMLB worksheet of the workbook.
 * NBrfc, NBanio and NBmes each load the file and return one attribute of the Balanza element as
 * text. NBmes1 to NBmes12 load the file again and write every account's five values into a
 * five-column block of XMLB chosen by the method, from row 4 down. All of them share the one sheet
 * reference taken in the constructor, and every write goes through the application's active cell,
 * so each import first activates its block's top-left cell.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Xml;

namespace GALLALIX
{
    /// <summary>
    /// Holds only the XMLB sheet reference, so an instance can be created only once
    /// Globals.ThisWorkbook has been set.
    /// </summary>
    class Nbal
    {
        /// <summary>
        /// Takes no input, reads nothing and always returns the text "0".
        /// </summary>
        public string Nrutabal()
        {
            return "0";
        }

        /// <summary>
        /// Returns the RFC attribute of the first Balanza element in the file at ruta, or an empty
        /// string when that attribute is absent.
        /// </summary>
        public string NBrfc(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            // Load reads and parses the whole file, so a missing path or malformed XML throws here
            // and no value is returned.
            doc.Load(ruta);
            var nm = new XmlNamespaceManager(doc.NameTable);
            // The Balanza and Ctas elements live in a namespace, so XPath only matches them
            // through this prefix; an unprefixed //Balanza would find nothing.
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            // The leading // searches the whole document, so the element need not be the root. If
            // no Balanza element exists, node is null and the next line throws
            // NullReferenceException.
            XmlNode node = doc.SelectSingleNode("//BCE:Balanza", nm);

            // GetNamedItem returns null for a missing attribute, and the ?. turns that into a null
            // string instead of an exception.
            var namer = node.Attributes.GetNamedItem("RFC")?.InnerText;

            // An empty result therefore means the attribute was absent, not that the file failed
            // to load.
            return namer ?? string.Empty;
        }
        /// <summary>
        /// Same lookup as NBrfc, but returns the Anio attribute, as text and without any check that
        /// it is a number.
        /// </summary>
        public string NBanio(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNode node = doc.SelectSingleNode("//BCE:Balanza", nm);

            // The year is not converted to a number, so a value such as "2x" is passed on to the
            // caller as is.
            var namer = node.Attributes.GetNamedItem("Anio")?.InnerText;

            return namer ?? string.Empty;
        }

        /// <summary>
        /// Same lookup as NBrfc, but returns the Mes attribute, still as text.
        /// </summary>
        public string NBmes(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNode node = doc.SelectSingleNode("//BCE:Balanza", nm);

            // A month written with a leading zero, such as "01", is returned with that zero, since
            // no parsing takes place.
            var namer = node.Attributes.GetNamedItem("Mes")?.InnerText;

            return namer ?? string.Empty;
        }

        /// <summary>
        /// Copies every account of the file into columns A to E of XMLB and returns "0"; the month
        /// number in the name picks the column block, not anything read from the file.
        /// </summary>
        public string NBmes1(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            // The file is parsed before anything on the sheet is touched, so a load failure leaves
            // the current block unchanged.
            doc.Load(ruta);

            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            // Selects only the Ctas elements that are direct children of a Balanza element. The
            // spaces around the slash do not change the XPath. If the file has no accounts, the
            // loop does nothing and the block stays empty.
            XmlNodeList nodel = doc.SelectNodes("//BCE:Balanza / BCE:Ctas", nm);
            // An earlier import of the month is cleared first, as ELIMINAR MES clears it, so a file
            // with fewer accounts leaves none of the old rows behind.
            h8.Range["A4:E5000"].ClearContents();

            // The writes below use the application's active cell as their anchor, so this must run
            // first, and nothing may activate another cell or sheet before the loop ends or the
            // data lands elsewhere.
            h8.Range["A1"].Activate();
            // Offsets count from the active cell, so a row offset of 3 from A1 puts the first
            // account in row 4, the first row the clear above empties.
            int rowN = 3;

            // Accounts are written in document order, one sheet row per Ctas element; duplicate
            // account numbers are written twice, not merged.
            foreach (XmlNode node in nodel)
            {
                // Each attribute is read separately; a missing one gives null and leaves its cell
                // empty instead of throwing.
                var nodeNumCuenta = node.Attributes["NumCta"]?.InnerText;
                var nodeNumSaldoini = node.Attributes["SaldoIni"]?.InnerText;
                var nodeNumDebe = node.Attributes["Debe"]?.InnerText;
                var nodeNumHaber = node.Attributes["Haber"]?.InnerText;
                var nodeNumSaldoFin = node.Attributes["SaldoFin"]?.InnerText;

                // Column offsets 0 to 4 map NumCta, SaldoIni, Debe, Haber and SaldoFin to A to E.
                // The values are the attribute text, so Excel receives strings, not numbers.
                h8.Application.ActiveCell.Offset[rowN, 0].Value = nodeNumCuenta;
                h8.Application.ActiveCell.Offset[rowN, 1].Value = nodeNumSaldoini;
                h8.Application.ActiveCell.Offset[rowN, 2].Value = nodeNumDebe;
                h8.Application.ActiveCell.Offset[rowN, 3].Value = nodeNumHaber;
                h8.Application.ActiveCell.Offset[rowN, 4].Value = nodeNumSaldoFin;
                // For example, the third account is written with rowN 5, which is row 6 of the
                // sheet.
                rowN++;
            }

            // The return value is the constant "0" whether the file held accounts or none.
            return "0";

        }

        /// <summary>
        /// Same import as NBmes1, shifted to the second five-column block, F to J.
        /// </summary>
        public string NBmes2(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);

            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNodeList nodel = doc.SelectNodes("//BCE:Balanza / BCE:Ctas", nm);
            // The clear covers rows 4 to 5000, which holds 4997 accounts; the F to J block must
            // stay in step with the F1 activation below.
            h8.Range["F4:J5000"].ClearContents();

            // F1 is the anchor, so offset 3 rows and 0 to 4 columns fill F4 to J4 for the first
            // account.
            h8.Range["F1"].Activate();
            int rowN = 3;

            foreach (XmlNode node in nodel)
            {
                var nodeNumCuenta = node.Attributes["NumCta"]?.InnerText;
                var nodeNumSaldoini = node.Attributes["SaldoIni"]?.InnerText;
                var nodeNumDebe = node.Attributes["Debe"]?.InnerText;
                var nodeNumHaber = node.Attributes["Haber"]?.InnerText;
                var nodeNumSaldoFin = node.Attributes["SaldoFin"]?.InnerText;

                h8.Application.ActiveCell.Offset[rowN, 0].Value = nodeNumCuenta;
                h8.Application.ActiveCell.Offset[rowN, 1].Value = nodeNumSaldoini;
                h8.Application.ActiveCell.Offset[rowN, 2].Value = nodeNumDebe;
                h8.Application.ActiveCell.Offset[rowN, 3].Value = nodeNumHaber;
                h8.Application.ActiveCell.Offset[rowN, 4].Value = nodeNumSaldoFin;
                rowN++;
            }
            return "0";
        }
        /// <summary>
        /// Third block, K to O; only the cleared range and the activated cell differ from NBmes1.
        /// </summary>
        public string NBmes3(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);

            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNodeList nodel = doc.SelectNodes("//BCE:Balanza / BCE:Ctas", nm);
            // Block n starts at column 5(n-1)+1: for n = 3 that is column 11, K, and the block
            // ends four columns later at O.
            h8.Range["K4:O5000"].ClearContents();

            h8.Range["K1"].Activate();
            int rowN = 3;

            foreach (XmlNode node in nodel)
            {
                var nodeNumCuenta = node.Attributes["NumCta"]?.InnerText;
                var nodeNumSaldoini = node.Attributes["SaldoIni"]?.InnerText;
                var nodeNumDebe = node.Attributes["Debe"]?.InnerText;
                var nodeNumHaber = node.Attributes["Haber"]?.InnerText;
                var nodeNumSaldoFin = node.Attributes["SaldoFin"]?.InnerText;

                h8.Application.ActiveCell.Offset[rowN, 0].Value = nodeNumCuenta;
                h8.Application.ActiveCell.Offset[rowN, 1].Value = nodeNumSaldoini;
                h8.Application.ActiveCell.Offset[rowN, 2].Value = nodeNumDebe;
                h8.Application.ActiveCell.Offset[rowN, 3].Value = nodeNumHaber;
                h8.Application.ActiveCell.Offset[rowN, 4].Value = nodeNumSaldoFin;
                rowN++;
            }
            // Convert.ToString of a string returns that string, so this yields the same "0" as
            // NBmes1.
            return Convert.ToString("0");
        }

        /// <summary>
        /// Fourth block, P to T, starting at column 16 by the same rule.
        /// </summary>
        public string NBmes4(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);

            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNodeList nodel = doc.SelectNodes("//BCE:Balanza / BCE:Ctas", nm);
            // The cleared columns and the activated cell below must name the same block, or an
            // import would leave another month's rows mixed with its own.
            h8.Range["P4:T5000"].ClearContents();

            h8.Range["P1"].Activate();
            int rowN = 3;

            foreach (XmlNode node in nodel)
            {
                var nodeNumCuenta = node.Attributes["NumCta"]?.InnerText;
                var nodeNumSaldoini = node.Attributes["SaldoIni"]?.InnerText;
                var nodeNumDebe = node.Attributes["Debe"]?.InnerText;
                var nodeNumHaber = node.Attributes["Haber"]?.InnerText;
                var nodeNumSaldoFin = node.Attributes["SaldoFin"]?.InnerText;

                h8.Application.ActiveCell.Offset[rowN, 0].Value = nodeNumCuenta;
                h8.Application.ActiveCell.Offset[rowN, 1].Value = nodeNumSaldoini;
                h8.Application.ActiveCell.Offset[rowN, 2].Value = nodeNumDebe;
                h8.Application.ActiveCell.Offset[rowN, 3].Value = nodeNumHaber;
                h8.Application.ActiveCell.Offset[rowN, 4].Value = nodeNumSaldoFin;
                rowN++;
            }
            return Convert.ToString("0");
        }
        /// <summary>
        /// Fifth block, U to Y, starting at column 21.
        /// </summary>
        public string NBmes5(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);

            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNodeList nodel = doc.SelectNodes("//BCE:Balanza / BCE:Ctas", nm);
            // Rows 1 to 3 of the block are outside the clear, so whatever sits above row 4 is kept
            // across imports.
            h8.Range["U4:Y5000"].ClearContents();

            h8.Range["U1"].Activate();
            int rowN = 3;

            foreach (XmlNode node in nodel)
            {
                var nodeNumCuenta = node.Attributes["NumCta"]?.InnerText;
                var nodeNumSaldoini = node.Attributes["SaldoIni"]?.InnerText;
                var nodeNumDebe = node.Attributes["Debe"]?.InnerText;
                var nodeNumHaber = node.Attributes["Haber"]?.InnerText;
                var nodeNumSaldoFin = node.Attributes["SaldoFin"]?.InnerText;

                h8.Application.ActiveCell.Offset[rowN, 0].Value = nodeNumCuenta;
                h8.Application.ActiveCell.Offset[rowN, 1].Value = nodeNumSaldoini;
                h8.Application.ActiveCell.Offset[rowN, 2].Value = nodeNumDebe;
                h8.Application.ActiveCell.Offset[rowN, 3].Value = nodeNumHaber;
                h8.Application.ActiveCell.Offset[rowN, 4].Value = nodeNumSaldoFin;
                rowN++;
            }
            return Convert.ToString("0");
        }

        /// <summary>
        /// Sixth block, Z to AD; the block crosses from single to double column letters, since Z is
        /// column 26 and AD is column 30.
        /// </summary>
        public string NBmes6(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);

            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNodeList nodel = doc.SelectNodes("//BCE:Balanza / BCE:Ctas", nm);
            // Z4 to AD5000 spans the five columns 26 to 30, the same width as every other block.
            h8.Range["Z4:AD5000"].ClearContents();

            h8.Range["Z1"].Activate();
            int rowN = 3;

            foreach (XmlNode node in nodel)
            {
                var nodeNumCuenta = node.Attributes["NumCta"]?.InnerText;
                var nodeNumSaldoini = node.Attributes["SaldoIni"]?.InnerText;
                var nodeNumDebe = node.Attributes["Debe"]?.InnerText;
                var nodeNumHaber = node.Attributes["Haber"]?.InnerText;
                var nodeNumSaldoFin = node.Attributes["SaldoFin"]?.InnerText;

                h8.Application.ActiveCell.Offset[rowN, 0].Value = nodeNumCuenta;
                h8.Application.ActiveCell.Offset[rowN, 1].Value = nodeNumSaldoini;
                h8.Application.ActiveCell.Offset[rowN, 2].Value = nodeNumDebe;
                h8.Application.ActiveCell.Offset[rowN, 3].Value = nodeNumHaber;
                h8.Application.ActiveCell.Offset[rowN, 4].Value = nodeNumSaldoFin;
                rowN++;
            }
            return Convert.ToString("0");
        }
        /// <summary>
        /// Seventh block, AE to AI, starting at column 31.
        /// </summary>
        public string NBmes7(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);

            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNodeList nodel = doc.SelectNodes("//BCE:Balanza / BCE:Ctas", nm);
            // The clear and the writes touch only these five columns, so importing one month
            // leaves the other blocks as they were.
            h8.Range["AE4:AI5000"].ClearContents();

            h8.Range["AE1"].Activate();
            int rowN = 3;

            foreach (XmlNode node in nodel)
            {
                var nodeNumCuenta = node.Attributes["NumCta"]?.InnerText;
                var nodeNumSaldoini = node.Attributes["SaldoIni"]?.InnerText;
                var nodeNumDebe = node.Attributes["Debe"]?.InnerText;
                var nodeNumHaber = node.Attributes["Haber"]?.InnerText;
                var nodeNumSaldoFin = node.Attributes["SaldoFin"]?.InnerText;

                h8.Application.ActiveCell.Offset[rowN, 0].Value = nodeNumCuenta;
                h8.Application.ActiveCell.Offset[rowN, 1].Value = nodeNumSaldoini;
                h8.Application.ActiveCell.Offset[rowN, 2].Value = nodeNumDebe;
                h8.Application.ActiveCell.Offset[rowN, 3].Value = nodeNumHaber;
                h8.Application.ActiveCell.Offset[rowN, 4].Value = nodeNumSaldoFin;
                rowN++;
            }
            return Convert.ToString("0");
        }
        /// <summary>
        /// Eighth block, AJ to AN, starting at column 36.
        /// </summary>
        public string NBmes8(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);

            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNodeList nodel = doc.SelectNodes("//BCE:Balanza / BCE:Ctas", nm);
            // As in every block, an account count above 4997 writes past row 5000, beyond this
            // clear.
            h8.Range["AJ4:AN5000"].ClearContents();

            h8.Range["AJ1"].Activate();
            int rowN = 3;

            foreach (XmlNode node in nodel)
            {
                var nodeNumCuenta = node.Attributes["NumCta"]?.InnerText;
                var nodeNumSaldoini = node.Attributes["SaldoIni"]?.InnerText;
                var nodeNumDebe = node.Attributes["Debe"]?.InnerText;
                var nodeNumHaber = node.Attributes["Haber"]?.InnerText;
                var nodeNumSaldoFin = node.Attributes["SaldoFin"]?.InnerText;

                h8.Application.ActiveCell.Offset[rowN, 0].Value = nodeNumCuenta;
                h8.Application.ActiveCell.Offset[rowN, 1].Value = nodeNumSaldoini;
                h8.Application.ActiveCell.Offset[rowN, 2].Value = nodeNumDebe;
                h8.Application.ActiveCell.Offset[rowN, 3].Value = nodeNumHaber;
                h8.Application.ActiveCell.Offset[rowN, 4].Value = nodeNumSaldoFin;
                rowN++;
            }
            return Convert.ToString("0");
        }
        /// <summary>
        /// Ninth block, AO to AS, starting at column 41.
        /// </summary>
        public string NBmes9(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);

            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNodeList nodel = doc.SelectNodes("//BCE:Balanza / BCE:Ctas", nm);
            // AO is 1 × 26 + 15 = column 41, which matches 5 × 8 + 1 for n = 9.
            h8.Range["AO4:AS5000"].ClearContents();

            h8.Range["AO1"].Activate();
            int rowN = 3;

            foreach (XmlNode node in nodel)
            {
                var nodeNumCuenta = node.Attributes["NumCta"]?.InnerText;
                var nodeNumSaldoini = node.Attributes["SaldoIni"]?.InnerText;
                var nodeNumDebe = node.Attributes["Debe"]?.InnerText;
                var nodeNumHaber = node.Attributes["Haber"]?.InnerText;
                var nodeNumSaldoFin = node.Attributes["SaldoFin"]?.InnerText;

                h8.Application.ActiveCell.Offset[rowN, 0].Value = nodeNumCuenta;
                h8.Application.ActiveCell.Offset[rowN, 1].Value = nodeNumSaldoini;
                h8.Application.ActiveCell.Offset[rowN, 2].Value = nodeNumDebe;
                h8.Application.ActiveCell.Offset[rowN, 3].Value = nodeNumHaber;
                h8.Application.ActiveCell.Offset[rowN, 4].Value = nodeNumSaldoFin;
                rowN++;
            }
            return Convert.ToString("0");
        }
        /// <summary>
        /// Tenth block, AT to AX, starting at column 46.
        /// </summary>
        public string NBmes10(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);

            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNodeList nodel = doc.SelectNodes("//BCE:Balanza / BCE:Ctas", nm);
            // AT is column 46 and AX column 50, five columns as in the other blocks.
            h8.Range["AT4:AX5000"].ClearContents();

            h8.Range["AT1"].Activate();
            int rowN = 3;

            foreach (XmlNode node in nodel)
            {
                var nodeNumCuenta = node.Attributes["NumCta"]?.InnerText;
                var nodeNumSaldoini = node.Attributes["SaldoIni"]?.InnerText;
                var nodeNumDebe = node.Attributes["Debe"]?.InnerText;
                var nodeNumHaber = node.Attributes["Haber"]?.InnerText;
                var nodeNumSaldoFin = node.Attributes["SaldoFin"]?.InnerText;

                h8.Application.ActiveCell.Offset[rowN, 0].Value = nodeNumCuenta;
                h8.Application.ActiveCell.Offset[rowN, 1].Value = nodeNumSaldoini;
                h8.Application.ActiveCell.Offset[rowN, 2].Value = nodeNumDebe;
                h8.Application.ActiveCell.Offset[rowN, 3].Value = nodeNumHaber;
                h8.Application.ActiveCell.Offset[rowN, 4].Value = nodeNumSaldoFin;
                rowN++;
            }
            return Convert.ToString("0");
        }
        /// <summary>
        /// Eleventh block, AY to BC, starting at column 51.
        /// </summary>
        public string NBmes11(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);

            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNodeList nodel = doc.SelectNodes("//BCE:Balanza / BCE:Ctas", nm);
            // This block crosses from the A to the B column prefix: AY is column 51 and BC column
            // 55.
            h8.Range["AY4:BC5000"].ClearContents();

            h8.Range["AY1"].Activate();
            int rowN = 3;

            foreach (XmlNode node in nodel)
            {
                var nodeNumCuenta = node.Attributes["NumCta"]?.InnerText;
                var nodeNumSaldoini = node.Attributes["SaldoIni"]?.InnerText;
                var nodeNumDebe = node.Attributes["Debe"]?.InnerText;
                var nodeNumHaber = node.Attributes["Haber"]?.InnerText;
                var nodeNumSaldoFin = node.Attributes["SaldoFin"]?.InnerText;

                h8.Application.ActiveCell.Offset[rowN, 0].Value = nodeNumCuenta;
                h8.Application.ActiveCell.Offset[rowN, 1].Value = nodeNumSaldoini;
                h8.Application.ActiveCell.Offset[rowN, 2].Value = nodeNumDebe;
                h8.Application.ActiveCell.Offset[rowN, 3].Value = nodeNumHaber;
                h8.Application.ActiveCell.Offset[rowN, 4].Value = nodeNumSaldoFin;
                rowN++;
            }
            return Convert.ToString("0");
        }
        /// <summary>
        /// Twelfth and last block, BD to BH, starting at column 56.
        /// </summary>
        public string NBmes12(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);

            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

            XmlNodeList nodel = doc.SelectNodes("//BCE:Balanza / BCE:Ctas", nm);
            // BD is 2 × 26 + 4 = column 56, which matches 5 × 11 + 1 for n = 12, and BH ends the
            // last block at column 60.
            h8.Range["BD4:BH5000"].ClearContents();

            // After this call the active cell is BD1, and it is still the last cell activated on
            // XMLB once the loop finishes, since the writes do not change the active cell.
            h8.Range["BD1"].Activate();
            int rowN = 3;

            foreach (XmlNode node in nodel)
            {
                var nodeNumCuenta = node.Attributes["NumCta"]?.InnerText;
                var nodeNumSaldoini = node.Attributes["SaldoIni"]?.InnerText;
                var nodeNumDebe = node.Attributes["Debe"]?.InnerText;
                var nodeNumHaber = node.Attributes["Haber"]?.InnerText;
                var nodeNumSaldoFin = node.Attributes["SaldoFin"]?.InnerText;

                h8.Application.ActiveCell.Offset[rowN, 0].Value = nodeNumCuenta;
                h8.Application.ActiveCell.Offset[rowN, 1].Value = nodeNumSaldoini;
                h8.Application.ActiveCell.Offset[rowN, 2].Value = nodeNumDebe;
                h8.Application.ActiveCell.Offset[rowN, 3].Value = nodeNumHaber;
                h8.Application.ActiveCell.Offset[rowN, 4].Value = nodeNumSaldoFin;
                rowN++;
            }
            // Like all the import methods, this returns "0" and reports no count of accounts
            // written.
            return Convert.ToString("0");
        }
        /// <summary>
        /// Set once in the constructor and shared by every import method; readonly keeps all of
        /// them writing to the same sheet object.
        /// </summary>
        readonly Excel.Worksheet h8;

        /// <summary>
        /// Must run after Globals.ThisWorkbook has been assigned, since the lookup below reads it.
        /// </summary>
        public Nbal()
        {
            // The sheet is found by its tab name, so renaming the XMLB tab makes this lookup fail
            // and no instance can be created.
            h8 = Globals.ThisWorkbook.Application.Sheets["XMLB"];
        }
    }
}
