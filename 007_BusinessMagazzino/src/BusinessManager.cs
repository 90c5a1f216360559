/*
 * Opens one SqlConnection from the program's configuration and gives it to one business table
 * object per SQL table, so every read, lock and query made through those objects runs on that
 * single connection. DataDirectory has to be set before Load when the connection string uses
 * |DataDirectory|, because Load opens the connection at once. Load also fills m_Tables, which
 * ExecuteSql searches by table name to give an ad hoc SELECT the primary key of the table it
 * reads. SaveAndClose only closes the connection, since entries write themselves.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace BusinessMagazzino
{
	/// <summary>
	/// Holds the open connection of the program and one object per table.
	/// </summary>
	public class BusinessManager
	{
		/// <summary>
		/// Shared by each table object built in Load; null until Load runs, so Connection and every
		/// table property return null before it.
		/// </summary>
		private SqlConnection m_Connection;
		/// <summary>
		/// Holds the same objects as the fields below, so ExecuteSql can find a table by its SQL
		/// name without naming each field.
		/// </summary>
		private BusinessTable[] m_Tables;
		/// <summary>
		/// One object per SQL table, each built on m_Connection in Load and exposed read-only by
		/// the property of the same name.
		/// </summary>
		private Appointments m_Appointments;
		private Articles m_Articles;
		private ArticlesXParameterProducts m_ArticlesXParameterProducts;
		private AspettoBeni m_AspettoBeni;
		private Banks m_Banks;
		private BanksPN m_BanksPN;
		private Cap m_Cap;
		private Carriers m_Carriers;
		private CashDesks m_CashDesks;
		private Configuration m_Configuration;
		private CreditCards m_CreditCards;
		/// <summary>
		/// Customers.InsertUpdate gives a customer a new gCliente Guid only when the row's gCliente
		/// is still DBNull.
		/// </summary>
		private Customers m_Customers;
		/// <summary>
		/// Both destination objects share SubjectDestinations and differ only in the table name and
		/// the owner column passed to it, CodCliente or CodForn.
		/// </summary>
		private DestinationCustomers m_DestinationCustomers;
		private DestinationSuppliers m_DestinationSuppliers;
		private DetailsInventory m_DetailsInventory;
		private DetailsParameterProducts m_DetailsParameterProducts;
		private DetailsPayments m_DetailsPayments;
		private Distinta m_Distinta;
		private Effects m_Effects;
		private Employees m_Employees;
		private ExpiryDocPayments m_ExpiryDocPayments;
		private ExpiryDocPaymentsPN m_ExpiryDocPaymentsPN;
		private FatAccompagnatorieCustomersDetails m_FatAccompagnatorieCustomersDetails;
		private FatCustomersDetails m_FatCustomersDetails;
		private FatSuppliersDetails m_FatSuppliersDetails;
		private FattAccompagnatorieCustomers m_FattAccompagnatorieCustomers;
		private FattCustomers m_FattCustomers;
		private FattSuppliers m_FattSuppliers;
		private FinancialYear m_FinancialYear;
		private Inventories m_Inventories;
		private IvaCodes m_IvaCodes;
		private Log m_Log;
		private Movements m_Movements;
		private MovementsDetails m_MovementsDetails;
		private NmrDoc m_NmrDoc;
		private Offers m_Offers;
		private OffersCustomersDetails m_OffersCustomersDetails;
		private OffersSuppliers m_OffersSuppliers;
		private OffersSuppliersDetails m_OffersSuppliersDetails;
		private OrdCustomers m_OrdCustomers;
		private OrdSuppliers m_OrdSuppliers;
		private OrdersCustomersDetails m_OrdersCustomersDetails;
		private OrdersSuppliersDetails m_OrdersSuppliersDetails;
		private OwnerPNCauses m_OwnerPNCauses;
		private PNCauses m_PNCauses;
		private ParameterProducts m_ParameterProducts;
		private Payments m_Payments;
		private Porto m_Porto;
		private RegistrationsPN m_RegistrationsPN;
		private Riba m_Riba;
		private StockValues m_StockValues;
		private Stores m_Stores;
		private Suppliers m_Suppliers;
		private SuppliersContacts m_SuppliersContacts;
		private UnityOfMeasures m_UnityOfMeasures;
		private Users m_Users;
		private WarehouseCauses m_WarehouseCauses;

		/// <summary>
		/// The open connection; callers begin their transactions on it.
		/// </summary>
		public SqlConnection Connection
		{
			// Once a transaction is begun here, SqlClient rejects commands on this connection that
			// lack it, so that transaction must be passed to GetEntry or GetEntrys, whose
			// CreateCommand attaches it.
			get { return m_Connection; }
		}

		/// <summary>
		/// The folder that |DataDirectory| stands for in an AttachDbFileName connection string; set
		/// before Load.
		/// </summary>
		public string DataDirectory
		{
			// Stored in the current AppDomain, where SqlClient looks when it expands
			// |DataDirectory| while opening a connection; a value set after Load has no effect on
			// the connection already open. With no getter, the value can be read back only through
			// AppDomain.GetData.
			set { AppDomain.CurrentDomain.SetData("DataDirectory", value); }
		}

		/// <summary>
		/// Opens the connection of Common.Config and creates every table on it.
		/// </summary>
		public void Load()
		{
			// If Open throws, m_Connection keeps the unopened connection and the table fields keep
			// whatever they held before.
			m_Connection = new SqlConnection(SharedMagazzino.Common.Config.GetConnectionString());
			m_Connection.Open();
			// Every table gets the same connection; BusinessTable reads a table's schema only on
			// first use through GetSchema, not here.
			m_Appointments = new Appointments(m_Connection);
			m_Articles = new Articles(m_Connection);
			m_ArticlesXParameterProducts = new ArticlesXParameterProducts(m_Connection);
			m_AspettoBeni = new AspettoBeni(m_Connection);
			m_Banks = new Banks(m_Connection);
			m_BanksPN = new BanksPN(m_Connection);
			m_Cap = new Cap(m_Connection);
			m_Carriers = new Carriers(m_Connection);
			m_CashDesks = new CashDesks(m_Connection);
			m_Configuration = new Configuration(m_Connection);
			m_CreditCards = new CreditCards(m_Connection);
			m_Customers = new Customers(m_Connection);
			m_DestinationCustomers = new DestinationCustomers(m_Connection);
			m_DestinationSuppliers = new DestinationSuppliers(m_Connection);
			m_DetailsInventory = new DetailsInventory(m_Connection);
			m_DetailsParameterProducts = new DetailsParameterProducts(m_Connection);
			m_DetailsPayments = new DetailsPayments(m_Connection);
			m_Distinta = new Distinta(m_Connection);
			m_Effects = new Effects(m_Connection);
			m_Employees = new Employees(m_Connection);
			m_ExpiryDocPayments = new ExpiryDocPayments(m_Connection);
			m_ExpiryDocPaymentsPN = new ExpiryDocPaymentsPN(m_Connection);
			m_FatAccompagnatorieCustomersDetails = new FatAccompagnatorieCustomersDetails(m_Connection);
			m_FatCustomersDetails = new FatCustomersDetails(m_Connection);
			m_FatSuppliersDetails = new FatSuppliersDetails(m_Connection);
			m_FattAccompagnatorieCustomers = new FattAccompagnatorieCustomers(m_Connection);
			m_FattCustomers = new FattCustomers(m_Connection);
			m_FattSuppliers = new FattSuppliers(m_Connection);
			m_FinancialYear = new FinancialYear(m_Connection);
			m_Inventories = new Inventories(m_Connection);
			m_IvaCodes = new IvaCodes(m_Connection);
			m_Log = new Log(m_Connection);
			m_Movements = new Movements(m_Connection);
			m_MovementsDetails = new MovementsDetails(m_Connection);
			m_NmrDoc = new NmrDoc(m_Connection);
			m_Offers = new Offers(m_Connection);
			m_OffersCustomersDetails = new OffersCustomersDetails(m_Connection);
			m_OffersSuppliers = new OffersSuppliers(m_Connection);
			m_OffersSuppliersDetails = new OffersSuppliersDetails(m_Connection);
			m_OrdCustomers = new OrdCustomers(m_Connection);
			m_OrdSuppliers = new OrdSuppliers(m_Connection);
			m_OrdersCustomersDetails = new OrdersCustomersDetails(m_Connection);
			m_OrdersSuppliersDetails = new OrdersSuppliersDetails(m_Connection);
			m_OwnerPNCauses = new OwnerPNCauses(m_Connection);
			m_PNCauses = new PNCauses(m_Connection);
			m_ParameterProducts = new ParameterProducts(m_Connection);
			m_Payments = new Payments(m_Connection);
			m_Porto = new Porto(m_Connection);
			m_RegistrationsPN = new RegistrationsPN(m_Connection);
			m_Riba = new Riba(m_Connection);
			m_StockValues = new StockValues(m_Connection);
			m_Stores = new Stores(m_Connection);
			m_Suppliers = new Suppliers(m_Connection);
			m_SuppliersContacts = new SuppliersContacts(m_Connection);
			m_UnityOfMeasures = new UnityOfMeasures(m_Connection);
			m_Users = new Users(m_Connection);
			m_WarehouseCauses = new WarehouseCauses(m_Connection);
			// ExecuteSql looks tables up by name in this array, so a table object missing here
			// would still work through its property but would never give its key to an ExecuteSql
			// result.
			m_Tables = new BusinessTable[] { m_Appointments, m_Articles, m_ArticlesXParameterProducts, m_AspettoBeni, m_Banks, m_BanksPN, m_Cap, m_Carriers, m_CashDesks, m_Configuration, m_CreditCards, m_Customers, m_DestinationCustomers, m_DestinationSuppliers, m_DetailsInventory, m_DetailsParameterProducts, m_DetailsPayments, m_Distinta, m_Effects, m_Employees, m_ExpiryDocPayments, m_ExpiryDocPaymentsPN, m_FatAccompagnatorieCustomersDetails, m_FatCustomersDetails, m_FatSuppliersDetails, m_FattAccompagnatorieCustomers, m_FattCustomers, m_FattSuppliers, m_FinancialYear, m_Inventories, m_IvaCodes, m_Log, m_Movements, m_MovementsDetails, m_NmrDoc, m_Offers, m_OffersCustomersDetails, m_OffersSuppliers, m_OffersSuppliersDetails, m_OrdCustomers, m_OrdSuppliers, m_OrdersCustomersDetails, m_OrdersSuppliersDetails, m_OwnerPNCauses, m_PNCauses, m_ParameterProducts, m_Payments, m_Porto, m_RegistrationsPN, m_Riba, m_StockValues, m_Stores, m_Suppliers, m_SuppliersContacts, m_UnityOfMeasures, m_Users, m_WarehouseCauses };
		}

		/// <summary>
		/// Entries are written by their own save, so only the connection is left to close.
		/// </summary>
		public void SaveAndClose()
		{
			// The null check makes a call before Load do nothing; closing an already closed
			// SqlConnection is allowed, so a second call does not throw.
			if (m_Connection != null) m_Connection.Close();
		}

		/// <summary>
		/// Runs a SELECT. The result carries the key of the table named after the first FROM when it
		/// holds its key columns, otherwise the key the server reports.
		/// </summary>
		public DataTable ExecuteSql(string sql)
		{
			// The table is unnamed and untyped; its columns and their types come only from the
			// result set.
			DataTable dt = new DataTable();
			SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(sql, m_Connection));
			// AddWithKey makes Fill take the key columns the server reports for the result, and
			// that key stays when no table name matches below.
			da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
			da.Fill(dt);
			// Takes the first word after the first FROM in the text, skipping an optional opening
			// bracket: "SELECT * FROM [TClienti] c JOIN TDestinazioniClienti d ON ..." yields
			// TClienti, while a qualified name such as dbo.TClienti yields dbo, which matches no
			// table.
			Match from = Regex.Match(sql, @"\bFROM\s+\[?(\w+)", RegexOptions.IgnoreCase);
			// Names are compared without regard to case; when the regex finds no FROM the loop
			// changes nothing, and SetPrimaryKey replaces the key only when dt holds every key
			// column of the matched table.
			foreach (BusinessTable table in m_Tables)
				if (from.Success && string.Equals(table.TableName, from.Groups[1].Value, StringComparison.OrdinalIgnoreCase))
					table.SetPrimaryKey(dt, null);
			// The adapter is not kept, so edits to the returned table are not written back by this
			// method.
			return dt;
		}

		/// <summary>
		/// Each property returns the object built in Load, or null before it; every caller shares
		/// that one instance, including the schema it caches.
		/// </summary>
		public Appointments Appointments
		{
			get { return m_Appointments; }
		}

		public Articles Articles
		{
			get { return m_Articles; }
		}

		/// <summary>
		/// ArticlesXParameterProducts.InsertUpdate only fills the entry's row, so the link between
		/// article and parameter value is written when that entry is saved.
		/// </summary>
		public ArticlesXParameterProducts ArticlesXParameterProducts
		{
			get { return m_ArticlesXParameterProducts; }
		}

		public AspettoBeni AspettoBeni
		{
			get { return m_AspettoBeni; }
		}

		public Banks Banks
		{
			get { return m_Banks; }
		}

		/// <summary>
		/// BanksPN.InsertUpdate turns its saldoInizialeDare flag into "D" or "A" in
		/// bansegnosaldoini, so the column holds a letter, not a bool.
		/// </summary>
		public BanksPN BanksPN
		{
			get { return m_BanksPN; }
		}

		public Cap Cap
		{
			get { return m_Cap; }
		}

		public Carriers Carriers
		{
			get { return m_Carriers; }
		}

		/// <summary>
		/// CashDesks.InsertUpdate writes all six columns of a TCasse row, key included, on every
		/// call.
		/// </summary>
		public CashDesks CashDesks
		{
			get { return m_CashDesks; }
		}

		public Configuration Configuration
		{
			get { return m_Configuration; }
		}

		/// <summary>
		/// CreditCards.InsertUpdate always writes a cardtfine date, since its parameter is a
		/// non-nullable DateTime.
		/// </summary>
		public CreditCards CreditCards
		{
			get { return m_CreditCards; }
		}

		public Customers Customers
		{
			get { return m_Customers; }
		}

		public DestinationCustomers DestinationCustomers
		{
			get { return m_DestinationCustomers; }
		}

		public DestinationSuppliers DestinationSuppliers
		{
			get { return m_DestinationSuppliers; }
		}

		/// <summary>
		/// TDettaglioInventario has a two-column key, so GetEntry needs both ids in the order of
		/// the table's key columns; with one missing or Guid.Empty, that Guid key column gets a new
		/// Guid and GetEntry returns a new row.
		/// </summary>
		public DetailsInventory DetailsInventory
		{
			get { return m_DetailsInventory; }
		}

		/// <summary>
		/// DetailsParameterProducts.GetValues returns cancelled values as well, so callers that
		/// want only active ones must filter on Annullato.
		/// </summary>
		public DetailsParameterProducts DetailsParameterProducts
		{
			get { return m_DetailsParameterProducts; }
		}

		public DetailsPayments DetailsPayments
		{
			get { return m_DetailsPayments; }
		}

		public Distinta Distinta
		{
			get { return m_Distinta; }
		}

		public Effects Effects
		{
			get { return m_Effects; }
		}

		public Employees Employees
		{
			get { return m_Employees; }
		}

		public ExpiryDocPayments ExpiryDocPayments
		{
			get { return m_ExpiryDocPayments; }
		}

		public ExpiryDocPaymentsPN ExpiryDocPaymentsPN
		{
			get { return m_ExpiryDocPaymentsPN; }
		}

		public FatAccompagnatorieCustomersDetails FatAccompagnatorieCustomersDetails
		{
			get { return m_FatAccompagnatorieCustomersDetails; }
		}

		public FatCustomersDetails FatCustomersDetails
		{
			get { return m_FatCustomersDetails; }
		}

		public FatSuppliersDetails FatSuppliersDetails
		{
			get { return m_FatSuppliersDetails; }
		}

		public FattAccompagnatorieCustomers FattAccompagnatorieCustomers
		{
			get { return m_FattAccompagnatorieCustomers; }
		}

		public FattCustomers FattCustomers
		{
			get { return m_FattCustomers; }
		}

		public FattSuppliers FattSuppliers
		{
			get { return m_FattSuppliers; }
		}

		public FinancialYear FinancialYear
		{
			get { return m_FinancialYear; }
		}

		public Inventories Inventories
		{
			get { return m_Inventories; }
		}

		public IvaCodes IvaCodes
		{
			get { return m_IvaCodes; }
		}

		public Log Log
		{
			get { return m_Log; }
		}

		public Movements Movements
		{
			get { return m_Movements; }
		}

		public MovementsDetails MovementsDetails
		{
			get { return m_MovementsDetails; }
		}

		public NmrDoc NmrDoc
		{
			get { return m_NmrDoc; }
		}

		public Offers Offers
		{
			get { return m_Offers; }
		}

		public OffersCustomersDetails OffersCustomersDetails
		{
			get { return m_OffersCustomersDetails; }
		}

		public OffersSuppliers OffersSuppliers
		{
			get { return m_OffersSuppliers; }
		}

		public OffersSuppliersDetails OffersSuppliersDetails
		{
			get { return m_OffersSuppliersDetails; }
		}

		public OrdCustomers OrdCustomers
		{
			get { return m_OrdCustomers; }
		}

		public OrdSuppliers OrdSuppliers
		{
			get { return m_OrdSuppliers; }
		}

		public OrdersCustomersDetails OrdersCustomersDetails
		{
			get { return m_OrdersCustomersDetails; }
		}

		public OrdersSuppliersDetails OrdersSuppliersDetails
		{
			get { return m_OrdersSuppliersDetails; }
		}

		public OwnerPNCauses OwnerPNCauses
		{
			get { return m_OwnerPNCauses; }
		}

		public PNCauses PNCauses
		{
			get { return m_PNCauses; }
		}

		public ParameterProducts ParameterProducts
		{
			get { return m_ParameterProducts; }
		}

		public Payments Payments
		{
			get { return m_Payments; }
		}

		public Porto Porto
		{
			get { return m_Porto; }
		}

		public RegistrationsPN RegistrationsPN
		{
			get { return m_RegistrationsPN; }
		}

		public Riba Riba
		{
			get { return m_Riba; }
		}

		public StockValues StockValues
		{
			get { return m_StockValues; }
		}

		public Stores Stores
		{
			get { return m_Stores; }
		}

		public Suppliers Suppliers
		{
			get { return m_Suppliers; }
		}

		public SuppliersContacts SuppliersContacts
		{
			get { return m_SuppliersContacts; }
		}

		public UnityOfMeasures UnityOfMeasures
		{
			get { return m_UnityOfMeasures; }
		}

		public Users Users
		{
			get { return m_Users; }
		}

		/// <summary>
		/// Adding a table needs a field, a line in Load, an entry in m_Tables and a property like
		/// these; without the m_Tables entry, ExecuteSql results for that table keep the server's
		/// key.
		/// </summary>
		public WarehouseCauses WarehouseCauses
		{
			get { return m_WarehouseCauses; }
		}
	}
}
