/*
 * Detail dialog for a single unit of measure: loads a row into the code, description and
 * default-flag controls, validates them, and saves through the UnityOfMeasures table passed to
 * Init. The enabled state of txtCodSigla doubles as the new-record flag. ResetPrimaryKeyData
 * enables it, while LoadData and a successful OnSave disable it. OnFinalValidate reads it to
 * choose between the duplicate-code check and a default-uniqueness query that excludes the edited
 * row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessMagazzino;




namespace GUIMagazzino
{
	/// <summary>
	/// Descrizione di riepilogo per FrmUnityOfMeasure.
	/// </summary>
	public class FrmUnityOfMeasure : FrmEntryDialog
	{
		private BusinessMagazzino.UnityOfMeasures m_UnityOfMeasures;
		private System.Windows.Forms.TextBox txtDescrizione;
		private System.Windows.Forms.Label label6;
		private GroupBox groupBox1;
		private TextBox txtCodSigla;
		private Label label7;
        private CheckBox chkPredefinito;

		private System.ComponentModel.IContainer components = null;
		
		public FrmUnityOfMeasure()
		{
			//
			// Necessario per il supporto di Progettazione finestre
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Keeps a typed reference that OnSave relies on; a table of any other type leaves it
		/// unset.
		/// </summary>
		public override void Init(BusinessTable table) {
			if (table is UnityOfMeasures)
				m_UnityOfMeasures = (UnityOfMeasures)table;

			base.Init(table);
		}

		public override void ResetPrimaryKeyData() {
			txtCodSigla.Enabled = true;
			txtCodSigla.Text = "";

			// Clears the current entry before OnNewEntry, so the next save is not tied to the
			// previously loaded entry.
			m_DataEntry = null;
			OnNewEntry();
		}

		public override void LoadData(ManageDataEntry dataEntry)
		{
			DataRow row = dataEntry.DataEntryDataRow;

			this.txtCodSigla.Enabled = false;
			this.txtCodSigla.Text = row["CodSigla"].ToString();
			this.txtDescrizione.Text = row["Descrizione"].ToString();

            // Only a real Boolean sets the checkbox; a DBNull value leaves it in its current
            // state.
            if (row["Predefinito"] is Boolean) {
                this.chkPredefinito.Checked = Convert.ToBoolean(row["Predefinito"].ToString());
            }
			base.LoadData (dataEntry);
		}

		protected override bool OnFinalValidate()
		{
			Control[] texts = new Control[] { txtCodSigla, txtDescrizione };
			for (int i=0; i < texts.Length; i++) {
				// Whitespace-only input counts as empty; the first empty field gets the balloon
				// and validation stops there.
				if (texts[i].Text.Trim() == String.Empty) {
					csCommonGui.ShowBalloon(texts[i], "Il valore non può essere vuoto.");
					return false;
				}
			}
            DataTable dtUniMis;


			if (this.txtCodSigla.Enabled) {
                ManageDataEntry manageDataEntry = ((BusinessMagazzino.UnityOfMeasures)SingleTonInstance.BusinessManager.UnityOfMeasures).GetEntry(false, txtCodSigla.Text);
				if (!manageDataEntry.IsNewEntry) {
					csCommonGui.ShowBalloon(this.txtCodSigla, "La sigla specificata esiste già nel database."); 
					return false;
				}
			}

            //Controllo unicità di predefinito
            if (chkPredefinito.Checked) {
                if (txtCodSigla.Enabled) {
                    // New record: any non-cancelled unit already marked as default blocks the
                    // save, so at most one active default is kept.
                    dtUniMis = SingleTonInstance.BusinessManager.UnityOfMeasures.GetEntrys("Predefinito=" + 1 + " AND Annullato=0");
                    if (dtUniMis.Rows.Count > 0) {
                        csCommonGui.ShowBalloon(chkPredefinito, "Esiste già un'unità di misura predefinita nel database.");
                        return false;
                    }
                } else {
                    // Existing record: the row being edited is excluded, so re-saving the current
                    // default, for example KG, finds no other row and passes. Single quotes are
                    // doubled for the SQL literal, so O'X becomes 'O''X'.
                    dtUniMis = SingleTonInstance.BusinessManager.UnityOfMeasures.GetEntrys("Predefinito=" + 1 + " AND Annullato=0 AND CodSigla <> '" + txtCodSigla.Text.Replace("'", "''") + "'");
                    if (dtUniMis.Rows.Count > 0) {
                        csCommonGui.ShowBalloon(chkPredefinito, "Esiste già un'unità di misura predefinita nel database.");
                        return false;
                    }
                }

            }
            
            return base.OnFinalValidate();
        }
        protected override void OnSave() {
            m_UnityOfMeasures.InsertUpdate(m_DataEntry, txtCodSigla.Text, txtDescrizione.Text, chkPredefinito.Checked);
            // Locks the key after the first save, so saving the same dialog again follows the
            // existing-record checks.
            this.txtCodSigla.Enabled = false;
            base.OnSave();
        }
		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUnityOfMeasure));
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkPredefinito = new System.Windows.Forms.CheckBox();
            this.txtCodSigla = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Size = new System.Drawing.Size(563, 132);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(571, 158);
            this.tabControl1.TabIndex = 0;
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(252, 168);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(355, 168);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(502, 169);
            this.btnCancel.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(421, 169);
            this.btnOk.TabIndex = 1;
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(83, 39);
            this.txtDescrizione.MaxLength = 50;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(251, 20);
            this.txtDescrizione.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "*Descrizione:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkPredefinito);
            this.groupBox1.Controls.Add(this.txtDescrizione);
            this.groupBox1.Controls.Add(this.txtCodSigla);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(7, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 73);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // chkPredefinito
            // 
            this.chkPredefinito.AutoSize = true;
            this.chkPredefinito.Location = new System.Drawing.Point(384, 38);
            this.chkPredefinito.Name = "chkPredefinito";
            this.chkPredefinito.Size = new System.Drawing.Size(76, 17);
            this.chkPredefinito.TabIndex = 18;
            this.chkPredefinito.Text = "Predefinita";
            this.chkPredefinito.UseVisualStyleBackColor = true;
            // 
            // txtCodSigla
            // 
            this.txtCodSigla.Location = new System.Drawing.Point(83, 13);
            this.txtCodSigla.MaxLength = 5;
            this.txtCodSigla.Name = "txtCodSigla";
            this.txtCodSigla.Size = new System.Drawing.Size(77, 20);
            this.txtCodSigla.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "*Sigla:";
            // 
            // FrmUnityOfMeasure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(582, 204);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmUnityOfMeasure";
            this.Text = "Unità di misura";
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
