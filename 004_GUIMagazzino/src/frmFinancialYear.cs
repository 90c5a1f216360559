/*
 * Edits one financial-year record: its year, notes, twelve month-closed flags and a default flag.
 * Init stores the FinancialYear table, then either LoadData fills the controls and the record id
 * from an existing row, or ResetPrimaryKeyData clears the id and entry so OnNewEntry fetches an
 * empty one. On save, OnFinalValidate checks that the year is present and numeric and, outside
 * modify mode, not already stored. OnSave then assigns a new Guid if needed and hands every
 * control value to InsertUpdate before the base save runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SharedMagazzino;
using DALMagazzino;
using BusinessMagazzino;

namespace GUIMagazzino
{
    public class FrmFinancialYear : FrmEntryDialog
    {
        #region Dichiarazioni

        /// <summary>
        /// Set only by Init when the table is a FinancialYear; OnNewEntry and OnSave dereference
        /// it, so both need Init to have run with that type first.
        /// </summary>
        private FinancialYear m_CsFinancialYear;
        /// <summary>
        /// Guid.Empty means the record is new; OnSave replaces it with a fresh Guid, and LoadData
        /// takes it from the row's gEsercizio column.
        /// </summary>
        private Guid m_IdFinancialYear = Guid.Empty;

        private TextBox txtNote;
        private TextBox txtAnno;
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Item index 0 to 11 must keep the same order as the esegen…esedic columns, because
        /// LoadData and OnSave both map months purely by index.
        /// </summary>
        private CheckedListBox checkedListBox_Mesi;
        private CheckBox chkEsedefault;

        #endregion

        public FrmFinancialYear()
        {
           InitializeComponent();
        }

        #region Metodi e proprietà sovrapposti: CALLBACK standard

        /// <summary>
        /// A table of any other type leaves m_CsFinancialYear unchanged, but the base Init still
        /// receives it.
        /// </summary>
        public override void Init(BusinessTable table)
        {
           // Se il tipo di tabella e' quello passato valorizzo
           if (table is FinancialYear)
              m_CsFinancialYear = (FinancialYear)table;
           // eseguo il metodo base

           base.Init(table);
        }

        /// <summary>
        /// Clearing the id makes the next OnSave insert under a new Guid. Nulling m_DataEntry
        /// forces OnNewEntry to fetch a fresh empty entry instead of keeping the previous one.
        /// </summary>
        public override void ResetPrimaryKeyData()
        {
           txtAnno.Enabled = true;
           m_IdFinancialYear = Guid.Empty;

           // Resetto il dataentry
           m_DataEntry = null;

           // Eseguo l'evento di caricamento di un nuovo elemento
           OnNewEntry();
        }

        /// <summary>
        /// The Guid unboxing throws if gEsercizio is DBNull, and each Convert.ToBoolean on a DBNull
        /// month column throws InvalidCastException, so these columns must hold values.
        /// </summary>
        public override void LoadData(ManageDataEntry dataEntry)
        {
           // Ottengo la riga dei dati
           DataRow dr = dataEntry.DataEntryDataRow;

           // Ottengo l'id esercizio
           m_IdFinancialYear = (Guid)dr["gEsercizio"];

           // Carico i dati
           txtAnno.Text = dr["eseanno"].ToString();
           txtNote.Text = dr["esenote"].ToString();

           // Carico i mesi chiusi
           checkedListBox_Mesi.SetItemChecked(0, System.Convert.ToBoolean(dr["esegen"]));
           checkedListBox_Mesi.SetItemChecked(1, System.Convert.ToBoolean(dr["esefeb"]));
           checkedListBox_Mesi.SetItemChecked(2, System.Convert.ToBoolean(dr["esemar"]));
           checkedListBox_Mesi.SetItemChecked(3, System.Convert.ToBoolean(dr["eseapr"]));
           checkedListBox_Mesi.SetItemChecked(4, System.Convert.ToBoolean(dr["esemag"]));
           checkedListBox_Mesi.SetItemChecked(5, System.Convert.ToBoolean(dr["esegiu"]));
           checkedListBox_Mesi.SetItemChecked(6, System.Convert.ToBoolean(dr["eselug"]));
           checkedListBox_Mesi.SetItemChecked(7, System.Convert.ToBoolean(dr["eseago"]));
           checkedListBox_Mesi.SetItemChecked(8, System.Convert.ToBoolean(dr["eseset"]));
           checkedListBox_Mesi.SetItemChecked(9, System.Convert.ToBoolean(dr["eseott"]));
           checkedListBox_Mesi.SetItemChecked(10, System.Convert.ToBoolean(dr["esenov"]));
           checkedListBox_Mesi.SetItemChecked(11, System.Convert.ToBoolean(dr["esedic"]));

           // Valorizzo esedefault
           if (!(dr["esedefault"] == DBNull.Value))
           {
              // esedefault is the only column checked for DBNull; when it is null the checkbox
              // keeps whatever state it had before.
              chkEsedefault.Checked = System.Convert.ToBoolean(dr["esedefault"]);
           }

           // Lascio fare la base
           base.LoadData(dataEntry);
        }

        /// <summary>
        /// Stops at the first failing check, shows a balloon on the offending control and returns
        /// false. The checks run in order: empty, non-numeric, duplicate year, and finally the base
        /// validation.
        /// </summary>
        protected override bool OnFinalValidate()
        {
           // I controlli da fare alla pressione del tasto salva li trovate qui

           DataTable dt;

           // Elenco dei controlli da fare se vuoti
           Control[] controlliVuoti = new Control[] { txtAnno};

           // Elenco controlli da fare se non vuoti
           Control[] controlliDaFareSeNonVuoti = new Control[] { txtAnno};

           // Both arrays hold only txtAnno, so the year is the only field that is checked.
           for (int i = 0; i < controlliVuoti.Length; i++)
           {
              // Controlli da fare se vuoti
              if (controlliVuoti[i].Text.Trim() == string.Empty)
              {
                 csCommonGui.ShowBalloon(controlliVuoti[i], "Il valore non può essere vuoto.");
                 return false;
              }
           }

           for (int i = 0; i < controlliDaFareSeNonVuoti.Length; i++)
           {
              // Controlli da fare se non vuoti 
              if (controlliDaFareSeNonVuoti[i].Text.Trim() != string.Empty)
              {
                 if (!Common.IsNumeric(controlliDaFareSeNonVuoti[i].Text))
                 {
                    csCommonGui.ShowBalloon(controlliDaFareSeNonVuoti[i], "Il valore deve essere numerico.");
                    return false;
                 }
              }

           }

           // Anno già esistente
           if (!m_IsEntryModifyMode)
           {
              // The duplicate check runs only when not in modify mode, so editing a record's own
              // year does not collide with itself.
              int anno;
              // If parsing fails, anno stays 0. With valid text, " 42 " trims and parses to 42,
              // and the query becomes "eseanno=42"; any returned row blocks the save.
              int.TryParse(txtAnno.Text.Trim(), out anno);
              dt = SingleTonInstance.BusinessManager.FinancialYear.GetEntrys("eseanno=" + anno);
              if (dt.Rows.Count > 0)
              {
                 csCommonGui.ShowBalloon(txtAnno, "L'anno specificato esiste già nel database.");
                 return false;
              }
           }

           return base.OnFinalValidate();
        }

        /// <summary>
        /// Convert.ToInt32 throws on text that is not an integer, so this depends on the year
        /// having passed the numeric check.
        /// </summary>
        protected override void OnSave()
        {
           // Devo verificare se ho il datarow, se non ho il datarow devo procedere con l'inserimento
           // quindi devo determinare io l'Id... lo faccio qui
           if (m_IdFinancialYear == Guid.Empty)
              m_IdFinancialYear = Guid.NewGuid();

           // Esegue l'inserimento
           m_CsFinancialYear.InsertUpdate(m_DataEntry,
              m_IdFinancialYear,
              txtNote.Text,
              Convert.ToInt32(txtAnno.Text),
              checkedListBox_Mesi.GetItemChecked(0),
              checkedListBox_Mesi.GetItemChecked(1),
              checkedListBox_Mesi.GetItemChecked(2),
              checkedListBox_Mesi.GetItemChecked(3),
              checkedListBox_Mesi.GetItemChecked(4),
              checkedListBox_Mesi.GetItemChecked(5),
              checkedListBox_Mesi.GetItemChecked(6),
              checkedListBox_Mesi.GetItemChecked(7),
              checkedListBox_Mesi.GetItemChecked(8),
              checkedListBox_Mesi.GetItemChecked(9),
              checkedListBox_Mesi.GetItemChecked(10),
              checkedListBox_Mesi.GetItemChecked(11),
              chkEsedefault.Checked
           );

           // Richiamo il salvataggio con il metodo di base
           base.OnSave();
        }

        /// <summary>
        /// When the entry is null, it asks the table for Guid.Empty, which yields a blank entry. If
        /// an entry already exists, it is kept.
        /// </summary>
        public override void OnNewEntry()
        {
           if (m_DataEntry == null)
              m_DataEntry = m_CsFinancialYear.GetEntry(Guid.Empty);

           // Richiamo il metodo di base
           base.OnNewEntry();
        }
        #endregion

        #region Codice generato da Visual Studio e non modificabile a mano

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal; the finalizer path, with
            // disposing false, skips them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFinancialYear));
           this.txtNote = new System.Windows.Forms.TextBox();
           this.txtAnno = new System.Windows.Forms.TextBox();
           this.label1 = new System.Windows.Forms.Label();
           this.label2 = new System.Windows.Forms.Label();
           this.checkedListBox_Mesi = new System.Windows.Forms.CheckedListBox();
           this.label3 = new System.Windows.Forms.Label();
           this.chkEsedefault = new System.Windows.Forms.CheckBox();
           this.tabPage1.SuspendLayout();
           this.tabControl1.SuspendLayout();
           this.SuspendLayout();
           // 
           // tabPage1
           // 
           this.tabPage1.Controls.Add(this.chkEsedefault);
           this.tabPage1.Controls.Add(this.label3);
           this.tabPage1.Controls.Add(this.checkedListBox_Mesi);
           this.tabPage1.Controls.Add(this.txtNote);
           this.tabPage1.Controls.Add(this.txtAnno);
           this.tabPage1.Controls.Add(this.label1);
           this.tabPage1.Controls.Add(this.label2);
           this.tabPage1.Size = new System.Drawing.Size(523, 338);
           // 
           // tabControl1
           // 
           this.tabControl1.Size = new System.Drawing.Size(531, 364);
           // 
           // btnStampa
           // 
           this.btnStampa.Location = new System.Drawing.Point(198, 373);
           // 
           // btnSalva
           // 
           this.btnSalva.Location = new System.Drawing.Point(301, 374);
           // 
           // btnCancel
           // 
           this.btnCancel.Location = new System.Drawing.Point(448, 374);
           // 
           // btnOk
           // 
           this.btnOk.Location = new System.Drawing.Point(367, 374);
           // 
           // txtNote
           // 
           this.txtNote.Location = new System.Drawing.Point(157, 40);
           this.txtNote.MaxLength = 1000;
           this.txtNote.Multiline = true;
           this.txtNote.Name = "txtNote";
           this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
           this.txtNote.Size = new System.Drawing.Size(334, 50);
           this.txtNote.TabIndex = 1;
           // 
           // txtAnno
           // 
           this.txtAnno.Location = new System.Drawing.Point(157, 14);
           this.txtAnno.MaxLength = 4;
           this.txtAnno.Name = "txtAnno";
           this.txtAnno.Size = new System.Drawing.Size(120, 20);
           this.txtAnno.TabIndex = 0;
           // 
           // label1
           // 
           this.label1.AutoSize = true;
           this.label1.Location = new System.Drawing.Point(17, 48);
           this.label1.Name = "label1";
           this.label1.Size = new System.Drawing.Size(33, 13);
           this.label1.TabIndex = 20;
           this.label1.Text = "Note:";
           // 
           // label2
           // 
           this.label2.AutoSize = true;
           this.label2.Location = new System.Drawing.Point(17, 17);
           this.label2.Name = "label2";
           this.label2.Size = new System.Drawing.Size(39, 13);
           this.label2.TabIndex = 19;
           this.label2.Text = "*Anno:";
           // 
           // checkedListBox_Mesi
           // 
           this.checkedListBox_Mesi.FormattingEnabled = true;
           this.checkedListBox_Mesi.Items.AddRange(new object[] {
            "Gennaio",
            "Febbraio",
            "Marzo",
            "Aprile",
            "Maggio",
            "Giugno",
            "Luglio ",
            "Agosto",
            "Settembre",
            "Ottobre",
            "Novembre ",
            "Dicembre"});
           this.checkedListBox_Mesi.Location = new System.Drawing.Point(157, 96);
           this.checkedListBox_Mesi.Name = "checkedListBox_Mesi";
           this.checkedListBox_Mesi.Size = new System.Drawing.Size(334, 184);
           this.checkedListBox_Mesi.TabIndex = 21;
           // 
           // label3
           // 
           this.label3.AutoSize = true;
           this.label3.Location = new System.Drawing.Point(17, 109);
           this.label3.Name = "label3";
           this.label3.Size = new System.Drawing.Size(112, 13);
           this.label3.TabIndex = 22;
           this.label3.Text = "Stato chiusura periodi:";
           // 
           // chkEsedefault
           // 
           this.chkEsedefault.AutoSize = true;
           this.chkEsedefault.Location = new System.Drawing.Point(157, 297);
           this.chkEsedefault.Name = "chkEsedefault";
           this.chkEsedefault.Size = new System.Drawing.Size(103, 17);
           this.chkEsedefault.TabIndex = 23;
           this.chkEsedefault.Text = "Esercizio default";
           this.chkEsedefault.UseVisualStyleBackColor = true;
           // 
           // FrmFinancialYear
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.ClientSize = new System.Drawing.Size(533, 409);
           this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
           this.Name = "FrmFinancialYear";
           this.Text = "Esercizio";
           this.tabPage1.ResumeLayout(false);
           this.tabPage1.PerformLayout();
           this.tabControl1.ResumeLayout(false);
           this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
