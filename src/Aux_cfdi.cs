using System;
using System.Globalization;
using System.Linq;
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
            Carga(dialogo, h2, "AB", Variables.CFDI.TopeCFDI, d => Fila(d, false));
        }

        public void Control_Recibidos(OpenFileDialog dialogo)
        {
            Carga(dialogo, h3, "AB", Variables.CFDI.TopeCFDI, d => Fila(d, true));
        }

        public void Control_Cancelados(OpenFileDialog dialogo)
        {
            Carga(dialogo, h4, "Z", Variables.CFDI.TopeCFDI, d => new object[]
            {
                d.Ruta, d.Fecha, d.Uuid, d.Folio, d.ReceptorRfc, d.ReceptorNombre, d.Tipo, d.Moneda, d.TipoCambio,
                d.Descuento, d.SubTotal, d.Total, d.SubTotal - d.Descuento, d.IvaTras, d.Ieps, d.IvaRet, d.IsrRet,
                d.Total * d.TipoCambio, d.Exento, d.Base0, d.Base8, d.Base16, d.EmisorRfc, d.Version, d.Fecha.ToString("yyyyMM")
            });
        }

        public void Control_Nominas(OpenFileDialog dialogo)
        {
            Carga(dialogo, h5, "AP", Variables.CFDI.TopeCFDIN, FilaNomina);
        }

        /// <summary>
        /// Shows the dialog and appends a row per CFDI picked; files that are not CFDI (or, for
        /// payroll, have no nómina complement) are left out and counted in the final message.
        /// </summary>
        private void Carga(OpenFileDialog dialogo, Worksheet hoja, string columnaUltima, int tope, Func<Comprobante, object[]> fila)
        {
            dialogo.Multiselect = true;
            dialogo.Filter = "Archivos xml|*.xml";
            dialogo.FileName = "";
            if (dialogo.ShowDialog() != DialogResult.OK) return;

            int ultima = hoja.Range["A" + (tope + 1)].get_End(XlDirection.xlUp).Row;
            int cargados = 0;
            hoja.Application.ScreenUpdating = false;
            hoja.Unprotect(4954);
            foreach (string ruta in dialogo.FileNames)
            {
                object[] valores;
                try
                {
                    valores = fila(new Comprobante(ruta));
                }
                catch (Exception ex) when (ex is XmlException || ex is FormatException || ex is InvalidOperationException)
                {
                    continue;
                }
                ultima++;
                for (int i = 0; i < valores.Length; i++)
                    hoja.Cells[ultima, i + 1] = valores[i];
                cargados++;
            }
            hoja.Range[columnaUltima + "1"].Value = ultima;
            hoja.Protect(4954);
            hoja.Application.ScreenUpdating = true;
            MessageBox.Show("SE CARGARON " + cargados + " CFDI DE " + dialogo.FileNames.Length + " ARCHIVOS SELECCIONADOS", "AVISO DE LA APLICACION", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Row of CFDIE (issued: the counterpart is the receptor) or CFDIR (received: the emisor).</summary>
        private static object[] Fila(Comprobante d, bool recibido)
        {
            DateTime? pago = d.FechaPago;
            object[] valores =
            {
                d.Ruta, d.Fecha, d.Uuid, d.Folio,
                recibido ? d.EmisorRfc : d.ReceptorRfc, recibido ? d.EmisorNombre : d.ReceptorNombre,
                d.Tipo, d.Moneda, d.TipoCambio, d.Total, d.MetodoPago, pago?.Month,
                d.SubTotal, d.Descuento, d.SubTotal - d.Descuento, d.IvaTras, d.Ieps, d.IvaRet, d.IsrRet,
                d.Total * d.TipoCambio, d.Exento, d.Base0, d.Base8, d.Base16,
                recibido ? d.ReceptorRfc : d.EmisorRfc, pago, d.Version, d.Fecha.ToString("yyyyMM"),
                d.Fecha.ToString("yyyyMM"), pago?.ToString("yyyyMM"), (pago?.Date - d.Fecha.Date)?.Days,
                d.Tipo == "P" ? d.Documentos : (int?)null, d.FormaPago
            };
            return recibido ? valores : valores.Take(32).ToArray();
        }

        private static readonly string[] Percepciones = { "001", "002", "003", "021", "023", "028", "029", "046" };
        private static readonly string[] Deducciones = { "002", "001", "004", "010", "011", "009" };

        /// <summary>Row of CFDIN: one payroll receipt (nómina 1.2 complement).</summary>
        private static object[] FilaNomina(Comprobante d)
        {
            XmlNode n = d.Nodo("cfdi:Complemento/nomina12:Nomina") ?? throw new InvalidOperationException();
            string fechaPago = Comprobante.Texto(n, "FechaPago");
            var valores = new System.Collections.Generic.List<object>
            {
                d.Ruta, d.Uuid, Comprobante.Texto(d.Raiz, "LugarExpedicion"), d.Fecha, d.Fecha.Month, d.Folio, d.Tipo,
                d.ReceptorRfc, d.ReceptorNombre, Comprobante.Numero(n, "TotalPercepciones"),
                d.Suma("cfdi:Complemento/nomina12:Nomina/nomina12:Percepciones", "TotalGravado"),
                d.Suma("cfdi:Complemento/nomina12:Nomina/nomina12:Percepciones", "TotalExento")
            };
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
            valores.Add(d.Suma("cfdi:Complemento/nomina12:Nomina/nomina12:OtrosPagos/nomina12:OtroPago[@TipoOtroPago='002']", "Importe"));
            valores.Add(fechaPago);
            valores.Add(fechaPago == null ? (int?)null : DateTime.Parse(fechaPago, CultureInfo.InvariantCulture).Month);
            valores.Add(d.EmisorRfc);
            valores.Add(d.Version);
            return valores.ToArray();
        }

        /// <summary>The facts of one CFDI 3.3 file that the sheets need.</summary>
        private class Comprobante
        {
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
                Raiz = doc.SelectSingleNode("/cfdi:Comprobante", nm) ?? throw new InvalidOperationException();
                Ruta = ruta;
            }

            public XmlNode Nodo(string xpath) => Raiz.SelectSingleNode(xpath, nm);

            public static string Texto(XmlNode nodo, string atributo) => nodo?.Attributes[atributo]?.Value;

            public static double Numero(XmlNode nodo, string atributo) =>
                Texto(nodo, atributo) == null ? 0 : (double)decimal.Parse(Texto(nodo, atributo), CultureInfo.InvariantCulture);

            /// <summary>Sum of one attribute over the nodes the path selects (0 when none).</summary>
            public double Suma(string xpath, string atributo) =>
                (double)Raiz.SelectNodes(xpath, nm).Cast<XmlNode>()
                    .Sum(x => Texto(x, atributo) == null ? 0m : decimal.Parse(Texto(x, atributo), CultureInfo.InvariantCulture));

            private string Traslado(string condicion) =>
                "cfdi:Conceptos/cfdi:Concepto/cfdi:Impuestos/cfdi:Traslados/cfdi:Traslado[@Impuesto='002' and " + condicion + "]";

            public string Tipo => Texto(Raiz, "TipoDeComprobante");
            public DateTime Fecha => DateTime.Parse(Texto(Raiz, "Fecha"), CultureInfo.InvariantCulture);
            public string Uuid => Texto(Nodo("cfdi:Complemento/tfd:TimbreFiscalDigital"), "UUID");
            public string Folio => Texto(Raiz, "Serie") + Texto(Raiz, "Folio");
            public string EmisorRfc => Texto(Nodo("cfdi:Emisor"), "Rfc");
            public string EmisorNombre => Texto(Nodo("cfdi:Emisor"), "Nombre");
            public string ReceptorRfc => Texto(Nodo("cfdi:Receptor"), "Rfc");
            public string ReceptorNombre => Texto(Nodo("cfdi:Receptor"), "Nombre");
            public string Version => Texto(Raiz, "Version");
            public string MetodoPago => Texto(Raiz, "MetodoPago");
            public double SubTotal => Numero(Raiz, "SubTotal");
            public double Descuento => Numero(Raiz, "Descuento");

            // A payment ("P") carries its amounts, currency and form of payment in pago10:Pago.
            private XmlNode Pago => Tipo == "P" ? Nodo("cfdi:Complemento/pago10:Pagos/pago10:Pago") : null;
            public string Moneda => Pago != null ? Texto(Pago, "MonedaP") : Texto(Raiz, "Moneda");
            public double TipoCambio => Texto(Pago ?? Raiz, Pago != null ? "TipoCambioP" : "TipoCambio") == null ? 1 : Numero(Pago ?? Raiz, Pago != null ? "TipoCambioP" : "TipoCambio");
            public double Total => Pago != null ? Suma("cfdi:Complemento/pago10:Pagos/pago10:Pago", "Monto") : Numero(Raiz, "Total");
            public string FormaPago => Pago != null ? Texto(Pago, "FormaDePagoP") : Texto(Raiz, "FormaPago");
            public int Documentos => Raiz.SelectNodes("cfdi:Complemento/pago10:Pagos/pago10:Pago/pago10:DoctoRelacionado", nm).Count;

            /// <summary>The date the CFDI is paid: FechaPago of a payment, Fecha of a PUE one, none for PPD.</summary>
            public DateTime? FechaPago =>
                Pago != null ? DateTime.Parse(Texto(Pago, "FechaPago"), CultureInfo.InvariantCulture)
                : MetodoPago == "PUE" ? Fecha : (DateTime?)null;

            public double IvaTras => Suma("cfdi:Impuestos/cfdi:Traslados/cfdi:Traslado[@Impuesto='002']", "Importe");
            public double Ieps => Suma("cfdi:Impuestos/cfdi:Traslados/cfdi:Traslado[@Impuesto='003']", "Importe");
            public double IvaRet => Suma("cfdi:Impuestos/cfdi:Retenciones/cfdi:Retencion[@Impuesto='002']", "Importe");
            public double IsrRet => Suma("cfdi:Impuestos/cfdi:Retenciones/cfdi:Retencion[@Impuesto='001']", "Importe");
            public double Exento => Suma(Traslado("@TipoFactor='Exento'"), "Base");
            public double Base0 => Suma(Traslado("@TasaOCuota='0.000000'"), "Base");
            public double Base8 => Suma(Traslado("@TasaOCuota='0.080000'"), "Base");
            public double Base16 => Suma(Traslado("@TasaOCuota='0.160000'"), "Base");
        }
    }
}
