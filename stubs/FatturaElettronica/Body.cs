// Part of the stand-in for the FatturaPA library: the invoice body (general document data, lines,
// VAT summary, payment terms) and the discount element, with the members FrmFattCustomer's export fills.
using System;
using System.Collections.Generic;
using System.Xml;
using FatturaElettronica.Common;
using DatiBeniServiziType = FatturaElettronica.FatturaElettronicaBody.DatiBeniServizi.DatiBeniServizi;
using DatiPagamentoType = FatturaElettronica.FatturaElettronicaBody.DatiPagamento.DatiPagamento;

namespace FatturaElettronica.Common
{
    /// <summary>A discount (Tipo "SC") or surcharge ("MG") given as a percentage.</summary>
    public class ScontoMaggiorazione
    {
        public string Tipo { get; set; }
        /// <summary>
        /// Only a percentage can be given here; the FatturaPA element and the library's class also
        /// take an Importo amount instead, which this stub lacks.
        /// </summary>
        public decimal? Percentuale { get; set; }

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("ScontoMaggiorazione");
            FatturaXml.Text(writer, "Tipo", Tipo);
            FatturaXml.Decimal2(writer, "Percentuale", Percentuale);
            writer.WriteEndElement();
        }
    }
}

namespace FatturaElettronica.FatturaElettronicaBody
{
    /// <summary>One document of the invoice file.</summary>
    public class Body
    {
        public DatiGenerali DatiGenerali { get; } = new DatiGenerali();
        public DatiBeniServiziType DatiBeniServizi { get; } = new DatiBeniServiziType();
        public List<DatiPagamentoType> DatiPagamento { get; } = new List<DatiPagamentoType>();

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("FatturaElettronicaBody");
            DatiGenerali.WriteXml(writer);
            DatiBeniServizi.WriteXml(writer);
            foreach (DatiPagamentoType datiPagamento in DatiPagamento) datiPagamento.WriteXml(writer);
            writer.WriteEndElement();
        }
    }

    public class DatiGenerali
    {
        public DatiGeneraliDocumento DatiGeneraliDocumento { get; } = new DatiGeneraliDocumento();

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("DatiGenerali");
            DatiGeneraliDocumento.WriteXml(writer);
            writer.WriteEndElement();
        }
    }

    public class DatiGeneraliDocumento
    {
        /// <summary>TD01 invoice ... TD04 credit note ...</summary>
        public string TipoDocumento { get; set; }
        public string Divisa { get; set; }
        public DateTime Data { get; set; }
        public string Numero { get; set; }
        /// <summary>
        /// The library's class also carries further document data, such as Causale and
        /// ImportoTotaleDocumento; this stub keeps only the fields written below.
        /// </summary>
        public List<ScontoMaggiorazione> ScontoMaggiorazione { get; } = new List<ScontoMaggiorazione>();

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("DatiGeneraliDocumento");
            FatturaXml.Text(writer, "TipoDocumento", TipoDocumento);
            FatturaXml.Text(writer, "Divisa", Divisa);
            FatturaXml.Date(writer, "Data", Data);
            FatturaXml.Text(writer, "Numero", Numero);
            foreach (ScontoMaggiorazione sconto in ScontoMaggiorazione) sconto.WriteXml(writer);
            writer.WriteEndElement();
        }
    }
}

namespace FatturaElettronica.FatturaElettronicaBody.DatiBeniServizi
{
    /// <summary>The invoice lines and the summary per VAT rate.</summary>
    public class DatiBeniServizi
    {
        public List<DettaglioLinee> DettaglioLinee { get; } = new List<DettaglioLinee>();
        public List<DatiRiepilogo> DatiRiepilogo { get; } = new List<DatiRiepilogo>();

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("DatiBeniServizi");
            foreach (DettaglioLinee linea in DettaglioLinee) linea.WriteXml(writer);
            foreach (DatiRiepilogo riepilogo in DatiRiepilogo) riepilogo.WriteXml(writer);
            writer.WriteEndElement();
        }
    }

    public class DettaglioLinee
    {
        public int NumeroLinea { get; set; }
        public string Descrizione { get; set; }
        public decimal? Quantita { get; set; }
        public string UnitaMisura { get; set; }
        public decimal PrezzoUnitario { get; set; }
        public List<ScontoMaggiorazione> ScontoMaggiorazione { get; } = new List<ScontoMaggiorazione>();
        public decimal PrezzoTotale { get; set; }
        public decimal AliquotaIVA { get; set; }

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("DettaglioLinee");
            writer.WriteElementString("NumeroLinea", NumeroLinea.ToString(System.Globalization.CultureInfo.InvariantCulture));
            FatturaXml.Text(writer, "Descrizione", Descrizione);
            FatturaXml.Decimal8(writer, "Quantita", Quantita);
            FatturaXml.Text(writer, "UnitaMisura", UnitaMisura);
            FatturaXml.Decimal8(writer, "PrezzoUnitario", PrezzoUnitario);
            foreach (ScontoMaggiorazione sconto in ScontoMaggiorazione) sconto.WriteXml(writer);
            FatturaXml.Decimal8(writer, "PrezzoTotale", PrezzoTotale);
            FatturaXml.Decimal2(writer, "AliquotaIVA", AliquotaIVA);
            writer.WriteEndElement();
        }
    }

    /// <summary>Taxable amount and tax of one VAT rate.</summary>
    public class DatiRiepilogo
    {
        public decimal AliquotaIVA { get; set; }
        public decimal ImponibileImporto { get; set; }
        /// <summary>
        /// Unlike the library's class, this stub has no Natura, Arrotondamento or
        /// RiferimentoNormativo, so a summary line here carries only the rate, the amounts and the
        /// chargeability.
        /// </summary>
        public decimal Imposta { get; set; }
        /// <summary>I immediate, D deferred, S split payment.</summary>
        public string EsigibilitaIVA { get; set; }

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("DatiRiepilogo");
            FatturaXml.Decimal2(writer, "AliquotaIVA", AliquotaIVA);
            FatturaXml.Decimal2(writer, "ImponibileImporto", ImponibileImporto);
            FatturaXml.Decimal2(writer, "Imposta", Imposta);
            FatturaXml.Text(writer, "EsigibilitaIVA", EsigibilitaIVA);
            writer.WriteEndElement();
        }
    }
}

namespace FatturaElettronica.FatturaElettronicaBody.DatiPagamento
{
    /// <summary>Payment terms: TP01 instalments, TP02 full payment, TP03 advance.</summary>
    public class DatiPagamento
    {
        public string CondizioniPagamento { get; set; }
        public List<DettaglioPagamento> DettaglioPagamento { get; } = new List<DettaglioPagamento>();

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("DatiPagamento");
            FatturaXml.Text(writer, "CondizioniPagamento", CondizioniPagamento);
            foreach (DettaglioPagamento dettaglio in DettaglioPagamento) dettaglio.WriteXml(writer);
            writer.WriteEndElement();
        }
    }

    /// <summary>One payment: method (MP01 cash ... MP12 RiBa ...) and dates.</summary>
    public class DettaglioPagamento
    {
        public string ModalitaPagamento { get; set; }
        public DateTime? DataRiferimentoTerminiPagamento { get; set; }
        /// <summary>
        /// The library's class also holds the amount due (ImportoPagamento) and bank details; this
        /// stub keeps only the method and the two dates.
        /// </summary>
        public DateTime? DataScadenzaPagamento { get; set; }

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("DettaglioPagamento");
            FatturaXml.Text(writer, "ModalitaPagamento", ModalitaPagamento);
            FatturaXml.Date(writer, "DataRiferimentoTerminiPagamento", DataRiferimentoTerminiPagamento);
            FatturaXml.Date(writer, "DataScadenzaPagamento", DataScadenzaPagamento);
            writer.WriteEndElement();
        }
    }
}
