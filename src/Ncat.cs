/*
 * Reads an XML chart-of-accounts file and copies its header attributes and account rows into the
 * "XMLC" worksheet of the host workbook. Each header reader reloads the file and returns an empty
 * string when its root attribute is absent. NCdatos loads the file again and writes five
 * attributes of each Ctas element under the namespaced Catalogo root, one account per row.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Office.Interop.Excel;
using System.Xml.Linq;

namespace GALLALIX
{
    class Ncat
    {
        private readonly Microsoft.Office.Interop.Excel.Worksheet NCat1;

        public string NCrfc(string ruta)
        {
            XDocument doc = XDocument.Load(ruta);
            return doc.Root.Attribute("RFC")?.Value ?? string.Empty;
        }
        public string NCanio(string ruta)
        {
            XDocument doc = XDocument.Load(ruta);
            return doc.Root.Attribute("Anio")?.Value ?? string.Empty;

        }
        public string NCmes(string ruta)
        {
            XDocument doc = XDocument.Load(ruta);
            return doc.Root.Attribute("Mes")?.Value ?? string.Empty;

        }

        public string NCdatos(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);

            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(doc.NameTable);
            namespaceManager.AddNamespace("catalogocuentas", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas");

            XmlNodeList cuentasXML = doc.DocumentElement.SelectNodes("/ catalogocuentas:Catalogo / catalogocuentas:Ctas", namespaceManager);

            // Selecting A1 makes it the active cell, so the offsets below count from A1: with x
            // starting at 3, the first account lands on row 4, in columns A, B, C, F and G.
            this.NCat1.Range["A1"].Select();
            int x = 3;

            foreach (XmlNode nodo in cuentasXML)
            {
                // A missing attribute yields null, which leaves that cell empty.
                string cod = nodo.Attributes["CodAgrup"]?.InnerText;
                string num = nodo.Attributes["NumCta"]?.InnerText;
                string descp = nodo.Attributes["Desc"]?.InnerText;
                string nv = nodo.Attributes["Nivel"]?.InnerText;
                string nt = nodo.Attributes["Natur"]?.InnerText;

                this.NCat1.Application.ActiveCell.Offset[x, 0].Value = cod;
                this.NCat1.Application.ActiveCell.Offset[x, 1].Value = num;
                this.NCat1.Application.ActiveCell.Offset[x, 2].Value = descp;
                this.NCat1.Application.ActiveCell.Offset[x, 5].Value = nv;
                this.NCat1.Application.ActiveCell.Offset[x, 6].Value = nt;
                x = x + 1;
            }
            return "0";
        }

        public Ncat()
        {
            this.NCat1 = Globals.ThisWorkbook.Application.Sheets["XMLC"];
        }
    }
}
