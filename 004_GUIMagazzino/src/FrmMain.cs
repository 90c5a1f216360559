/*
 * Runs the main MDI window of a warehouse, sales, purchase and accounting desktop program. At
 * construction it makes sure a configuration file exists, running an installer if it does not, and
 * then either asks for a data folder or creates the database. It builds the dock panel and a left
 * toolbox that holds an outlook-style bar of icon bands, creates one list form per data area bound
 * to the shared business manager's tables, then shows the login dialog and loads a per-user
 * configuration. Icons, toolbar buttons and menu items all go through two string-keyed switches:
 * ShowContent swaps the single visible MDI list form and selects its band, while
 * ShowContentDetails opens a fresh entry dialog for the same key. After login a registry-backed
 * trial check runs. On close the form asks for confirmation, clears the current login from every
 * table, stores the user's configuration and saves the data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using BusinessMagazzino;
using DALMagazzino;
using ReportMagazzino;
using SharedMagazzino;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Net.NetworkInformation;
using WeifenLuo.WinFormsUI.Docking;

namespace GUIMagazzino
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Keys shared by the outlook-bar icons and by the case labels of ShowContent and
        /// ShowContentDetails. A key reaches a form only if a switch has a case for it. Because the
        /// keys are case labels, two constants with the same value would not compile. Some values
        /// are also used as icon captions, and others serve only as keys.
        /// </summary>
        private const string C_DIP = "Dipendenti";
        private const string C_CUSTOMERS = "Clienti";
        private const string C_ARTICLES = "Articoli";
        private const string C_SUPPLIERS = "Fornitori";
        private const string C_STORES = "Magazzini";
        private const string C_MOVEMENTS = "Movimenti";
        private const string C_STOCKVALUES = "Giacenze";
        private const string C_INVENTORIES = "Inventari";
        private const string C_UNITYOFMEASURES = "Unità di misura";
        private const string C_IVACODES = "Codici iva";
        private const string C_PAYMENTS = "Pagamenti";
        private const string C_PARAMETERSPRODUCTS = "Parametri prodotti";
        private const string C_CAP = "Cap";
        private const string C_DETAILSPARAMETERSPRODUCTS = "Dettaglio Parametri prodotti";
        /// <summary>
        /// The underscore value is only a key. The icon caption for this entry is passed separately
        /// as "Causali magazzino".
        /// </summary>
        private const string C_WAREHOUSECAUSES = "Causali_magazzino";
        private const string C_CONFIG = "Configurazione";
        private const string C_BANCHE = "Banche";
        private const string C_VETTORI = "Vettori";
        private const string C_ASPETTOBENI = "AspettoBeni";
        private const string C_PORTO = "Porto";
        private const string C_RIBA = "Riba";
        private const string C_UTENTI = "Utenti";
        private const string C_LOG = "Log";
        private const string C_NMRDOC = "TNmrDoc";
        private const string C_APPOINTMENT = "Appuntamenti";
        private const string C_EFFECTS = "Effetti";
        private const string C_EXPIRYDOC = "ScadenzeDocumenti";
        private const string C_REGPRIMANOTA = "RegPrimaNota";
        private const string C_CASSEIMPPRIMANOTA = "CasseImpostazioniPrimaNota";
        private const string C_CARTEDICREDIMPPRIMANOTA = "CarteDiCreditoImpostazioniPrimaNota";
        private const string C_BANCHEIMPPRIMANOTA = "BancheImpostazioniPrimaNota";
        private const string C_CAUSALIIMPPRIMANOTA = "CausaliImpostazioniPrimaNota";
        private const string C_ESERCIZIIMPPRIMANOTA = "EserciziImpostazioniPrimaNota";
        private const string C_INTCAUSALIIMPPRIMANOTA = "IntestatariCausaliImpostazioniPrimaNota";
        
        private const string C_OFFERS = "Offerte";
        
        private const string C_FATTACCOMCUSTOMERS = "FattureAccompagnatorieClienti";
        private const string C_FATTCUSTOMERS = "FattureClienti";
        private const string C_COMMCUSTOMERS = "CommesseClienti";
        private const string C_NOTECREDITOCUSTOMERS = "NoteDiCreditoClienti";
        private const string C_ORDCUSTOMERS = "OrdiniClienti";

        private const string C_OFFERSSUPPLIERS = "OfferteFornitori";
        private const string C_FATTSUPPLIERS = "FattureFornitori";
        private const string C_ORDSUPPLIERS = "OrdiniFornitori";

        private const string C_GIACENZEAUTO = "GiacenzeAuto";
        private const string C_START = "Avvio";
        /// <summary>
        /// Relative folder, resolved against the current directory, from which LoadBarImage reads
        /// the 32x32 band icons.
        /// </summary>
        private const string C_BASEPATHIMAGES = @"Images\";

        /// <summary>
        /// Left-docked tool window that hosts the outlook bar. Its Resize event rebuilds the bar
        /// through m_toolbox_Resize.
        /// </summary>
        private DummyToolbox m_Toolbox = new DummyToolbox();

        /// <summary>
        /// Each list form below is created once in Init and bound to its business table there, then
        /// reused. ShowContentWindow only hides and reshows these forms, so each keeps its state
        /// while the user moves between areas.
        /// </summary>
        private FrmStart m_FrmStart;
        private FrmCarriers m_FrmCarriers;
        private FrmCustomers m_FrmCustomers;
        private FrmArticles m_FrmArticles;
        private FrmSuppliers m_FrmSuppliers;
        private FrmStores m_FrmStores;
        private FrmMovements m_FrmMovements;
        private FrmStockValues m_FrmStockValues;
        private FrmInventories m_FrmInventories;
        private FrmUnityOMeasures m_FrmUnityOfMeasures;
        private FrmIvaCodes m_FrmIvaCodes;
        private FrmParametersProduct m_FrmParametersProduct;
        private FrmPayments m_FrmPayments;
        private FrmCaps m_FrmCaps;
        private FrmWarehouseCauses m_FrmWarehouseCauses;
        private FrmUsers m_FrmUsers;
        private FrmLog m_FrmLog;
        private FrmAppointments m_FrmAppointments;

        private FrmOffers m_FrmOffers;

        private FrmFattCustomers m_FrmFattCustomers;
        private FrmFattAccompagnatorieCustomers m_FrmFattAccompagnatorieCustomers;
        private FrmRegistrationsPN m_FrmRegistrationsPN;
        private FrmOrdCustomers m_FrmOrdCustomers;

        private FrmOffersSuppliers m_FrmOffersSuppliers;
        private FrmFattSuppliers m_FrmFattSuppliers;
        private FrmOrdSuppliers m_FrmOrdSuppliers;

        private FrmBanks m_FrmBanks;
        private FrmCreditCards m_FrmCreditCards;
        private FrmCashDesks m_FrmCashDesks;
        private FrmBanksPN m_FrmBanksPN;
        private FrmExpiryDocsPN m_FrmExpiryDocs;

        private FrmNmrDocs m_FrmNmrDocs;

        private FrmPNCauses m_FrmPNCauses;
        private FrmOwnerPNCauses m_FrmOwnerPNCauses;

        private FrmPorti m_FrmPorti;
        private FrmAspettoBeni m_FrmAspettoBeni;
        private FrmEffects m_FrmEffects;
        private FrmRibas m_FrmRibas;
        /// <summary>
        /// The current outlook bar. AddOutlookBar disposes it and replaces it on every rebuild, so
        /// a reference taken before a rebuild points at a disposed control afterwards.
        /// </summary>
        private OutlookBar.ZOutlookBar m_ZOutlookBar;
        /// <summary>
        /// Images loaded for the current bar. They are kept so AddOutlookBar can dispose them
        /// before it builds the next bar, since Image.FromFile keeps its file open until the image
        /// is disposed.
        /// </summary>
        private List<Image> m_BarImages = new List<Image>();
        private FrmFinancialYears m_FrmFinancialYears;
        private FrmEmployees m_FrmEmployees;
        /// <summary>
        /// These are band positions returned by AddBand, not constants despite the prefix.
        /// AddOutlookBar reassigns them on each rebuild, and both switches pass them to SelectBand.
        /// </summary>
        private int C_BAND_ANAGRAFICA_INDEX;
        private int C_BAND_MAGAZZINO_INDEX;
        private int C_BAND_IMPOSTAZIONI_INDEX;
        private int C_BAND_PRIMANOTA_INDEX;
        
        private int C_BAND_DOCVENDITE_INDEX;
        private int C_BAND_AMMINISTRAZIONE_INDEX;
        private int C_BAND_DOCACQUISTI_INDEX;
        private int C_BAND_SCADENZIARIO_INDEX;
        private int C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX;
        
        /// <summary>
        /// Key of the last icon clicked in the bar, set only by PanelEvent. The New menu item and
        /// the New toolbar button pass it to ShowContentDetails. While it is still null, no case
        /// matches and nothing opens.
        /// </summary>
        private string m_SelectedKey;
        public string m_Directory = "C:\\MAGAWORLD_UPDATE_DIR\\";
        public string m_DirectoryInstall = "C:\\";
        /// <summary>
        /// The ten per-type folder names that both directory-structure methods create under the
        /// current year's folder.
        /// </summary>
        private string[] SubDirectoryDocumentType = new String[] {"Offerta Cliente", "Ordine Cliente", "Fattura Cliente", "Nota di credito Cliente", "Movimenti Cliente", "Offerta Fornitore", "Ordine Fornitore", "Fattura Fornitore", "Movimenti Fornitore","Prima Nota" };

        /// <summary>
        /// The login name passed here goes to the login dialog. InitializeFrmMain must finish
        /// before FrmMain_Load, which reads the login result and runs the trial check.
        /// </summary>
        public FrmMain(String user)
        {
            InitializeFrmMain(user);
            FrmMain_Load();
        }

        /// <summary>
        /// Passes an empty login name to the login dialog.
        /// </summary>
        public FrmMain()
        {
            InitializeFrmMain(String.Empty);
            FrmMain_Load();
        }
        /// <summary>
        /// Set to true by FrmMain_Load when login is cancelled or an expired trial is not unlocked.
        /// FrmMain_FormClosing then skips its confirmation prompt and all of its closing work.
        /// </summary>
        public bool Closed = false;

        /// <summary>
        /// Builds the whole window and runs the login. Configuration comes first because the
        /// connection string is read from it. The outlook bar is built before Init because Init
        /// ends in ShowContent, which selects a band index that only AddOutlookBar sets. If login
        /// is not confirmed, the window is not shown and the per-user configuration is not loaded.
        /// </summary>
        public void InitializeFrmMain(String user)
        { 
            bool newFile = false;
            // A missing Configuration.xml is treated as a first run. The installer is started, and
            // newFile later triggers database creation for non-file connections.
            if (!File.Exists("Configuration.xml"))
            {
                newFile = true;
                Process installer;
                installer = Process.Start("Installer.exe");
                // WaitForExit blocks startup until the installer process ends, so Config.Init
                // below reads the file only after the installer has finished.
                installer.WaitForExit();
            }

            String DataFolder = "";
            // Loads the shared configuration from Configuration.xml in the working directory. This
            // first load supplies the connection string that decides between the data-folder
            // prompt and database creation. After login, Init is called again with the per-user
            // file.
            SharedMagazzino.Common.Config.Init("", "Configuration.xml");
            // A connection string that attaches a database file needs a data folder. The dialog's
            // result is not checked, so on Cancel the preset path CurrentDirectory\Data stays in
            // SelectedPath and is used, as the dialog text tells the user.
            if (SharedMagazzino.Common.Config.GetConnectionString().Contains("AttachDbFileName"))
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.SelectedPath = Directory.GetCurrentDirectory() + "\\Data";
                fbd.Description = "Gestione Archivi. Selezionare la cartella nella quale risiede l'archivio applicativo. Cliccare su Annulla per mantenere il percorso di default.";
                fbd.ShowNewFolderButton = false;
                fbd.ShowDialog();
                // The chosen folder is handed to the business manager's DataDirectory before Init
                // loads any data.
                BusinessMagazzino.SingleTonInstance.BusinessManager.DataDirectory = fbd.SelectedPath;
                // Kept so it can be appended to the login in the status bar. It stays empty when
                // the connection does not attach a file.
                DataFolder = fbd.SelectedPath;
            }
            else if (newFile)
            {
                // Runs only on a first run with a non-file connection. Global.CreaDb receives the
                // working directory and the connection string and returns an exception instead of
                // throwing it. A non-null result is shown with its message and stack trace, and
                // startup then continues.
                Exception ex = Global.CreaDb(Directory.GetCurrentDirectory(), SharedMagazzino.Common.Config.GetConnectionString());
                if (ex != null)
                {
                    MessageBox.Show("Errore imprevisto. Contattare l'amministratore fornendo i dettagli di questa schermata. " + ex.Message + ex.StackTrace, "Errore imprevisto");
                }
            }
            // The splash screen stays up through form creation, BusinessManager.Load in Init and
            // the registry write. It is closed before the login dialog appears.
            SplashScreen.SplashScreen.ShowSplashScreen();
            InitializeComponent();
            // The theme is applied after InitializeComponent because panel2 only exists from that
            // point.
            panel2.Theme = new DockPanelTheme.PlainTheme();
            // Hooked before AddOutlookBar so that later toolbox resizes rebuild the bar.
            m_Toolbox.Resize+=new EventHandler(m_toolbox_Resize);

            AddOutlookBar();
            Init();

            // Makes sure the application's key exists under the current user and records the
            // working directory in its Directory value. The key is reopened with true because
            // OpenSubKey without it returns a read-only key. Registry key names are not
            // case-sensitive, so both spellings used here name the same key.
            RegistryKey zKey = Registry.CurrentUser.OpenSubKey(@"Software\Pelvator");
            if (zKey == null)
            {
                zKey = Registry.CurrentUser.CreateSubKey(@"Software\PelvaTor");
            }
            zKey = Registry.CurrentUser.OpenSubKey(@"Software\PelvaTor", true);
            // The working directory is written on every start, overwriting any earlier value.
            zKey.SetValue("Directory", Directory.GetCurrentDirectory());
            zKey.Close();

            SplashScreen.SplashScreen.CloseForm();

            // Everything below, including showing the main window, runs only when ShowLogin
            // returns OK.
            if (FrmLogin.ShowLogin(user) == DialogResult.OK)
            {
                SingleTonInstance.NotifyLogNet.Write("Applicazione avviata. Utente loggato", "INFO");
                // Per-user configuration. When LoginClass.xmlConfig holds text, that text is
                // written to Configuration_<login>.xml only if the file does not exist yet, so an
                // existing local file wins. Otherwise the shared Configuration.xml is copied onto
                // the per-user file. In both cases Config is re-initialised from the per-user
                // file. Example: login ADMIN reads Configuration_ADMIN.xml.
                if (SingleTonInstance.LoginClass.xmlConfig != "")
                {
                    if (!File.Exists("Configuration_" + SingleTonInstance.LoginClass.LogIn + ".xml"))
                    {
                        using (StreamWriter sw = new StreamWriter("Configuration_" + SingleTonInstance.LoginClass.LogIn + ".xml"))
                        {
                            sw.Write(SingleTonInstance.LoginClass.xmlConfig);
                        }
                    }
                    SharedMagazzino.Common.Config.Init("", "Configuration_" + SingleTonInstance.LoginClass.LogIn + ".xml");
                }
                else
                {
                    // File.Copy with overwrite set to true replaces any existing per-user file
                    // with the shared one.
                    File.Copy("Configuration.xml", "Configuration_" + SingleTonInstance.LoginClass.LogIn + ".xml", true);
                    SharedMagazzino.Common.Config.Init("", "Configuration_" + SingleTonInstance.LoginClass.LogIn + ".xml");
                }
                // The status bar shows the login followed by the data folder chosen above. For a
                // connection that does not attach a file it shows only the login and a trailing
                // space.
                toolStripUserName.Text = SingleTonInstance.LoginClass.LogIn + " " + DataFolder;
                //fix per visualizzazione standard m_Toolbox
                Show();
                this.BringToFront();
                m_Toolbox.Show(panel2, DockState.DockLeft);
                // Both methods read their root path from a configuration record. Any exception is
                // swallowed, so a bad or unreachable path does not stop startup.
                try
                {
                    Crea_Struttura_Directory_Documenti();
                    Crea_Struttura_Directory_Allegati();
                }
                catch { } // errore nella creazione directory documenti
            }
        }

        #region Metodi Gestione Documenti 
        /// <summary>
        /// Makes sure &lt;AttachmentsFolder&gt;\&lt;current year&gt;\&lt;type&gt; exists. The type
        /// subfolders are created only in the same call that creates the year folder, so an
        /// existing year folder is left as it is. An empty setting shows an error and creates
        /// nothing. Example: with the setting D:\Allegati, the first start in a year creates
        /// D:\Allegati\&lt;year&gt; and its ten type folders, from Offerta Cliente to Prima Nota.
        /// </summary>
        private void Crea_Struttura_Directory_Allegati()
        {
            // Reads the configuration record through GetEntry(false, 0). Its AttachmentsFolder
            // column holds the root path.
            ManageDataEntry mdeConfig = SingleTonInstance.BusinessManager.Configuration.GetEntry(false, 0);
            String directoryAllegati = mdeConfig.DataEntryDataRow["AttachmentsFolder"].ToString();

            // A path of only whitespace counts as unset.
            if (directoryAllegati.Trim() == String.Empty)
            {
                MessageBox.Show("ERRORE! Non è stata impostata la directory degli allegati");
            }
            else{
                string path = string.Empty;
                string pathsubDirectoryDocType = string.Empty;
                // The Exists checks mean repeated starts leave existing folders untouched.
                if (!System.IO.Directory.Exists(@directoryAllegati))
                {
                    System.IO.Directory.CreateDirectory(directoryAllegati);
                }

                // The year comes from today's date, so the first start in a new year builds a
                // fresh tree for that year.
                path = System.IO.Path.Combine(directoryAllegati, DateTime.Today.Year.ToString());

                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                    // Runs once per newly created year folder and creates one folder for each of
                    // the ten SubDirectoryDocumentType names.
                    foreach (var subDirDocType in SubDirectoryDocumentType)
                    {
                        pathsubDirectoryDocType = System.IO.Path.Combine(path,subDirDocType);
                        if (!System.IO.Directory.Exists(pathsubDirectoryDocType))
                        {
                            System.IO.Directory.CreateDirectory(pathsubDirectoryDocType);
                        }
                    }
                }
            }
        
        }
        /// <summary>
        /// Works like the attachments structure but is rooted at the DocumentsFolder setting. It
        /// builds the root, then the current year, then the ten type folders, which are created
        /// only when the year folder itself is new. An empty setting shows an error.
        /// </summary>
        private void Crea_Struttura_Directory_Documenti()
        {
            ManageDataEntry mdeConfig = SingleTonInstance.BusinessManager.Configuration.GetEntry(false, 0);
            String directoryDocumenti = mdeConfig.DataEntryDataRow["DocumentsFolder"].ToString();

            if (directoryDocumenti.Trim() == String.Empty)
            {
                MessageBox.Show("ERRORE! Non è stata impostata la directory dei documenti");
            }
            else
            {
                string path = string.Empty;
                string pathsubDirectoryDocType = string.Empty;
                if (!System.IO.Directory.Exists(@directoryDocumenti))
                {
                    System.IO.Directory.CreateDirectory(directoryDocumenti);
                }

                // The first start in a new year creates that year's tree under the documents root.
                path = System.IO.Path.Combine(directoryDocumenti, DateTime.Today.Year.ToString());

                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                    foreach (var subDirDocType in SubDirectoryDocumentType)
                    {
                        pathsubDirectoryDocType = System.IO.Path.Combine(path, subDirDocType);
                        if (!System.IO.Directory.Exists(pathsubDirectoryDocType))
                        {
                            System.IO.Directory.CreateDirectory(pathsubDirectoryDocType);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Creates every list form, loads the business data, then binds each form to its table. The
        /// Init calls must come after BusinessManager.Load. The method ends by showing the start
        /// page, which needs the outlook bar that AddOutlookBar has already built.
        /// </summary>
        private void Init()
        {
            // Logging is initialised before any form or data work. InitializeFrmMain writes to the
            // log after login.
            SingleTonInstance.NotifyLogNet.Init();
            // creation dockable win
            m_FrmStart = new FrmStart();
            m_FrmCarriers = new FrmCarriers();
            m_FrmCustomers = new FrmCustomers();
            m_FrmArticles = new FrmArticles();
            m_FrmSuppliers = new FrmSuppliers();
            m_FrmStores = new FrmStores();
            m_FrmMovements = new FrmMovements();
            m_FrmStockValues = new FrmStockValues();
            m_FrmInventories = new FrmInventories();
            m_FrmUnityOfMeasures = new FrmUnityOMeasures();
            m_FrmIvaCodes = new FrmIvaCodes();
            m_FrmParametersProduct = new FrmParametersProduct();
            m_FrmPayments = new FrmPayments();
            m_FrmCaps = new FrmCaps();
            m_FrmWarehouseCauses = new FrmWarehouseCauses();
            m_FrmUsers = new FrmUsers();
            m_FrmLog = new FrmLog();
            m_FrmAppointments = new FrmAppointments();
            m_FrmOffers = new FrmOffers();
            m_FrmFattCustomers = new FrmFattCustomers();
            m_FrmFattAccompagnatorieCustomers = new FrmFattAccompagnatorieCustomers();
            m_FrmOrdCustomers = new FrmOrdCustomers();
            m_FrmBanks = new FrmBanks();
            m_FrmBanksPN = new FrmBanksPN();
            m_FrmCashDesks = new FrmCashDesks();
            m_FrmNmrDocs = new FrmNmrDocs();
            m_FrmOffersSuppliers = new FrmOffersSuppliers();
            m_FrmFattSuppliers = new FrmFattSuppliers();
            m_FrmOrdSuppliers = new FrmOrdSuppliers();
            m_FrmExpiryDocs = new FrmExpiryDocsPN();
            m_FrmCreditCards = new FrmCreditCards();
            m_FrmRegistrationsPN = new FrmRegistrationsPN();
            m_FrmPNCauses = new FrmPNCauses();
            m_FrmOwnerPNCauses = new FrmOwnerPNCauses();
            m_FrmPorti = new FrmPorti();
            m_FrmAspettoBeni = new FrmAspettoBeni();
            m_FrmEffects = new FrmEffects();
            m_FrmRibas = new FrmRibas();
            m_FrmFinancialYears = new FrmFinancialYears();
            m_FrmEmployees = new FrmEmployees();
            // Load has to run before the Init calls below, each of which hands a form a table from
            // the business manager.
            SingleTonInstance.BusinessManager.Load();
            // initialize data sources
            m_FrmCarriers.Init(SingleTonInstance.BusinessManager.Carriers);
            m_FrmCustomers.Init(SingleTonInstance.BusinessManager.Customers);
            m_FrmArticles.Init(SingleTonInstance.BusinessManager.Articles);
            m_FrmSuppliers.Init(SingleTonInstance.BusinessManager.Suppliers);
            m_FrmStores.Init(SingleTonInstance.BusinessManager.Stores);
            m_FrmMovements.Init(SingleTonInstance.BusinessManager.Movements);
            m_FrmStockValues.Init(SingleTonInstance.BusinessManager.StockValues);
            m_FrmInventories.Init(SingleTonInstance.BusinessManager.Inventories);
            m_FrmUnityOfMeasures.Init(SingleTonInstance.BusinessManager.UnityOfMeasures);
            m_FrmIvaCodes.Init(SingleTonInstance.BusinessManager.IvaCodes);
            m_FrmParametersProduct.Init(SingleTonInstance.BusinessManager.ParameterProducts);
            m_FrmPayments.Init(SingleTonInstance.BusinessManager.Payments);
            m_FrmCaps.Init(SingleTonInstance.BusinessManager.Cap);
            m_FrmWarehouseCauses.Init(SingleTonInstance.BusinessManager.WarehouseCauses);
            m_FrmUsers.Init(SingleTonInstance.BusinessManager.Users);
            m_FrmLog.Init(SingleTonInstance.BusinessManager.Log);
            m_FrmAppointments.Init(SingleTonInstance.BusinessManager.Appointments);
            m_FrmOffers.Init(SingleTonInstance.BusinessManager.Offers);
            m_FrmFattCustomers.Init(SingleTonInstance.BusinessManager.FattCustomers); 
            m_FrmOrdCustomers.Init(SingleTonInstance.BusinessManager.OrdCustomers);
            m_FrmBanks.Init(SingleTonInstance.BusinessManager.Banks);
            m_FrmCashDesks.Init(SingleTonInstance.BusinessManager.CashDesks);
            m_FrmBanksPN.Init(SingleTonInstance.BusinessManager.BanksPN);
            m_FrmNmrDocs.Init(SingleTonInstance.BusinessManager.NmrDoc);
            m_FrmOffersSuppliers.Init(SingleTonInstance.BusinessManager.OffersSuppliers);
            m_FrmFattSuppliers.Init(SingleTonInstance.BusinessManager.FattSuppliers);
            m_FrmOrdSuppliers.Init(SingleTonInstance.BusinessManager.OrdSuppliers);
            m_FrmExpiryDocs.Init(SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN);
            m_FrmRegistrationsPN.Init(SingleTonInstance.BusinessManager.RegistrationsPN);
            m_FrmCreditCards.Init(SingleTonInstance.BusinessManager.CreditCards);
            m_FrmPNCauses.Init(SingleTonInstance.BusinessManager.PNCauses);
            m_FrmOwnerPNCauses.Init(SingleTonInstance.BusinessManager.OwnerPNCauses);
            m_FrmAspettoBeni.Init(SingleTonInstance.BusinessManager.AspettoBeni);
            m_FrmPorti.Init(SingleTonInstance.BusinessManager.Porto);
            m_FrmEffects.Init(SingleTonInstance.BusinessManager.Effects);
            m_FrmRibas.Init(SingleTonInstance.BusinessManager.Riba);
            m_FrmFinancialYears.Init(SingleTonInstance.BusinessManager.FinancialYear);
            m_FrmFattAccompagnatorieCustomers.Init(SingleTonInstance.BusinessManager.FattAccompagnatorieCustomers);
            m_FrmEmployees.Init(SingleTonInstance.BusinessManager.Employees);
            // The start page has no data table and is initialised with null.
            m_FrmStart.Init(null);

            // Shows the start page as the first visible MDI child and selects the Anagrafiche
            // band.
            ShowContent(C_START);
        }

        /// <summary>
        /// Called from FrmMain_FormClosed, so it runs only once a close has gone through.
        /// SaveAndClose on the business manager runs first, then Config.Save writes the
        /// configuration.
        /// </summary>
        private void Save()
        {
            SingleTonInstance.BusinessManager.SaveAndClose();
            SharedMagazzino.Common.Config.Save();
        }

        /// <summary>
        /// Rebuilds the bar whenever the toolbox is resized, as long as the current bar has a
        /// non-zero width.
        /// </summary>
        private void m_toolbox_Resize(object sender, EventArgs e)
        {
            if (m_ZOutlookBar.Width != 0)
                AddOutlookBar();
        }

        /// <summary>
        /// Tears down the previous bar and its images, then builds a new bar with nine bands. Each
        /// band is an icon panel whose icons call PanelEvent with their key. AddBand's return
        /// values are stored in the band index fields that both switches use, so the order of the
        /// AddBand calls decides those indices. The Anagrafiche band is selected at the end.
        /// </summary>
        private void AddOutlookBar()
        {
            // The old bar is detached from the toolbox before it is disposed. Its images are
            // disposed and the list is cleared, so images from one build are not carried into the
            // next.
            m_Toolbox.Controls.Remove(m_ZOutlookBar);
            if (m_ZOutlookBar != null)
                m_ZOutlookBar.Dispose();
            foreach (Image img in m_BarImages)
                img.Dispose();
            m_BarImages.Clear();
            m_ZOutlookBar = new OutlookBar.ZOutlookBar();
            m_ZOutlookBar.Dock = DockStyle.Fill;
            m_ZOutlookBar.BorderStyle = BorderStyle.FixedSingle;
            m_Toolbox.Controls.Add(m_ZOutlookBar);

            m_ZOutlookBar.Initialize();
            
            OutlookBar.IconPanel panelAnagrafica = new OutlookBar.IconPanel();
            OutlookBar.IconPanel panelMagazzino = new OutlookBar.IconPanel();
            OutlookBar.IconPanel panelImpostazioni = new OutlookBar.IconPanel();
            OutlookBar.IconPanel panelImpostazioniPrimaNota = new OutlookBar.IconPanel();
            OutlookBar.IconPanel panelAmministrazione = new OutlookBar.IconPanel();
            OutlookBar.IconPanel panelPrimaNota = new OutlookBar.IconPanel();
            OutlookBar.IconPanel panelDocVendite = new OutlookBar.IconPanel();
            OutlookBar.IconPanel panelDocAcquisti = new OutlookBar.IconPanel();
            OutlookBar.IconPanel panelScadenziario = new OutlookBar.IconPanel();

            // Bands are added in this order: Anagrafiche, Magazzino, the two document bands, Prima
            // Nota, Calendario, then the two settings bands and Amministrazione. Each index comes
            // from AddBand's return value.
            C_BAND_ANAGRAFICA_INDEX = m_ZOutlookBar.AddBand("Anagrafiche", panelAnagrafica);
            C_BAND_MAGAZZINO_INDEX = m_ZOutlookBar.AddBand("Magazzino", panelMagazzino);
            
            C_BAND_DOCVENDITE_INDEX = m_ZOutlookBar.AddBand("Documenti vendite", panelDocVendite);
            C_BAND_DOCACQUISTI_INDEX = m_ZOutlookBar.AddBand("Documenti acquisti", panelDocAcquisti);
            C_BAND_PRIMANOTA_INDEX = m_ZOutlookBar.AddBand("Prima Nota", panelPrimaNota);
            C_BAND_SCADENZIARIO_INDEX = m_ZOutlookBar.AddBand("Calendario", panelScadenziario);

            C_BAND_IMPOSTAZIONI_INDEX = m_ZOutlookBar.AddBand("Impostazioni", panelImpostazioni);
            C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX = m_ZOutlookBar.AddBand("Impostazioni Prima Nota", panelImpostazioniPrimaNota);
            C_BAND_AMMINISTRAZIONE_INDEX = m_ZOutlookBar.AddBand("Amministrazione", panelAmministrazione);

            #region Anagrafiche
            // AddIcon takes the caption, the image, the key that PanelEvent later reads back, and
            // the click handler. For these icons the caption and the key are the same constant.
            panelAnagrafica.AddIcon(C_CUSTOMERS, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Cliente.gif"), C_CUSTOMERS, new EventHandler(PanelEvent));
            panelAnagrafica.AddIcon(C_ARTICLES, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Prodotti.gif"), C_ARTICLES, new EventHandler(PanelEvent));
            panelAnagrafica.AddIcon(C_SUPPLIERS, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Fornitore.gif"), C_SUPPLIERS, new EventHandler(PanelEvent));
            panelAnagrafica.AddIcon(C_STORES, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Magazzino.gif"), C_STORES, new EventHandler(PanelEvent));
            // The employees icon reuses the customer image. Its key, C_DIP, opens m_FrmEmployees.
            panelAnagrafica.AddIcon(C_DIP, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Cliente.gif"), C_DIP, new EventHandler(PanelEvent));
            #endregion

            #region Magazzino
            // Here the caption and the key differ: the icon reads "Movimenti (DDT)" but passes
            // C_MOVEMENTS to ShowContent.
            panelMagazzino.AddIcon("Movimenti (DDT)", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Movimenti.gif"), C_MOVEMENTS, new EventHandler(PanelEvent));
            panelMagazzino.AddIcon(C_STOCKVALUES, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Giacenza.gif"), C_STOCKVALUES, new EventHandler(PanelEvent));
            panelMagazzino.AddIcon("Inventario", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Inventario.gif"), C_INVENTORIES, new EventHandler(PanelEvent));
            #endregion

            #region Impostazioni
            panelImpostazioni.AddIcon(C_UNITYOFMEASURES, LoadBarImage(C_BASEPATHIMAGES + @"32x32\UnitaMisura.gif"), C_UNITYOFMEASURES, new EventHandler(PanelEvent));
            panelImpostazioni.AddIcon("Codice Iva", LoadBarImage(C_BASEPATHIMAGES + @"32x32\CodiciIva.gif"), C_IVACODES, new EventHandler(PanelEvent));
            panelImpostazioni.AddIcon("Parametri Prodotti", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Categorie.gif"), C_PARAMETERSPRODUCTS, new EventHandler(PanelEvent));
            panelImpostazioni.AddIcon(C_PAYMENTS, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Tipi pagamento.gif"), C_PAYMENTS, new EventHandler(PanelEvent));
            // Both Province menu items also route to this C_CAP key.
            panelImpostazioni.AddIcon(C_CAP, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Province.gif"), C_CAP, new EventHandler(PanelEvent));
            panelImpostazioni.AddIcon("Causali magazzino", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Causale magazzino.gif"), C_WAREHOUSECAUSES, new EventHandler(PanelEvent));
            // Several settings icons share the Province image, so only the key decides which form
            // opens.
            panelImpostazioni.AddIcon(C_BANCHE, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Province.gif"), C_BANCHE, new EventHandler(PanelEvent));
            panelImpostazioni.AddIcon(C_VETTORI, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Province.gif"), C_VETTORI, new EventHandler(PanelEvent));
            panelImpostazioni.AddIcon(C_PORTO, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Province.gif"), C_PORTO, new EventHandler(PanelEvent));
            panelImpostazioni.AddIcon("Aspetto Beni", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Province.gif"), C_ASPETTOBENI, new EventHandler(PanelEvent));
            #endregion

            #region Amministrazione
            // Amministrazione icons for users, the log and "Progressivi". The "Progressivi" icon's
            // key, C_NMRDOC, opens m_FrmNmrDocs.
            panelAmministrazione.AddIcon(C_UTENTI, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_UTENTI, new EventHandler(PanelEvent));
            panelAmministrazione.AddIcon(C_LOG, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_LOG, new EventHandler(PanelEvent));
            panelAmministrazione.AddIcon("Progressivi", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_NMRDOC, new EventHandler(PanelEvent));
            #endregion 

            #region Documenti Vendite
            // The sales and purchase bands use the same captions (Preventivi, Ordini, Fatture)
            // with different keys. The key, not the caption, decides whether customer or supplier
            // forms open.
            panelDocVendite.AddIcon("Preventivi", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_OFFERS, new EventHandler(PanelEvent));
            panelDocVendite.AddIcon("Ordini", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_ORDCUSTOMERS, new EventHandler(PanelEvent));
            panelDocVendite.AddIcon("Fatture", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_FATTCUSTOMERS, new EventHandler(PanelEvent));
            panelDocVendite.AddIcon("Fatture Accompagnatorie", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_FATTACCOMCUSTOMERS, new EventHandler(PanelEvent));
            #endregion

            #region DocAcquisti
            panelDocAcquisti.AddIcon("Preventivi", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_OFFERSSUPPLIERS, new EventHandler(PanelEvent));
            panelDocAcquisti.AddIcon("Ordini", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_ORDSUPPLIERS, new EventHandler(PanelEvent));
            panelDocAcquisti.AddIcon("Fatture", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_FATTSUPPLIERS, new EventHandler(PanelEvent));
            #endregion 

            #region calendario
            panelScadenziario.AddIcon(C_APPOINTMENT, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_APPOINTMENT, new EventHandler(PanelEvent));
            #endregion

            #region PrimaNota
            // In the Prima Nota band, the "Rate/Rimesse Dirette" caption carries the key
            // C_EXPIRYDOC, which shows m_FrmExpiryDocs.
            panelPrimaNota.AddIcon("Registrazioni", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_REGPRIMANOTA, new EventHandler(PanelEvent));
            panelPrimaNota.AddIcon("Rate/Rimesse Dirette", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_EXPIRYDOC, new EventHandler(PanelEvent));
            panelPrimaNota.AddIcon(C_EFFECTS, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_EFFECTS, new EventHandler(PanelEvent));
            panelPrimaNota.AddIcon(C_RIBA, LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_RIBA, new EventHandler(PanelEvent));
            #endregion

            #region ImpostazioniPrimaNota
            // Each Prima Nota settings icon maps to a case that selects
            // C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX.
            panelImpostazioniPrimaNota.AddIcon("Esercizi", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_ESERCIZIIMPPRIMANOTA, new EventHandler(PanelEvent));
            panelImpostazioniPrimaNota.AddIcon("Casse", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_CASSEIMPPRIMANOTA, new EventHandler(PanelEvent));
            panelImpostazioniPrimaNota.AddIcon("Carte di credito", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_CARTEDICREDIMPPRIMANOTA, new EventHandler(PanelEvent));
            panelImpostazioniPrimaNota.AddIcon("Banche PN", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_BANCHEIMPPRIMANOTA, new EventHandler(PanelEvent));
            panelImpostazioniPrimaNota.AddIcon("Causali PN", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_CAUSALIIMPPRIMANOTA, new EventHandler(PanelEvent));
            panelImpostazioniPrimaNota.AddIcon("Intestatari Causali PN", LoadBarImage(C_BASEPATHIMAGES + @"32x32\Utenti.gif"), C_INTCAUSALIIMPPRIMANOTA, new EventHandler(PanelEvent));
            #endregion

            // Every rebuild opens the bar on Anagrafiche, whatever band was selected before.
            m_ZOutlookBar.SelectBand(C_BAND_ANAGRAFICA_INDEX);
        }

        /// <summary>
        /// Loads an image from a path relative to the current directory and adds it to m_BarImages,
        /// so the next rebuild disposes it. Image.FromFile throws if the file is missing, which
        /// stops the bar build at that icon.
        /// </summary>
        private Image LoadBarImage(string path)
        {
            Image img = Image.FromFile(path);
            m_BarImages.Add(img);
            return img;
        }

        /// <summary>
        /// Shows the list form for the key and selects its band. Keys with no case, such as
        /// C_CONFIG, change nothing. Example: C_RIBA shows m_FrmRibas and selects the Prima Nota
        /// band.
        /// </summary>
        private void ShowContent(String key)
        {
            switch (key)
            {
                // The start page selects the Anagrafiche band, the same band as the customer
                // entries.
                case C_START:
                    ShowContentWindow(m_FrmStart);
                    m_ZOutlookBar.SelectBand(C_BAND_ANAGRAFICA_INDEX);
                    break;
                case C_CUSTOMERS:
                    ShowContentWindow(m_FrmCustomers);
                    m_ZOutlookBar.SelectBand(C_BAND_ANAGRAFICA_INDEX);
                    break;
                case C_ARTICLES:
                    ShowContentWindow(m_FrmArticles);
                    m_ZOutlookBar.SelectBand(C_BAND_ANAGRAFICA_INDEX);
                    break;
                case C_SUPPLIERS:
                    ShowContentWindow(m_FrmSuppliers);
                    m_ZOutlookBar.SelectBand(C_BAND_ANAGRAFICA_INDEX);
                    break;
                case C_STORES:
                    ShowContentWindow(m_FrmStores);
                    m_ZOutlookBar.SelectBand(C_BAND_ANAGRAFICA_INDEX);
                    break;
                case C_DIP:
                    ShowContentWindow(m_FrmEmployees);
                    m_ZOutlookBar.SelectBand(C_BAND_ANAGRAFICA_INDEX);
                    break;
                case C_MOVEMENTS:
                    ShowContentWindow(m_FrmMovements);
                    m_ZOutlookBar.SelectBand(C_BAND_MAGAZZINO_INDEX);
                    break;
                case C_STOCKVALUES:
                    ShowContentWindow(m_FrmStockValues);
                    m_ZOutlookBar.SelectBand(C_BAND_MAGAZZINO_INDEX);
                    break;
                case C_INVENTORIES:
                    ShowContentWindow(m_FrmInventories);
                    m_ZOutlookBar.SelectBand(C_BAND_MAGAZZINO_INDEX);
                    break;
                case C_UNITYOFMEASURES:
                    ShowContentWindow(m_FrmUnityOfMeasures);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    break;
                case C_IVACODES:
                    ShowContentWindow(m_FrmIvaCodes);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    break;
                case C_PARAMETERSPRODUCTS:
                    ShowContentWindow(m_FrmParametersProduct);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    break;
                case C_PAYMENTS:
                    ShowContentWindow(m_FrmPayments);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    break;
                case C_CAP:
                    ShowContentWindow(m_FrmCaps);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    break;
                case C_ASPETTOBENI:
                    ShowContentWindow(m_FrmAspettoBeni);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    break;
                case C_PORTO:
                    ShowContentWindow(m_FrmPorti);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    break;
                case C_WAREHOUSECAUSES:
                    ShowContentWindow(m_FrmWarehouseCauses);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    break;
                case C_BANCHE:
                    ShowContentWindow(m_FrmBanks);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    break;
                case C_VETTORI:
                    ShowContentWindow(m_FrmCarriers);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    break;
                case C_BANCHEIMPPRIMANOTA:
                    ShowContentWindow(m_FrmBanksPN);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX);
                    break;
                case C_CASSEIMPPRIMANOTA:
                    ShowContentWindow(m_FrmCashDesks);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX);
                    break;
                case C_CARTEDICREDIMPPRIMANOTA:
                    ShowContentWindow(m_FrmCreditCards);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX);
                    break;
                case C_CAUSALIIMPPRIMANOTA:
                    ShowContentWindow(m_FrmPNCauses);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX);
                    break;
                case C_INTCAUSALIIMPPRIMANOTA:
                    ShowContentWindow(m_FrmOwnerPNCauses);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX);
                    break;
                case C_ESERCIZIIMPPRIMANOTA:
                    ShowContentWindow(m_FrmFinancialYears);
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX);
                    break;
                case C_UTENTI:
                    ShowContentWindow(m_FrmUsers);
                    m_ZOutlookBar.SelectBand(C_BAND_AMMINISTRAZIONE_INDEX);
                    break;
                case C_LOG:
                    ShowContentWindow(m_FrmLog);
                    m_ZOutlookBar.SelectBand(C_BAND_AMMINISTRAZIONE_INDEX);
                    break;
                case C_NMRDOC:
                    ShowContentWindow(m_FrmNmrDocs);
                    m_ZOutlookBar.SelectBand(C_BAND_AMMINISTRAZIONE_INDEX);
                    break;
                case C_APPOINTMENT:
                    ShowContentWindow(m_FrmAppointments);
                    m_ZOutlookBar.SelectBand(C_BAND_SCADENZIARIO_INDEX);
                    break;
                case C_OFFERS:
                    ShowContentWindow(m_FrmOffers);
                    m_ZOutlookBar.SelectBand(C_BAND_DOCVENDITE_INDEX);
                    break;
                case C_ORDCUSTOMERS:
                    ShowContentWindow(m_FrmOrdCustomers);
                    m_ZOutlookBar.SelectBand(C_BAND_DOCVENDITE_INDEX);
                    break;
                case C_FATTCUSTOMERS:
                    ShowContentWindow(m_FrmFattCustomers);
                    m_ZOutlookBar.SelectBand(C_BAND_DOCVENDITE_INDEX);
                    break;
                case C_FATTACCOMCUSTOMERS:
                    ShowContentWindow(m_FrmFattAccompagnatorieCustomers);
                    m_ZOutlookBar.SelectBand(C_BAND_DOCVENDITE_INDEX);
                    break;
                case C_REGPRIMANOTA:
                    ShowContentWindow(m_FrmRegistrationsPN);
                    m_ZOutlookBar.SelectBand(C_BAND_PRIMANOTA_INDEX);
                    break;
                case C_OFFERSSUPPLIERS:
                    ShowContentWindow(m_FrmOffersSuppliers);
                    m_ZOutlookBar.SelectBand(C_BAND_DOCACQUISTI_INDEX);
                    break;
                case C_ORDSUPPLIERS:
                    ShowContentWindow(m_FrmOrdSuppliers);
                    m_ZOutlookBar.SelectBand(C_BAND_DOCACQUISTI_INDEX);
                    break;
                case C_FATTSUPPLIERS:
                    ShowContentWindow(m_FrmFattSuppliers);
                    m_ZOutlookBar.SelectBand(C_BAND_DOCACQUISTI_INDEX);
                    break;
                case C_EXPIRYDOC:
                    ShowContentWindow(m_FrmExpiryDocs);
                    m_ZOutlookBar.SelectBand(C_BAND_PRIMANOTA_INDEX);
                    break;
                case C_EFFECTS:
                    ShowContentWindow(m_FrmEffects);
                    m_ZOutlookBar.SelectBand(C_BAND_PRIMANOTA_INDEX);
                    break;
                case C_RIBA:
                    ShowContentWindow(m_FrmRibas);
                    m_ZOutlookBar.SelectBand(C_BAND_PRIMANOTA_INDEX);
                    break;
            }
        }

        /// <summary>
        /// Opens a new entry dialog for the key. The band is selected first, then a freshly created
        /// dialog is bound to the key's business table and shown through showFormDetails. Keys
        /// without a case here, such as C_START, C_MOVEMENTS, C_STOCKVALUES, C_APPOINTMENT or null,
        /// open nothing.
        /// </summary>
        private void ShowContentDetails(String key)
        {
            switch (key)
            {
                case C_CUSTOMERS:
                    m_ZOutlookBar.SelectBand(C_BAND_ANAGRAFICA_INDEX);
                    showFormDetails(new FrmCustomer(), SingleTonInstance.BusinessManager.Customers);
                    break;
                case C_ARTICLES:
                    m_ZOutlookBar.SelectBand(C_BAND_ANAGRAFICA_INDEX);
                    showFormDetails(new FrmArticle(), SingleTonInstance.BusinessManager.Articles);
                    break;
                case C_SUPPLIERS:
                    m_ZOutlookBar.SelectBand(C_BAND_ANAGRAFICA_INDEX);
                    showFormDetails(new FrmSupplier(), SingleTonInstance.BusinessManager.Suppliers);
                    break;
                case C_STORES:
                    m_ZOutlookBar.SelectBand(C_BAND_ANAGRAFICA_INDEX);
                    showFormDetails(new FrmStore(), SingleTonInstance.BusinessManager.Stores);
                    break;
                case C_DIP:
                    m_ZOutlookBar.SelectBand(C_BAND_ANAGRAFICA_INDEX);
                    showFormDetails(new FrmEmployee(), SingleTonInstance.BusinessManager.Employees);
                    break;
                case C_INVENTORIES:
                    m_ZOutlookBar.SelectBand(C_BAND_MAGAZZINO_INDEX);
                    showFormDetails(new FrmInventory(), SingleTonInstance.BusinessManager.Inventories);
                    break;
                case C_UNITYOFMEASURES:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    showFormDetails(new FrmUnityOfMeasure(), SingleTonInstance.BusinessManager.UnityOfMeasures);
                    break;
                case C_IVACODES:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    showFormDetails(new FrmIvaCode(), SingleTonInstance.BusinessManager.IvaCodes);
                    break;
                case C_PARAMETERSPRODUCTS:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    showFormDetails(new FrmParameterProduct(), SingleTonInstance.BusinessManager.ParameterProducts);
                    break;
                case C_PAYMENTS:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    showFormDetails(new FrmPayment(), SingleTonInstance.BusinessManager.Payments);
                    break;
                case C_CAP:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    showFormDetails(new FrmCap(), SingleTonInstance.BusinessManager.Cap);
                    break;
                case C_WAREHOUSECAUSES:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    showFormDetails(new FrmWarehouseCause(), SingleTonInstance.BusinessManager.WarehouseCauses);
                    break;
                case C_BANCHE:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    showFormDetails(new FrmBank(), SingleTonInstance.BusinessManager.Banks);
                    break;
                case C_CARTEDICREDIMPPRIMANOTA:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX);
                    showFormDetails(new FrmCreditCard(), SingleTonInstance.BusinessManager.CreditCards);
                    break;
                case C_VETTORI:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_INDEX);
                    showFormDetails(new FrmCarrier(), SingleTonInstance.BusinessManager.Carriers);
                    break;
                case C_REGPRIMANOTA:
                    m_ZOutlookBar.SelectBand(C_BAND_PRIMANOTA_INDEX);
                    showFormDetails(new FrmRegistrationPN(), SingleTonInstance.BusinessManager.RegistrationsPN);
                    break;
                case C_BANCHEIMPPRIMANOTA:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX);
                    showFormDetails(new FrmBankPN(), SingleTonInstance.BusinessManager.BanksPN);
                    break;
                case C_CASSEIMPPRIMANOTA:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX);
                    showFormDetails(new FrmCashDesk(), SingleTonInstance.BusinessManager.CashDesks);
                    break;
                case C_CAUSALIIMPPRIMANOTA:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX);
                    showFormDetails(new FrmPNCause(), SingleTonInstance.BusinessManager.PNCauses);
                    break;
                case C_INTCAUSALIIMPPRIMANOTA:
                    m_ZOutlookBar.SelectBand(C_BAND_IMPOSTAZIONI_PRIMA_NOTA_INDEX);
                    showFormDetails(new FrmOwnerPNCause(), SingleTonInstance.BusinessManager.OwnerPNCauses);
                    break;
                case C_UTENTI:
                    m_ZOutlookBar.SelectBand(C_BAND_AMMINISTRAZIONE_INDEX);
                    showFormDetails(new FrmUser(), SingleTonInstance.BusinessManager.Users);
                    break;
                case C_NMRDOC:
                    m_ZOutlookBar.SelectBand(C_BAND_AMMINISTRAZIONE_INDEX);
                    showFormDetails(new FrmNmrDoc(), SingleTonInstance.BusinessManager.NmrDoc);
                    break;
                case C_OFFERS:
                    m_ZOutlookBar.SelectBand(C_BAND_DOCVENDITE_INDEX);
                    showFormDetails(new FrmOffer(), SingleTonInstance.BusinessManager.Offers);
                    break;
                case C_ORDCUSTOMERS:
                    m_ZOutlookBar.SelectBand(C_BAND_DOCVENDITE_INDEX);
                    showFormDetails(new FrmOrdCustomer(), SingleTonInstance.BusinessManager.OrdCustomers);
                    break;
                case C_FATTCUSTOMERS:
                    m_ZOutlookBar.SelectBand(C_BAND_DOCVENDITE_INDEX);
                    showFormDetails(new FrmFattCustomer(), SingleTonInstance.BusinessManager.FattCustomers);
                    break;
                case C_FATTACCOMCUSTOMERS:
                    m_ZOutlookBar.SelectBand(C_BAND_DOCVENDITE_INDEX);
                    showFormDetails(new FrmFattAccompagnatorieCustomer(), SingleTonInstance.BusinessManager.FattAccompagnatorieCustomers);
                    break;
                case C_OFFERSSUPPLIERS:
                    m_ZOutlookBar.SelectBand(C_BAND_DOCACQUISTI_INDEX);
                    showFormDetails(new FrmOfferSupplier(), SingleTonInstance.BusinessManager.OffersSuppliers);
                    break;
                case C_ORDSUPPLIERS:
                    m_ZOutlookBar.SelectBand(C_BAND_DOCACQUISTI_INDEX);
                    showFormDetails(new FrmOrdSupplier(), SingleTonInstance.BusinessManager.OrdSuppliers);
                    break;
                case C_FATTSUPPLIERS:
                    m_ZOutlookBar.SelectBand(C_BAND_DOCACQUISTI_INDEX);
                    showFormDetails(new FrmFattSupplier(), SingleTonInstance.BusinessManager.FattSuppliers);
                    break;
                // A new configuration dialog is built on each call, bound to the Configuration
                // table, loaded with entry 0 and then shown.
                case C_CONFIG:
                    FrmConfiguration frmConfig = new FrmConfiguration();
                    frmConfig.Init(SingleTonInstance.BusinessManager.Configuration);
                    frmConfig.LoadData(SingleTonInstance.BusinessManager.Configuration.GetEntry(0));
                    Common.ShowWindow(frmConfig);
                    break;
            }
        }

        /// <summary>
        /// Click handler for every bar icon. The clicked control's Tag carries the PanelIcon, whose
        /// key is stored for the New commands and then passed to ShowContent.
        /// </summary>
        private void PanelEvent(object sender, EventArgs e)
        {
            Control c = (Control)sender;

            OutlookBar.PanelIcon icon = c.Tag as OutlookBar.PanelIcon;
            m_SelectedKey = icon.Key;
            ShowContent(icon.Key);
        }

        /// <summary>
        /// Makes frm the only visible MDI child. The other children are hidden, not closed, so the
        /// shared list forms keep their state. BeforeContentShow runs before every Show, including
        /// repeat displays.
        /// </summary>
        private void ShowContentWindow(FrmContentBase frm)
        {
            // The dock panel is set to system MDI documents on every call, so the list forms
            // appear as ordinary MDI children of this window.
            panel2.DocumentStyle = DocumentStyle.SystemMdi;
            foreach (Form win in this.MdiChildren)
                if (!frm.Equals(win))
                    win.Hide();
            // This setup block runs only while frm's MdiParent is not this window, which means on
            // its first display. It then attaches frm, removes its control box, gives it a fixed
            // 3D border and maximises it.
            if (!this.Equals(frm.MdiParent))
            {
                frm.MdiParent = this;
                frm.ControlBox = false;
                frm.FormBorderStyle = FormBorderStyle.Fixed3D;
                if (frm.WindowState != FormWindowState.Maximized)
                    frm.WindowState = FormWindowState.Maximized;
            }
            frm.BeforeContentShow();
            frm.Show();
        }
        /// <summary>
        /// Part of the Nuovo submenu, which the designer sets not visible. It routes through
        /// ShowContentDetails, not ShowContent.
        /// </summary>
        private void movimentiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_MOVEMENTS);
        }

        /// <summary>
        /// Binds the dialog to the given business table, shows it through Common.ShowWindow and
        /// closes it once that call returns. Every call from ShowContentDetails passes a newly
        /// created dialog.
        /// </summary>
        protected void showFormDetails(FrmEntryDialog frm, BusinessTable iTb)
        {
            frm.Init(iTb);
            Common.ShowWindow(frm);
            frm.Close();
        }


        /// <summary>
        /// The Nuovo submenu items call ShowContentDetails to open a new-entry dialog for their
        /// key.
        /// </summary>
        private void clienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_CUSTOMERS);
        }

        private void articoloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_ARTICLES);
        }

        private void fornitoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_SUPPLIERS);
        }

        private void magazzinoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_STORES);
        }

        /// <summary>
        /// This handler is not wired to any item in the designer.
        /// </summary>
        private void giacenzeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void inventarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_INVENTORIES);
        }

        private void unitàDiMisuraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_UNITYOFMEASURES);
        }

        private void codiceIvaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_IVACODES);
        }

        private void pagamentiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_PAYMENTS);
        }

        private void ParametriProdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_PARAMETERSPRODUCTS);
        }

        /// <summary>
        /// Close triggers the confirmation in FrmMain_FormClosing. Any exception from closing or
        /// exiting is swallowed.
        /// </summary>
        private void esciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                Application.Exit();
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Does its work only when Closed is false. It asks for confirmation, and on No it cancels
        /// the close and does nothing else. On Yes it lets each content form run ClosingForm,
        /// closes all MDI children, clears the current login from every table, stores the user's
        /// configuration and unlocks that user record, and logs the shutdown. Save runs afterwards
        /// in FrmMain_FormClosed.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Closed)
            {
                if (MessageBox.Show("Sei sicuro di voler chiudere l'applicativo", "Chiusura", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    // before closing
                    foreach (Form win in this.MdiChildren)
                    {
                        // before closing
                        if (win is FrmContentBase)
                            (win as FrmContentBase).ClosingForm();
                        // Content forms get ClosingForm before Close. Other MDI children are
                        // closed directly.
                        win.Close();
                    }
                    // release all logged in users
                    DataTable schema;
                    String queryUpdate;
                    String tableName;
                    // GetSchema("Tables") lists the tables through the business manager's
                    // connection. Names starting with "sys" or "View_" are skipped, and every
                    // other table is updated.
                    schema = SingleTonInstance.BusinessManager.Connection.GetSchema("Tables");
                    foreach (DataRow dr in schema.Rows)
                    {
                        tableName = dr["TABLE_NAME"].ToString();
                        if (!tableName.StartsWith("sys") && !tableName.StartsWith("View_"))
                        {
                            // Blanks cQltUtentiCodeCorrente on the rows that hold the current
                            // login. Single quotes in the login are doubled for the SQL literal,
                            // so a login of AB'C becomes 'AB''C'. A null login is treated as an
                            // empty string.
                            queryUpdate = "UPDATE " + tableName +
                                        " set cQltUtentiCodeCorrente = '" +
                                        "' where cQltUtentiCodeCorrente = '" + (SingleTonInstance.LoginClass.LogIn ?? "").Replace("'", "''") + "'";
                            // One non-query is run per table on the same connection, one after
                            // another.
                            SqlHelper.ExecuteNonQuery(SingleTonInstance.BusinessManager.Connection, CommandType.Text, queryUpdate);
                        }
                    }
                    if (SingleTonInstance.LoginClass != null && SingleTonInstance.LoginClass.LogIn != "")
                    {
                        // The user record is looked up by the upper-cased login. It receives the
                        // text from Config.SaveContent in its Configuration column and is then
                        // saved and unlocked.
                        ManageDataEntry sm = SingleTonInstance.BusinessManager.Users.GetEntry(SingleTonInstance.LoginClass.LogIn.ToUpper());
                        sm.DataEntryDataRow["Configuration"] = SharedMagazzino.Common.Config.SaveContent();
                        sm.save();
                        sm.UnlockRecord();
                    }
                    SingleTonInstance.NotifyLogNet.Write("Applicazione chiusa. Utente disconesso", "INFO");
                }
            }
        }
        /// <summary>
        /// The Visualizza menu items call ShowContent to show a list view. The designer sets that
        /// menu not visible.
        /// </summary>
        private void clientiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContent(C_CUSTOMERS);
        }

        private void articoliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContent(C_ARTICLES);
        }

        private void fornitoriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContent(C_SUPPLIERS);
        }

        private void magazziniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContent(C_STORES);
        }

        private void movimentiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowContent(C_MOVEMENTS);
        }

        private void giacenzeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowContent(C_STOCKVALUES);
        }

        private void inventarioToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowContent(C_INVENTORIES);
        }

        private void unitàDiMisuraToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowContent(C_UNITYOFMEASURES);
        }

        private void codiceIvaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowContent(C_IVACODES);
        }

        private void pagamentiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowContent(C_PAYMENTS);
        }

        /// <summary>
        /// The Province item under Nuovo opens the C_CAP entry dialog.
        /// </summary>
        private void provinceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_CAP);
        }

        /// <summary>
        /// Both New commands act on m_SelectedKey, the last bar icon clicked. Menu and toolbar
        /// navigation do not update it.
        /// </summary>
        private void tsmNuovo_Click(object sender, EventArgs e)
        {
            ShowContentDetails(m_SelectedKey);
        }

        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            ShowContentDetails(m_SelectedKey);
        }

        private void ParametriProdToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowContent(C_PARAMETERSPRODUCTS);
        }

        private void dettaglioParametriProdottoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContent(C_DETAILSPARAMETERSPRODUCTS);
        }

        /// <summary>
        /// Both Causali magazzino items, the one under Nuovo and the one under Visualizza, are
        /// wired to this handler in the designer, so each opens the entry dialog.
        /// </summary>
        private void causaliMagazzinoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_WAREHOUSECAUSES);
        }

        /// <summary>
        /// The Province item under Visualizza shows the C_CAP list.
        /// </summary>
        private void provinceToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowContent(C_CAP);
        }

        #region Help

        /// <summary>
        /// Opens Magazzino.chm, resolved relative to the current directory, at its table of
        /// contents with Panoramica.html as the parameter. The toolbar Help button and the Help
        /// menu item do the same thing.
        /// </summary>
        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "Magazzino.chm", HelpNavigator.TableOfContents, "Panoramica.html");
        }

        private void manualeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "Magazzino.chm", HelpNavigator.TableOfContents, "Panoramica.html");
        }

        /// <summary>
        /// The About dialog is shown through Common.ShowWindow and closed after that call returns.
        /// </summary>
        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FrmAbout frm = new FrmAbout();
            Common.ShowWindow(frm);
            frm.Close();
        }

        /// <summary>
        /// Opens the same help file on its search page. The next handler opens its index.
        /// </summary>
        private void ricercaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "Magazzino.chm", HelpNavigator.Find, "");
        }

        private void indiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "Magazzino.chm", HelpNavigator.Index, "");
        }

        #endregion

        /// <summary>
        /// Toolbar buttons show list views through ShowContent. The designer sets the giacenze,
        /// movimenti and inventari buttons not visible.
        /// </summary>
        private void toolStripButtonStart_Click(object sender, EventArgs e)
        {
            ShowContent(C_START);
        }

        private void tsbClienti_Click(object sender, EventArgs e)
        {
            ShowContent(C_CUSTOMERS);
        }

        private void tsbFornitori_Click(object sender, EventArgs e)
        {
            ShowContent(C_SUPPLIERS);
        }

        private void tsbProdotti_Click(object sender, EventArgs e)
        {
            ShowContent(C_ARTICLES);
        }

        private void tsbGiacenza_Click(object sender, EventArgs e)
        {
            ShowContent(C_STOCKVALUES);
        }

        private void tsbMovimenti_Click(object sender, EventArgs e)
        {
            ShowContent(C_MOVEMENTS);
        }

        private void tsbInventari_Click(object sender, EventArgs e)
        {
            ShowContent(C_INVENTORIES);
        }

        /// <summary>
        /// FormClosed is raised only when the close was not cancelled, so the data and
        /// configuration are saved only after the close has gone through.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Save();
        }

        /// <summary>
        /// This runs from the constructors after InitializeFrmMain, not from the Load event, so the
        /// login result and the trial check are settled before the window is returned to the
        /// caller.
        /// </summary>
        private void FrmMain_Load()
        {
            // A cancelled login exits at once. Setting Closed makes FrmMain_FormClosing skip its
            // prompt and its cleanup.
            if (FrmLogin.m_DlgRes == System.Windows.Forms.DialogResult.Cancel)
            {
                Closed = true;
                Application.Exit();
            }
            else
            { 
                // Trial check. The period counts as over when the ScadTestData flag reads as true,
                // or when today is more than 30 days after the date stored in StringTestData.
                // Either condition alone is enough.
                bool Scad = false;
                RegistryKey zKey = Registry.CurrentUser.OpenSubKey(@"Software\Pelvator");
                // The key normally exists here, because InitializeFrmMain has already written its
                // Directory value. In that case the missing values are filled in by the null
                // checks in the else branch. This branch writes both values only when the key is
                // absent.
                if (zKey == null)
                {
                    zKey = Registry.CurrentUser.CreateSubKey(@"Software\PelvaTor");
                    zKey = Registry.CurrentUser.OpenSubKey(@"Software\PelvaTor", true);
                    // SetValue given a DateTime stores its text form, and Convert.ToDateTime
                    // parses it back later. Both conversions use the current culture.
                    zKey.SetValue("StringTestData", System.DateTime.Today);
                    zKey.Close();
                    zKey = Registry.CurrentUser.OpenSubKey(@"Software\PelvaTor", true);
                    zKey.SetValue("ScadTestData", 0);
                    zKey.Close();
                }
                else
                {
                    zKey = Registry.CurrentUser.OpenSubKey(@"Software\PelvaTor", true);
                    // The flag goes through IsTrueBoolean after ToString, so a stored 0 or 1, or
                    // "True" or "False", is accepted. A missing flag is written as 0 and read as
                    // not expired.
                    Object oScad = zKey.GetValue("ScadTestData");
                    zKey.Close();
                    if (oScad == null)
                    {
                        zKey = Registry.CurrentUser.OpenSubKey(@"Software\PelvaTor", true);
                        zKey.SetValue("ScadTestData", 0);
                        zKey.Close();
                        oScad = "0";
                    }
                    if (IsTrueBoolean(oScad.ToString().Trim()))
                    {
                        Scad = true;
                    }

                    zKey = Registry.CurrentUser.OpenSubKey(@"Software\PelvaTor", true);
                    Object o = zKey.GetValue("StringTestData");
                    zKey.Close();
                    if (o == null)
                    {
                        zKey = Registry.CurrentUser.OpenSubKey(@"Software\PelvaTor", true);
                        zKey.SetValue("StringTestData", System.DateTime.Today);
                        zKey.Close();
                        o = System.DateTime.Today;
                    }
                    // Example: with StringTestData equal to a date D, AddDays(30) gives D+30, so
                    // the check is true from D+31 onward.
                    if (System.DateTime.Today > Convert.ToDateTime(o).AddDays(30))
                    {
                        Scad = true;
                    }
                }
                // On expiry the unlock dialog decides what happens. OK clears the flag and moves
                // the stored date one year ahead, so the next 30-day check ends one year and 31
                // days after today. Any other result writes the flag as 1 and exits.
                if (Scad)
                {
                    MessageBox.Show("Versione demo scaduta");
                    FrmLockUnlock frm = new FrmLockUnlock();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        MessageBox.Show("Applicazione sbloccata");
                        zKey = Registry.CurrentUser.OpenSubKey(@"Software\PelvaTor", true);
                        zKey.SetValue("ScadTestData", 0);
                        zKey.Close();
                        zKey = Registry.CurrentUser.OpenSubKey(@"Software\PelvaTor", true);
                        zKey.SetValue("StringTestData", System.DateTime.Today.AddYears(1));
                        zKey.Close();
                    }
                    else
                    {
                        zKey = Registry.CurrentUser.OpenSubKey(@"Software\PelvaTor", true);
                        zKey.SetValue("ScadTestData", 1);
                        zKey.Close();
                        // Closed is set before Application.Exit so closing skips the confirmation
                        // prompt.
                        Closed = true;
                        Application.Exit();
                    }
                }
                // Starts the one-shot timer. Its tick handler only disables it again.
                tmrUpdate.Enabled = true;
            }
        }
        /// <summary>
        /// Turns a stored flag string into a bool. "1" and "True" give true, and "0" and "False"
        /// give false. Anything else goes to bool.TryParse, which ignores case, so "true" gives
        /// true. Empty, null or unparseable text gives false. Example: an int 1 read from the
        /// registry arrives as "1" and returns true.
        /// </summary>
        private bool IsTrueBoolean(string bscad)
        {
            if (string.IsNullOrEmpty(bscad))
                return false;
            if (bscad.ToString().Trim() == "1" || bscad.ToString().Trim() == "True")
                return true;
            else if (bscad.ToString().Trim() == "0" || bscad.ToString().Trim() == "False")
                return false;
            else
            {
                bool r;
                if (bool.TryParse(bscad, out r))
                    return r;
            }
            return false;
        }
        /// <summary>
        /// Opens the users entry dialog. The next handler shows the users list.
        /// </summary>
        private void utentiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_UTENTI);
        }

        private void utentiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowContent(C_UTENTI);
        }

        private void appuntamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_APPOINTMENT);
        }

        private void preventivoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_OFFERS);
        }

        private void fatturaClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_FATTCUSTOMERS);
        }


        private void appuntamentoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowContent(C_APPOINTMENT);
        }

        private void preventivoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowContent(C_OFFERS);
        }

        private void fatturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContent(C_FATTCUSTOMERS);
        }

        /// <summary>
        /// Configuration is reached only through ShowContentDetails, which builds a new
        /// configuration dialog on each call.
        /// </summary>
        private void configurazioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContentDetails(C_CONFIG);
        }

        private void ordiniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowContent(C_ORDCUSTOMERS);
        }

        /// <summary>
        /// Without a Scanner.txt file in the current directory, the scanner window held by
        /// csCommonGui.MainFrameTwain is enabled and shown inside this process. When the file
        /// exists, the separate TwainGui.exe is started instead, and startup does not wait for it.
        /// </summary>
        private void zScannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!File.Exists("Scanner.txt"))
            {
                csCommonGui.MainFrameTwain.Enabled = true;
                csCommonGui.MainFrameTwain.Show();
            }
            else
            {
                System.Diagnostics.Process proc = System.Diagnostics.Process.Start("TwainGui.exe");
            }
        }

        /// <summary>
        /// The marketing dialog is shown modally and closed once ShowDialog returns.
        /// </summary>
        private void marketingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDirectMarketing frmdme = new FrmDirectMarketing();
            frmdme.ShowDialog();
            frmdme.Close();
        }

        /// <summary>
        /// The designer does not set the timer's Interval, so it keeps the WinForms default of 100
        /// ms. The first tick disables the timer and does nothing else.
        /// </summary>
        private void tmrUpdate_Tick(object sender, EventArgs e)
        {
            tmrUpdate.Enabled = false;
        }

        /// <summary>
        /// Starts the executable in the CentroEstetico subfolder, relative to the current
        /// directory, without waiting for it.
        /// </summary>
        private void centroEsteticoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(@"CentroEstetico\BeltadeManager.exe");
        }

        /// <summary>
        /// The backup dialog is shown modally and closed once ShowDialog returns.
        /// </summary>
        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBackup frBak = new frmBackup();
            frBak.ShowDialog();
            frBak.Close();
        }

    }
}
