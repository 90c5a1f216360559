using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using QueryBuilder;

using ReportMagazzino;
using BusinessMagazzino;
using SharedMagazzino;



namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmIvaCode.
	/// </summary>
	public class FrmIvaCode : FrmEntryDialog
	{
        private IvaCodes m_CsIvaCodes;

        private System.Windows.Forms.GroupBox groupBox1;		
		private System.Windows.Forms.TextBox txtDescrizione;
		private System.Windows.Forms.TextBox txtCodiceIva;

        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Label lblCodiceIva;
        private System.Windows.Forms.TextBox txtAliquota;
        private System.Windows.Forms.Label lblAliquota;
        private System.Windows.Forms.CheckBox chkPredefinito;
		
		

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
        
		public FrmIvaCode()
		{
			InitializeComponent();			
		}

        
        public override void Init(BusinessTable table)
        {
            
            //N.B : ATTENZIONE PROGRAMMATORE !!! 
            // verifico che la tabella gestita dalla form sia quella corretta
            if (table is IvaCodes)
                m_CsIvaCodes = (IvaCodes)table;
            
            base.Init(table);
            
        }



        public override void ResetPrimaryKeyData()
        {
            // Re-enabling the code field marks the form as new again. Validation rechecks
            // duplicates, and the next save passes false as the existing-record flag.
            txtCodiceIva.Enabled = true;

            txtCodiceIva.Text = "";

            m_DataEntry = null;
            OnNewEntry();
        }

        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow row = dataEntry.DataEntryDataRow;

            // The code of a stored entry is read-only. The disabled state is also what validation
            // and save use to treat the entry as existing.
            txtCodiceIva.Enabled = false;
            txtCodiceIva.Text = row["CodiceIva"].ToString();

            txtDescrizione.Text = row["Descrizione"].ToString();

            txtAliquota.Text = row["Aliquota"].ToString();

            // A null Predefinito value leaves the check box as it was.
            if (row["Predefinito"] is bool)
                chkPredefinito.Checked = (bool)row["Predefinito"];

            base.LoadData(dataEntry);
        }


        //E' possibile ridefinire il messaggio di validazione e l'azione da compiere in caso di esito negativo
        protected override bool OnFinalValidate()
        {
            //controllo per verificare che i campi richiesti non siano vuoti
            Control[] obbligatory = new Control[] { txtCodiceIva, txtDescrizione, txtAliquota };

            //controllo per verificare che i campi richiesti contengano valori numerici
            Control[] numeric = new Control[] { txtAliquota };

            //scorro la lista dei controlli per verificare che i campi con la label in grassetto siano stati compilati
            for (int i = 0; i < obbligatory.Length; i++)
            {

                // Checks stop at the first failing field, so only one balloon is shown at a time.
                // Whitespace-only text counts as empty.
                if (obbligatory[i].Text.Trim() == string.Empty)
                {
                    csCommonGui.ShowBalloon(obbligatory[i], "Il valore non può essere vuoto.");
                    return false;
                }

            }

            //scorro la lista dei controlli per verificare che i campi numerici contengano effettivamente numeri
            for (int i = 0; i < numeric.Length; i++)
            {

                // Empty text is skipped here because the required-field loop above has already
                // rejected it.
                if (numeric[i].Text.Trim() != string.Empty && !Common.IsNumeric(numeric[i].Text))
                {
                    csCommonGui.ShowBalloon(numeric[i], "Il valore deve essere numerico.");
                    return false;
                }

            }

            
            
            //faccio il controllo sul codice IVA univoco solo se sono in nuovo mode -> abilitato il txtCodiceIva
            if (txtCodiceIva.Enabled)
            {
                ManageDataEntry mg = SingleTonInstance.BusinessManager.IvaCodes.GetEntry(false, txtCodiceIva.Text);
                

                // An entry that is not new means the code is already stored. In edit mode the code
                // field is disabled and cannot change, so this check is skipped.
                if (!mg.IsNewEntry)
                {
                    csCommonGui.ShowBalloon(txtCodiceIva, "Il codice Iva specificato esiste già nel database.");
                    return false;
                }
            }

            // Controllo sul valore univoco del flag Predefinito
            if (chkPredefinito.Checked)
            {
                string filter = "";

                if (!m_IsEntryModifyMode)
                {
                    // A new code cannot become the default while any non-cancelled code already
                    // is. Cancelled codes never block it.
                    filter = "Predefinito=1 And Annullato=0";
                }
                else
                {
                    // The code being edited is excluded, so re-saving the current default is not
                    // rejected. Single quotes are doubled to keep the code inside the SQL literal:
                    // A'B becomes 'A''B'.
                    filter = "Predefinito=1 And Annullato=0 AND CodiceIva <> '" + txtCodiceIva.Text.Replace("'", "''") + "'";
                }


                DataTable dtCausShowsCheck = SingleTonInstance.BusinessManager.IvaCodes.GetEntrys(filter);

                if (dtCausShowsCheck.Rows.Count > 0)
                {
                    csCommonGui.ShowBalloon(chkPredefinito, "Esiste già un codice Iva predefinito nel database.");
                    return false;
                }
            }

            return base.OnFinalValidate();
        }


     
		/// <summary>
		/// The last InsertUpdate argument is true only once the code field is disabled. The first
		/// save of a new code therefore passes false, and later saves from the same form pass true.
		/// The rate is parsed with Convert.ToInt32, which throws on text that is not a whole
		/// number. MaxLength 3 limits it to values such as 22 or 100.
		/// </summary>
		protected override void OnSave()
		{            
			//salvo i dati
            //chiamo la procedura di InsertUpdate passando come primo parametro l'ID della manage data entry, gli altri valori sono le colonne da inserire nel db
            //come ultimo parametro viene richiesto di memorizzare se è un nuova entry oppure no
            
            m_CsIvaCodes.InsertUpdate(m_DataEntry, txtCodiceIva.Text, txtDescrizione.Text, Convert.ToInt32(txtAliquota.Text), chkPredefinito.Checked , !txtCodiceIva.Enabled);

            //Attenzione !! Necessario impostare l'abilitazione dopo aver salvato i dati altrimenti nella procedura precedente alla entry non verrà associata la + una key corretta
            //(l'associazione della key corretta è possibile solo nel contesto di update, ovvero quando txtCodiceIva sarà false)
           
            //disabilito il txtCodiceIva poichè si sta chiamando la save per un record esistente, bisogna far si però che al primo salvataggio rimanga abilitato per 
            //la gestione univoca dei codici
            txtCodiceIva.Enabled = false;

            //chiamo la procedura di salvataggio dati dopo di che tutti i controlli vengono aggiornati dal DataBindngs con i valori attuali all'interno del DataSource
            base.OnSave();

		}



		


        #region Dispose e Codice generato da Win Form Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
				
       
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIvaCode));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkPredefinito = new System.Windows.Forms.CheckBox();
            this.txtAliquota = new System.Windows.Forms.TextBox();
            this.lblAliquota = new System.Windows.Forms.Label();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.txtCodiceIva = new System.Windows.Forms.TextBox();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.lblCodiceIva = new System.Windows.Forms.Label();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Size = new System.Drawing.Size(620, 91);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(628, 117);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(304, 131);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(407, 131);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(554, 131);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(473, 131);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkPredefinito);
            this.groupBox1.Controls.Add(this.txtAliquota);
            this.groupBox1.Controls.Add(this.lblAliquota);
            this.groupBox1.Controls.Add(this.txtDescrizione);
            this.groupBox1.Controls.Add(this.txtCodiceIva);
            this.groupBox1.Controls.Add(this.lblDescrizione);
            this.groupBox1.Controls.Add(this.lblCodiceIva);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(582, 83);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // chkPredefinito
            // 
            this.chkPredefinito.AutoSize = true;
            this.chkPredefinito.Location = new System.Drawing.Point(240, 43);
            this.chkPredefinito.Name = "chkPredefinito";
            this.chkPredefinito.Size = new System.Drawing.Size(76, 17);
            this.chkPredefinito.TabIndex = 17;
            this.chkPredefinito.Text = "Predefinito";
            this.chkPredefinito.UseVisualStyleBackColor = true;
            // 
            // txtAliquota
            // 
            this.txtAliquota.Location = new System.Drawing.Point(83, 44);
            this.txtAliquota.MaxLength = 3;
            this.txtAliquota.Name = "txtAliquota";
            this.txtAliquota.Size = new System.Drawing.Size(124, 20);
            this.txtAliquota.TabIndex = 15;
            // 
            // lblAliquota
            // 
            this.lblAliquota.AutoSize = true;
            this.lblAliquota.Location = new System.Drawing.Point(13, 47);
            this.lblAliquota.Name = "lblAliquota";
            this.lblAliquota.Size = new System.Drawing.Size(52, 13);
            this.lblAliquota.TabIndex = 16;
            this.lblAliquota.Text = "*Aliquota:";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(307, 12);
            this.txtDescrizione.MaxLength = 50;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(251, 20);
            this.txtDescrizione.TabIndex = 8;
            // 
            // txtCodiceIva
            // 
            this.txtCodiceIva.Location = new System.Drawing.Point(83, 13);
            this.txtCodiceIva.MaxLength = 5;
            this.txtCodiceIva.Name = "txtCodiceIva";
            this.txtCodiceIva.Size = new System.Drawing.Size(124, 20);
            this.txtCodiceIva.TabIndex = 13;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.AutoSize = true;
            this.lblDescrizione.Location = new System.Drawing.Point(237, 15);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(69, 13);
            this.lblDescrizione.TabIndex = 12;
            this.lblDescrizione.Text = "*Descrizione:";
            // 
            // lblCodiceIva
            // 
            this.lblCodiceIva.AutoSize = true;
            this.lblCodiceIva.Location = new System.Drawing.Point(13, 15);
            this.lblCodiceIva.Name = "lblCodiceIva";
            this.lblCodiceIva.Size = new System.Drawing.Size(47, 13);
            this.lblCodiceIva.TabIndex = 9;
            this.lblCodiceIva.Text = "*Codice:";
            // 
            // FrmIvaCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(639, 166);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmIvaCode";
            this.Text = "Codice Iva";
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
