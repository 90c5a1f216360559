/*
 * Builds the start screen, which shows the company's details and logos and a grid of named entries
 * that start a file when clicked. Init fills a three-column table from the configuration's video
 * nodes, binds it to the inherited grid through a BindingSource, and copies the company fields
 * from a data-entry row into labels. It also hides the inherited toolbar buttons that
 * InitializeComponent had made visible. OnCellContentClick then uses the grid's hidden Path value
 * to start a process, so Init must run before the grid is clicked.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BusinessMagazzino;
using CSGroupBoxControl;
using SharedMagazzino;

#endregion

namespace GUIMagazzino
{
    public class FrmStart : FrmContent
    {
        /// <summary>
        /// Holds one row per configured node: Nome, Path and Descrizione, all as string columns.
        /// </summary>
        private DataTable dtStart;
        private Label lblDenomination;
        private Label lblEmail;
        private Label lblTelephone;
        private Label lblAddress;
        private Label lblCity;
        private Label lblSubDenomination;
        private PictureBox picLogo1;
        private PictureBox picLogo2;
        private Label lblFax;
        private Label lblCap;
        private Label lblProv;
        private LinkLabel linkLabel1;
        private Label label1;
        private Label label2;
        private LinkLabel linkLabel2;
        private IContainer components = null;

        public FrmStart()
        {
            InitializeComponent();
        }
        public override bool Init(BusinessTable table)
        {
            // The returned entry supplies the DataRow whose Soc* columns are read further down.
            ManageDataEntry manageDataEntry = SingleTonInstance.BusinessManager.Configuration.GetEntry(false, 0);
            lblDenomination.Text = "";
            lblCity.Text = ""; 
            lblAddress.Text = "";
            lblEmail.Text = "";
            lblTelephone.Text = "";            
            dtStart = new DataTable();
            dtStart.Columns.Add("Nome");
            dtStart.Columns.Add("Path");
            dtStart.Columns.Add("Descrizione");
            // The link column named NomeLink shows the Nome value, and OnCellContentClick reacts
            // only to clicks in this column.
            Common.AddLinkColumn(theGrid, "NomeLink", "Nome", "Nome");
            var videoNodeCollection = Common.Config.GetVideoNodes();
            for (int j = 0; j < videoNodeCollection.Count; j++)
            {
                // Each node must carry the Name, FilePath and Description attributes, because the
                // indexer would return null for a missing one and the .Value read would throw.
                var nodo = videoNodeCollection.Item(j);
                var dataRow = dtStart.NewRow();
                dataRow["Nome"] = nodo.Attributes["Name"].Value;
                dataRow["Path"] = nodo.Attributes["FilePath"].Value;
                dataRow["Descrizione"] = nodo.Attributes["Description"].Value;
                dtStart.Rows.Add(dataRow);
            }
            var bindingSource = new BindingSource();
            bindingNavigatorGrid.BindingSource = bindingSource;
            // Binding the DefaultView through the BindingSource keeps the navigator and the grid
            // on the same current row.
            bindingSource.DataSource = dtStart.DefaultView;
            theGrid.DataSource = bindingSource;
            Common.ApplicationFormatGrid(theGrid);
            theGrid.ColumnHeadersVisible = false;

            DataRow sourceRow = manageDataEntry.DataEntryDataRow;
            lblDenomination.Text = sourceRow["SocDenomination"].ToString();
            lblSubDenomination.Text = sourceRow["SocSubDenomination"].ToString();
            lblCity.Text = sourceRow["SocCity"].ToString();
            lblAddress.Text = sourceRow["SocAddress"].ToString();
            lblEmail.Text = sourceRow["SocEmail"].ToString();
            lblTelephone.Text = sourceRow["SocTelephone"].ToString();
            lblFax.Text = sourceRow["SocFax"].ToString();
            lblCap.Text = sourceRow["SocCap"].ToString();
            lblProv.Text = sourceRow["SocProv"].ToString();
            if (sourceRow["SocLogoStart1"].ToString() != string.Empty)
            {
                // The stored value is a file name appended to the image base path, and the logo is
                // skipped silently when that file does not exist.
                var path = C_BASEPATHIMAGES + sourceRow["SocLogoStart1"];
                if (System.IO.File.Exists(path))
                {
                    var img = new Bitmap(Image.FromFile(path));
                    // The colour of the top-left pixel is taken as the background, so if that
                    // pixel is white, every white pixel turns transparent.
                    Color cc = img.GetPixel(0, 0);
                    img.MakeTransparent(cc);
                    picLogo1.Image = img;
                }
            }
            if (sourceRow["SocLogoStart2"].ToString() != string.Empty)
            {
                var path = C_BASEPATHIMAGES + sourceRow["SocLogoStart2"];
                if (System.IO.File.Exists(path))
                {
                    var img = new Bitmap(Image.FromFile(path));
                    Color cc = img.GetPixel(0, 0);
                    img.MakeTransparent(cc);
                    picLogo2.Image = img;
                }
            }

            // The designer sets these toolbar items visible, and they are hidden here because this
            // screen has nothing to create, edit or delete.
            ToolModifyVisible = false;
            ToolDeleteVisible = false;
            ToolNewVisible = false;
            ToolRestoreVisible = false;
            ToolSelectVisible = false;
            ToolReportVisible = false;
            btnFind.Visible = false;
            ToolCopyVisible = false;
            ToolDeletePhysicalVisible = false;
            return base.Init(table);
        }
        protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so header clicks start nothing.
            if (e.ColumnIndex == theGrid.Columns["NomeLink"].Index && e.RowIndex != -1)
            {
                DataGridViewRow drv = theGrid.SelectedRows[0];
                Process prs = new Process();
                // The Path column is relative to the application's startup folder.
                prs.StartInfo.FileName = Application.StartupPath + "/" + drv.Cells["Path"].Value;
                prs.Start();
            }
            base.OnCellContentClick(sender, e);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the maker site shown in linkLabel1 through the shell.
            Process.Start("http:\\\\www.maker.example");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http:\\\\www.store.example");
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up its own
        /// resources.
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
        /// Each label gets the placeholder text "L" here, and Init replaces it with the company
        /// data.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmStart));
            lblDenomination = new Label();
            lblCity = new Label();
            lblAddress = new Label();
            lblEmail = new Label();
            lblTelephone = new Label();
            lblSubDenomination = new Label();
            picLogo1 = new PictureBox();
            picLogo2 = new PictureBox();
            lblFax = new Label();
            lblCap = new Label();
            lblProv = new Label();
            linkLabel1 = new LinkLabel();
            label1 = new Label();
            label2 = new Label();
            linkLabel2 = new LinkLabel();
            CSgroupBox1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)picLogo1).BeginInit();
            ((ISupportInitialize)picLogo2).BeginInit();
            SuspendLayout();
            // 
            // CSgroupBox1
            // 
            CSgroupBox1.CollapsedImage = (Bitmap)resources.GetObject("CSgroupBox1.CollapsedImage");
            CSgroupBox1.ExpandedImage = (Bitmap)resources.GetObject("CSgroupBox1.ExpandedImage");
            CSgroupBox1.Size = new Size(747, 163);
            // 
            // groupBox2
            // 
            groupBox2.Location = new Point(0, 163);
            groupBox2.Size = new Size(747, 310);
            // 
            // splitContainer1
            // 
            splitContainer1.Panel1.Controls.Add(label1);
            splitContainer1.Panel1.Controls.Add(picLogo1);
            splitContainer1.Panel1.Controls.Add(lblSubDenomination);
            splitContainer1.Panel1.Controls.Add(linkLabel1);
            splitContainer1.Panel1.Controls.Add(lblDenomination);
            splitContainer1.Panel2.Controls.Add(label2);
            splitContainer1.Panel2.Controls.Add(linkLabel2);
            splitContainer1.Panel2.Controls.Add(lblProv);
            splitContainer1.Panel2.Controls.Add(picLogo2);
            splitContainer1.Panel2.Controls.Add(lblCap);
            splitContainer1.Panel2.Controls.Add(lblFax);
            splitContainer1.Panel2.Controls.Add(lblEmail);
            splitContainer1.Panel2.Controls.Add(lblTelephone);
            splitContainer1.Panel2.Controls.Add(lblAddress);
            splitContainer1.Panel2.Controls.Add(lblCity);
            splitContainer1.Size = new Size(747, 132);
            // 
            // btnFind
            // 
            btnFind.Location = new Point(266, 159);
            // 
            // lblDenomination
            // 
            lblDenomination.AutoSize = true;
            lblDenomination.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDenomination.ForeColor = Color.Navy;
            lblDenomination.Location = new Point(10, 10);
            lblDenomination.Name = "lblDenomination";
            lblDenomination.Size = new Size(31, 33);
            lblDenomination.TabIndex = 0;
            lblDenomination.Text = "L";
            // 
            // lblCity
            // 
            lblCity.AutoSize = true;
            lblCity.ForeColor = Color.Navy;
            lblCity.Location = new Point(219, 10);
            lblCity.Name = "lblCity";
            lblCity.Size = new Size(13, 13);
            lblCity.TabIndex = 1;
            lblCity.Text = "L";
            // 
            // lblAddress
            // 
            lblAddress.AutoSize = true;
            lblAddress.ForeColor = Color.Navy;
            lblAddress.Location = new Point(13, 10);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new Size(13, 13);
            lblAddress.TabIndex = 2;
            lblAddress.Text = "L";
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.ForeColor = Color.Navy;
            lblEmail.Location = new Point(13, 77);
            lblEmail.Name = "lblEmail";
            lblEmail.Size = new Size(13, 13);
            lblEmail.TabIndex = 4;
            lblEmail.Text = "L";
            // 
            // lblTelephone
            // 
            lblTelephone.AutoSize = true;
            lblTelephone.ForeColor = Color.Navy;
            lblTelephone.Location = new Point(13, 44);
            lblTelephone.Name = "lblTelephone";
            lblTelephone.Size = new Size(13, 13);
            lblTelephone.TabIndex = 3;
            lblTelephone.Text = "L";
            // 
            // lblSubDenomination
            // 
            lblSubDenomination.AutoSize = true;
            lblSubDenomination.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSubDenomination.ForeColor = Color.Navy;
            lblSubDenomination.Location = new Point(12, 61);
            lblSubDenomination.Name = "lblSubDenomination";
            lblSubDenomination.Size = new Size(24, 25);
            lblSubDenomination.TabIndex = 1;
            lblSubDenomination.Text = "L";
            // 
            // picLogo1
            // 
            picLogo1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picLogo1.Location = new Point(257, 4);
            picLogo1.Name = "picLogo1";
            picLogo1.Size = new Size(106, 100);
            picLogo1.SizeMode = PictureBoxSizeMode.StretchImage;
            picLogo1.TabIndex = 2;
            picLogo1.TabStop = false;
            // 
            // picLogo2
            // 
            picLogo2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picLogo2.Location = new Point(260, 4);
            picLogo2.Name = "picLogo2";
            picLogo2.Size = new Size(106, 100);
            picLogo2.SizeMode = PictureBoxSizeMode.StretchImage;
            picLogo2.TabIndex = 5;
            picLogo2.TabStop = false;
            // 
            // lblFax
            // 
            lblFax.AutoSize = true;
            lblFax.ForeColor = Color.Navy;
            lblFax.Location = new Point(157, 44);
            lblFax.Name = "lblFax";
            lblFax.Size = new Size(13, 13);
            lblFax.TabIndex = 6;
            lblFax.Text = "L";
            // 
            // lblCap
            // 
            lblCap.AutoSize = true;
            lblCap.ForeColor = Color.Navy;
            lblCap.Location = new Point(186, 10);
            lblCap.Name = "lblCap";
            lblCap.Size = new Size(13, 13);
            lblCap.TabIndex = 7;
            lblCap.Text = "L";
            // 
            // lblProv
            // 
            lblProv.AutoSize = true;
            lblProv.ForeColor = Color.Navy;
            lblProv.Location = new Point(157, 10);
            lblProv.Name = "lblProv";
            lblProv.Size = new Size(13, 13);
            lblProv.TabIndex = 8;
            lblProv.Text = "L";
            // 
            // linkLabel1
            // 
            linkLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new Point(255, 107);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(108, 13);
            linkLabel1.TabIndex = 9;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "www.maker.example";
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(15, 108);
            label1.Name = "label1";
            label1.Size = new Size(48, 12);
            label1.TabIndex = 10;
            label1.Text = "Creato da:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(14, 108);
            label2.Name = "label2";
            label2.Size = new Size(166, 12);
            label2.TabIndex = 12;
            label2.Text = "Acquista senza spese di spedizione su:";
            // 
            // linkLabel2
            // 
            linkLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            linkLabel2.AutoSize = true;
            linkLabel2.Location = new Point(240, 107);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new Size(102, 13);
            linkLabel2.TabIndex = 11;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "www.store.example";
            linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel2_LinkClicked);
            // 
            // FrmStart
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(747, 473);
            Name = "FrmStart";
            Text = "Avvio";
            ToolCopyVisible = true;
            ToolDeletePhysicalVisible = true;
            ToolDeleteVisible = true;
            ToolModifyVisible = true;
            ToolNewVisible = true;
            ToolReportVisible = true;
            ToolRestoreVisible = true;
            ToolSelectVisible = true;
            CSgroupBox1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)picLogo1).EndInit();
            ((ISupportInitialize)picLogo2).EndInit();
            ResumeLayout(false);
        }
    }
}
