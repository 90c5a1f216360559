/*
 * Provides the edit dialog for one bank record that is tied to a bank chosen from the
 * non-cancelled Banks list. Init stores the BanksPN table and fills the bank combo while
 * m_isLoading is set, then LoadData copies an existing row into the controls. The CIN, ABI and CAB
 * fields are read from the linked bank, both on load and whenever the user picks a bank.
 * OnFinalValidate checks the inputs before OnSave assigns a key if none exists and passes all
 * values to InsertUpdate, and ResetPrimaryKeyData clears the key and entry so the next save gets a
 * new key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BusinessMagazzino;

namespace GUIMagazzino
{
	public class FrmBankPN : FrmEntryDialog
	{
		/// <summary>
		/// Set only by Init when the table is a BanksPN; OnSave and OnNewEntry dereference it, so
		/// Init must receive a BanksPN first.
		/// </summary>
		private BanksPN m_CsBanksPN = null;
		/// <summary>
		/// Guid.Empty marks a record with no key yet; OnSave then generates one.
		/// </summary>
		private Guid m_IdBankPN = Guid.Empty;
		private TextBox txtNomeAgenzia;
		private Label label2;

		/// <summary>
		/// True while Init fills the bank combo, so cboBanks_SelectedIndexChanged ignores the index
		/// changes caused by data binding.
		/// </summary>
		private bool m_isLoading = false;

		private IContainer components = null;

		public FrmBankPN()
		{
			InitializeComponent();
		}

		public override void Init(BusinessTable table)
		{
			if (table is BanksPN)
				m_CsBanksPN = (BanksPN)table;

			// Set before binding, because assigning DataSource and SelectedIndex raises
			// SelectedIndexChanged.
			m_isLoading = true;
			setBanksToCombo();
			// Index 0 is "DARE", per the item order in InitializeComponent.
			cboSegnoSaldoIniziale.SelectedIndex = 0;
			m_isLoading = false;

			base.Init(table);
		}

		protected ComboBox cboBanks;
		protected Label label1;
		protected Button button2;
		private TextBox txtContoCorrente;
		private TextBox txtCab;
		private TextBox txtAbi;
		private TextBox txtCin;
		private TextBox txtCINEur;
		private TextBox txtDigit;
		protected Label label12;
		private NumericUpDown numSaldoIniziale;
		private CheckBox chkBloccoFido;
		protected Label label11;
		private NumericUpDown numImportoFido;
		protected Label label10;
		private TextBox txtRiferimento;
		protected Label label9;
		private TextBox txtTelefono;
		protected Label label8;
		protected Label label7;
		protected Label label6;
		protected Label label5;
		protected Label label4;
		protected Label label3;
		private ComboBox cboSegnoSaldoIniziale;
		protected Label label13;

		protected void setBanksToCombo()
		{
			// Lists only banks with Annullato=0, sorted by cNome.
			cboBanks.DataSource = new DataView(SingleTonInstance.BusinessManager.Banks.GetEntrys("Annullato=0"), "", "cNome", DataViewRowState.CurrentRows);
			cboBanks.DisplayMember = "cNome";
			cboBanks.ValueMember = "gCodBanca";
			// Starts with no bank selected, so the user must choose one.
			cboBanks.SelectedIndex = -1;
		}

		public override void ResetPrimaryKeyData()
		{
			txtNomeAgenzia.Enabled = true;

			// Clearing both makes OnNewEntry fetch a fresh entry and OnSave create a new key.
			m_IdBankPN = Guid.Empty;
			m_DataEntry = null;
			OnNewEntry();
		}
		
		public override void LoadData(ManageDataEntry dataEntry)
		{
			DataRow dr = dataEntry.DataEntryDataRow;
			m_IdBankPN = (Guid)dr["gCodBancaPN"];
			cboBanks.SelectedValue = dr["gCodBanca"];
			txtNomeAgenzia.Text = dr["banagenzia"].ToString();
			txtCINEur.Text = dr["bancineur"].ToString();
			txtDigit.Text = dr["bandigit"].ToString();

			// CIN, ABI and CAB are read from the linked bank; if that bank is not found
			// (IsNewEntry), the three fields keep their previous text.
			ManageDataEntry mde = SingleTonInstance.BusinessManager.Banks.GetEntry(false, (Guid)dr["gCodBanca"]);
			if (!mde.IsNewEntry)
			{
				txtCin.Text = mde.DataEntryDataRow["cCin"].ToString();
				txtAbi.Text = mde.DataEntryDataRow["cAbi"].ToString();
				txtCab.Text = mde.DataEntryDataRow["cCab"].ToString();
			}
			txtContoCorrente.Text = dr["bancc"].ToString();
			txtTelefono.Text = dr["bantel"].ToString();
			txtRiferimento.Text = dr["banrif"].ToString();
			// The value must lie in the control's range, that of the decimal(18,4) columns, or the
			// assignment throws; a null field becomes "" and fails to convert.
			numImportoFido.Value = Convert.ToDecimal(dr["banfido"].ToString());
			chkBloccoFido.Checked = Convert.ToBoolean(dr["banflagfidoattivo"].ToString());
			numSaldoIniziale.Value = Convert.ToDecimal(dr["bansaldoini"].ToString());

			// "D" and "A" map to the list items; any other code leaves the current selection,
			// which is "DARE" after Init.
			if (dr["bansegnosaldoini"].ToString() == "D")
			{
				cboSegnoSaldoIniziale.SelectedItem = "DARE";
			}
			else if (dr["bansegnosaldoini"].ToString() == "A")
			{
				cboSegnoSaldoIniziale.SelectedItem = "AVERE";
			}

			base.LoadData(dataEntry);
		}

		protected override bool OnFinalValidate()
		{
			// Checked in this order; only the first empty control gets the balloon.
			Control[] cs = new Control[] { cboBanks, txtNomeAgenzia, txtCin, txtAbi, txtCab, txtDigit };
			
			for (int index = 0; index < cs.Length; index++)
			{
				if (cs[index].Text.Trim() == string.Empty)
				{
					csCommonGui.ShowBalloon(cs[index], "Il valore non può essere vuoto.");
					return false;
				}
			}
			// Typed text that names no bank in the list leaves no bank selected.
			if (cboBanks.SelectedValue == null)
			{
				csCommonGui.ShowBalloon(cboBanks, "E' obbligatorio specificare una banca.");
				return false;
			}

			// The duplicate check runs only for new entries; single quotes are doubled so the name
			// fits inside the quoted filter.
			if (!m_IsEntryModifyMode)
			{
				DataTable dt = SingleTonInstance.BusinessManager.Banks.GetEntrys("cNome='" + txtNomeAgenzia.Text.Replace("'", "''") + "'");

				if (dt.Rows.Count > 0)
				{
					csCommonGui.ShowBalloon(txtAbi, "La banca specificata esiste già nel database.");
					return false;
				}
			}

			return base.OnFinalValidate();
		}

		protected override void OnSave()
		{
			if (m_IdBankPN == Guid.Empty)
				m_IdBankPN = Guid.NewGuid();

			// The sign is passed as a bool: true only when the combo text is "DARE".
			m_CsBanksPN.InsertUpdate(m_DataEntry, m_IdBankPN, (Guid)cboBanks.SelectedValue, txtNomeAgenzia.Text, txtDigit.Text, txtCINEur.Text, txtContoCorrente.Text, txtTelefono.Text, txtRiferimento.Text, numImportoFido.Value, chkBloccoFido.Checked, true, numSaldoIniziale.Value, cboSegnoSaldoIniziale.Text == "DARE", true);

			base.OnSave();
		}

		public override void OnNewEntry()
		{
			// Reuses an entry that is already set; otherwise fetches one for Guid.Empty.
			if (m_DataEntry == null)
				m_DataEntry = m_CsBanksPN.GetEntry(Guid.Empty);

			base.OnNewEntry();
		}

		private void cboBanks_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Skips when nothing is selected, since SelectedValue would then be null and the Guid
			// cast would throw, and during Init's load.
			if (cboBanks.SelectedIndex != -1 && !m_isLoading)
			{
				ManageDataEntry mde = SingleTonInstance.BusinessManager.Banks.GetEntry(false, (Guid)cboBanks.SelectedValue);
				if (!mde.IsNewEntry)
				{
					txtCin.Text = mde.DataEntryDataRow["cCin"].ToString();
					txtAbi.Text = mde.DataEntryDataRow["cAbi"].ToString();
					txtCab.Text = mde.DataEntryDataRow["cCab"].ToString();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// txtCin, txtAbi and txtCab are read-only, so only the chosen bank fills them; both
		/// numeric inputs accept ±99999999999999.9999 and show two decimals.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBankPN));
			this.txtNomeAgenzia = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cboBanks = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.txtDigit = new System.Windows.Forms.TextBox();
			this.txtCINEur = new System.Windows.Forms.TextBox();
			this.txtCin = new System.Windows.Forms.TextBox();
			this.txtAbi = new System.Windows.Forms.TextBox();
			this.txtCab = new System.Windows.Forms.TextBox();
			this.txtContoCorrente = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txtTelefono = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txtRiferimento = new System.Windows.Forms.TextBox();
			this.numImportoFido = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.chkBloccoFido = new System.Windows.Forms.CheckBox();
			this.numSaldoIniziale = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.cboSegnoSaldoIniziale = new System.Windows.Forms.ComboBox();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numImportoFido)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSaldoIniziale)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.cboSegnoSaldoIniziale);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.numSaldoIniziale);
			this.tabPage1.Controls.Add(this.chkBloccoFido);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.numImportoFido);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.txtRiferimento);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.txtTelefono);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.txtContoCorrente);
			this.tabPage1.Controls.Add(this.txtCab);
			this.tabPage1.Controls.Add(this.txtAbi);
			this.tabPage1.Controls.Add(this.txtCin);
			this.tabPage1.Controls.Add(this.txtCINEur);
			this.tabPage1.Controls.Add(this.cboBanks);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.txtNomeAgenzia);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.txtDigit);
			this.tabPage1.Size = new System.Drawing.Size(521, 230);
			// 
			// tabControl1
			// 
			this.tabControl1.Size = new System.Drawing.Size(529, 256);
			// 
			// btnStampa
			// 
			this.btnStampa.Location = new System.Drawing.Point(196, 265);
			// 
			// btnSalva
			// 
			this.btnSalva.Location = new System.Drawing.Point(299, 266);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(446, 266);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(365, 266);
			// 
			// txtNomeAgenzia
			// 
			this.txtNomeAgenzia.Location = new System.Drawing.Point(88, 46);
			this.txtNomeAgenzia.MaxLength = 100;
			this.txtNomeAgenzia.Name = "txtNomeAgenzia";
			this.txtNomeAgenzia.Size = new System.Drawing.Size(379, 20);
			this.txtNomeAgenzia.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 13);
			this.label2.TabIndex = 19;
			this.label2.Text = "Agenzia:";
			// 
			// cboBanks
			// 
			this.cboBanks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboBanks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboBanks.FormattingEnabled = true;
			this.cboBanks.Location = new System.Drawing.Point(88, 19);
			this.cboBanks.Name = "cboBanks";
			this.cboBanks.Size = new System.Drawing.Size(379, 21);
			this.cboBanks.TabIndex = 84;
			this.cboBanks.SelectedIndexChanged += new System.EventHandler(this.cboBanks_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(18, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 86;
			this.label1.Text = "Banca:";
			// 
			// button2
			// 
			this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
			this.button2.Location = new System.Drawing.Point(479, 17);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(28, 23);
			this.button2.TabIndex = 85;
			this.button2.UseVisualStyleBackColor = true;
			// 
			// txtDigit
			// 
			this.txtDigit.Location = new System.Drawing.Point(20, 95);
			this.txtDigit.Name = "txtDigit";
			this.txtDigit.Size = new System.Drawing.Size(48, 20);
			this.txtDigit.TabIndex = 18;
			this.txtDigit.Text = "IT";
			// 
			// txtCINEur
			// 
			this.txtCINEur.Location = new System.Drawing.Point(74, 95);
			this.txtCINEur.Name = "txtCINEur";
			this.txtCINEur.Size = new System.Drawing.Size(48, 20);
			this.txtCINEur.TabIndex = 87;
			// 
			// txtCin
			// 
			this.txtCin.Location = new System.Drawing.Point(128, 95);
			this.txtCin.Name = "txtCin";
			this.txtCin.ReadOnly = true;
			this.txtCin.Size = new System.Drawing.Size(48, 20);
			this.txtCin.TabIndex = 88;
			// 
			// txtAbi
			// 
			this.txtAbi.Location = new System.Drawing.Point(180, 95);
			this.txtAbi.Name = "txtAbi";
			this.txtAbi.ReadOnly = true;
			this.txtAbi.Size = new System.Drawing.Size(69, 20);
			this.txtAbi.TabIndex = 89;
			// 
			// txtCab
			// 
			this.txtCab.Location = new System.Drawing.Point(255, 95);
			this.txtCab.Name = "txtCab";
			this.txtCab.ReadOnly = true;
			this.txtCab.Size = new System.Drawing.Size(69, 20);
			this.txtCab.TabIndex = 90;
			// 
			// txtContoCorrente
			// 
			this.txtContoCorrente.Location = new System.Drawing.Point(330, 95);
			this.txtContoCorrente.Name = "txtContoCorrente";
			this.txtContoCorrente.Size = new System.Drawing.Size(137, 20);
			this.txtContoCorrente.TabIndex = 91;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(18, 79);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 13);
			this.label3.TabIndex = 92;
			this.label3.Text = "Paese:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(71, 79);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 13);
			this.label4.TabIndex = 93;
			this.label4.Text = "Cin Eur:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(125, 79);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(25, 13);
			this.label5.TabIndex = 94;
			this.label5.Text = "Cin:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(177, 79);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(27, 13);
			this.label6.TabIndex = 95;
			this.label6.Text = "ABI:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(252, 79);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(31, 13);
			this.label7.TabIndex = 96;
			this.label7.Text = "CAB:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(328, 79);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 13);
			this.label8.TabIndex = 97;
			this.label8.Text = "Conto corrente:";
			// 
			// txtTelefono
			// 
			this.txtTelefono.Location = new System.Drawing.Point(20, 138);
			this.txtTelefono.Name = "txtTelefono";
			this.txtTelefono.Size = new System.Drawing.Size(102, 20);
			this.txtTelefono.TabIndex = 98;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(17, 122);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(52, 13);
			this.label9.TabIndex = 99;
			this.label9.Text = "Telefono:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(125, 122);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(63, 13);
			this.label10.TabIndex = 101;
			this.label10.Text = "Riferimento:";
			// 
			// txtRiferimento
			// 
			this.txtRiferimento.Location = new System.Drawing.Point(128, 138);
			this.txtRiferimento.Name = "txtRiferimento";
			this.txtRiferimento.Size = new System.Drawing.Size(339, 20);
			this.txtRiferimento.TabIndex = 100;
			// 
			// numImportoFido
			// 
			this.numImportoFido.DecimalPlaces = 2;
			this.numImportoFido.Location = new System.Drawing.Point(20, 184);
			this.numImportoFido.Maximum = 99999999999999.9999m;
			this.numImportoFido.Minimum = -99999999999999.9999m;
			this.numImportoFido.Name = "numImportoFido";
			this.numImportoFido.Size = new System.Drawing.Size(102, 20);
			this.numImportoFido.TabIndex = 102;
			this.numImportoFido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(18, 168);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(68, 13);
			this.label11.TabIndex = 103;
			this.label11.Text = "Importo Fido:";
			// 
			// chkBloccoFido
			// 
			this.chkBloccoFido.AutoSize = true;
			this.chkBloccoFido.Location = new System.Drawing.Point(129, 184);
			this.chkBloccoFido.Name = "chkBloccoFido";
			this.chkBloccoFido.Size = new System.Drawing.Size(143, 17);
			this.chkBloccoFido.TabIndex = 104;
			this.chkBloccoFido.Text = "Blocco superamento fido";
			this.chkBloccoFido.UseVisualStyleBackColor = true;
			// 
			// numSaldoIniziale
			// 
			this.numSaldoIniziale.DecimalPlaces = 2;
			this.numSaldoIniziale.Location = new System.Drawing.Point(278, 184);
			this.numSaldoIniziale.Maximum = 99999999999999.9999m;
			this.numSaldoIniziale.Minimum = -99999999999999.9999m;
			this.numSaldoIniziale.Name = "numSaldoIniziale";
			this.numSaldoIniziale.Size = new System.Drawing.Size(102, 20);
			this.numSaldoIniziale.TabIndex = 105;
			this.numSaldoIniziale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(275, 168);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(91, 13);
			this.label12.TabIndex = 106;
			this.label12.Text = "Saldo iniziale c/c:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(383, 170);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(105, 13);
			this.label13.TabIndex = 107;
			this.label13.Text = "Segno Saldo iniziale:";
			// 
			// cboSegnoSaldoIniziale
			// 
			this.cboSegnoSaldoIniziale.FormattingEnabled = true;
			this.cboSegnoSaldoIniziale.Items.AddRange(new object[] {
            "DARE",
            "AVERE"});
			this.cboSegnoSaldoIniziale.Location = new System.Drawing.Point(386, 184);
			this.cboSegnoSaldoIniziale.Name = "cboSegnoSaldoIniziale";
			this.cboSegnoSaldoIniziale.Size = new System.Drawing.Size(121, 21);
			this.cboSegnoSaldoIniziale.TabIndex = 108;
			// 
			// FrmBankPN
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(531, 301);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmBankPN";
			this.Text = "Banca Prima Nota";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numImportoFido)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSaldoIniziale)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
