/*
 * Edit dialog for one warehouse cause: it fills its controls from a data row, checks them, and
 * writes them back through the WarehouseCauses table it was given. Init must run first, because it
 * stores that table and sets the default radio choices. LoadData and OnSave convert between the
 * stored values and the radio buttons: the sign is 1 or -1, and the holder is F, C, W or empty.
 * The enabled state of the code textbox marks whether the record is new or existing. It is
 * disabled after a load or a save, it decides the combo filter, and it is passed to InsertUpdate.
 * Checking the warehouse holder shows a combo of associated causes.
 */
namespace GUIMagazzino {
  using System;
  using System.Drawing;
  using System.Data;
  using System.Windows.Forms;
  using BusinessMagazzino;
  using SharedMagazzino;

/// <summary>
/// Summary description for FrmWarehouseCause.
/// </summary>
public class FrmWarehouseCause :FrmEntryDialog {
	/// <summary>
	/// Set only when Init receives a WarehouseCauses table; OnSave calls InsertUpdate through it.
	/// </summary>
	private BusinessMagazzino.WarehouseCauses m_CsWarehouseCauses;
	
	/// <summary>
	/// Values of the Segno column; LoadData leaves both sign radios unchanged for any other value.
	/// </summary>
	protected const int C_SIGNPOSITIVE = 1;
	protected const int C_SIGNNEGATIVE = -1;
		
	/// <summary>
	/// Values of the Intestatario column, compared after Trim in LoadData; an unknown code leaves
	/// the holder radios as they were.
	/// </summary>
	protected const string C_INTSUPPLIER = "F";
	protected const string C_INTCUSTOMER = "C";
	protected const string C_INTWAREHOUSE = "W";
	protected const string C_INTNOBODY = "";
	protected System.Windows.Forms.Label lblNote;
	protected System.Windows.Forms.TextBox txtNote;
	private System.Windows.Forms.TextBox txtDescrizione;
	private System.Windows.Forms.TextBox txtCodiceCausale;
	private System.Windows.Forms.Label lblDescrizione;
	private System.Windows.Forms.Label lblCodiceCausale;
	private System.Windows.Forms.GroupBox gbIntestatario;
	private System.Windows.Forms.RadioButton rbCliente;
	private System.Windows.Forms.RadioButton rbMagazzino;
	private System.Windows.Forms.RadioButton rbFornitore;
	private System.Windows.Forms.RadioButton rbNessuno;
	private System.Windows.Forms.GroupBox gbSegno;
	private System.Windows.Forms.RadioButton rbScarico;
	private System.Windows.Forms.RadioButton rbPositivo;
	private System.Windows.Forms.Label lblAssociate;
	private System.Windows.Forms.ComboBox cboCausale;
	private System.Windows.Forms.CheckBox chkSel;

	private System.ComponentModel.IContainer components = null;

	public FrmWarehouseCause() {
		InitializeComponent();
	}

	/// <summary>
	/// Defaults are a positive sign and no holder, so the combo and its label start hidden; only
	/// the warehouse holder shows them.
	/// </summary>
	public override void Init(BusinessTable table) {
		if (table is BusinessMagazzino.WarehouseCauses) 
			m_CsWarehouseCauses = (BusinessMagazzino.WarehouseCauses) table;
		
		base.Init(table);
		
		rbPositivo.Checked = true;
		rbNessuno.Checked = true;
		cboCausale.Visible = false;
		lblAssociate.Visible = false;
	}
		
	/// <summary>
	/// Re-enabling the code marks the next save as an insert, and clearing m_DataEntry detaches the
	/// form from the old row.
	/// </summary>
	public override void ResetPrimaryKeyData() {
		txtCodiceCausale.Enabled = true;
		txtCodiceCausale.Text = "";
		m_DataEntry = null;
		OnNewEntry();
	}
	
	public override void LoadData(ManageDataEntry dataEntry) {
		DataRow row = dataEntry.DataEntryDataRow;
					
		// A disabled code marks an existing record, and setCausesToCombo then leaves this record's
		// own code out of the list.
		txtCodiceCausale.Enabled = false;
		txtCodiceCausale.Text = row["CodCausale"].ToString();
		txtDescrizione.Text = row["Descrizione"].ToString();
		txtNote.Text = row["Note"].ToString();
		chkSel.Checked = Convert.ToBoolean(row["Selezionabile"]);
				
		switch (Convert.ToInt32(row["Segno"])) 
		{
			case C_SIGNPOSITIVE : 
				rbPositivo.Checked = true;
				rbScarico.Checked = false;
				break;
			case C_SIGNNEGATIVE : 
				rbPositivo.Checked = false;
				rbScarico.Checked = true;
				break;
		}
				
		switch (row["Intestatario"].ToString().Trim())
		{
			case C_INTCUSTOMER: 
				selectRadio(false, true, false, false);
				break;
			case C_INTSUPPLIER : 	
				selectRadio(true, false, false, false);
				break;
			case C_INTWAREHOUSE : 
				selectRadio(false, false, true, false);
				break;
			case C_INTNOBODY : 
				selectRadio(false, false, false, true);
				break;
		} 
		
		// The combo must be filled before SelectedValue is set, or there is no item to select.
		setCausesToCombo();
			
		cboCausale.SelectedValue = row["CausaleAssociata"].ToString();
		
		base.LoadData(dataEntry);
	}
	
	/// <summary>
	/// Lists active causes of the opposite sign. For example, with a positive sign while editing
	/// code AB, the filter is "Annullato=0 AND Segno=-1 AND CodCausale&lt;&gt; 'AB'". Quotes in the
	/// code are doubled so they stay literal. Rows are sorted by code, and no item is selected
	/// afterwards.
	/// </summary>
	protected void setCausesToCombo() {
		string filtro = "";
		
		filtro += "Annullato=0";
		
		if (rbPositivo.Checked)
			filtro += " AND Segno=" + C_SIGNNEGATIVE;
		if (rbScarico.Checked)
			filtro += " AND Segno=" + C_SIGNPOSITIVE;
		if (!txtCodiceCausale.Enabled)
			filtro += " AND CodCausale<> '" + txtCodiceCausale.Text.Replace("'", "''") + "'";

		cboCausale.DataSource = new DataView (BusinessMagazzino.SingleTonInstance.BusinessManager.WarehouseCauses.GetEntrys(filtro), "", "CodCausale", DataViewRowState.CurrentRows);
		
		cboCausale.DisplayMember = "Descrizione";
		cboCausale.ValueMember = "CodCausale";
		cboCausale.SelectedIndex = -1;
	}
	
	/// <summary>
	/// Sets all four holder radios explicitly, so exactly the flags passed end up checked.
	/// </summary>
	protected void selectRadio(bool supplier, bool customer, bool warehouse, bool nobody) {
		rbFornitore.Checked=supplier;
		rbCliente.Checked=customer;
		rbMagazzino.Checked=warehouse;
		rbNessuno.Checked=nobody;
	}

	/// <summary>
	/// Stops at the first failure and shows a balloon on the offending control. The order is code,
	/// description, sign group, holder group, then the base checks.
	/// </summary>
	protected override bool OnFinalValidate() {
		foreach (Control control in new Control [] {txtCodiceCausale, txtDescrizione}) {
			if (control.Text.Trim() == string.Empty) {
				csCommonGui.ShowBalloon(control, "Il valore non può essere vuoto.");
				return false;
			}
		}
		if (!rbPositivo.Checked && !rbScarico.Checked) {
			csCommonGui.ShowBalloon(gbSegno, "Il segno della causale è obbligatorio.");
			return false;
		}
		if (!rbNessuno.Checked && !rbMagazzino.Checked && !rbFornitore.Checked && !rbCliente.Checked) {
			csCommonGui.ShowBalloon(gbIntestatario, "L'intestatario della causale è obbligatorio.");
			return false;
		}
		
		return base.OnFinalValidate();
	}

	protected override void OnSave() {
			
		// Stays 0 if neither sign radio is checked.
		int signo = 0;
		if (rbPositivo.Checked)
			signo = C_SIGNPOSITIVE;
		if (rbScarico.Checked)
			signo = C_SIGNNEGATIVE;
						
		string intestatario = "";
		if (rbNessuno.Checked)
			intestatario = C_INTNOBODY;
		if (rbMagazzino.Checked)
			intestatario = C_INTWAREHOUSE;
		if (rbFornitore.Checked)
			intestatario = C_INTSUPPLIER;
		if (rbCliente.Checked)
			intestatario = C_INTCUSTOMER;
		
		// Empty unless a combo item is selected.
		string codCausaleAss = "";
		if (cboCausale.SelectedItem != null && cboCausale.SelectedItem.ToString() != "")
			codCausaleAss = cboCausale.SelectedValue.ToString();
		
		m_CsWarehouseCauses.InsertUpdate(m_DataEntry, 
										   txtCodiceCausale.Text, 
										   txtDescrizione.Text, 
										   signo, 
										   intestatario, 
										   txtNote.Text,
										   chkSel.Checked,
										   codCausaleAss,
										   !txtCodiceCausale.Enabled);

		// Disabling the code after saving makes any later save an update of the same record.
		txtCodiceCausale.Enabled = false;
		base.OnSave();
	}

	#region Clean Code

	protected override void Dispose( bool disposing ) {
		if( disposing ) {
			if(components != null) {
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

		#region Component Designer generated code
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager Ordinale = new System.ComponentModel.ComponentResourceManager(typeof(FrmWarehouseCause));
			this.txtDescrizione = new System.Windows.Forms.TextBox();
			this.txtCodiceCausale = new System.Windows.Forms.TextBox();
			this.lblDescrizione = new System.Windows.Forms.Label();
			this.lblCodiceCausale = new System.Windows.Forms.Label();
			this.gbSegno = new System.Windows.Forms.GroupBox();
			this.rbScarico = new System.Windows.Forms.RadioButton();
			this.rbPositivo = new System.Windows.Forms.RadioButton();
			this.gbIntestatario = new System.Windows.Forms.GroupBox();
			this.rbCliente = new System.Windows.Forms.RadioButton();
			this.rbMagazzino = new System.Windows.Forms.RadioButton();
			this.rbFornitore = new System.Windows.Forms.RadioButton();
			this.rbNessuno = new System.Windows.Forms.RadioButton();
			this.lblNote = new System.Windows.Forms.Label();
			this.txtNote = new System.Windows.Forms.TextBox();
			this.lblAssociate = new System.Windows.Forms.Label();
			this.cboCausale = new System.Windows.Forms.ComboBox();
			this.chkSel = new System.Windows.Forms.CheckBox();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.gbSegno.SuspendLayout();
			this.gbIntestatario.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.chkSel);
			this.tabPage1.Controls.Add(this.cboCausale);
			this.tabPage1.Controls.Add(this.lblAssociate);
			this.tabPage1.Controls.Add(this.lblNote);
			this.tabPage1.Controls.Add(this.txtNote);
			this.tabPage1.Controls.Add(this.gbIntestatario);
			this.tabPage1.Controls.Add(this.gbSegno);
			this.tabPage1.Controls.Add(this.txtDescrizione);
			this.tabPage1.Controls.Add(this.txtCodiceCausale);
			this.tabPage1.Controls.Add(this.lblDescrizione);
			this.tabPage1.Controls.Add(this.lblCodiceCausale);
			this.tabPage1.Size = new System.Drawing.Size(567, 273);
			// 
			// tabControl1
			// 
			this.tabControl1.Size = new System.Drawing.Size(575, 299);
			this.tabControl1.TabIndex = 0;
			// 
			// btnStampa
			// 
			this.btnStampa.Location = new System.Drawing.Point(241, 309);
			// 
			// btnSalva
			// 
			this.btnSalva.Location = new System.Drawing.Point(345, 309);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(492, 309);
			this.btnCancel.TabIndex = 11;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(411, 309);
			this.btnOk.TabIndex = 10;
			// 
			// txtDescrizione
			// 
			this.txtDescrizione.Location = new System.Drawing.Point(303, 16);
			this.txtDescrizione.MaxLength = 50;
			this.txtDescrizione.Name = "txtDescrizione";
			this.txtDescrizione.Size = new System.Drawing.Size(251, 20);
			this.txtDescrizione.TabIndex = 2;
			// 
			// txtCodiceCausale
			// 
			this.txtCodiceCausale.Location = new System.Drawing.Point(79, 17);
			this.txtCodiceCausale.MaxLength = 5;
			this.txtCodiceCausale.Name = "txtCodiceCausale";
			this.txtCodiceCausale.Size = new System.Drawing.Size(124, 20);
			this.txtCodiceCausale.TabIndex = 0;
			// 
			// lblDescrizione
			// 
			this.lblDescrizione.AutoSize = true;
			this.lblDescrizione.Location = new System.Drawing.Point(233, 19);
			this.lblDescrizione.Name = "lblDescrizione";
			this.lblDescrizione.Size = new System.Drawing.Size(69, 13);
			this.lblDescrizione.TabIndex = 0;
			this.lblDescrizione.Text = "*Descrizione:";
			// 
			// lblCodiceCausale
			// 
			this.lblCodiceCausale.AutoSize = true;
			this.lblCodiceCausale.Location = new System.Drawing.Point(9, 19);
			this.lblCodiceCausale.Name = "lblCodiceCausale";
			this.lblCodiceCausale.Size = new System.Drawing.Size(47, 13);
			this.lblCodiceCausale.TabIndex = 0;
			this.lblCodiceCausale.Text = "*Codice:";
			// 
			// gbSegno
			// 
			this.gbSegno.Controls.Add(this.rbScarico);
			this.gbSegno.Controls.Add(this.rbPositivo);
			this.gbSegno.Location = new System.Drawing.Point(12, 56);
			this.gbSegno.Name = "gbSegno";
			this.gbSegno.Size = new System.Drawing.Size(191, 72);
			this.gbSegno.TabIndex = 0;
			this.gbSegno.TabStop = false;
			this.gbSegno.Text = "Segno causale";
			// 
			// rbScarico
			// 
			this.rbScarico.AutoSize = true;
			this.rbScarico.Location = new System.Drawing.Point(26, 42);
			this.rbScarico.Name = "rbScarico";
			this.rbScarico.Size = new System.Drawing.Size(111, 17);
			this.rbScarico.TabIndex = 4;
			this.rbScarico.TabStop = true;
			this.rbScarico.Text = "Negativo (scarico)";
			this.rbScarico.UseVisualStyleBackColor = true;
			// 
			// rbPositivo
			// 
			this.rbPositivo.AutoSize = true;
			this.rbPositivo.Location = new System.Drawing.Point(26, 19);
			this.rbPositivo.Name = "rbPositivo";
			this.rbPositivo.Size = new System.Drawing.Size(100, 17);
			this.rbPositivo.TabIndex = 3;
			this.rbPositivo.TabStop = true;
			this.rbPositivo.Text = "Positivo (carico)";
			this.rbPositivo.UseVisualStyleBackColor = true;
			// 
			// gbIntestatario
			// 
			this.gbIntestatario.Controls.Add(this.rbCliente);
			this.gbIntestatario.Controls.Add(this.rbMagazzino);
			this.gbIntestatario.Controls.Add(this.rbFornitore);
			this.gbIntestatario.Controls.Add(this.rbNessuno);
			this.gbIntestatario.Location = new System.Drawing.Point(236, 56);
			this.gbIntestatario.Name = "gbIntestatario";
			this.gbIntestatario.Size = new System.Drawing.Size(318, 72);
			this.gbIntestatario.TabIndex = 0;
			this.gbIntestatario.TabStop = false;
			this.gbIntestatario.Text = "Intestatario causale";
			// 
			// rbCliente
			// 
			this.rbCliente.AutoSize = true;
			this.rbCliente.Location = new System.Drawing.Point(170, 42);
			this.rbCliente.Name = "rbCliente";
			this.rbCliente.Size = new System.Drawing.Size(57, 17);
			this.rbCliente.TabIndex = 8;
			this.rbCliente.TabStop = true;
			this.rbCliente.Text = "Cliente";
			this.rbCliente.UseVisualStyleBackColor = true;
			// 
			// rbMagazzino
			// 
			this.rbMagazzino.AutoSize = true;
			this.rbMagazzino.Location = new System.Drawing.Point(170, 19);
			this.rbMagazzino.Name = "rbMagazzino";
			this.rbMagazzino.Size = new System.Drawing.Size(145, 17);
			this.rbMagazzino.TabIndex = 6;
			this.rbMagazzino.TabStop = true;
			this.rbMagazzino.Text = "Magazzino (trasferimento)";
			this.rbMagazzino.UseVisualStyleBackColor = true;
			this.rbMagazzino.CheckedChanged += new System.EventHandler(this.rbMagazzino_CheckedChanged);
			// 
			// rbFornitore
			// 
			this.rbFornitore.AutoSize = true;
			this.rbFornitore.Location = new System.Drawing.Point(19, 42);
			this.rbFornitore.Name = "rbFornitore";
			this.rbFornitore.Size = new System.Drawing.Size(66, 17);
			this.rbFornitore.TabIndex = 7;
			this.rbFornitore.TabStop = true;
			this.rbFornitore.Text = "Fornitore";
			this.rbFornitore.UseVisualStyleBackColor = true;
			// 
			// rbNessuno
			// 
			this.rbNessuno.AutoSize = true;
			this.rbNessuno.Location = new System.Drawing.Point(19, 19);
			this.rbNessuno.Name = "rbNessuno";
			this.rbNessuno.Size = new System.Drawing.Size(115, 17);
			this.rbNessuno.TabIndex = 5;
			this.rbNessuno.TabStop = true;
			this.rbNessuno.Text = "Nessuno (Rettifica)";
			this.rbNessuno.UseVisualStyleBackColor = true;
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.Location = new System.Drawing.Point(9, 164);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(33, 13);
			this.lblNote.TabIndex = 0;
			this.lblNote.Text = "Note:";
			// 
			// txtNote
			// 
			this.txtNote.Location = new System.Drawing.Point(12, 180);
			this.txtNote.MaxLength = 250;
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtNote.Size = new System.Drawing.Size(542, 79);
			this.txtNote.TabIndex = 9;
			// 
			// lblAssociate
			// 
			this.lblAssociate.AutoSize = true;
			this.lblAssociate.Location = new System.Drawing.Point(202, 137);
			this.lblAssociate.Name = "lblAssociate";
			this.lblAssociate.Size = new System.Drawing.Size(96, 13);
			this.lblAssociate.TabIndex = 10;
			this.lblAssociate.Text = "Causale associata:";
			// 
			// cboCausale
			// 
			this.cboCausale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCausale.FormattingEnabled = true;
			this.cboCausale.Location = new System.Drawing.Point(303, 134);
			this.cboCausale.Name = "cboCausale";
			this.cboCausale.Size = new System.Drawing.Size(251, 21);
			this.cboCausale.TabIndex = 83;
			// 
			// chkSel
			// 
			this.chkSel.AutoSize = true;
			this.chkSel.Location = new System.Drawing.Point(12, 138);
			this.chkSel.Name = "chkSel";
			this.chkSel.Size = new System.Drawing.Size(88, 17);
			this.chkSel.TabIndex = 84;
			this.chkSel.Text = "Selezionabile";
			this.chkSel.UseVisualStyleBackColor = true;
			// 
			// FrmWarehouseCause
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(577, 344);
			this.Icon = ((System.Drawing.Icon)(Ordinale.GetObject("$this.Icon")));
			this.Name = "FrmWarehouseCause";
			this.Text = "Causale";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.gbSegno.ResumeLayout(false);
			this.gbSegno.PerformLayout();
			this.gbIntestatario.ResumeLayout(false);
			this.gbIntestatario.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	#endregion

	#region Event Handlers
	/// <summary>
	/// Refills the combo each time the warehouse holder is chosen, so the list follows the current
	/// sign; the previous selection is cleared.
	/// </summary>
	private void rbMagazzino_CheckedChanged(object sender, System.EventArgs e) {
		if (rbMagazzino.Checked)
		{
			setCausesToCombo();
			cboCausale.Visible = true;
			lblAssociate.Visible = true;
		}
		else
		{
			cboCausale.Visible = false;
			lblAssociate.Visible = false;
		}
	}
	#endregion
}
}
