/*
 * Each public Control_ method passes Carga its sheet, the column whose row-1 cell receives the
 * last row, and a row cap. Carga shows the file dialog, finds the last used row of column A at or
 * above the cap, parses each file into a Comprobante, lets Fila choose the row layout by comparing
 * the sheet with the four fields, and writes the values from column A rightwards. Comprobante
 * keeps the parsed document and its namespace manager; its properties read the XML again on every
 * access, and the parse errors it raises make Carga skip that file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    /// <summary>
    /// Loads CFDI 3.3 XML files into the CFDI sheets, one row per file under the last data row,
    /// in the columns under the headings of Aux2 (CFDIE), Aux3 (CFDIR), Aux4 (CFDIC) and Aux5
    /// (CFDIN), and writes the last data row into AB1, AB1, Z1 and AP1, which bound every formula
    /// of RET, IVAM, ISRM and RNOM.
    /// </summary>
    class Aux_cfdi
    {
        /// <summary>
        /// Fetched once by name in the constructor; Fila compares the target sheet against these
        /// references to choose the row layout.
        /// </summary>
        private readonly Worksheet h2;
        private readonly Worksheet h3;
        private readonly Worksheet h4;
        private readonly Worksheet h5;

        public Aux_cfdi()
        {
            h2 = Globals.ThisWorkbook.Application.Sheets["CFDIE"];
            h3 = Globals.ThisWorkbook.Application.Sheets["CFDIR"];
            h4 = Globals.ThisWorkbook.Application.Sheets["CFDIC"];
            h5 = Globals.ThisWorkbook.Application.Sheets["CFDIN"];
        }

        public void Control_Expedidos(OpenFileDialog dialogo)
        {
            Carga(dialogo, h2, "AB", Variables.CFDI.TopeCFDI);
        }

        public void Control_Recibidos(OpenFileDialog dialogo)
        {
            Carga(dialogo, h3, "AB", Variables.CFDI.TopeCFDI);
        }

        public void Control_Cancelados(OpenFileDialog dialogo)
        {
            Carga(dialogo, h4, "Z", Variables.CFDI.TopeCFDI);
        }

        public void Control_Nominas(OpenFileDialog dialogo)
        {
            // Payroll rows use their own cap, TopeCFDIN; the other three sheets share TopeCFDI.
            Carga(dialogo, h5, "AP", Variables.CFDI.TopeCFDIN);
        }

        /// <summary>
        /// Shows the dialog and appends a row per CFDI picked; files that are not CFDI (or, for
        /// payroll, have no nómina complement) are left out and counted in the final message.
        /// </summary>
        private void Carga(OpenFileDialog dialogo, Worksheet hoja, string columnaUltima, int tope)
        {
            dialogo.Multiselect = true;
            dialogo.Filter = "Archivos xml|*.xml";
            dialogo.FileName = "";
            // On cancel nothing is unprotected or written.
            if (dialogo.ShowDialog() != DialogResult.OK) return;

            // Walks up column A from the row below the cap to the last filled cell: with data in
            // rows 2 to 37 this gives 37; with only the heading in A1 it gives 1, so the first
            // file lands in row 2.
            int ultima = hoja.Range["A" + (tope + 1)].get_End(XlDirection.xlUp).Row;
            int cargados = 0;
            hoja.Application.ScreenUpdating = false;
            hoja.Unprotect(4954);
            foreach (string ruta in dialogo.FileNames)
            {
                object[] valores;
                try
                {
                    // XmlException comes from malformed XML, FormatException from a date or amount
                    // that does not parse, InvalidOperationException from a missing Comprobante
                    // root or nómina complement; such files are skipped and not counted.
                    valores = Fila(hoja, new Comprobante(ruta));
                }
                catch (XmlException)
                {
                    continue;
                }
                catch (FormatException)
                {
                    continue;
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                // The row advances only after Fila succeeds, so skipped files leave no gap.
                ultima++;
                for (int i = 0; i < valores.Length; i++)
                    hoja.Cells[ultima, i + 1] = valores[i];
                cargados++;
            }
            // Written even when nothing loaded: data in rows 2 to 37 plus three loaded files gives
            // 40, and no loaded files leaves 37.
            hoja.Range[columnaUltima + "1"].Value = ultima;
            hoja.Protect(4954);
            hoja.Application.ScreenUpdating = true;
            MessageBox.Show("SE CARGARON " + cargados + " CFDI DE " + dialogo.FileNames.Length + " ARCHIVOS SELECCIONADOS", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>The row of one CFDI for the sheet it is loaded into.</summary>
        private object[] Fila(Worksheet hoja, Comprobante d)
        {
            // Sheets are told apart by reference; any sheet other than the first three gets the
            // payroll layout.
            if (hoja == h2) return FilaComprobante(d, false);
            if (hoja == h3) return FilaComprobante(d, true);
            if (hoja == h4) return FilaCancelado(d);
            return FilaNomina(d);
        }

        /// <summary>Row of CFDIE (issued: the counterpart is the receptor) or CFDIR (received: the emisor).</summary>
        private static object[] FilaComprobante(Comprobante d, bool recibido)
        {
            DateTime? pago = d.FechaPago;
            object dias = null;
            // Whole days from issue to payment, times of day dropped: issued on the 3rd and paid
            // on the 10th of the same month gives 7; no payment date leaves the cell empty.
            if (pago != null)
                dias = (pago.Value.Date - d.Fecha.Date).Days;
            // Order is column order from A: the counterpart RFC falls in E, the type in G, the
            // currency in H and the payment month in L, which FILTRAR relies on. Total times the
            // exchange rate gives the local total, so 100 at 20.5 is 2050.
            List<object> valores = new List<object>
            {
                d.Ruta, d.Fecha, d.Uuid, d.Folio,
                recibido ? d.EmisorRfc : d.ReceptorRfc, recibido ? d.EmisorNombre : d.ReceptorNombre,
                d.Tipo, d.Moneda, d.TipoCambio, d.Total, d.MetodoPago, pago?.Month,
                d.SubTotal, d.Descuento, d.SubTotal - d.Descuento, d.IvaTras, d.Ieps, d.IvaRet, d.IsrRet,
                d.Total * d.TipoCambio, d.Exento, d.Base0, d.Base8, d.Base16,
                recibido ? d.ReceptorRfc : d.EmisorRfc, pago, d.Version, d.Fecha.ToString("yyyyMM"),
                d.Fecha.ToString("yyyyMM"), pago?.ToString("yyyyMM"), dias,
                d.Tipo == "P" ? d.Documentos : (int?)null
            };
            // FORMA PAGO (AG) is a column of CFDIR only.
            if (recibido)
                valores.Add(d.FormaPago);
            return valores.ToArray();
        }

        /// <summary>Row of CFDIC: a cancelled CFDI.</summary>
        private static object[] FilaCancelado(Comprobante d)
        {
            // Unlike the CFDIE/CFDIR row, Descuento comes before SubTotal and Total, so J holds
            // Descuento, K SubTotal, and the issue year and month land in Y, the columns RNOM
            // reads for cancelled receipts.
            return new object[]
            {
                d.Ruta, d.Fecha, d.Uuid, d.Folio, d.ReceptorRfc, d.ReceptorNombre, d.Tipo, d.Moneda, d.TipoCambio,
                d.Descuento, d.SubTotal, d.Total, d.SubTotal - d.Descuento, d.IvaTras, d.Ieps, d.IvaRet, d.IsrRet,
                d.Total * d.TipoCambio, d.Exento, d.Base0, d.Base8, d.Base16, d.EmisorRfc, d.Version, d.Fecha.ToString("yyyyMM")
            };
        }

        /// <summary>
        /// The order of codes fixes the columns: each code takes a gravado and an exento column, M
        /// and N for 001 through AA and AB for 046.
        /// </summary>
        private static readonly string[] Percepciones = { "001", "002", "003", "021", "023", "028", "029", "046" };
        /// <summary>
        /// Deducciones fill AD to AI in this order, so code 002 goes to AD and 001 to AE.
        /// </summary>
        private static readonly string[] Deducciones = { "002", "001", "004", "010", "011", "009" };

        /// <summary>Row of CFDIN: one payroll receipt (nómina 1.2 complement).</summary>
        private static object[] FilaNomina(Comprobante d)
        {
            // A file without the nómina 1.2 complement throws here and is skipped by Carga.
            XmlNode n = d.Nodo("cfdi:Complemento/nomina12:Nomina");
            if (n == null)
                throw new InvalidOperationException();
            string fechaPago = Comprobante.Texto(n, "FechaPago");
            List<object> valores = new List<object>
            {
                d.Ruta, d.Uuid, Comprobante.Texto(d.Raiz, "LugarExpedicion"), d.Fecha, d.Fecha.Month, d.Folio, d.Tipo,
                d.ReceptorRfc, d.ReceptorNombre, Comprobante.Numero(n, "TotalPercepciones"),
                d.Suma("cfdi:Complemento/nomina12:Nomina/nomina12:Percepciones", "TotalGravado"),
                d.Suma("cfdi:Complemento/nomina12:Nomina/nomina12:Percepciones", "TotalExento")
            };
            // Several Percepcion nodes with the same code are added together; a code absent from
            // the file gives 0.
            foreach (string clave in Percepciones)
            {
                string percepcion = "cfdi:Complemento/nomina12:Nomina/nomina12:Percepciones/nomina12:Percepcion[@TipoPercepcion='" + clave + "']";
                valores.Add(d.Suma(percepcion, "ImporteGravado"));
                valores.Add(d.Suma(percepcion, "ImporteExento"));
            }
            valores.Add(Comprobante.Numero(n, "TotalDeducciones"));
            foreach (string clave in Deducciones)
                valores.Add(d.Suma("cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones/nomina12:Deduccion[@TipoDeduccion='" + clave + "']", "Importe"));
            valores.Add(d.Total);
            // Column AK: the summed Importe of OtroPago nodes of type 002.
            valores.Add(d.Suma("cfdi:Complemento/nomina12:Nomina/nomina12:OtrosPagos/nomina12:OtroPago[@TipoOtroPago='002']", "Importe"));
            valores.Add(fechaPago);
            // Month of the payment date, parsed with the invariant culture; text that does not
            // parse raises FormatException and the file is skipped.
            valores.Add(fechaPago == null ? (int?)null : DateTime.Parse(fechaPago, CultureInfo.InvariantCulture).Month);
            valores.Add(d.EmisorRfc);
            valores.Add(d.Version);
            return valores.ToArray();
        }

        /// <summary>The facts of one CFDI 3.3 file that the sheets need.</summary>
        private class Comprobante
        {
            /// <summary>
            /// Every XPath of the class uses these prefixes, so lookups depend on the namespace
            /// URIs registered in the constructor.
            /// </summary>
            private readonly XmlNamespaceManager nm;
            public readonly XmlNode Raiz;
            public readonly string Ruta;

            public Comprobante(string ruta)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ruta);
                nm = new XmlNamespaceManager(doc.NameTable);
                nm.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
                nm.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
                nm.AddNamespace("pago10", "http://www.sat.gob.mx/Pagos");
                nm.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
                // A root that is not Comprobante in the cfd/3 namespace makes the file count as
                // not a CFDI.
                Raiz = doc.SelectSingleNode("/cfdi:Comprobante", nm);
                if (Raiz == null)
                    throw new InvalidOperationException();
                Ruta = ruta;
            }

            public XmlNode Nodo(string xpath)
            {
                return Raiz.SelectSingleNode(xpath, nm);
            }

            public static string Texto(XmlNode nodo, string atributo)
            {
                // A null node or a missing attribute yields null instead of throwing.
                return nodo?.Attributes[atributo]?.Value;
            }

            /// <summary>
            /// A missing attribute counts as 0; the text is parsed as a decimal in the invariant
            /// culture, so "1234.50" reads as 1234.5.
            /// </summary>
            public static double Numero(XmlNode nodo, string atributo)
            {
                if (Texto(nodo, atributo) == null)
                    return 0;
                return (double)decimal.Parse(Texto(nodo, atributo), CultureInfo.InvariantCulture);
            }

            /// <summary>Sum of one attribute over the nodes the path selects (0 when none).</summary>
            public double Suma(string xpath, string atributo)
            {
                // Adds in decimal and converts to double once, so 0.1 plus 0.2 stays exactly 0.3
                // before conversion.
                decimal suma = 0;
                foreach (XmlNode x in Raiz.SelectNodes(xpath, nm))
                    if (Texto(x, atributo) != null)
                        suma += decimal.Parse(Texto(x, atributo), CultureInfo.InvariantCulture);
                return (double)suma;
            }

            /// <summary>
            /// Selects VAT transfers of the concepts (Impuesto 002) that also meet the given
            /// condition; the bases below sum these, while IvaTras reads the comprobante-level
            /// total.
            /// </summary>
            private string Traslado(string condicion)
            {
                return "cfdi:Conceptos/cfdi:Concepto/cfdi:Impuestos/cfdi:Traslados/cfdi:Traslado[@Impuesto='002' and " + condicion + "]";
            }

            public string Tipo { get { return Texto(Raiz, "TipoDeComprobante"); } }
            public DateTime Fecha { get { return DateTime.Parse(Texto(Raiz, "Fecha"), CultureInfo.InvariantCulture); } }
            public string Uuid { get { return Texto(Nodo("cfdi:Complemento/tfd:TimbreFiscalDigital"), "UUID"); } }
            /// <summary>
            /// A missing Serie or Folio adds nothing, since concatenating null in C# gives an empty
            /// string.
            /// </summary>
            public string Folio { get { return Texto(Raiz, "Serie") + Texto(Raiz, "Folio"); } }
            public string EmisorRfc { get { return Texto(Nodo("cfdi:Emisor"), "Rfc"); } }
            public string EmisorNombre { get { return Texto(Nodo("cfdi:Emisor"), "Nombre"); } }
            public string ReceptorRfc { get { return Texto(Nodo("cfdi:Receptor"), "Rfc"); } }
            public string ReceptorNombre { get { return Texto(Nodo("cfdi:Receptor"), "Nombre"); } }
            public string Version { get { return Texto(Raiz, "Version"); } }
            public string MetodoPago { get { return Texto(Raiz, "MetodoPago"); } }
            public double SubTotal { get { return Numero(Raiz, "SubTotal"); } }
            public double Descuento { get { return Numero(Raiz, "Descuento"); } }

            // A payment ("P") carries its amounts, currency and form of payment in pago10:Pago.
            private XmlNode Pago { get { return Tipo == "P" ? Nodo("cfdi:Complemento/pago10:Pagos/pago10:Pago") : null; } }
            /// <summary>
            /// For a payment the currency and rate come from the first Pago node only, while Total
            /// sums Monto over all of them.
            /// </summary>
            public string Moneda { get { return Pago != null ? Texto(Pago, "MonedaP") : Texto(Raiz, "Moneda"); } }
            public double TipoCambio
            {
                get
                {
                    XmlNode nodo = Pago != null ? Pago : Raiz;
                    string atributo = Pago != null ? "TipoCambioP" : "TipoCambio";
                    // No rate attribute counts as 1, so the local total equals Total.
                    if (Texto(nodo, atributo) == null)
                        return 1;
                    return Numero(nodo, atributo);
                }
            }
            public double Total { get { return Pago != null ? Suma("cfdi:Complemento/pago10:Pagos/pago10:Pago", "Monto") : Numero(Raiz, "Total"); } }
            public string FormaPago { get { return Pago != null ? Texto(Pago, "FormaDePagoP") : Texto(Raiz, "FormaPago"); } }
            /// <summary>
            /// Counts related documents across every Pago node.
            /// </summary>
            public int Documentos { get { return Raiz.SelectNodes("cfdi:Complemento/pago10:Pagos/pago10:Pago/pago10:DoctoRelacionado", nm).Count; } }

            /// <summary>The date the CFDI is paid: FechaPago of a payment, Fecha of a PUE one, none for PPD.</summary>
            public DateTime? FechaPago
            {
                get
                {
                    // A payment takes the first Pago's FechaPago, a PUE one its issue date;
                    // anything else, such as PPD, has no payment date.
                    if (Pago != null)
                        return DateTime.Parse(Texto(Pago, "FechaPago"), CultureInfo.InvariantCulture);
                    if (MetodoPago == "PUE")
                        return Fecha;
                    return null;
                }
            }

            public double IvaTras { get { return Suma("cfdi:Impuestos/cfdi:Traslados/cfdi:Traslado[@Impuesto='002']", "Importe"); } }
            public double Ieps { get { return Suma("cfdi:Impuestos/cfdi:Traslados/cfdi:Traslado[@Impuesto='003']", "Importe"); } }
            public double IvaRet { get { return Suma("cfdi:Impuestos/cfdi:Retenciones/cfdi:Retencion[@Impuesto='002']", "Importe"); } }
            public double IsrRet { get { return Suma("cfdi:Impuestos/cfdi:Retenciones/cfdi:Retencion[@Impuesto='001']", "Importe"); } }
            /// <summary>
            /// Rates are matched as exact text, so a rate written "0.16" would not match "0.160000"
            /// and that base would sum to 0.
            /// </summary>
            public double Exento { get { return Suma(Traslado("@TipoFactor='Exento'"), "Base"); } }
            public double Base0 { get { return Suma(Traslado("@TasaOCuota='0.000000'"), "Base"); } }
            public double Base8 { get { return Suma(Traslado("@TasaOCuota='0.080000'"), "Base"); } }
            public double Base16 { get { return Suma(Traslado("@TasaOCuota='0.160000'"), "Base"); } }
        }
    }
}
