/*
 * Collects the customer or supplier for a new document before opening that document's editing
 * form. SetDocument takes the exact document-type string and uses it to set the title and label,
 * to show the optional panels, and to fill the name combo with customers or suppliers. The chosen
 * code always ends up in txtSogg, whether it is typed, picked in the combo, returned by the search
 * dialog, or taken from a quickly created customer. When the user presses Avanti, the same string
 * picks which document form to build. validSecondData then checks the code and rewrites it, and
 * the wizard hides, shows that form modally through the parent form, and closes with the child's
 * result. Init and SetDocument must both be called before the user can press Avanti.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
    public partial class FrmDocWizard : System.Windows.Forms.Form
    {
        private BusinessTable m_Table = null;
        /// <summary>
        /// Set at the start of each btnAvanti branch and passed to the document form's
        /// setNewDocument; it is Customer for client documents and Supplier for supplier documents.
        /// </summary>
        protected SharedMagazzino.DocumentOwner m_CurrentOwner;
        /// <summary>
        /// While true, cboSoggRagSoc_SelectedIndexChanged ignores selection changes, so that
        /// rebinding the combo's DataSource does not write a code into txtSogg.
        /// </summary>
        private bool m_IsLoading = false;
        /// <summary>
        /// Holds the document-type string passed to SetDocument; every branch in this class
        /// compares it exactly and case-sensitively, and a string that matches none of them leaves
        /// the form in its designer state.
        /// </summary>
        private string m_sDocument = "";
        protected int m_CurrentSign = 0;
        /// <summary>
        /// Shows the document form modally from btnAvanti_Click, so Init must have set it before
        /// the user can press Avanti.
        /// </summary>
        private FrmContent m_ParentContentForm = null;

        public FrmDocWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the parent content form and the table; nothing else in the wizard is set up here.
        /// </summary>
        public void Init(FrmContent ParentContentForm, BusinessTable ctable)
        {
            this.m_ParentContentForm = ParentContentForm;
            this.m_Table = ctable;
        }

        /// <summary>
        /// Binds the combo to suppliers whose Annullato is 0, sorted by RagSoc, showing RagSoc and
        /// using CodForn as the value that the selection handler copies into txtSogg.
        /// </summary>
        protected void setSuppliersToCombo()
        {
            m_IsLoading = true;

            // The DataView applies no row filter, sorts by RagSoc and keeps only current rows.
            cboSoggRagSoc.DataSource = new DataView(BusinessMagazzino.SingleTonInstance.BusinessManager.Suppliers.GetEntrys("Annullato=0"), "", "RagSoc", DataViewRowState.CurrentRows);

            cboSoggRagSoc.DisplayMember = "RagSoc";
            cboSoggRagSoc.ValueMember = "CodForn";

            // Binding a DataSource selects the first row, so the index is reset to -1 to leave no
            // supplier preselected while m_IsLoading still suppresses the handler.
            cboSoggRagSoc.SelectedIndex = -1;
            m_IsLoading = false;
        }

        /// <summary>
        /// Does the same job as setSuppliersToCombo for customers whose Annullato is 0, with
        /// CodCliente as the value.
        /// </summary>
        protected void setCustomersToCombo()
        {
            m_IsLoading = true;

            DataTable dtResult = BusinessMagazzino.SingleTonInstance.BusinessManager.Customers.GetEntrys("Annullato=0");
            // Adds a computed column that joins RagSoc, a space and Cognome, which is then used as
            // both the display text and the sort key.
            dtResult.Columns.Add("FullName", typeof(string), "RagSoc + ' ' + Cognome");
            cboSoggRagSoc.DataSource = new DataView(dtResult, "", "FullName", DataViewRowState.CurrentRows);

            cboSoggRagSoc.DisplayMember = "FullName";
            cboSoggRagSoc.ValueMember = "CodCliente";

            cboSoggRagSoc.SelectedIndex = -1;
            m_IsLoading = false;
        }

        /// <summary>
        /// Customer documents show the quick-create panel, and only the two invoice types show the
        /// invoice/credit-note choice; the branch also decides whether the combo holds customers or
        /// suppliers.
        /// </summary>
        public void SetDocument(string sDocument)
        {
            m_sDocument = sDocument;

            if (sDocument == "Offerta Cliente")
            {
                this.Text = "Wizard offerte cliente";
                lblSogg.Text = "Cliente";
                pnlCreaNuovoCliente.Visible = true;
                setCustomersToCombo();
            }
            else if (sDocument == "Commessa Cliente")
            {
                this.Text = "Wizard commesse cliente";
                lblSogg.Text = "Cliente";
                pnlCreaNuovoCliente.Visible = true;
                setCustomersToCombo();
            }
            else if (sDocument == "Ordine Cliente")
            {
                this.Text = "Wizard ordini cliente";
                lblSogg.Text = "Cliente";
                pnlCreaNuovoCliente.Visible = true;
                setCustomersToCombo();
            }
            else if (sDocument == "Fattura Cliente")
            {
                this.Text = "Wizard fatture cliente";
                lblSogg.Text = "Cliente";
                pnlTipoDoc.Visible = true;
                pnlCreaNuovoCliente.Visible = true;
                setCustomersToCombo();
            }
            else if (sDocument == "Fattura Accompagnatoria Cliente")
            {
                this.Text = "Wizard fatture accompagnatoria cliente";
                lblSogg.Text = "Cliente";
                pnlCreaNuovoCliente.Visible = true;
                setCustomersToCombo();
            }
            else if (sDocument == "Offerta Fornitore")
            {
                this.Text = "Wizard offerte fornitore";
                lblSogg.Text = "Fornitore";
                setSuppliersToCombo();
            }
            else if (sDocument == "Ordine Fornitore")
            {
                this.Text = "Wizard ordini fornitore";
                lblSogg.Text = "Fornitore";
                setSuppliersToCombo();
            }
            else if (sDocument == "Fattura Fornitore")
            {
                this.Text = "Wizard fatture fornitore";
                lblSogg.Text = "Fornitore";
                pnlTipoDoc.Visible = true;
                setSuppliersToCombo();
            }
        }

        /// <summary>
        /// Shows the subject panel, hides Indietro and puts focus on the code box so the user can
        /// type a code at once.
        /// </summary>
        private void FrmDocWizard_Load(object sender, EventArgs e)
        {
            setVisiblePanel(true);

            this.StartPosition = FormStartPosition.CenterScreen;
            btnIndietro.Visible = false;
            
            this.ActiveControl = txtSogg;
        }

        protected void setVisiblePanel( bool pnCustomer)
        {
            pnlCliente.Visible = pnCustomer;       
        }

        /// <summary>
        /// Because btnAnnulla is the CancelButton with DialogResult Cancel, a modal caller receives
        /// Cancel when this closes the wizard.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each branch follows the same order: it sets the owner, creates the form, and validates,
        /// returning with the wizard still open if the check fails. Only then does it Init the form
        /// with the matching business object and call setNewDocument with the code, which
        /// validation may have rewritten. Validation must come before setNewDocument so the form
        /// gets the stored code rather than the raw text.
        /// </summary>
        private void btnAvanti_Click(object sender, EventArgs e)
        {
            if (m_sDocument == "Offerta Cliente")
            {
                m_CurrentOwner = DocumentOwner.Customer;

                FrmOffer frmOffer = new FrmOffer();
                if (validSecondData(m_CurrentOwner)==false) return;

                frmOffer.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.Offers);
                frmOffer.setNewDocument(m_CurrentOwner, this.txtSogg.Text);
                // The wizard is hidden while the document form runs modally, and the child's
                // DialogResult becomes the wizard's own result for its caller.
                this.Visible = false;
                this.DialogResult = m_ParentContentForm.ShowDialogWindow(frmOffer);
                this.Close();
            }
            else if (m_sDocument == "Ordine Cliente")
            {
                m_CurrentOwner = DocumentOwner.Customer;

                FrmOrdCustomer frmOrd = new FrmOrdCustomer();
                if (validSecondData(m_CurrentOwner) == false) return;

                frmOrd.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.OrdCustomers);
                frmOrd.setNewDocument(m_CurrentOwner, this.txtSogg.Text);
                this.Visible = false;
                this.DialogResult = m_ParentContentForm.ShowDialogWindow(frmOrd);
                this.Close();
            }
            else if (m_sDocument == "Fattura Cliente")
            {
                // When Fattura is checked the type is "F"; otherwise, meaning Nota di Credito was
                // chosen, it is "C". The type is stored on the form before setNewDocument runs.
                string tipoDocFat = "";
                if (rbFattura.Checked == true)
                {
                    tipoDocFat = "F";
                }
                else
                {
                    tipoDocFat = "C";
                }

                m_CurrentOwner = DocumentOwner.Customer;

                FrmFattCustomer frmFatt = new FrmFattCustomer();
                if (validSecondData(m_CurrentOwner) == false) return;

                frmFatt.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.FattCustomers);
                frmFatt.cTFatClTipo = tipoDocFat;
                frmFatt.setNewDocument(m_CurrentOwner, this.txtSogg.Text);
                this.Visible = false;
                this.DialogResult = m_ParentContentForm.ShowDialogWindow(frmFatt);
                this.Close();
            }
            else if (m_sDocument == "Fattura Accompagnatoria Cliente")
            {
                m_CurrentOwner = DocumentOwner.Customer;

                FrmFattAccompagnatorieCustomer frmFatt = new FrmFattAccompagnatorieCustomer();
                if (validSecondData(m_CurrentOwner) == false) return;

                frmFatt.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.FattAccompagnatorieCustomers);
                // This document type always uses the fixed type "A"; SetDocument does not show the
                // invoice/credit-note panel for it.
                frmFatt.cTFatClTipo = "A";
                frmFatt.setNewDocument(m_CurrentOwner, this.txtSogg.Text);
                this.Visible = false;
                this.DialogResult = m_ParentContentForm.ShowDialogWindow(frmFatt);
                this.Close();
            }
            else if (m_sDocument == "Offerta Fornitore")
            {
                m_CurrentOwner = DocumentOwner.Supplier;

                FrmOfferSupplier frmOffer = new FrmOfferSupplier();
                if (validSecondData(m_CurrentOwner) == false) return;

                frmOffer.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.OffersSuppliers);
                frmOffer.setNewDocument(m_CurrentOwner, this.txtSogg.Text);
                this.Visible = false;
                this.DialogResult = m_ParentContentForm.ShowDialogWindow(frmOffer);
                this.Close();
            }
            else if (m_sDocument == "Ordine Fornitore")
            {
                m_CurrentOwner = DocumentOwner.Supplier;

                FrmOrdSupplier frmOrd = new FrmOrdSupplier();
                if (validSecondData(m_CurrentOwner) == false) return;

                frmOrd.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.OrdSuppliers);
                frmOrd.setNewDocument(m_CurrentOwner, this.txtSogg.Text);
                this.Visible = false;
                this.DialogResult = m_ParentContentForm.ShowDialogWindow(frmOrd);
                this.Close();
            }
            else if (m_sDocument == "Fattura Fornitore")
            {
                string tipoDocFat = "";
                if (rbFattura.Checked == true)
                {
                    tipoDocFat = "F";
                }
                else
                {
                    tipoDocFat = "C";
                }

                m_CurrentOwner = DocumentOwner.Supplier;

                FrmFattSupplier frmFatt = new FrmFattSupplier();
               if (validSecondData(m_CurrentOwner) == false) return;

                frmFatt.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.FattSuppliers);
                frmFatt.cTFatClTipo = tipoDocFat;
                frmFatt.setNewDocument(m_CurrentOwner, this.txtSogg.Text);
                this.Visible = false;
                this.DialogResult = m_ParentContentForm.ShowDialogWindow(frmFatt);
                this.Close();
            }
        }

        private bool validMainData()
        {
            return true;
        }

        /// <summary>
        /// Returns false, with a balloon on txtSogg, when the code is empty or unknown. For the
        /// listed customer document types it looks the code up in Customers, and for every other
        /// string it looks it up in Suppliers; IsNewEntry means no stored record matched. When a
        /// record is found, txtSogg is overwritten with the row's CodCliente or CodForn, provided
        /// that column exists. The owner argument is not read here.
        /// </summary>
        private bool validSecondData(DocumentOwner owner)
        {
            if (txtSogg.Text == "")
            {
                csCommonGui.ShowBalloon(txtSogg, "E' obbligatorio specificare un cliente.");
                return false;
            }
            else
            {
                if (m_sDocument == "Commessa Cliente" || m_sDocument == "Nota di credito Cliente"
                    || m_sDocument == "Fattura Accompagnatoria Cliente" || m_sDocument == "Offerta Cliente"
                    || m_sDocument == "Ordine Cliente" || m_sDocument == "Fattura Cliente")
                {
                    ManageDataEntry mde = BusinessMagazzino.SingleTonInstance.BusinessManager.Customers.GetEntry(false, txtSogg.Text);

                    if (mde.IsNewEntry )
                    {
                        csCommonGui.ShowBalloon(txtSogg, "Il codice cliente specificato non esiste nel database.");
                        return false;
                    }
                    else
                    {
                        if (mde.DataEntryDataRow.Table.Columns.Contains("CodCliente") == true)
                        {
                            txtSogg.Text = mde.DataEntryDataRow["CodCliente"].ToString();
                        }
                    }
                    
                }
                else
                {
                    ManageDataEntry mde = BusinessMagazzino.SingleTonInstance.BusinessManager.Suppliers.GetEntry(false, txtSogg.Text);

                    if (mde.IsNewEntry)
                    {
                        csCommonGui.ShowBalloon(txtSogg, "Il fornitore specificato non esiste nel database.");
                        return false;
                    }
                    else
                    {
                        if (mde.DataEntryDataRow.Table.Columns.Contains("CodForn") == true)
                        {
                            txtSogg.Text = mde.DataEntryDataRow["CodForn"].ToString();
                        }                        
                    }
                }
            }
        
            return true;
        }

        /// <summary>
        /// Shows the subject panel again and hides Indietro.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            setVisiblePanel(true);
            btnIndietro.Visible = false;
        }

        /// <summary>
        /// Uses the same customer document list as validSecondData to choose the customer or
        /// supplier search dialog. Results are copied only when the code or the name is non-empty,
        /// so cancelling the search leaves the current values as they are.
        /// </summary>
        private void btnCercaCliente_Click(object sender, EventArgs e)
        {
            if (m_sDocument == "Commessa Cliente" || m_sDocument == "Fattura Accompagnatoria Cliente"
                || m_sDocument == "Nota di credito Cliente" || m_sDocument == "Offerta Cliente"
                || m_sDocument == "Ordine Cliente" || m_sDocument == "Fattura Cliente")
            {
                FrmCustomerSearch custSearch = new FrmCustomerSearch();
                custSearch.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.Customers);
                custSearch.BeforeContentShow();
                custSearch.ShowDialog();
                if (custSearch.CustomerCode != "" || custSearch.CustomerRagSoc != "")
                {                    
                    txtSogg.Text = custSearch.CustomerCode;
                    // Setting the combo Text can select an item whose text matches exactly, and
                    // the selection handler then writes that item's code into txtSogg.
                    cboSoggRagSoc.Text = custSearch.CustomerRagSoc;
                }
                custSearch.Close();
            }
            else
            {
                FrmSupplierSearch suppSearch = new FrmSupplierSearch();
                suppSearch.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.Suppliers);
                suppSearch.BeforeContentShow();
                suppSearch.ShowDialog();
                if (suppSearch.SupplierCode != "" || suppSearch.SupplierRagSoc != "")
                {
                    txtSogg.Text = suppSearch.SupplierCode;
                    cboSoggRagSoc.Text = suppSearch.SupplierRagSoc;
                }
                suppSearch.Close();            
            }
        }

        /// <summary>
        /// SelectedValue is null when nothing is selected (index -1), so in that case txtSogg keeps
        /// its text.
        /// </summary>
        private void cboSoggRagSoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSoggRagSoc.SelectedValue != null && m_IsLoading == false)
            {
                this.txtSogg.Text = cboSoggRagSoc.SelectedValue.ToString();
               
            }
        }

        /// <summary>
        /// Builds a customer through FrmCustomer without ever showing it. The typed name goes to
        /// SetNOME_COGNOME, and the wizard then reads the resulting entry row to fill the combo
        /// text and the code box.
        /// </summary>
        private void btnCreaCliente_Click(object sender, EventArgs e)
        {
            ManageDataEntry mde = null;
            FrmCustomer frmCLI = new FrmCustomer();
            frmCLI.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.Customers);
            frmCLI.SetNOME_COGNOME(this.textBoxNuovoCLI.Text);
            mde = frmCLI.DataEntry;
            DataRow drNew = mde.DataEntryDataRow;
            // The display name puts Cognome first and adds a space only when it is non-empty, for
            // example Cognome "Bianchi" with RagSoc "Luca" gives "Bianchi Luca", and an empty
            // Cognome gives just "Luca". This order is the reverse of the FullName column.
            string newCLIFullName = (drNew["Cognome"].ToString() != "" ?
                                        drNew["Cognome"].ToString() + " " : "") +
                                     drNew["RagSoc"].ToString();

            cboSoggRagSoc.Text = newCLIFullName;
            this.txtSogg.Text = mde.DataEntryDataRow["CodCliente"].ToString();
            frmCLI.Close();
        }
    }
}
