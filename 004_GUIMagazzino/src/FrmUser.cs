/*
 * Edits one user record on top of FrmEntryDialog. Init keeps the Users table, LoadData fills the
 * fields from a row, OnFinalValidate checks the input, and OnSave writes it through
 * Users.InsertUpdate plus the Configuration column. txtLogin.Enabled marks whether the values are
 * a new user: ResetPrimaryKeyData turns it on, and LoadData and OnSave turn it off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Utente: login (kept in upper case, it is the key FrmMain looks the user up by), password,
	/// name and the user's own configuration XML. An empty configuration makes the first login
	/// start from a copy of Configuration.xml.
	/// </summary>
	public class FrmUser : FrmEntryDialog
	{
		private Users m_Users;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtLogin;
		private System.Windows.Forms.Label lblLogin;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtNome;
		private System.Windows.Forms.Label lblNome;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TextBox txtConfiguration;
		private System.ComponentModel.IContainer components = null;

		public FrmUser()
		{
			InitializeComponent();
		}

		public override void Init(BusinessTable table)
		{
			// OnSave writes through m_Users, which is set only when the table is a Users instance.
			if (table is Users)
				m_Users = (Users)table;

			base.Init(table);
		}

		/// <summary>
		/// Clears the login so the current values save as a new user.
		/// </summary>
		public override void ResetPrimaryKeyData()
		{
			txtLogin.Enabled = true;
			txtLogin.Text = "";

			// Clearing m_DataEntry detaches the form from the loaded record before OnNewEntry
			// runs.
			m_DataEntry = null;
			OnNewEntry();
		}

		public override void LoadData(ManageDataEntry dataEntry)
		{
			DataRow row = dataEntry.DataEntryDataRow;

			// A loaded user keeps its login.
			txtLogin.Enabled = false;
			txtLogin.Text = row["cQltUtentiCode"].ToString();
			txtPassword.Text = row["Password"].ToString();
			txtNome.Text = row["Nome"].ToString();
			txtConfiguration.Text = row["Configuration"].ToString();

			base.LoadData(dataEntry);
		}

		protected override bool OnFinalValidate()
		{
			// Only login and password are required, so a blank name passes. Whitespace-only text
			// counts as empty because of Trim.
			Control[] texts = new Control[] { txtLogin, txtPassword };
			for (int i = 0; i < texts.Length; i++)
			{
				if (texts[i].Text.Trim() == String.Empty)
				{
					csCommonGui.ShowBalloon(texts[i], "Il valore non può essere vuoto.");
					return false;
				}
			}

			// The login is the key in upper case, so "mario" and "MARIO" are the same user.
			if (txtLogin.Enabled)
			{
				// The check runs only while the login is editable. An entry that is not IsNewEntry
				// means the upper-cased login is already stored.
				ManageDataEntry check = SingleTonInstance.BusinessManager.Users.GetEntry(false, txtLogin.Text.ToUpper());
				if (!check.IsNewEntry)
				{
					csCommonGui.ShowBalloon(txtLogin, "L'utente specificato esiste già nel database.");
					return false;
				}
			}

			// FrmMain writes this text to Configuration_<login>.xml at login and reads it back as
			// the configuration, so it must be XML.
			if (txtConfiguration.Text.Trim() != String.Empty)
			{
				try
				{
					// Only well-formedness is checked. Blank text skips the check and is saved as
					// empty.
					new XmlDocument().LoadXml(txtConfiguration.Text);
				}
				catch (XmlException)
				{
					csCommonGui.ShowBalloon(txtConfiguration, "La configurazione deve essere un documento XML valido.");
					return false;
				}
			}

			return base.OnFinalValidate();
		}

		protected override void OnSave()
		{
			m_Users.InsertUpdate(m_DataEntry, txtLogin.Text, txtPassword.Text, txtNome.Text);
			// The Configuration column is set directly on the entry's row after InsertUpdate and
			// is trimmed, so whitespace-only text is stored empty.
			m_DataEntry.DataEntryDataRow["Configuration"] = txtConfiguration.Text.Trim();
			// Locking the login after saving makes a later save from this form skip the uniqueness
			// check.
			txtLogin.Enabled = false;
			base.OnSave();
		}

		#region Codice generato da Progettazione Windows Form
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUser));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtLogin = new System.Windows.Forms.TextBox();
			this.lblLogin = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtNome = new System.Windows.Forms.TextBox();
			this.lblNome = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.txtConfiguration = new System.Windows.Forms.TextBox();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage2);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox1);
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
			this.tabPage2.Controls.Add(this.txtConfiguration);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(385, 137);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Configurazione";
			// 
			// txtConfiguration
			// 
			this.txtConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtConfiguration.Multiline = true;
			this.txtConfiguration.Name = "txtConfiguration";
			this.txtConfiguration.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtConfiguration.WordWrap = false;
			this.txtConfiguration.TabIndex = 0;
			// 
			// btnStampa
			// 
			this.btnStampa.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtLogin);
			this.groupBox1.Controls.Add(this.lblLogin);
			this.groupBox1.Controls.Add(this.txtPassword);
			this.groupBox1.Controls.Add(this.lblPassword);
			this.groupBox1.Controls.Add(this.txtNome);
			this.groupBox1.Controls.Add(this.lblNome);
			this.groupBox1.Location = new System.Drawing.Point(7, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(370, 99);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// txtLogin
			// 
			this.txtLogin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtLogin.Location = new System.Drawing.Point(88, 13);
			this.txtLogin.MaxLength = 50;
			this.txtLogin.Name = "txtLogin";
			this.txtLogin.Size = new System.Drawing.Size(150, 20);
			this.txtLogin.TabIndex = 0;
			// 
			// lblLogin
			// 
			this.lblLogin.AutoSize = true;
			this.lblLogin.Location = new System.Drawing.Point(12, 16);
			this.lblLogin.Name = "lblLogin";
			this.lblLogin.Text = "*Login:";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(88, 39);
			this.txtPassword.MaxLength = 50;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(150, 20);
			this.txtPassword.TabIndex = 1;
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(12, 42);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Text = "*Password:";
			// 
			// txtNome
			// 
			this.txtNome.Location = new System.Drawing.Point(88, 65);
			this.txtNome.MaxLength = 100;
			this.txtNome.Name = "txtNome";
			this.txtNome.Size = new System.Drawing.Size(270, 20);
			this.txtNome.TabIndex = 2;
			// 
			// lblNome
			// 
			this.lblNome.AutoSize = true;
			this.lblNome.Location = new System.Drawing.Point(12, 68);
			this.lblNome.Name = "lblNome";
			this.lblNome.Text = "Nome:";
			// 
			// FrmUser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(395, 208);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmUser";
			this.Text = "Utente";
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
