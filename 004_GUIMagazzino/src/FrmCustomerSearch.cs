/*
 * Provides a single-selection customer picker built on the customer list form. After load, the
 * toolbar is limited to selection and the grid allows one row. When a row is chosen, selectItems
 * reloads that customer through the business layer and copies its code, display name and email
 * into fields. It then closes the form, and the caller reads the three properties afterwards.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using BusinessMagazzino;
using QueryBuilder;

namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmCustomerSearch.
	/// </summary>
	public class FrmCustomerSearch : FrmCustomers
	{
		/// <summary>
		/// Read by the caller after the form closes; it keeps its initial empty value if the form
		/// closed without a selection.
		/// </summary>
		public string CustomerCode
		{
			get
			{
				return m_CustomerCode;
			}
		}
        /// <summary>
        /// Surname followed by company name, filled by selectItems.
        /// </summary>
        public string CustomerRagSoc
		{
			get
			{
                return m_CustomerRagSoc;
            }
		}
        public string CustomerEmail
        {
            get
            {
                return m_CustomerEmail;
            }
        }

        protected string m_CustomerCode = "";
        protected string m_CustomerRagSoc = ""; 
        protected string m_CustomerEmail = "";

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #region Costruttori

	
		public FrmCustomerSearch()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}


        #endregion

        /// <summary>
        /// These settings run after the constructor, so they replace the tool visibility the
        /// designer sets in InitializeComponent. They are applied before the base load logic runs.
        /// </summary>
        protected override void OnFormLoad()
        {
            this.ToolDeletePhysicalVisible = false;
            this.ToolDeleteVisible = false;
            this.ToolRestoreVisible = false;
            this.ToolSelectVisible = true;
            this.SelectMultipleRows = false;
            base.OnFormLoad();
        }

        /// <summary>
        /// Only the first selected row is used. SelectMultipleRows is false, so the grid should
        /// hold only one. The customer is fetched again by its CodCliente key rather than read from
        /// the grid cells.
        /// </summary>
        protected override void selectItems(DataGridViewSelectedRowCollection gridRows)
        {
            DataGridViewRow row = gridRows[0];
            ManageDataEntry myEntry = SingleTonInstance.BusinessManager.Customers.GetEntry(false, new object[] { row.Cells["CodCliente"].Value });
            DataRow dr = myEntry.DataEntryDataRow;
            m_CustomerCode = dr["CodCliente"].ToString();
            // An empty surname leaves only the company name; otherwise the surname and a space are
            // put in front. For example, Cognome "Rossi" and RagSoc "Mario" give "Rossi Mario".
            m_CustomerRagSoc = (dr["Cognome"].ToString() != "" ? dr["Cognome"].ToString() + " " : "")  + dr["RagSoc"].ToString();
            m_CustomerEmail = dr["Email"].ToString();
                      
            // Closing is what hands the result back: the fields are set first so the caller finds
            // them filled.
            this.Close();
        }

		
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomerSearch));
            this.CSgroupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CSgroupBox1
            // 
            this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
            this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 152);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 152);
            this.groupBox2.Size = new System.Drawing.Size(747, 321);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(747, 124);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.Location = new System.Drawing.Point(262, 96);
            // 
            // FrmCustomerSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 473);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCustomerSearch";
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
