namespace GUIMagazzino
{
    partial class FrmDirectMarketing
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDirectMarketing));
            this.lblClienti = new System.Windows.Forms.Label();
            this.clbClienti = new System.Windows.Forms.CheckedListBox();
            this.chkTutti = new System.Windows.Forms.CheckBox();
            this.lblOggetto = new System.Windows.Forms.Label();
            this.txtOggetto = new System.Windows.Forms.TextBox();
            this.lblTesto = new System.Windows.Forms.Label();
            this.txtTesto = new System.Windows.Forms.TextBox();
            this.lblStato = new System.Windows.Forms.Label();
            this.btnInvia = new System.Windows.Forms.Button();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblClienti
            // 
            this.lblClienti.AutoSize = true;
            this.lblClienti.Location = new System.Drawing.Point(12, 12);
            this.lblClienti.Name = "lblClienti";
            this.lblClienti.Text = "Clienti:";
            // 
            // clbClienti
            // 
            this.clbClienti.CheckOnClick = true;
            this.clbClienti.Location = new System.Drawing.Point(15, 30);
            this.clbClienti.Name = "clbClienti";
            this.clbClienti.Size = new System.Drawing.Size(250, 304);
            this.clbClienti.TabIndex = 0;
            // 
            // chkTutti
            // 
            this.chkTutti.AutoSize = true;
            this.chkTutti.Location = new System.Drawing.Point(15, 342);
            this.chkTutti.Name = "chkTutti";
            this.chkTutti.TabIndex = 1;
            this.chkTutti.Text = "Seleziona tutti";
            this.chkTutti.UseVisualStyleBackColor = true;
            this.chkTutti.CheckedChanged += new System.EventHandler(this.chkTutti_CheckedChanged);
            // 
            // lblOggetto
            // 
            this.lblOggetto.AutoSize = true;
            this.lblOggetto.Location = new System.Drawing.Point(280, 12);
            this.lblOggetto.Name = "lblOggetto";
            this.lblOggetto.Text = "*Oggetto:";
            // 
            // txtOggetto
            // 
            this.txtOggetto.Location = new System.Drawing.Point(283, 30);
            this.txtOggetto.MaxLength = 255;
            this.txtOggetto.Name = "txtOggetto";
            this.txtOggetto.Size = new System.Drawing.Size(380, 20);
            this.txtOggetto.TabIndex = 2;
            // 
            // lblTesto
            // 
            this.lblTesto.AutoSize = true;
            this.lblTesto.Location = new System.Drawing.Point(280, 58);
            this.lblTesto.Name = "lblTesto";
            this.lblTesto.Text = "Testo:";
            // 
            // txtTesto
            // 
            this.txtTesto.Location = new System.Drawing.Point(283, 76);
            this.txtTesto.Multiline = true;
            this.txtTesto.Name = "txtTesto";
            this.txtTesto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTesto.Size = new System.Drawing.Size(380, 258);
            this.txtTesto.TabIndex = 3;
            // 
            // lblStato
            // 
            this.lblStato.Location = new System.Drawing.Point(280, 343);
            this.lblStato.Name = "lblStato";
            this.lblStato.Size = new System.Drawing.Size(220, 13);
            // 
            // btnInvia
            // 
            this.btnInvia.BackColor = System.Drawing.Color.Snow;
            this.btnInvia.Location = new System.Drawing.Point(507, 338);
            this.btnInvia.Name = "btnInvia";
            this.btnInvia.Size = new System.Drawing.Size(75, 23);
            this.btnInvia.TabIndex = 4;
            this.btnInvia.Text = "&Invia";
            this.btnInvia.UseVisualStyleBackColor = false;
            this.btnInvia.Click += new System.EventHandler(this.btnInvia_Click);
            // 
            // btnChiudi
            // 
            this.btnChiudi.BackColor = System.Drawing.Color.Snow;
            this.btnChiudi.Location = new System.Drawing.Point(588, 338);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(75, 23);
            this.btnChiudi.TabIndex = 5;
            this.btnChiudi.Text = "&Chiudi";
            this.btnChiudi.UseVisualStyleBackColor = false;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // FrmDirectMarketing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.ClientSize = new System.Drawing.Size(678, 372);
            this.Controls.Add(this.lblClienti);
            this.Controls.Add(this.clbClienti);
            this.Controls.Add(this.chkTutti);
            this.Controls.Add(this.lblOggetto);
            this.Controls.Add(this.txtOggetto);
            this.Controls.Add(this.lblTesto);
            this.Controls.Add(this.txtTesto);
            this.Controls.Add(this.lblStato);
            this.Controls.Add(this.btnInvia);
            this.Controls.Add(this.btnChiudi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDirectMarketing";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Marketing diretto";
            this.Load += new System.EventHandler(this.FrmDirectMarketing_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblClienti;
        private System.Windows.Forms.CheckedListBox clbClienti;
        private System.Windows.Forms.CheckBox chkTutti;
        private System.Windows.Forms.Label lblOggetto;
        private System.Windows.Forms.TextBox txtOggetto;
        private System.Windows.Forms.Label lblTesto;
        private System.Windows.Forms.TextBox txtTesto;
        private System.Windows.Forms.Label lblStato;
        private System.Windows.Forms.Button btnInvia;
        private System.Windows.Forms.Button btnChiudi;
    }
}
