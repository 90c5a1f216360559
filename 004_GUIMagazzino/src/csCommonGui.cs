/*
 * Shared helpers for the warehouse GUI: lazily created single instances of the scanning and report
 * windows, a count of rows that are not cancelled, lookups of a document's accounting registration
 * and of the default financial year, and VAT line totals. The VAT overloads all funnel into one
 * method, which reads the rate from the VAT code table. The dialog helpers call Init, then
 * LoadData where there is one, show the form through Common.ShowWindow, and then close it, except
 * for one variant that leaves it open. Support classes split free text into contact fields by
 * scanning for keywords, and derive or check a serial number by shifting each character by one
 * against the serial of the C: volume.
 */
using System;
using System.Collections.Generic;
using BusinessMagazzino;
using System.Windows.Forms;
using System.Data;
using TwainGui;
using ReportMagazzino;
using SharedMagazzino;
using System.Data.SqlClient;

using System.Runtime.InteropServices;

/// <summary>
/// Event argument that carries one DataGridViewRow to handlers. The row is fixed in the constructor
/// and exposed read-only through gridRow.
/// </summary>
public class RowEventArgs : EventArgs
{
    DataGridViewRow m_gridRow;

    public RowEventArgs(DataGridViewRow gridRow)
    {
        m_gridRow = gridRow;
    }

    public DataGridViewRow gridRow
    {
        get
        {
            return m_gridRow;
        }
    }
}

namespace GUIMagazzino
{
    public class csCommonGui
    {
        #region Variabili di classe
        /// <summary>
        /// Backing field for MainFrameTwain. It stays null until the property is first read, and
        /// after that the same instance is returned every time.
        /// </summary>
        private static TwainGui.MainFrame m_MainFrameTwain = null;
        /// <summary>
        /// Backing field for FrmReport. It is created on first access and then reused, like the
        /// scanning frame.
        /// </summary>
        private static FrmReport m_FrmReport = null;
        #endregion

        #region Costanti

        //Const 
        public const string C_OFF_CUST = "Offerta Cliente";
        public const string C_COMM_CUST = "Commessa Cliente";
        public const string C_ORD_CUST = "Ordine Cliente";
        public const string C_FAT_CUST = "Fattura Cliente";
        public const string C_FAT_ACC_CUST = "Fattura Accompagnatoria Cliente";
        public const string C_NOTA_CREDITO_CUST = "Nota di credito Cliente";
        public const string C_MOV_CUST = "Movimenti Cliente";

        public const string C_OFF_SUPP = "Offerta Fornitore";
        public const string C_ORD_SUPP = "Ordine Fornitore";
        public const string C_FAT_SUPP = "Fattura Fornitore";
        public const string C_MOV_SUPP = "Movimenti Fornitore";

        public const string C_PRIMA_NOTA = "Prima Nota";

        // Values of reganagdare/reganagavere: the side of a registration is a customer or a supplier.
        public enum enuTipoCliFor { Cliente = 1, Fornitore = 2 }
        #endregion

        #region Properties

        #region MainFrameTwain
        public static MainFrame MainFrameTwain
        {
            get
            {
                if (m_MainFrameTwain == null)
                {
                    m_MainFrameTwain = new MainFrame();
                }

                return m_MainFrameTwain;
            }
        }
        #endregion
        #region FrmReport
        public static FrmReport FrmReport
        {
            get
            {
                if (m_FrmReport == null)
                {
                    m_FrmReport = new FrmReport();
                }

                return csCommonGui.m_FrmReport;
            }
        }
        #endregion

        #endregion

        #region Funzioni di classe

        #region Restituisce il nuero di righe valide di una DataTable
        /// <summary>
        /// Counts a row only when its Annullato value is a boolean false. A table with no Annullato
        /// column, or rows holding DBNull, contribute nothing, so such a table yields 0. Example:
        /// three rows with false, true and DBNull give 1.
        /// </summary>
        public static int GetNumberOfValidRecords(DataTable dt)
        {
            int numRecordValidi = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (dt.Columns.Contains("Annullato") && dr["Annullato"] is bool)
                {
                    if (!Convert.ToBoolean(dr["Annullato"]))
                        numRecordValidi++;
                }
            }

            return numRecordValidi;
        }
        #endregion

        #region GetRegistrazionePN
        /// <summary>
        /// Returns gRegistrazione from the first non-cancelled registration whose regpadre is the
        /// document guid. Braces are trimmed so the guid sits cleanly inside the quoted filter. An
        /// exception during the lookup is swallowed and gives Guid.Empty, the same result as no
        /// match, so callers cannot tell a failure from a missing registration.
        /// </summary>
        public static Guid GetRegistrazionePN(SqlTransaction transaction, Guid gDocumento)
        {
            try
            {
                string filtro = "";

                filtro = "regpadre='" + gDocumento.ToString().Trim("{}".ToCharArray()) + "' And Annullato=0";

                DataTable dt = SingleTonInstance.BusinessManager.RegistrationsPN.GetEntrys(transaction, filtro);

                if (dt.Rows.Count > 0)
                {
                    return (Guid)dt.Rows[0]["gRegistrazione"];
                }
            }
            catch
            {
                return Guid.Empty;
            }
            return Guid.Empty;
        }
        #endregion
        #region GetEsercizioDefault
        /// <summary>
        /// Returns gEsercizio from the first non-cancelled year flagged esedefault=1, or Guid.Empty
        /// when there is none. Unlike GetRegistrazionePN, exceptions from the lookup reach the
        /// caller. If several years are flagged, the row order of GetEntrys decides which one wins.
        /// </summary>
        public static Guid GetEsercizioDefault(SqlTransaction transaction)
        {
            string filtro = "";

            filtro = "esedefault=1 And Annullato=0";

            DataTable dt = SingleTonInstance.BusinessManager.FinancialYear.GetEntrys(transaction, filtro);

            if (dt.Rows.Count > 0)
            {
                return (Guid)dt.Rows[0]["gEsercizio"];
            }
            return Guid.Empty;
        }

        #endregion

        #region CALCOLO IVA
        /// <summary>
        /// Convenience form that runs without a transaction and throws away the rate outputs.
        /// </summary>
        public static decimal calculateIvaOnPrice(decimal price, string ivaCode)
        {
            decimal dummy1, dummy2;
            dummy1 = dummy2 = 0;
            return calculateIvaOnPrice(null, price,ivaCode,out dummy1,out dummy2);
        }
        public static decimal calculateIvaOnPrice(decimal price, string ivaCode, out decimal aliquotaPerc, out decimal aliquotaPrice)
        {
            return calculateIvaOnPrice(null, price, ivaCode, out aliquotaPerc, out aliquotaPrice);
        }
        /// <summary>
        /// Adds price/100 times the Aliquota of the VAT code's row. Example: price 200 with
        /// Aliquota 22 gives aliquotaPrice 44 and returns 244. The rate is applied to whatever
        /// price is passed in, so callers pass the amount after discounts.
        /// </summary>
        public static decimal calculateIvaOnPrice(SqlTransaction transaction, decimal price, string ivaCode, out decimal aliquotaPerc, out decimal aliquotaPrice)
        {
            ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.IvaCodes.GetEntry(false, transaction, ivaCode);
            DataRow drIva = dataEntry.DataEntryDataRow;
            aliquotaPerc = Convert.ToDecimal(drIva["Aliquota"]);
            aliquotaPrice = price / 100 * aliquotaPerc;
            return price + aliquotaPrice;
        }

        /// <summary>
        /// When id_art is null, sets all three outputs to zero without touching the database.
        /// Otherwise it delegates with no transaction and discards the rate outputs.
        /// </summary>
        public static void CalcolaTotaliRiga(object id_art, string Id_CodiceIva, decimal qta, decimal sconto, decimal sconto2, decimal singleNetPrice, out decimal netPrice, out decimal netPriceScontato, out decimal lordoPrice)
        {
            if (id_art != null)
            {
                decimal dummy1, dummy2;
                dummy1 = dummy2 = 0;
                CalcolaTotaliRiga(null, id_art, Id_CodiceIva, qta, sconto, sconto2, singleNetPrice, out netPrice, out netPriceScontato, out lordoPrice, out dummy1, out dummy2);
            }
            else
            {
                lordoPrice = netPriceScontato = netPrice = decimal.Zero;
            }
        }
        /// <summary>
        /// Core line total. When Id_CodiceIva is exactly string.Empty, the VAT code is taken from
        /// the article's own Id_CodiceIva; a null code is passed on unchanged.
        /// </summary>
        public static void CalcolaTotaliRiga(SqlTransaction transaction,object id_art, string Id_CodiceIva, decimal qta, decimal sconto, decimal sconto2, decimal singleNetPrice, out decimal netPrice, out decimal netPriceScontato, out decimal lordoPrice, out decimal aliquotaPerc, out decimal aliquotaPrice)
        {
            if (id_art != null)
            {
                if (Id_CodiceIva == string.Empty)
                {
                    ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.Articles.GetEntry(false, transaction, id_art);
                    System.Data.DataRow dr = dataEntry.DataEntryDataRow;
                    Id_CodiceIva = dr["Id_CodiceIva"].ToString();
                }
                netPrice = Convert.ToDecimal(singleNetPrice) * qta;
                // The two discounts are compounded, not summed. Example: singleNetPrice 10 and qta
                // 3 give netPrice 30; sconto 10 gives 27; sconto2 5 gives 25.65. At 22% VAT that
                // yields aliquotaPrice 5.643 and lordoPrice 31.293.
                netPriceScontato = Convert.ToDecimal(netPrice) - Convert.ToDecimal(netPrice) / 100 * sconto;
                netPriceScontato = Convert.ToDecimal(netPriceScontato) - Convert.ToDecimal(netPriceScontato) / 100 * sconto2;
                lordoPrice = csCommonGui.calculateIvaOnPrice(transaction,netPriceScontato, Id_CodiceIva, out aliquotaPerc, out aliquotaPrice);
            }
            else
            {
                // A null article yields all zeros, and no article or VAT lookup takes place.
                aliquotaPrice = aliquotaPerc = lordoPrice = netPriceScontato = netPrice = decimal.Zero;
            }
        }
        /// <summary>
        /// Transactionless form that still returns the VAT rate and amount.
        /// </summary>
        public static void CalcolaTotaliRiga(object id_art, string Id_CodiceIva, decimal qta, decimal sconto, decimal sconto2, decimal singleNetPrice, out decimal netPrice, out decimal netPriceScontato, out decimal lordoPrice, out decimal aliquotaPerc, out decimal aliquotaPrice)
        {
            if (id_art != null)
            {
                CalcolaTotaliRiga(null,id_art, Id_CodiceIva, qta, sconto, sconto2, singleNetPrice, out netPrice, out netPriceScontato, out lordoPrice, out aliquotaPerc, out aliquotaPrice);
            }
            else
            {
                aliquotaPrice = aliquotaPerc = lordoPrice = netPriceScontato = netPrice = decimal.Zero;
            }
        }
        #endregion

        #region Funzioni mostra maschera prodotto
        /// <summary>
        /// Edits an existing row. The form is closed before returning, whatever result the dialog
        /// gave.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowFormDetail(FrmEntryDialog frm, BusinessTable table, DataRow dataEntry)
        {
            frm.Init(table);
            frm.LoadData(dataEntry);
            DialogResult diagRes = Common.ShowWindow(frm);
            frm.Close();

            return diagRes;
        }

        /// <summary>
        /// No LoadData call, so the form opens empty for a new entry. frm.DataEntry is read after
        /// the dialog returns but before Close, so the entry is captured for every result.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowFormDetailOnNew(FrmEntryDialog frm, BusinessTable table, out ManageDataEntry dataEntry)
        {
            frm.Init(table);
            DialogResult diagRes = Common.ShowWindow(frm);
            dataEntry = frm.DataEntry;
            frm.Close();

            return diagRes;
        }

        /// <summary>
        /// BeforeContentShow must run after Init and before the window is shown. The search form is
        /// not closed here, so the caller keeps ownership of it.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowSearchForm(FrmContent frmCont, BusinessTable table)
        {
            frmCont.Init(table);
            frmCont.BeforeContentShow();
            return Common.ShowWindow(frmCont);           
        }

        /// <summary>
        /// UnlockRecord is called on the entry after the dialog returns, for every result and
        /// before the form is closed.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowFormDetail(FrmEntryDialog frm, BusinessTable table, ManageDataEntry dataEntry)
        {
            frm.Init(table);
            frm.LoadData(dataEntry);
            DialogResult diagRes = Common.ShowWindow(frm);
            dataEntry.UnlockRecord();
            frm.Close();

            return diagRes;
        }

        #endregion

        #region Funzioni Per BaloonMsg
        /// <summary>
        /// Shows a warning balloon that points at control. The control must have a parent, and any
        /// TabPage's parent must be a TabControl, because of the casts below.
        /// </summary>
        public static void ShowBalloon(Control control,string content)
        {
            Balloon.NET.BalloonHelp bp = new Balloon.NET.BalloonHelp();

            bp.Caption = "Attenzione";
            bp.Content = content;
            bp.ShowCloseButton = false;
            bp.Icon = System.Drawing.SystemIcons.Warning;
            
            // The parent is made visible and, where it sits on a tab, that tab is selected first,
            // so the balloon points at a control the user can see.
            control.Parent.Show();

            if (control.Parent is TabPage)
                ((TabControl)control.Parent.Parent).SelectedTab = (TabPage)control.Parent;

            // Handles a control placed in a container on a tab page, one level deeper than the
            // check above. Deeper nesting is not searched.
            if (control.Parent.Parent is TabPage)
                ((TabControl)control.Parent.Parent.Parent).SelectedTab = (TabPage)control.Parent.Parent;

            bp.ShowBalloon(control);
            control.Focus();
        }
        #endregion

        /// <summary>
        /// Same as ShowFormDetailOnNew except that the form stays open, so the caller must close it
        /// after reading dataEntry.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowFormDetailOnNewAndNotCloseForm(FrmEntryDialog frm, BusinessTable table, out ManageDataEntry dataEntry)
        {
            frm.Init(table);
            DialogResult diagRes = Common.ShowWindow(frm);
            dataEntry = frm.DataEntry;

            return diagRes;
        }
        #endregion

    }


    #region Classi di supporto


    public class AppProcessFile
    {

        /// <summary>
        /// Every field defaults to an empty string, so fields that no heuristic matched come back
        /// as "" rather than null.
        /// </summary>
        public class ResultProcessFile
        {
            public string ragSoc = "";
            public string email = "";
            public string cf = "";
            public string cell = "";
            public string tel = "";
            public string paese = "";
            public string cap = "";
            public string nome = "";
            public string cognome = "";
            public string fax = "";
            public string sito = "";
            public string indirizzo = "";
            public string piva = "";
        }
        public class OCRWord
        {
            public string testo;
            public int email;
            public int cf;
            public int cell;
            public int tel;
            public int paese;
            public int cap;
            public int fax;
            public int sito;
        }
        public bool WrapperIsNumeric(string word)
        {
            string pippo = word.Replace("O", "0");
            pippo = pippo.Replace("o", "0");
            pippo = pippo.Replace("Q", "0");
            pippo = pippo.Replace("q", "0");
            pippo = pippo.Replace("i", "1");
            pippo = pippo.Replace("I", "1");
            pippo = pippo.Replace("s", "5");
            pippo = pippo.Replace("S", "5");

            return SharedMagazzino.Common.IsNumeric(pippo);
        }
        /// <summary>
        /// Joins words starting at start and moving forward or backward. The start word is always
        /// included. With terminator 0 the walk stops at the first later word that is numeric; with
        /// any other value it stops at the first later word that is not numeric. Example:
        /// ["Via","Roma","12"] from 0 forward with terminator 0 gives "Via Roma".
        /// </summary>
        public string GetAllNearWord(List<string> phrase, int start, bool forward, int terminator)
        {
            string ret = "";
            string testo;

            if (forward)
            {
                for (int i = start; i < phrase.Count; i++)
                {
                    testo = phrase[i];

                    if (terminator == 0)
                    {
                        if (i != start && WrapperIsNumeric(PulisciStringa(testo)))
                            break;
                    }

                    else
                    {
                        if (i != start && !WrapperIsNumeric(PulisciStringa(testo)))
                            break;
                    }

                    ret = ret + " " + phrase[i];
                }
            }
            else
            {
                for (int i = start; i >= 0; i--)
                {
                    testo = phrase[i];

                    if (terminator == 0)
                    {
                        if (i != start && WrapperIsNumeric(PulisciStringa(testo)))
                            break;
                    }

                    else
                    {
                        if (i != start && !WrapperIsNumeric(PulisciStringa(testo)))
                            break;
                    }

                    // Prepending while walking backward keeps the words in their original
                    // left-to-right order.
                    ret = phrase[i] + " " + ret;
                }
            }
            return ret.Trim();
        }
        public ResultProcessFile ProcessFile(string fileText)
        {
            ResultProcessFile retVal = new ResultProcessFile();
            // Line breaks, hyphens and tildes become spaces, so every one of them separates
            // tokens.
            fileText = fileText.Replace('\r'.ToString(), " ");
            fileText = fileText.Replace('\n'.ToString(), " ");
            fileText = fileText.Replace('-'.ToString(), " ");
            fileText = fileText.Replace('~'.ToString(), " ");

            string testo = "";
            string[] fTextArray = fileText.Split(" ".ToCharArray());
            List<string> fTextList = new List<string>();
            fTextList.AddRange(fTextArray);

            bool r = true;
            // Remove returns true while an empty token is still present, so this loop strips every
            // empty token that repeated spaces produce.
            while (r)
                r = fTextList.Remove("");

                // First pass: each test is independent and overwrites the field, so the last
                // matching token wins. A token can also fill several fields.
                for (int i = 0; i < fTextList.Count; i++)
                {
                    testo = fTextList[i].Trim();
                    if (SharedMagazzino.Common.IsValidEmailAddress(testo) || testo.Contains("@"))
                    {
                        retVal.email = testo;
                    }
                    if (SharedMagazzino.Common.IsValidCF(testo))
                    {
                        retVal.cf = testo;  
                    }
                    if (SharedMagazzino.Common.IsValidPI(testo))
                    {
                        retVal.piva = testo;  
                    }
                    if (testo.ToUpper().StartsWith("WWW") && testo.Length > 3)
                    {
                        retVal.sito = testo;
                    }

                    if (!testo.Contains("@") && (testo.ToUpper().EndsWith(".NET") || testo.ToUpper().EndsWith(".IT") || testo.ToUpper().EndsWith(".COM") || testo.ToUpper().EndsWith(".EU")) && testo.Length > 4)
                    {
                        retVal.sito = testo;
                    }
                    if (testo.ToUpper().Length > 2)
                    {
                        // One database query per token longer than two characters, matching city
                        // names without regard to case. Single quotes are doubled so the token can
                        // sit inside the SQL literal.
                        System.Data.DataTable dt = BusinessMagazzino.SingleTonInstance.BusinessManager.Cap.GetEntrys("Upper(cCapcity)='" + testo.ToUpper().Replace("'", "''") + "'");

                        if (dt.Rows.Count > 0)
                        {
                            retVal.paese = testo;
                        }
                    }
                }

                // Second pass: a keyword token pulls in its neighbouring words through
                // GetAllNearWord. The keyword itself is part of the result.
                for (int i = 0; i < fTextList.Count; i++)
                {
                    testo = fTextList[i].Trim();
                    // The company name is gathered backward from the token that holds the marker,
                    // stopping at the first numeric word before it.
                    if (PulisciStringa(testo).ToUpper().Contains("SR") || PulisciStringa(testo).ToUpper().Contains("SN") || PulisciStringa(testo).ToUpper().Contains("SP") || PulisciStringa(testo).ToUpper().Contains(" DI "))
                    {
                        retVal.ragSoc = GetAllNearWord(fTextList, i, false, 0);
                    }

                    if (testo.ToUpper().StartsWith("DR") || testo.ToUpper().StartsWith("ING") || testo.ToUpper().StartsWith("DOT"))
                    {
                        retVal.cognome = GetAllNearWord(fTextList, i, true, 0);
                    }

                    // A token beginning with TE starts a forward run of numeric words. Example:
                    // ["Tel","0612","345"] gives "Tel 0612 345".
                    if (testo.ToUpper().StartsWith("TE"))
                    {
                        retVal.tel = GetAllNearWord(fTextList, i, true, 1);
                    }

                    if (testo.ToUpper().StartsWith("FAX") || testo.ToUpper().StartsWith("FOX"))
                    {
                        retVal.fax = GetAllNearWord(fTextList, i, true, 1);
                    }

                    // Any token containing ZZA also counts, so spellings other than the exact
                    // PIAZZA prefix are caught too.
                    if (testo.ToUpper().StartsWith("VIA") || testo.ToUpper().StartsWith("PIAZZA") || testo.ToUpper().Contains("ZZA"))
                    {
                        retVal.indirizzo = GetAllNearWord(fTextList, i, true, 0);
                    }

                }
                return retVal;
        }

        /// <summary>
        /// Strips dots, brackets, tildes and slashes so that tokens such as "(06)" or "06/12" pass
        /// the numeric test.
        /// </summary>
        public string PulisciStringa(string par)
        {
            return par.Replace(".", "").Replace("(", "").Replace(")", "").Replace("~", "").Replace("/","").Replace("\\","");
        }
    }
    public class AppLockUnlock
    {
        /// <summary>
        /// Adds one to each character's code. Example: "A1B2" becomes "B2C3".
        /// </summary>
        public static string GenerateSerialNumber(string codiceMacchina)
        {
            string retVal = string.Empty;
            char[] ar1 = codiceMacchina.ToCharArray(); ;
            foreach (char c in ar1)
            {
                retVal += Convert.ToChar(c + 1).ToString();
            }

            return retVal;
        }
        /// <summary>
        /// Reverses the shift by subtracting one from each character. The result must equal the
        /// VolumeSerialNumber that WMI reports for drive C: in an ordinal, case-sensitive
        /// comparison. A string made by GenerateSerialNumber from that volume serial therefore
        /// returns true.
        /// </summary>
        public static bool CheckSerialNumber(string serialNumber)
        {
            System.Management.ManagementObject dsk = new System.Management.ManagementObject("Win32_LogicalDisk.DeviceID='C:'");
            System.Management.PropertyData serial1 = dsk.Properties["VolumeSerialNumber"];


            string cestino = string.Empty;
            char[] ar1 = serialNumber.ToCharArray(); ;
            foreach (char c in ar1)
            {
                cestino += Convert.ToChar(c - 1).ToString();
            }

            if (cestino == dsk.Properties["VolumeSerialNumber"].Value.ToString())
                return true;
            return false;
        }
    }
    #endregion

}
