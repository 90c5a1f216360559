// Part of the stand-in for the FatturaPA library: the invoice header (transmission data, seller, buyer),
// with the members FrmFattCustomer's export fills.
using System.Xml;

namespace FatturaElettronica.FatturaElettronicaHeader
{
    public class FatturaElettronicaHeader
    {
        public DatiTrasmissione DatiTrasmissione { get; } = new DatiTrasmissione();
        public CedentePrestatore CedentePrestatore { get; } = new CedentePrestatore();
        public CessionarioCommittente CessionarioCommittente { get; } = new CessionarioCommittente();

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("FatturaElettronicaHeader");
            DatiTrasmissione.WriteXml(writer);
            CedentePrestatore.WriteXml(writer);
            CessionarioCommittente.WriteXml(writer);
            writer.WriteEndElement();
        }
    }

    public class DatiTrasmissione
    {
        public IdFiscale IdTrasmittente { get; } = new IdFiscale();
        public string ProgressivoInvio { get; set; }
        /// <summary>FPA12 or FPR12, set by Fattura.CreateInstance.</summary>
        public string FormatoTrasmissione { get; set; }
        /// <summary>
        /// The library's class also has PECDestinatario and ContattiTrasmittente; this stub has
        /// neither, so only this code can address the recipient.
        /// </summary>
        public string CodiceDestinatario { get; set; }

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("DatiTrasmissione");
            IdTrasmittente.WriteXml(writer, "IdTrasmittente");
            FatturaXml.Text(writer, "ProgressivoInvio", ProgressivoInvio);
            FatturaXml.Text(writer, "FormatoTrasmissione", FormatoTrasmissione);
            FatturaXml.Text(writer, "CodiceDestinatario", CodiceDestinatario);
            writer.WriteEndElement();
        }
    }

    /// <summary>Country code and tax identifier (IdTrasmittente, IdFiscaleIVA).</summary>
    public class IdFiscale
    {
        public string IdPaese { get; set; }
        public string IdCodice { get; set; }

        /// <summary>Not written without a code: for a buyer the VAT number is optional.</summary>
        internal void WriteXml(XmlWriter writer, string name)
        {
            if (string.IsNullOrEmpty(IdCodice)) return;
            writer.WriteStartElement(name);
            FatturaXml.Text(writer, "IdPaese", IdPaese);
            FatturaXml.Text(writer, "IdCodice", IdCodice);
            writer.WriteEndElement();
        }
    }

    public class Anagrafica
    {
        /// <summary>
        /// Only the company name is kept: the library's class, like the FatturaPA element, also has
        /// Nome and Cognome for a person, which this stub cannot write.
        /// </summary>
        public string Denominazione { get; set; }

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("Anagrafica");
            FatturaXml.Text(writer, "Denominazione", Denominazione);
            writer.WriteEndElement();
        }
    }

    /// <summary>Address of the seller or of the buyer.</summary>
    public class Sede
    {
        public string Indirizzo { get; set; }
        public string CAP { get; set; }
        public string Comune { get; set; }
        public string Provincia { get; set; }
        /// <summary>
        /// The library's Sede also has NumeroCivico, the street number, which this stub lacks.
        /// </summary>
        public string Nazione { get; set; }

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("Sede");
            FatturaXml.Text(writer, "Indirizzo", Indirizzo);
            FatturaXml.Text(writer, "CAP", CAP);
            FatturaXml.Text(writer, "Comune", Comune);
            FatturaXml.Text(writer, "Provincia", Provincia);
            FatturaXml.Text(writer, "Nazione", Nazione);
            writer.WriteEndElement();
        }
    }

    /// <summary>The seller.</summary>
    public class CedentePrestatore
    {
        public DatiAnagraficiCedente DatiAnagrafici { get; } = new DatiAnagraficiCedente();
        public Sede Sede { get; } = new Sede();

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("CedentePrestatore");
            DatiAnagrafici.WriteXml(writer);
            Sede.WriteXml(writer);
            writer.WriteEndElement();
        }
    }

    public class DatiAnagraficiCedente
    {
        public IdFiscale IdFiscaleIVA { get; } = new IdFiscale();
        public Anagrafica Anagrafica { get; } = new Anagrafica();
        /// <summary>Tax regime code, RF01 (ordinary) to RF19.</summary>
        public string RegimeFiscale { get; set; }

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("DatiAnagrafici");
            IdFiscaleIVA.WriteXml(writer, "IdFiscaleIVA");
            Anagrafica.WriteXml(writer);
            FatturaXml.Text(writer, "RegimeFiscale", RegimeFiscale);
            writer.WriteEndElement();
        }
    }

    /// <summary>The buyer.</summary>
    public class CessionarioCommittente
    {
        public DatiAnagraficiCessionario DatiAnagrafici { get; } = new DatiAnagraficiCessionario();
        public Sede Sede { get; } = new Sede();

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("CessionarioCommittente");
            DatiAnagrafici.WriteXml(writer);
            Sede.WriteXml(writer);
            writer.WriteEndElement();
        }
    }

    public class DatiAnagraficiCessionario
    {
        public IdFiscale IdFiscaleIVA { get; } = new IdFiscale();
        public string CodiceFiscale { get; set; }
        public Anagrafica Anagrafica { get; } = new Anagrafica();

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("DatiAnagrafici");
            IdFiscaleIVA.WriteXml(writer, "IdFiscaleIVA");
            FatturaXml.Text(writer, "CodiceFiscale", CodiceFiscale);
            Anagrafica.WriteXml(writer);
            writer.WriteEndElement();
        }
    }
}
