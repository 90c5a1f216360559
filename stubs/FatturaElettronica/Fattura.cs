// Stands in for the Italian electronic invoice (FatturaPA) library (outside code, not served by any registry)
// that FrmFattCustomer's export uses: Fattura.CreateInstance, header, body, WriteXml. Written from the caller;
// it writes the FatturaPA 1.2 XML of the fields the export fills.
using System.Collections.Generic;
using System.Xml;
using FatturaElettronica.FatturaElettronicaHeader;

namespace FatturaElettronica
{
    public static class Impostazioni
    {
        /// <summary>Profile of the invoice: to a public administration (FPA12) or to anyone else (FPR12).</summary>
        public enum Instance
        {
            PubblicaAmministrazione,
            Privati
        }
    }

    /// <summary>An electronic invoice: one header and one or more bodies (documents).</summary>
    public class Fattura
    {
        internal const string Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2";

        private Fattura()
        {
            Header = new FatturaElettronica.FatturaElettronicaHeader.FatturaElettronicaHeader();
            Body = new List<FatturaElettronicaBody.Body>();
        }

        public FatturaElettronica.FatturaElettronicaHeader.FatturaElettronicaHeader Header { get; private set; }
        public List<FatturaElettronicaBody.Body> Body { get; private set; }

        /// <summary>
        /// A new invoice of the given profile. For the private profile the recipient code is
        /// "0000000", the code the format reserves for a recipient without one of its own; a public
        /// administration office has its own six-character code, which stays to be set.
        /// </summary>
        public static Fattura CreateInstance(Impostazioni.Instance instance)
        {
            Fattura fattura = new Fattura();
            DatiTrasmissione datiTrasmissione = fattura.Header.DatiTrasmissione;
            if (instance == Impostazioni.Instance.PubblicaAmministrazione)
            {
                datiTrasmissione.FormatoTrasmissione = "FPA12";
            }
            else
            {
                datiTrasmissione.FormatoTrasmissione = "FPR12";
                datiTrasmissione.CodiceDestinatario = "0000000";
            }
            return fattura;
        }

        /// <summary>Writes the whole FatturaPA document, root element included.</summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("p", "FatturaElettronica", Namespace);
            writer.WriteAttributeString("versione", Header.DatiTrasmissione.FormatoTrasmissione);
            Header.WriteXml(writer);
            foreach (FatturaElettronicaBody.Body body in Body) body.WriteXml(writer);
            writer.WriteEndElement();
        }
    }
}
