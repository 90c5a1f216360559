using System;
using System.Globalization;
using System.Text;

namespace GUIMagazzino
{
    /// <summary>
    /// Writer of the CBI "Ricevute Bancarie" (RiBa) bank file: every record is a line of 120
    /// characters, a blank, the two-character record type and the fields at fixed positions.
    /// The file is one IB header, then records 14, 20, 30, 40, 50, 51 and 70 for each
    /// instalment (refill the debtor properties before each group), and one EF trailer.
    /// Record14 starts a new disposition: it numbers it and adds its amount to the totals the
    /// EF record reports.
    /// </summary>
    public class DatiCbiRiba
    {
        #region Creditor (company) data
        public int AbiAzienda { get; set; }
        public int CabAzienda { get; set; }
        public string CodiceSia { get; set; }
        public string CodificaFiscale { get; set; }
        public string ContoAzienda { get; set; }
        public DateTime DataAutorizzazione { get; set; }
        public DateTime DataCreazione { get; set; }
        public string DescrizioneAzienda { get; set; }
        public string NomeSupporto { get; set; }
        public string NumeroAutorizzazione { get; set; }
        public string ProvinciaFinanza { get; set; }
        public string RagioneSociale { get; set; }
        #endregion

        #region Debtor (instalment) data
        public int AbiCliente { get; set; }
        public int CabCliente { get; set; }
        public string CapDebitore { get; set; }
        public string ChiaveControllo { get; set; }
        public string CodiceDebitore { get; set; }
        public string CodiceFiscaleDebitore { get; set; }
        public DateTime DataScadenza { get; set; }
        public string DescrizioneDebitore { get; set; }
        public decimal Importo { get; set; }
        public string IndirizzoDebitore { get; set; }
        public string LocalitaDebitore { get; set; }
        public int NumeroRicevuta { get; set; }
        public int RichiestaEsito { get; set; }
        public string RiferimentoDebito { get; set; }
        public string SportelloDebitore { get; set; }
        public int StampaAvviso { get; set; }
        public int TipoCodice { get; set; }
        public int TipoDocDebitore { get; set; }
        #endregion

        // Number of the current disposition (records 14 to 70 carry it) and the running totals.
        private int m_NumeroDisposizione;
        private long m_TotaleCentesimi;

        /// <summary>Header: sender SIA code, receiving bank ABI, creation date, support name, currency.</summary>
        public string RecordIB()
        {
            return Record("IB",
                Alpha(CodiceSia, 5),
                Number(AbiAzienda, 5),
                Date(DataCreazione),
                Alpha(NomeSupporto, 20),
                Alpha("", 6 + 59 + 7 + 2),
                "E",
                Alpha("", 1 + 5));
        }

        /// <summary>
        /// Disposition: due date, cause 30000, amount in cents with sign "-", the creditor's
        /// ABI, CAB and account, the debtor's ABI and CAB, SIA code, code type, debtor code.
        /// </summary>
        public string Record14()
        {
            m_NumeroDisposizione++;
            long centesimi = (long)Math.Round(Importo * 100, MidpointRounding.AwayFromZero);
            m_TotaleCentesimi += centesimi;
            return Record("14",
                Number(m_NumeroDisposizione, 7),
                Alpha("", 12),
                Date(DataScadenza),
                "30000",
                Number(centesimi, 13),
                "-",
                Number(AbiAzienda, 5),
                Number(CabAzienda, 5),
                Alpha(ContoAzienda, 12),
                Number(AbiCliente, 5),
                Number(CabCliente, 5),
                Alpha("", 12),
                Alpha(CodiceSia, 5),
                Number(TipoCodice, 1),
                Alpha(CodiceDebitore, 16),
                Alpha("", 1 + 5),
                "E");
        }

        /// <summary>Creditor description: four segments of 24 characters.</summary>
        public string Record20()
        {
            return Record("20",
                Number(m_NumeroDisposizione, 7),
                Alpha(DescrizioneAzienda, 4 * 24),
                Alpha("", 14));
        }

        /// <summary>Debtor: name in two segments of 30 characters and tax code.</summary>
        public string Record30()
        {
            return Record("30",
                Number(m_NumeroDisposizione, 7),
                Alpha(DescrizioneDebitore, 2 * 30),
                Alpha(CodiceFiscaleDebitore, 16),
                Alpha("", 34));
        }

        /// <summary>Debtor address: street, postcode, town, and the debtor's bank branch.</summary>
        public string Record40()
        {
            return Record("40",
                Number(m_NumeroDisposizione, 7),
                Alpha(IndirizzoDebitore, 30),
                Alpha(CapDebitore, 5),
                Alpha(LocalitaDebitore, 25),
                Alpha(SportelloDebitore, 50));
        }

        /// <summary>References of the debt (two segments of 40 characters) and the creditor's tax code.</summary>
        public string Record50()
        {
            return Record("50",
                Number(m_NumeroDisposizione, 7),
                Alpha(RiferimentoDebito, 2 * 40),
                Alpha("", 10),
                Alpha(CodificaFiscale, 16),
                Alpha("", 4));
        }

        /// <summary>Receipt number, short creditor name, tax office province, stamp duty authorisation.</summary>
        public string Record51()
        {
            return Record("51",
                Number(m_NumeroDisposizione, 7),
                Number(NumeroRicevuta, 10),
                Alpha(RagioneSociale, 20),
                Alpha(ProvinciaFinanza, 15),
                Alpha(NumeroAutorizzazione, 10),
                Date(DataAutorizzazione),
                Alpha("", 49));
        }

        /// <summary>Closing record of a disposition: document type, outcome and notice flags, control keys.</summary>
        public string Record70()
        {
            return Record("70",
                Number(m_NumeroDisposizione, 7),
                Alpha("", 78 + 12),
                Number(TipoDocDebitore, 1),
                Number(RichiestaEsito, 1),
                Number(StampaAvviso, 1),
                Alpha(ChiaveControllo, 17));
        }

        /// <summary>
        /// Trailer: the header's identification, number of dispositions, total of the
        /// (negative) amounts in cents, total of positive amounts, number of records with IB and EF.
        /// </summary>
        public string RecordEF()
        {
            return Record("EF",
                Alpha(CodiceSia, 5),
                Number(AbiAzienda, 5),
                Date(DataCreazione),
                Alpha(NomeSupporto, 20),
                Alpha("", 6),
                Number(m_NumeroDisposizione, 7),
                Number(m_TotaleCentesimi, 15),
                Number(0, 15),
                Number(m_NumeroDisposizione * 7 + 2, 7),
                Alpha("", 24),
                "E",
                Alpha("", 6));
        }

        private static string Record(string type, params string[] fields)
        {
            StringBuilder record = new StringBuilder(" ").Append(type);
            foreach (string field in fields) record.Append(field);
            if (record.Length != 120)
                throw new InvalidOperationException("Record " + type + " is " + record.Length + " characters long.");
            return record.ToString();
        }

        /// <summary>Text left aligned, blank filled and cut to the field length.</summary>
        private static string Alpha(string value, int length)
        {
            value = value ?? "";
            return value.Length > length ? value.Substring(0, length) : value.PadRight(length);
        }

        /// <summary>Number right aligned and zero filled.</summary>
        private static string Number(long value, int length)
        {
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(length, '0');
        }

        private static string Date(DateTime value)
        {
            return value.ToString("ddMMyy", CultureInfo.InvariantCulture);
        }
    }
}
