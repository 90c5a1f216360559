/*
 * Drives a wizard that collects the data needed to start a new warehouse movement and then opens
 * FrmMovement to edit it. Init fills the cause, store, customer and supplier combos, and the cause
 * selected there sets the movement's sign and owner type. The first Avanti click checks the cause
 * and origin store. When the owner is Nessuno it opens the movement at once; otherwise it shows
 * the customer, supplier or destination-store panel in place of the main one. A second Avanti
 * click checks that panel's value and passes it to FrmMovement.setNewDocument, and the wizard
 * takes the dialog's result as its own.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SharedMagazzino;
using BusinessMagazzino;
using Balloon.NET;

namespace GUIMagazzino
{
	/// <summary>
	///   Form del WIZARD
	/// </summary>
	public class FrmMovementWizard : Form
	{

		private BusinessMagazzino.Movements m_CsMovements;//l'oggetto business

		/// <summary>
		/// Business table received in Init.
		/// </summary>
		private BusinessMagazzino.BusinessTable m_Table;

		/// <summary>
		/// Owner type of the movement as read from the selected cause; it decides whether a second
		/// step is shown and which panel it uses.
		/// </summary>
		protected DocumentOwner m_CurrentOwner;
		/// <summary>
		/// Sign of the movement, read from the cause's Segno column; it stays 0 until a cause has
		/// been read.
		/// </summary>
		protected int m_CurrentSign = 0;
		/// <summary>
		/// True while Init fills the combos, so that setVariableCause and the company-name handlers
		/// ignore the selection events this raises.
		/// </summary>
		protected bool m_IsLoading = false;

		/// <summary>
		/// Questo riferimento viene passato dall'esterno per poter invocare
		/// il metodo di visualizzazione della dialog con i parametri di
		/// gestione finestra
		/// </summary>
		private FrmContent m_ParentContentForm = null;

		private System.ComponentModel.IContainer components = null;

	
		/// <summary>
		///   Initializes a new instance of the FrmMovementWizard class
		///   with default settings.
		/// </summary>
		public FrmMovementWizard()
		{
			InitializeComponent();
		}


		/// <summary>
		///   Inizializza la form e popola i controlli
		///   </summary>
		public void  Init(FrmContent ParentContentForm, BusinessTable ctable)
		{
			// m_Table still holds its earlier value here, because it is assigned only below.
			m_CsMovements=m_Table as Movements;

			m_ParentContentForm = ParentContentForm;

			m_Table = ctable;

			// Loading flag is raised before the combos are filled, so the events raised by binding
			// them do not set the cause variables or overwrite the code text boxes.
			m_IsLoading = true;
			setCausesToCombo();

			setStoresToCombo(cboMagOrigine, "Annullato=0");

			setCustomersToCombo();
			setSuppliersToCombo();

			// Origin store is selected automatically only when exactly one active store exists.
			if (cboMagOrigine.Items.Count == 1)
			{
				cboMagOrigine.SelectedIndex = 0;
			}

			// Flag is cleared before the first cause is selected, so that this selection reaches
			// setVariableCause and sets the sign, owner and button caption.
			m_IsLoading = false;

			if (cboCausale.Items.Count > 0)
			{
				cboCausale.SelectedIndex = 0;
			}

		}

		private void FrmMovementWizard_Load(object sender, EventArgs e)
		{
			// Wizard opens on the main step: the other panels are hidden and the three buttons are
			// moved just below pnlMain, with the form height fitted to that panel, the button row
			// and a 50-pixel margin.
			setVisiblePanel(true, false, false, false);
			this.Height = pnlMain.Height + btnAvanti.Height + 50;
			btnAvanti.Top = pnlMain.Bottom;
			btnIndietro.Top = pnlMain.Bottom;
			btnAnnulla.Top = pnlMain.Bottom;
			this.StartPosition = FormStartPosition.CenterScreen;
			btnIndietro.Visible = false; 
		}
		/// <summary>
		/// Nasconde o rende visibile i panel interni alla form
		/// </summary>
		protected void setVisiblePanel(bool pnMain, bool pnCustomer, bool pnSupplier, bool pnWare)
		{
			pnlMain.Visible = pnMain;
			pnlCliente.Visible = pnCustomer;
			pnlFornitore.Visible = pnSupplier;
			pnlMagazzino.Visible = pnWare;
		}

		/// <summary>
		/// Il ctrl Fornitore è popolato con i fornitori
		/// </summary>
		protected void setSuppliersToCombo()
		{
			// Only suppliers with Annullato=0 are listed, sorted by RagSoc; the name is shown and
			// CodForn is the value, and no row is selected at start.
			cboFornitoreRagSoc.DataSource =
			new DataView(SingleTonInstance.BusinessManager.Suppliers.GetEntrys("Annullato=0"), "",
								"RagSoc", DataViewRowState.CurrentRows);
			cboFornitoreRagSoc.DisplayMember = "RagSoc";
			cboFornitoreRagSoc.ValueMember = "CodForn";
			cboFornitoreRagSoc.SelectedIndex = -1;
		}

		/// <summary>
		/// Il ctrl Cliente è popolato con i clienti
		/// </summary>
		protected void setCustomersToCombo()
		{
			// Same binding as the supplier combo, with CodCliente as the value.
			cboClienteRagSoc.DataSource =
			new DataView(SingleTonInstance.BusinessManager.Customers.GetEntrys("Annullato=0"), "",
								"RagSoc", DataViewRowState.CurrentRows);
			cboClienteRagSoc.DisplayMember = "RagSoc";
			cboClienteRagSoc.ValueMember = "CodCliente";
			cboClienteRagSoc.SelectedIndex = -1;
		}

		/// <summary>
		/// Il ctrl Causali è popolato con le causali di magazzino
		/// </summary>
		protected void setCausesToCombo()
		{
			// Only causes that are active and marked Selezionabile are offered, sorted by code and
			// shown by description.
			cboCausale.DataSource =
			new DataView(SingleTonInstance.BusinessManager.WarehouseCauses.GetEntrys("Annullato=0 AND Selezionabile=1"), "",
								"CodCausale", DataViewRowState.CurrentRows);
			cboCausale.DisplayMember = "Descrizione";
			cboCausale.ValueMember = "CodCausale";
			cboCausale.SelectedIndex = -1;
		}

		/// <summary>
		/// Il ctrl magazzini è popolato con tutti i magazzini
		/// </summary>
		protected void setStoresToCombo(ComboBox ctrl, string filter)
		{
			// Filter is passed as-is to Stores.GetEntrys; the rows are sorted by CodMagazzino and
			// nothing is selected, so SelectedValue is null until the user picks a store.
			ctrl.DataSource =
				new DataView(SingleTonInstance.BusinessManager.Stores.GetEntrys(filter), "",
								"CodMagazzino", DataViewRowState.CurrentRows);
			ctrl.DisplayMember = "Descrizione";
			ctrl.ValueMember = "CodMagazzino";
			ctrl.SelectedIndex = -1;
		}

		/// <summary>
		/// Annullo dell'operazione
		/// </summary>
		private void btnAnnulla_Click(object sender, EventArgs e)
		{
			this.Close();

		}

		/// <summary>
		/// Step Avanti dei dati necessari al settaggio del movimento
		/// </summary>
		private void btnAvanti_Click(object sender, EventArgs e)
		{


			FrmMovement frmM = new FrmMovement();
			//Se il pnlMain è visibile è il primo step
			if (pnlMain.Visible)
			{
				//Li controllo
				if (!validMainData())
	        		return;
    			// Each second-step panel is moved up to pnlMain.Top, so it takes the main panel's
    			// place instead of showing at its designer position.
    			btnIndietro.Visible = true;
				switch (this.m_CurrentOwner)
				{
					case DocumentOwner.Cliente:
						setVisiblePanel(false, true, false, false);
						pnlCliente.Top = pnlMain.Top;
						txtCodiceCliente.Focus();
						break;
					case DocumentOwner.Fornitore:
						setVisiblePanel(false, false, true, false);
						pnlFornitore.Top = pnlMain.Top;
						txtCodiceFornitore.Focus();
						break;
					case DocumentOwner.Magazzino:
						//Elimino il magazzino selezionato nel primo step 
						setStoresToCombo(cboMagazzino, "Annullato=0 AND CodMagazzino<>'"+cboMagOrigine.SelectedValue.ToString().Replace("'", "''")+"'");
						setVisiblePanel(false, false, false, true);
						pnlMagazzino.Top = pnlMain.Top;
						break;
					case DocumentOwner.Nessuno:
						// With no owner the movement is created at once, with an empty owner code,
						// so the wizard has a single step.
						frmM.Init(SingleTonInstance.BusinessManager.Movements);
						frmM.setNewDocument(m_CurrentSign, this.m_CurrentOwner, "", cboCausale.SelectedValue.ToString(), cboMagOrigine.SelectedValue.ToString());
						// Wizard is hidden while the movement dialog is shown through the parent
						// content form; that dialog's result becomes this form's result before it
						// closes.
						this.Visible = false;
						this.DialogResult = this.m_ParentContentForm.ShowDialogWindow(frmM);
						this.Close();
						break;
				}
			}
			else
			{
				// Only the panel that is visible supplies the owner code: the customer code, the
				// supplier code or the destination store code.
				if (!validSecondData(this.m_CurrentOwner))
        			return;
				frmM.Init(SingleTonInstance.BusinessManager.Movements);
				if (pnlCliente.Visible)
					frmM.setNewDocument(this.m_CurrentSign, this.m_CurrentOwner, txtCodiceCliente.Text, cboCausale.SelectedValue.ToString(), cboMagOrigine.SelectedValue.ToString());
				if (pnlFornitore.Visible)
					frmM.setNewDocument(this.m_CurrentSign, this.m_CurrentOwner, txtCodiceFornitore.Text, cboCausale.SelectedValue.ToString(), cboMagOrigine.SelectedValue.ToString());
				if (pnlMagazzino.Visible)
					frmM.setNewDocument(this.m_CurrentSign, this.m_CurrentOwner, cboMagazzino.SelectedValue.ToString(), cboCausale.SelectedValue.ToString(), cboMagOrigine.SelectedValue.ToString());

				this.Visible = false;
				this.DialogResult = this.m_ParentContentForm.ShowDialogWindow(frmM);
				this.Close();
			}
		}

		/// <summary>
		/// Returns false at the first missing value, with a balloon on that combo; a null
		/// SelectedValue (nothing selected) and an empty value are both treated as missing.
		/// </summary>
		private bool validMainData()
		{
			//Controllo se c'è la causale
			if (cboCausale.SelectedValue == null || cboCausale.SelectedValue.ToString()=="")
			{
				ShowBalloon(cboCausale, "E' obbligatorio specificare una causale di magazzino.");
       			return false;
			}

			//Magazzino di origine
			if (cboMagOrigine.SelectedValue == null || cboMagOrigine.SelectedValue.ToString()=="")
			{
				ShowBalloon(cboMagOrigine, "E' obbligatorio specificare un magazzino di riferimento.");
       			return false;
			}


			return true;
		
		}

		/// <summary>
		/// Customer and supplier codes must be non-empty and must also be found through GetEntry,
		/// where IsNewEntry means no record matched. The destination store only needs a selection.
		/// Any other owner passes.
		/// </summary>
		private bool validSecondData(DocumentOwner owner)
		{
			switch (owner)
			{
				case DocumentOwner.Cliente:
					if (txtCodiceCliente.Text == "")
					{
						ShowBalloon(txtCodiceCliente ,"E' obbligatorio specificare un cliente.");
						return false;
					}
					//Controllo che il cliente esista
					ManageDataEntry objC = SingleTonInstance.BusinessManager.Customers.GetEntry(false, txtCodiceCliente.Text);
					if (objC.IsNewEntry)
					{
						csCommonGui.ShowBalloon(this.txtCodiceCliente, "Il codice cliente specificato NON esiste già nel database.");
						return false;
					}
					break;
				case DocumentOwner.Fornitore:
					if (txtCodiceFornitore.Text == "")
					{
						ShowBalloon(txtCodiceFornitore, "E' obbligatorio specificare un fornitore.");
						return false;
					}
					//Controllo che il fornitore esista
					ManageDataEntry objF = SingleTonInstance.BusinessManager.Suppliers.GetEntry(false, txtCodiceFornitore.Text);
					if (objF.IsNewEntry)
					{
						csCommonGui.ShowBalloon(this.txtCodiceFornitore, "Il fornitore specificato NON esiste nel database.");
						return false;
					}
					break;
				case DocumentOwner.Magazzino:
					if (cboMagazzino.SelectedValue == null || cboMagazzino.SelectedValue.ToString() == "")
					{
						ShowBalloon(cboMagazzino, "E' obbligatorio specificare un magazzino.");
						return false;
					}
					break;
			}

			return true;
		}


		/// <summary>
		/// Al cambiamento della causale viene deciso se concludere in questo stesso step o se passare al successivo
		/// </summary>
		private void cboCausale_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Also runs on the combo's Click, as wired in InitializeComponent. A null
			// SelectedValue, as after SelectedIndex = -1 during binding, leaves the state
			// unchanged.
			string cause = "";
			if (cboCausale.SelectedValue != null)
				cause = cboCausale.SelectedValue.ToString();
			else
				return;

			setVariableCause(cause);

			// Caption shows Fine when the chosen cause has no owner, because the next click
			// completes the wizard.
			if (pnlMain.Visible && this.m_CurrentOwner == DocumentOwner.Nessuno)
				btnAvanti.Text = "Fine";
			else
				btnAvanti.Text= "Avanti";
		}


		/// <summary>
		/// In base alla causale di riferimento viene settato il segno e owner del movimentp
		/// </summary>
		protected void setVariableCause(string causale)
		{
			// No effect for an empty code, while loading, or when no cause row matches; in each
			// case the previous sign and owner are kept.
			if (causale == "")
				return;

			//Se sta caricando non settare niente
			if (this.m_IsLoading)
				return;

			
			DataRow row;
			//Se leggo sempre la tabella corrente dopo posso mettere anche causali non
			//selezionabili a davanti
			DataTable dt = SingleTonInstance.BusinessManager.WarehouseCauses.GetEntrys("CodCausale='"+causale.Replace("'", "''")+"'");
			if (dt.Rows.Count == 0)
			{
				return;
			}
			row = dt.Rows[0];

			// Sign comes from Segno as an integer, and the owner from the Intestatario code mapped
			// through GetEnumFromCode.
			this.m_CurrentSign = Convert.ToInt32(row["Segno"]);
			this.m_CurrentOwner = EnumExtensions.GetEnumFromCode<DocumentOwner>(row["Intestatario"].ToString());

		}

		private void btnIndietro_Click(object sender, EventArgs e)
		{
			// Returns to the main step and rereads the current cause, so the sign and owner match
			// the combo again before the next Avanti.
			setVisiblePanel(true, false, false, false);
			string cause = "";
			if (cboCausale.SelectedValue != null)
				cause = cboCausale.SelectedValue.ToString();
			setVariableCause(cause);
			btnIndietro.Visible = false; 

		}

		private void btnCercaCliente_Click(object sender, EventArgs e)
		{
			// Opens the customer search modally and copies its code and name only if at least one
			// of them is non-empty, so closing the search without a choice keeps the current
			// values.
			var frmCliente = new FrmCustomerSearch();

			frmCliente.Init(SingleTonInstance.BusinessManager.Customers);

			frmCliente.BeforeContentShow();
			
			frmCliente.ShowDialog();

			if (frmCliente.CustomerCode != "" || frmCliente.CustomerRagSoc != "")
			{
				txtCodiceCliente.Text = frmCliente.CustomerCode;
				cboClienteRagSoc.Text = frmCliente.CustomerRagSoc;
			}



		}

		private void btnCercaFornitore_Click(object sender, EventArgs e)
		{
			// Same flow as the customer search, using the supplier search form.
			var frmFornitore = new FrmSupplierSearch();

			frmFornitore.Init(SingleTonInstance.BusinessManager.Suppliers);

			frmFornitore.BeforeContentShow();

			frmFornitore.ShowDialog();

			if (frmFornitore.SupplierCode != "" || frmFornitore.SupplierRagSoc != "")
			{
				txtCodiceFornitore.Text = frmFornitore.SupplierCode;
				cboFornitoreRagSoc.Text = frmFornitore.SupplierRagSoc;
			}



		}

		/// <summary>
		/// Visualizza un messaggio di errore (Fumetto) sul controllo corrente
		/// </summary>
		protected void ShowBalloon(Control control, string content)
		{
			// Shows a warning balloon with no close button on the given control and moves the
			// focus there, so the user lands on the field to correct.
			BalloonHelp balloonHelp = new BalloonHelp();
			balloonHelp.Caption = "Attenzione";
			balloonHelp.Content = content;
			balloonHelp.ShowCloseButton = false;
			balloonHelp.Icon = SystemIcons.Warning;
			balloonHelp.ShowBalloon(control);
			control.Focus();
		}

		private void cboClienteRagSoc_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Picking a company name writes its CodCliente value into the code box, except while
			// the combos are being filled.
			if (cboClienteRagSoc.SelectedValue != null && !m_IsLoading)
			{
				//Setto il codice cliente
				txtCodiceCliente.Text = cboClienteRagSoc.SelectedValue.ToString();
			}

		}

		private void cboFornitoreRagSoc_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same sync for suppliers, using CodForn.
			if (cboFornitoreRagSoc.SelectedValue != null && !m_IsLoading)
			{
				//Setto il codice fornitore
				txtCodiceFornitore.Text = cboFornitoreRagSoc.SelectedValue.ToString();
			}

		}

		/// <summary>
		/// Codice autogenerato per la rimozione delle risorse utilizzate
		/// </summary>
		/// <param name="disposing">true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione Windows Form

		private System.Windows.Forms.Button btnAvanti;
		private System.Windows.Forms.Button btnIndietro;
		private System.Windows.Forms.Button btnAnnulla;
		private System.Windows.Forms.Panel pnlMagazzino;
		private System.Windows.Forms.ComboBox cboMagazzino;
		private System.Windows.Forms.Label lblMagazzino;
		private System.Windows.Forms.Panel pnlFornitore;
		private System.Windows.Forms.ComboBox cboFornitoreRagSoc;
		private System.Windows.Forms.Button btnCercaFornitore;
		private System.Windows.Forms.TextBox txtCodiceFornitore;
		private System.Windows.Forms.Label lblFornitore;
		private System.Windows.Forms.Panel pnlCliente;
		private System.Windows.Forms.ComboBox cboClienteRagSoc;
		private System.Windows.Forms.Button btnCercaCliente;
		private System.Windows.Forms.TextBox txtCodiceCliente;
		private System.Windows.Forms.Label lblCliente;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.ComboBox cboMagOrigine;
		private System.Windows.Forms.Label lblMagOr;
		private System.Windows.Forms.ComboBox cboCausale;
		private System.Windows.Forms.Label lblCausale;
		/// <summary>
		/// button1, button2 and button3 are wired to the same Indietro/Avanti handlers, and button1
		/// has DialogResult Cancel.
		/// </summary>
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione.
		/// Non modificare il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMovementWizard));
			this.btnAvanti = new System.Windows.Forms.Button();
			this.btnIndietro = new System.Windows.Forms.Button();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.pnlMagazzino = new System.Windows.Forms.Panel();
			this.cboMagazzino = new System.Windows.Forms.ComboBox();
			this.lblMagazzino = new System.Windows.Forms.Label();
			this.pnlFornitore = new System.Windows.Forms.Panel();
			this.cboFornitoreRagSoc = new System.Windows.Forms.ComboBox();
			this.btnCercaFornitore = new System.Windows.Forms.Button();
			this.txtCodiceFornitore = new System.Windows.Forms.TextBox();
			this.lblFornitore = new System.Windows.Forms.Label();
			this.pnlCliente = new System.Windows.Forms.Panel();
			this.cboClienteRagSoc = new System.Windows.Forms.ComboBox();
			this.btnCercaCliente = new System.Windows.Forms.Button();
			this.txtCodiceCliente = new System.Windows.Forms.TextBox();
			this.lblCliente = new System.Windows.Forms.Label();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.cboMagOrigine = new System.Windows.Forms.ComboBox();
			this.lblMagOr = new System.Windows.Forms.Label();
			this.cboCausale = new System.Windows.Forms.ComboBox();
			this.lblCausale = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.pnlMagazzino.SuspendLayout();
			this.pnlFornitore.SuspendLayout();
			this.pnlCliente.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnAvanti
			// 
			this.btnAvanti.Location = new System.Drawing.Point(365, 12);
			this.btnAvanti.Name = "btnAvanti";
			this.btnAvanti.Size = new System.Drawing.Size(75, 23);
			this.btnAvanti.TabIndex = 84;
			this.btnAvanti.Text = "Avanti";
			this.btnAvanti.UseVisualStyleBackColor = true;
			this.btnAvanti.Click += new System.EventHandler(this.btnAvanti_Click);
			// 
			// btnIndietro
			// 
			this.btnIndietro.Location = new System.Drawing.Point(278, 12);
			this.btnIndietro.Name = "btnIndietro";
			this.btnIndietro.Size = new System.Drawing.Size(75, 23);
			this.btnIndietro.TabIndex = 85;
			this.btnIndietro.Text = "Indietro";
			this.btnIndietro.UseVisualStyleBackColor = true;
			this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnulla.Location = new System.Drawing.Point(450, 12);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
			this.btnAnnulla.TabIndex = 87;
			this.btnAnnulla.Text = "Annulla";
			this.btnAnnulla.UseVisualStyleBackColor = true;
			this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
			// 
			// pnlMagazzino
			// 
			this.pnlMagazzino.Controls.Add(this.cboMagazzino);
			this.pnlMagazzino.Controls.Add(this.lblMagazzino);
			this.pnlMagazzino.Location = new System.Drawing.Point(12, 163);
			this.pnlMagazzino.Name = "pnlMagazzino";
			this.pnlMagazzino.Size = new System.Drawing.Size(517, 32);
			this.pnlMagazzino.TabIndex = 91;
			// 
			// cboMagazzino
			// 
			this.cboMagazzino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMagazzino.FormattingEnabled = true;
			this.cboMagazzino.Location = new System.Drawing.Point(121, 3);
			this.cboMagazzino.Name = "cboMagazzino";
			this.cboMagazzino.Size = new System.Drawing.Size(345, 21);
			this.cboMagazzino.TabIndex = 78;
			// 
			// lblMagazzino
			// 
			this.lblMagazzino.AutoSize = true;
			this.lblMagazzino.Location = new System.Drawing.Point(5, 3);
			this.lblMagazzino.Name = "lblMagazzino";
			this.lblMagazzino.Size = new System.Drawing.Size(89, 13);
			this.lblMagazzino.TabIndex = 77;
			this.lblMagazzino.Text = "Magazzino finale:";
			// 
			// pnlFornitore
			// 
			this.pnlFornitore.Controls.Add(this.cboFornitoreRagSoc);
			this.pnlFornitore.Controls.Add(this.btnCercaFornitore);
			this.pnlFornitore.Controls.Add(this.txtCodiceFornitore);
			this.pnlFornitore.Controls.Add(this.lblFornitore);
			this.pnlFornitore.Location = new System.Drawing.Point(12, 121);
			this.pnlFornitore.Name = "pnlFornitore";
			this.pnlFornitore.Size = new System.Drawing.Size(517, 34);
			this.pnlFornitore.TabIndex = 88;
			// 
			// cboFornitoreRagSoc
			// 
			this.cboFornitoreRagSoc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboFornitoreRagSoc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboFornitoreRagSoc.BackColor = System.Drawing.Color.White;
			this.cboFornitoreRagSoc.Location = new System.Drawing.Point(199, 7);
			this.cboFornitoreRagSoc.Name = "cboFornitoreRagSoc";
			this.cboFornitoreRagSoc.Size = new System.Drawing.Size(233, 21);
			this.cboFornitoreRagSoc.TabIndex = 80;
			this.cboFornitoreRagSoc.SelectedIndexChanged += new System.EventHandler(this.cboFornitoreRagSoc_SelectedIndexChanged);
			// 
			// btnCercaFornitore
			// 
			this.btnCercaFornitore.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaFornitore.Image")));
			this.btnCercaFornitore.Location = new System.Drawing.Point(438, 5);
			this.btnCercaFornitore.Name = "btnCercaFornitore";
			this.btnCercaFornitore.Size = new System.Drawing.Size(28, 23);
			this.btnCercaFornitore.TabIndex = 79;
			this.btnCercaFornitore.UseVisualStyleBackColor = true;
			this.btnCercaFornitore.Click += new System.EventHandler(this.btnCercaFornitore_Click);
			// 
			// txtCodiceFornitore
			// 
			this.txtCodiceFornitore.Location = new System.Drawing.Point(120, 7);
			this.txtCodiceFornitore.Name = "txtCodiceFornitore";
			this.txtCodiceFornitore.Size = new System.Drawing.Size(73, 20);
			this.txtCodiceFornitore.TabIndex = 77;
			// 
			// lblFornitore
			// 
			this.lblFornitore.AutoSize = true;
			this.lblFornitore.Location = new System.Drawing.Point(5, 10);
			this.lblFornitore.Name = "lblFornitore";
			this.lblFornitore.Size = new System.Drawing.Size(51, 13);
			this.lblFornitore.TabIndex = 76;
			this.lblFornitore.Text = "Fornitore:";
			// 
			// pnlCliente
			// 
			this.pnlCliente.Controls.Add(this.cboClienteRagSoc);
			this.pnlCliente.Controls.Add(this.btnCercaCliente);
			this.pnlCliente.Controls.Add(this.txtCodiceCliente);
			this.pnlCliente.Controls.Add(this.lblCliente);
			this.pnlCliente.Location = new System.Drawing.Point(12, 81);
			this.pnlCliente.Name = "pnlCliente";
			this.pnlCliente.Size = new System.Drawing.Size(517, 33);
			this.pnlCliente.TabIndex = 90;
			// 
			// cboClienteRagSoc
			// 
			this.cboClienteRagSoc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboClienteRagSoc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboClienteRagSoc.BackColor = System.Drawing.Color.White;
			this.cboClienteRagSoc.Location = new System.Drawing.Point(199, 5);
			this.cboClienteRagSoc.Name = "cboClienteRagSoc";
			this.cboClienteRagSoc.Size = new System.Drawing.Size(233, 21);
			this.cboClienteRagSoc.TabIndex = 79;
			this.cboClienteRagSoc.SelectedIndexChanged += new System.EventHandler(this.cboClienteRagSoc_SelectedIndexChanged);
			// 
			// btnCercaCliente
			// 
			this.btnCercaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaCliente.Image")));
			this.btnCercaCliente.Location = new System.Drawing.Point(438, 3);
			this.btnCercaCliente.Name = "btnCercaCliente";
			this.btnCercaCliente.Size = new System.Drawing.Size(28, 24);
			this.btnCercaCliente.TabIndex = 78;
			this.btnCercaCliente.UseVisualStyleBackColor = true;
			this.btnCercaCliente.Click += new System.EventHandler(this.btnCercaCliente_Click);
			// 
			// txtCodiceCliente
			// 
			this.txtCodiceCliente.Location = new System.Drawing.Point(120, 5);
			this.txtCodiceCliente.Name = "txtCodiceCliente";
			this.txtCodiceCliente.Size = new System.Drawing.Size(73, 20);
			this.txtCodiceCliente.TabIndex = 76;
			// 
			// lblCliente
			// 
			this.lblCliente.AutoSize = true;
			this.lblCliente.Location = new System.Drawing.Point(5, 6);
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Size = new System.Drawing.Size(42, 13);
			this.lblCliente.TabIndex = 75;
			this.lblCliente.Text = "Cliente:";
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.cboMagOrigine);
			this.pnlMain.Controls.Add(this.lblMagOr);
			this.pnlMain.Controls.Add(this.cboCausale);
			this.pnlMain.Controls.Add(this.lblCausale);
			this.pnlMain.Location = new System.Drawing.Point(12, 12);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(517, 62);
			this.pnlMain.TabIndex = 89;
			// 
			// cboMagOrigine
			// 
			this.cboMagOrigine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMagOrigine.FormattingEnabled = true;
			this.cboMagOrigine.Location = new System.Drawing.Point(121, 35);
			this.cboMagOrigine.Name = "cboMagOrigine";
			this.cboMagOrigine.Size = new System.Drawing.Size(345, 21);
			this.cboMagOrigine.TabIndex = 84;
			// 
			// lblMagOr
			// 
			this.lblMagOr.AutoSize = true;
			this.lblMagOr.Location = new System.Drawing.Point(5, 38);
			this.lblMagOr.Name = "lblMagOr";
			this.lblMagOr.Size = new System.Drawing.Size(95, 13);
			this.lblMagOr.TabIndex = 83;
			this.lblMagOr.Text = "Magazzino origine:";
			// 
			// cboCausale
			// 
			this.cboCausale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCausale.FormattingEnabled = true;
			this.cboCausale.Location = new System.Drawing.Point(121, 3);
			this.cboCausale.Name = "cboCausale";
			this.cboCausale.Size = new System.Drawing.Size(345, 21);
			this.cboCausale.TabIndex = 82;
			this.cboCausale.SelectedIndexChanged += new System.EventHandler(this.cboCausale_SelectedIndexChanged);
			this.cboCausale.Click += new System.EventHandler(this.cboCausale_SelectedIndexChanged);
			// 
			// lblCausale
			// 
			this.lblCausale.AutoSize = true;
			this.lblCausale.Location = new System.Drawing.Point(5, 7);
			this.lblCausale.Name = "lblCausale";
			this.lblCausale.Size = new System.Drawing.Size(48, 13);
			this.lblCausale.TabIndex = 81;
			this.lblCausale.Text = "Causale:";
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.Location = new System.Drawing.Point(454, 201);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 94;
			this.button1.Text = "Annulla";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(369, 201);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 92;
			this.button2.Text = "Avanti";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.btnAvanti_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(282, 201);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.TabIndex = 93;
			this.button3.Text = "Indietro";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.btnIndietro_Click);
			// 
			// FrmMovementWizard
			// 
			this.AcceptButton = this.btnAvanti;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(198, 210, 248);
			this.CancelButton = this.btnAnnulla;
			this.ClientSize = new System.Drawing.Size(537, 227);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.pnlMagazzino);
			this.Controls.Add(this.pnlFornitore);
			this.Controls.Add(this.pnlCliente);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.btnAnnulla);
			this.Controls.Add(this.btnAvanti);
			this.Controls.Add(this.btnIndietro);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmMovementWizard";
			this.Text = "Wizard Movimento";
			this.Load += new System.EventHandler(this.FrmMovementWizard_Load);
			this.pnlMagazzino.ResumeLayout(false);
			this.pnlMagazzino.PerformLayout();
			this.pnlFornitore.ResumeLayout(false);
			this.pnlFornitore.PerformLayout();
			this.pnlCliente.ResumeLayout(false);
			this.pnlCliente.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion


	} // end of class
} // end of namespace
