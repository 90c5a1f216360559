/*
 * Shows, prints and exports warehouse reports through one Crystal Reports viewer form that keeps
 * one report document field per report layout. LoadData must run first. It points most report
 * documents at .rpt files under the configured reports folder. Then, chosen by the upper-cased
 * table name, it adds database tables to the caller's DataSet, binds that DataSet to one report
 * document and puts that document in the viewer. PrintData and ExportData pick report fields by
 * the same single-record names, so they output whatever data LoadData last bound; their failures
 * are logged and swallowed, while LoadData lets exceptions reach its caller.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ReportMagazzino.Reports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using BusinessMagazzino;
using DALMagazzino;


namespace ReportMagazzino
{
	/// <summary>
	/// Summary description for FrmReport.
	/// </summary>
	public class FrmReport : System.Windows.Forms.Form
	{
		/// <summary>
		/// The one visible control: whichever report document LoadData assigns to its ReportSource
		/// is what the form displays, and InitializeComponent anchors it to all four edges so it
		/// grows with the window.
		/// </summary>
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		/// <summary>
		/// Report document fields, one per layout, all created in InitializeComponent; LoadData
		/// sets the data source of the one matching its table name, and the .rpt path of most of
		/// them, before showing it.
		/// </summary>
		private ReportMagazzino.Reports.CRMagazzini crMagazzini1;
		private ReportMagazzino.Reports.CRArticoli crArticoli1;
		private ReportMagazzino.Reports.CRClienti crClienti1;
		private ReportMagazzino.Reports.CRFornitori crFornitori1;
		private System.Windows.Forms.ImageList imageList1;
		private ReportMagazzino.Reports.CRCausali crCausali1;
		private ReportMagazzino.Reports.CRGiacenze crGiacenze1;
		private ReportMagazzino.Reports.CRMovimenti crMovimenti1;
		private ReportMagazzino.Reports.CRUnitaDiMisura crUnitaDiMisura1;
		private ReportMagazzino.Reports.CRParametriProdotti crParametriProdotti1;
		private ReportMagazzino.Reports.CRPagamenti crPagamenti1;
		private ReportMagazzino.Reports.CRCodiciIva crCodiciIva1;
		private ReportMagazzino.Reports.CRInventari crInventari1;
		private ReportMagazzino.Reports.CRCap crCap1;
		private ReportMagazzino.Reports.CRFattureClienti crFattureClienti1;
		/// <summary>
		/// This field, like crOffertaCliente1, crFatturaCliente1, crCliente1, crOffertaFornitore1
		/// and crFatturaFornitore1, is used by LoadData, PrintData and ExportData alike, so what
		/// gets printed or exported is the data the last LoadData call for its name bound to it.
		/// </summary>
		private ReportMagazzino.Reports.CRMovimento crMovimento1;
		private ReportMagazzino.Reports.CROffertaCliente crOffertaCliente1;
		private ReportMagazzino.Reports.CRFatturaCliente crFatturaCliente1;
		private ReportMagazzino.Reports.CRCliente crCliente1;
		private ReportMagazzino.Reports.CROfferteClienti crOfferteClienti1;
		private ReportMagazzino.Reports.CRFattureFornitori crFattureFornitori1;
		private ReportMagazzino.Reports.CRFatturaFornitore crFatturaFornitore1;
		private ReportMagazzino.Reports.CROffertaFornitore crOffertaFornitore1;
		private ReportMagazzino.Reports.CROrdineFornitore crOrdineFornitore1;
		private ReportMagazzino.Reports.CROrdineCliente crOrdineCliente1;
		private ReportMagazzino.Reports.CRListaRiba crListaRiba1;
		private ReportMagazzino.Reports.CRListaRatePN crListaRatePN1;
		private ReportMagazzino.Reports.CRFatturaAccompagnatoriaCliente crFatturaAccompagnatoriaCliente1;
		private ReportMagazzino.Reports.CRDipendenteCantiere crDipendenteCantiere1;
		/// <summary>
		/// Designer container; imageList1 is the one object InitializeComponent creates with it, so
		/// Dispose releases the image list through it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds every control and report document; the form holds no data until LoadData is
		/// called.
		/// </summary>
		public FrmReport()
		{
			// Must run before any other member is used, since it creates the fields that LoadData,
			// PrintData and ExportData dereference.
			InitializeComponent();
		}

		/// <summary>
		/// Sends one of six single-record reports to the printer, choosing the report document by
		/// tableName; that document must already hold data from a LoadData call with the same name.
		/// Any other name prints nothing and raises no error.
		/// </summary>
		public void PrintData(string tableName)
		{
			// Every failure inside, including the exception from ToUpper on a null tableName, ends
			// in the catch below, so the caller gets no exception either way.
			try
			{
			// Upper-casing makes the match case-insensitive: "SingoloTClienti" becomes
			// "SINGOLOTCLIENTI" and selects crCliente1.
			switch(tableName.ToUpper())
			{
			case "SINGOLOTMOVIMENTI" :
				{
					// Arguments: one copy, not collated, and start and end page 0, which Crystal
					// Reports takes as the whole report.
					crMovimento1.PrintToPrinter(1,false,0,0);
					break;
				}
			case "SINGOLOTOFFERTECLIENTI" :
			{
				crOffertaCliente1.PrintToPrinter(1,false,0,0);
				break;
			}
			case "SINGOLOTFATTURECLIENTI" :
			{
				crFatturaCliente1.PrintToPrinter(1,false,0,0);
				break;
			}
			case "SINGOLOTFATTUREFORNITORI" :
			{
				crFatturaFornitore1.PrintToPrinter(1,false,0,0);
				break;
			}
			
			case "SINGOLOTCLIENTI":
                {
                    crCliente1.PrintToPrinter(1, false, 0, 0);
                    break;
                }
            case "SINGOLOTOFFERTEFORNITORI":
                {
                    crOffertaFornitore1.PrintToPrinter(1, false, 0, 0);
                    break;
                }
				
			}
		}
			catch(Exception ee)
			{
				// Writes the message and stack trace under the label "Fatal Error"; the exception
				// is not rethrown, so control returns normally to the caller.
				SingleTonInstance.NotifyLogNet.Write(ee.Message+" "+ee.StackTrace,"Fatal Error");
			}
		}

        /// <summary>
        /// Writes one of five single-record reports to filePath in Excel format, selected by
        /// tableName as in PrintData; SINGOLOTFATTUREFORNITORI, which PrintData does handle, and
        /// any unknown name write nothing. A LoadData call with the same name must have bound the
        /// data first.
        /// </summary>
        public void ExportData( string tableName, string filePath)
		{
			try
			{
			switch(tableName.ToUpper())
			{
			case "SINGOLOTMOVIMENTI" :
				{
					  // ExportToDisk renders the report with its bound data and writes it as Excel
					  // to filePath; an error while writing is caught below.
					  crMovimento1.ExportToDisk(ExportFormatType.Excel , filePath);
					break;
				}
			case "SINGOLOTOFFERTECLIENTI" :
			{
				crOffertaCliente1.ExportToDisk(ExportFormatType.Excel , filePath);
				break;
			}
			case "SINGOLOTFATTURECLIENTI" :
			{
				crFatturaCliente1.ExportToDisk(ExportFormatType.Excel , filePath);
				break;
			}
			case "SINGOLOTCLIENTI" :
			{
				crCliente1.ExportToDisk(ExportFormatType.Excel , filePath);
				break;
			}
			case "SINGOLOTOFFERTEFORNITORI" :
			{
				crOffertaFornitore1.ExportToDisk(ExportFormatType.Excel , filePath);
				break;
			}
			}
		}
			catch(Exception ee)
			{
				// Same handling as in PrintData: logged and not rethrown, so the caller sees no
				// error from a failed export.
				SingleTonInstance.NotifyLogNet.Write(ee.Message+" "+ee.StackTrace,"Fatal Error");
			}
	}
		/// <summary>
		/// Prepares and shows a report: reads the reports folder, assigns .rpt paths, then for the
		/// upper-cased tableName adds the tables that report needs to ds, binds ds and shows the
		/// report. ds is the caller's DataSet and is modified in place; tables the caller already
		/// put in it are bound together with the added ones, and cases such as TCLIENTI add none
		/// and bind ds exactly as received. There is no try/catch, so configuration and database
		/// errors reach the caller.
		/// </summary>
		public  void LoadData(BusinessManager businessManager,DataSet ds,string tableName)
		{
				// The folder comes from the ReportsFolder column of the entry returned by
				// GetEntry(false, {0}); this read runs on every call, before tableName is looked
				// at.
				ManageDataEntry manageDataEntry=businessManager.Configuration.GetEntry(false,new object[]{0});
				string	   reportsFolder=manageDataEntry.DataEntryDataRow["ReportsFolder"].ToString();

				#region LoadReports

				// A relative folder is resolved against the application's base directory: base
				// C:\App\ and ReportsFolder "Reports" give C:\App\Reports, and crArticoli1 then
				// loads C:\App\Reports\CRArticoli.rpt. A rooted ReportsFolder replaces the base,
				// as Path.Combine does when its second argument is rooted.
				string reportPath= System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase,reportsFolder);
				// Nineteen report documents get their file path here on every call, whatever
				// tableName is; crCausali1, crUnitaDiMisura1, crParametriProdotti1, crPagamenti1,
				// crCodiciIva1, crCap1, crOfferteClienti1, crFattureFornitori1 and
				// crFatturaAccompagnatoriaCliente1 are given no path by this method.
				crDipendenteCantiere1.FileName=reportPath +@"\CRDipendenteCantiere.rpt";
				crArticoli1.FileName=reportPath+@"\CRArticoli.rpt";
				crClienti1.FileName=reportPath+@"\CRClienti.rpt";
				crMagazzini1.FileName=reportPath+@"\CRMagazzini.rpt";
				crFornitori1.FileName=reportPath+@"\CRFornitori.rpt";
				crGiacenze1.FileName=reportPath+@"\CRGiacenze.rpt";
				crMovimenti1.FileName=reportPath+@"\CRMovimenti.rpt";
				crInventari1.FileName=reportPath+@"\CRInventari.rpt";
				crFattureClienti1.FileName=reportPath+@"\CRFattureClienti.rpt";
				crMovimento1.FileName=reportPath+@"\CRMovimento.rpt";
				crOffertaCliente1.FileName=reportPath+@"\CROffertaCliente.rpt";
				crFatturaCliente1.FileName=reportPath+@"\CRFatturaCliente.rpt";
				crCliente1.FileName=reportPath+@"\CRCliente.rpt";
				crOffertaFornitore1.FileName=reportPath+@"\CROffertaFornitore.rpt";
				crFatturaFornitore1.FileName=reportPath+@"\CRFatturaFornitore.rpt";
				crOrdineFornitore1.FileName=reportPath+@"\CROrdineFornitore.rpt";
				crOrdineCliente1.FileName=reportPath+@"\CROrdineCliente.rpt";
				crListaRatePN1.FileName=reportPath+@"\CRListaRatePN.rpt";
				crListaRiba1.FileName=reportPath+@"\CRListaRiba.rpt";
		#endregion
			// Each case follows one pattern: optional FillDataset calls, then SetDataSource(ds),
			// then ReportSource. A name with no case leaves the viewer showing what it showed
			// before, and a null tableName throws here after the paths are already set.
			switch(tableName.ToUpper())
			{

				// List reports of this kind, like TFORNITORI and TMAGAZZINI, run no queries and
				// bind ds as the caller passed it.
				case "TCLIENTI" :
					crClienti1.SetDataSource(ds);
						  crystalReportViewer1.ReportSource=crClienti1;
					
					break;
				case "TARTICOLI" :
						// Every query in this method reads only rows whose ANNULLATO column is 0
						// and passes ds with the table name the result is stored under; the
						// articles report gets TCodiciIva and TUNITAMISURA next to the caller's
						// tables.
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCodiciIva WHERE ANNULLATO=0",ds,new string[]{"TCodiciIva"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TUNITAMISURA WHERE ANNULLATO=0",ds,new string[]{"TUNITAMISURA"});
						crArticoli1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crArticoli1;
						break;
				case "TFORNITORI" :
						crFornitori1.SetDataSource(ds ); 
						crystalReportViewer1.ReportSource=crFornitori1;
						break;
				case "TMAGAZZINI" :
						crMagazzini1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crMagazzini1;
					break;
				case "TMOVIMENTI" :
						// Three extra tables for the movements list. If any FillDataset call
						// throws, the tables filled before it stay in ds and the viewer keeps its
						// previous report, because SetDataSource and ReportSource come last.
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOMOVIMENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOMOVIMENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TMAGAZZINI WHERE ANNULLATO=0" ,ds,new string[]{"TMAGAZZINI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
						crMovimenti1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crMovimenti1;
					break;
				// Loads four tables and shows crDipendenteCantiere1, the same document
				// SINGOLOTDIPENDENTI shows after also adding TREPORTS and TDETTAGLIOREPORTS.
				case "TDIPENDENTI" :
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDIPENDENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOOFFERTECLIENTI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCONFIGURAZIONE WHERE ANNULLATO=0" ,ds,new string[]{"TCONFIGURAZIONE"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TCLIENTI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDESTINAZIONICLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDESTINAZIONICLIENTI"});
					crDipendenteCantiere1.SetDataSource(ds);
					crystalReportViewer1.ReportSource=crDipendenteCantiere1;
					break;

				// Seven tables, the same set as TFATTUREFORNITORI except that TCLIENTI and
				// TDETTAGLIOFATTURECLIENTI stand where that case has TFORNITORI and
				// TDETTAGLIOFATTUREFORNITORI.
				case "TFATTURECLIENTI" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TCLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOFATTURECLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOFATTURECLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TMAGAZZINI WHERE ANNULLATO=0" ,ds,new string[]{"TMAGAZZINI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TPAGAMENTI WHERE ANNULLATO=0" ,ds,new string[]{"TPAGAMENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TRate WHERE ANNULLATO=0" ,ds,new string[]{"TRate"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TBanche WHERE ANNULLATO=0" ,ds,new string[]{"TBanche"});
						crFattureClienti1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crFattureClienti1;
						break;
				case "TFATTUREFORNITORI" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TFORNITORI WHERE ANNULLATO=0" ,ds,new string[]{"TFORNITORI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOFATTUREFORNITORI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOFATTUREFORNITORI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TMAGAZZINI WHERE ANNULLATO=0" ,ds,new string[]{"TMAGAZZINI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TPAGAMENTI WHERE ANNULLATO=0" ,ds,new string[]{"TPAGAMENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TRate WHERE ANNULLATO=0" ,ds,new string[]{"TRate"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TBanche WHERE ANNULLATO=0" ,ds,new string[]{"TBanche"});
						crFattureFornitori1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crFattureFornitori1;
						break;

				// Adds TMAGAZZINI and TARTICOLI before binding crGiacenze1.
				case "TGIACENZE" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TMAGAZZINI WHERE ANNULLATO=0" ,ds,new string[]{"TMAGAZZINI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
						crGiacenze1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crGiacenze1;
						break;
				// Adds TMAGAZZINI, TARTICOLI, TUNITAMISURA and TDETTAGLIOINVENTARIO before binding
				// crInventari1.
				case "TINVENTARI" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TMAGAZZINI WHERE ANNULLATO=0" ,ds,new string[]{"TMAGAZZINI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TUNITAMISURA WHERE ANNULLATO=0" ,ds,new string[]{"TUNITAMISURA"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOINVENTARIO WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOINVENTARIO"});
						crInventari1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crInventari1;
						break;
					
				// Adds five tables, TCONFIGURAZIONE among them, and binds crOfferteClienti1, whose
				// file path this method does not set.
				case "TOFFERTECLIENTI" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TMAGAZZINI WHERE ANNULLATO=0" ,ds,new string[]{"TMAGAZZINI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TUNITAMISURA WHERE ANNULLATO=0" ,ds,new string[]{"TUNITAMISURA"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOOFFERTECLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOOFFERTECLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCONFIGURAZIONE WHERE ANNULLATO=0" ,ds,new string[]{"TCONFIGURAZIONE"});
						crOfferteClienti1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crOfferteClienti1;
						break;
				case "TORDINICLIENTI" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TMAGAZZINI WHERE ANNULLATO=0" ,ds,new string[]{"TMAGAZZINI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOORDINICLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOORDINICLIENTI"});
					crInventari1.SetDataSource(ds);
					crystalReportViewer1.ReportSource=crInventari1;
					break;

				// TCODICIIVA, TPAGAMENTI, TUNITAMISURA, TCAUSALI and TCAP bind ds unchanged with
				// no queries, and their report documents are all among those given no path above.
				case "TCODICIIVA" :
						crCodiciIva1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crCodiciIva1;
						break;
				case "TPAGAMENTI" :
						crPagamenti1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crPagamenti1;
						break;
				// Adds only TDETTAGLIOPARAMETRIPRODOTTO to what the caller supplied.
				case "TPARAMETRIPRODOTTO" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOPARAMETRIPRODOTTO WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOPARAMETRIPRODOTTO"});
						crParametriProdotti1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crParametriProdotti1;
						break;
				case "TUNITAMISURA" :
						crUnitaDiMisura1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crUnitaDiMisura1;
						break;
				case "TCAUSALI" :
						crCausali1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crCausali1;
						break;
				case "TCAP" :
						crCap1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crCap1;
						break;
				// TRATEPN and TRIBA both add TREGISTRAZIONI and differ only in the report document
				// they bind.
				case "TRATEPN" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TREGISTRAZIONI WHERE ANNULLATO=0" ,ds,new string[]{"TREGISTRAZIONI"});
						crListaRatePN1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crListaRatePN1;
						break;
				case "TRIBA" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TREGISTRAZIONI WHERE ANNULLATO=0" ,ds,new string[]{"TREGISTRAZIONI"});
						crListaRiba1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crListaRiba1;
						break;
				// Single-document cases; names shared with PrintData and ExportData bind the very
				// field those methods output, so LoadData with that name has to come first. This
				// one adds fourteen tables; like every single-document case except
				// SINGOLOTCLIENTI, it includes TCONFIGURAZIONE, TREPORTS and TDETTAGLIOREPORTS.
				case "SINGOLOTMOVIMENTI" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TFORNITORI WHERE ANNULLATO=0" ,ds,new string[]{"TFORNITORI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOMOVIMENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOMOVIMENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TMAGAZZINI WHERE ANNULLATO=0" ,ds,new string[]{"TMAGAZZINI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TCLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCONFIGURAZIONE WHERE ANNULLATO=0" ,ds,new string[]{"TCONFIGURAZIONE"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDESTINAZIONIFORNITORI WHERE ANNULLATO=0" ,ds,new string[]{"TDESTINAZIONIFORNITORI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDESTINAZIONICLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDESTINAZIONICLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCAUSALI WHERE ANNULLATO=0" ,ds,new string[]{"TCAUSALI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TVETTORI WHERE ANNULLATO=0" ,ds,new string[]{"TVETTORI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TREPORTS"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOREPORTS"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TPORTO WHERE ANNULLATO=0" ,ds,new string[]{"TPORTO"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TASPETTOBENI WHERE ANNULLATO=0" ,ds,new string[]{"TASPETTOBENI"});
						crMovimento1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crMovimento1;
						break;
					// Eight tables for one client offer, TPAGAMENTI and TDESTINAZIONICLIENTI
					// included.
					case "SINGOLOTOFFERTECLIENTI" :
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOOFFERTECLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOOFFERTECLIENTI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TCLIENTI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCONFIGURAZIONE WHERE ANNULLATO=0" ,ds,new string[]{"TCONFIGURAZIONE"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TREPORTS"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOREPORTS"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDESTINAZIONICLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDESTINAZIONICLIENTI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TPAGAMENTI WHERE ANNULLATO=0" ,ds,new string[]{"TPAGAMENTI"});
					crOffertaCliente1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crOffertaCliente1;
						break;
				// Viewer only: PrintData and ExportData have no case for this name. Loads eight
				// tables, with both TCLIENTI and TFORNITORI among them.
				case "SINGOLOTORDINICLIENTI" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOORDINICLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOORDINICLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TFORNITORI WHERE ANNULLATO=0" ,ds,new string[]{"TFORNITORI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCONFIGURAZIONE WHERE ANNULLATO=0" ,ds,new string[]{"TCONFIGURAZIONE"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TREPORTS"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOREPORTS"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDESTINAZIONICLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDESTINAZIONICLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TCLIENTI"});
					crOrdineCliente1.SetDataSource(ds);
					crystalReportViewer1.ReportSource=crOrdineCliente1;
					break;
				// Ten tables: the offer case's set with TDETTAGLIOFATTURECLIENTI in place of the
				// offer details, plus TRate and TBanche.
				case "SINGOLOTFATTURECLIENTI" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOFATTURECLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOFATTURECLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TCLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDESTINAZIONICLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDESTINAZIONICLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCONFIGURAZIONE WHERE ANNULLATO=0" ,ds,new string[]{"TCONFIGURAZIONE"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TREPORTS"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOREPORTS"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TPAGAMENTI WHERE ANNULLATO=0" ,ds,new string[]{"TPAGAMENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TRate WHERE ANNULLATO=0" ,ds,new string[]{"TRate"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TBanche WHERE ANNULLATO=0" ,ds,new string[]{"TBanche"});
						crFatturaCliente1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crFatturaCliente1;
						break;
				// Thirteen queries: the nine lookups of SINGOLOTFATTURECLIENTI plus TVETTORI,
				// TPORTO and TASPETTOBENI, with detail rows read from
				// TDETTAGLIOFATTUREACCOMPAGNATORIECLIENTI; viewer only, as PrintData and
				// ExportData have no case for it.
				case "SINGOLOTFATTUREACCOMPAGNATORIECLIENTI" :
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOFATTUREACCOMPAGNATORIECLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOFATTURECLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TCLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDESTINAZIONICLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDESTINAZIONICLIENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCONFIGURAZIONE WHERE ANNULLATO=0" ,ds,new string[]{"TCONFIGURAZIONE"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TREPORTS"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOREPORTS"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TPAGAMENTI WHERE ANNULLATO=0" ,ds,new string[]{"TPAGAMENTI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TRate WHERE ANNULLATO=0" ,ds,new string[]{"TRate"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TBanche WHERE ANNULLATO=0" ,ds,new string[]{"TBanche"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TVETTORI WHERE ANNULLATO=0" ,ds,new string[]{"TVETTORI"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TPORTO WHERE ANNULLATO=0" ,ds,new string[]{"TPORTO"});
						SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TASPETTOBENI WHERE ANNULLATO=0" ,ds,new string[]{"TASPETTOBENI"});
						crFatturaAccompagnatoriaCliente1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crFatturaAccompagnatoriaCliente1;
						break;

				
				// Only TDESTINAZIONICLIENTI is added, so any other table crCliente1 uses has to
				// come from the caller's ds.
				case "SINGOLOTCLIENTI":
                        SqlHelper.FillDataset(businessManager.Connection, System.Data.CommandType.Text, "SELECT * FROM TDESTINAZIONICLIENTI WHERE ANNULLATO=0", ds, new string[] { "TDESTINAZIONICLIENTI" });
                        crCliente1.SetDataSource(ds);
                        crystalReportViewer1.ReportSource = crCliente1;
                        break;
                    // Seven tables; the supplier cases use TFORNITORI and TDESTINAZIONIFORNITORI
                    // where the client cases use TCLIENTI and TDESTINAZIONICLIENTI.
                    case "SINGOLOTOFFERTEFORNITORI":
                        SqlHelper.FillDataset(businessManager.Connection, System.Data.CommandType.Text, "SELECT * FROM TDETTAGLIOOFFERTEFORNITORI WHERE ANNULLATO=0", ds, new string[] { "TDETTAGLIOOFFERTEFORNITORI" });
                        SqlHelper.FillDataset(businessManager.Connection, System.Data.CommandType.Text, "SELECT * FROM TARTICOLI WHERE ANNULLATO=0", ds, new string[] { "TARTICOLI" });
                        SqlHelper.FillDataset(businessManager.Connection, System.Data.CommandType.Text, "SELECT * FROM TFORNITORI WHERE ANNULLATO=0", ds, new string[] { "TFORNITORI" });
                        SqlHelper.FillDataset(businessManager.Connection, System.Data.CommandType.Text, "SELECT * FROM TCONFIGURAZIONE WHERE ANNULLATO=0", ds, new string[] { "TCONFIGURAZIONE" });
                        SqlHelper.FillDataset(businessManager.Connection, System.Data.CommandType.Text, "SELECT * FROM TREPORTS WHERE ANNULLATO=0", ds, new string[] { "TREPORTS" });
                        SqlHelper.FillDataset(businessManager.Connection, System.Data.CommandType.Text, "SELECT * FROM TDETTAGLIOREPORTS WHERE ANNULLATO=0", ds, new string[] { "TDETTAGLIOREPORTS" });
                        SqlHelper.FillDataset(businessManager.Connection, System.Data.CommandType.Text, "SELECT * FROM TDESTINAZIONIFORNITORI WHERE ANNULLATO=0", ds, new string[] { "TDESTINAZIONIFORNITORI" });
                        crOffertaFornitore1.SetDataSource(ds);
                        crystalReportViewer1.ReportSource = crOffertaFornitore1;
                        break;

						
				// Viewer only, with no print or export case. Eight tables, TCLIENTI alongside the
				// supplier tables.
				case "SINGOLOTORDINIFORNITORI":
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOORDINIFORNITORI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOORDINIFORNITORI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TFORNITORI WHERE ANNULLATO=0" ,ds,new string[]{"TFORNITORI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCONFIGURAZIONE WHERE ANNULLATO=0" ,ds,new string[]{"TCONFIGURAZIONE"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TREPORTS"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOREPORTS"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDESTINAZIONIFORNITORI WHERE ANNULLATO=0" ,ds,new string[]{"TDESTINAZIONIFORNITORI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TCLIENTI"});		
					crOrdineFornitore1.SetDataSource(ds);
					crystalReportViewer1.ReportSource=crOrdineFornitore1;
						break;

				// Eleven tables: the supplier counterparts of the SINGOLOTFATTURECLIENTI set, plus
				// TCLIENTI.
				case "SINGOLOTFATTUREFORNITORI" :
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOFATTUREFORNITORI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOFATTUREFORNITORI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TARTICOLI WHERE ANNULLATO=0" ,ds,new string[]{"TARTICOLI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TFORNITORI WHERE ANNULLATO=0" ,ds,new string[]{"TFORNITORI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDESTINAZIONIFORNITORI WHERE ANNULLATO=0" ,ds,new string[]{"TDESTINAZIONIFORNITORI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCONFIGURAZIONE WHERE ANNULLATO=0" ,ds,new string[]{"TCONFIGURAZIONE"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TREPORTS"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOREPORTS"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TPAGAMENTI WHERE ANNULLATO=0" ,ds,new string[]{"TPAGAMENTI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TRate WHERE ANNULLATO=0" ,ds,new string[]{"TRate"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TBanche WHERE ANNULLATO=0" ,ds,new string[]{"TBanche"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TCLIENTI"});
					crFatturaFornitore1.SetDataSource(ds);
						crystalReportViewer1.ReportSource=crFatturaFornitore1;
						break;
				// Six tables and the same crDipendenteCantiere1 as TDIPENDENTI; viewer only, with
				// no print or export case.
				case "SINGOLOTDIPENDENTI":
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDIPENDENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOOFFERTECLIENTI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCONFIGURAZIONE WHERE ANNULLATO=0" ,ds,new string[]{"TCONFIGURAZIONE"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TREPORTS"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDETTAGLIOREPORTS WHERE ANNULLATO=0" ,ds,new string[]{"TDETTAGLIOREPORTS"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TCLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TCLIENTI"});
					SqlHelper.FillDataset(businessManager.Connection,System.Data.CommandType.Text,"SELECT * FROM TDESTINAZIONICLIENTI WHERE ANNULLATO=0" ,ds,new string[]{"TDESTINAZIONICLIENTI"});
					crDipendenteCantiere1.SetDataSource(ds);
					crystalReportViewer1.ReportSource=crDipendenteCantiere1;
					break;
			}
		}

		#region Pulizia risorse

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed parts are released only on an explicit Dispose, not from the finalizer,
			// following the standard disposing pattern.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Lets Form release its child controls, the viewer among them, and its window handle.
			base.Dispose( disposing );
		}
		#endregion
		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Creates the viewer, every report document and the image list, whose 38 images are loaded
		/// from the form's resources under the keys set here; the viewer starts with no report
		/// (ActiveViewIndex -1) and no group tree, filling a 951 by 642 client area on a form
		/// centred on screen.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReport));
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.crMagazzini1 = new ReportMagazzino.Reports.CRMagazzini();
			this.crArticoli1 = new ReportMagazzino.Reports.CRArticoli();
			this.crClienti1 = new ReportMagazzino.Reports.CRClienti();
			this.crFornitori1 = new ReportMagazzino.Reports.CRFornitori();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.crCausali1 = new ReportMagazzino.Reports.CRCausali();
			this.crGiacenze1 = new ReportMagazzino.Reports.CRGiacenze();
			this.crMovimenti1 = new ReportMagazzino.Reports.CRMovimenti();
			this.crUnitaDiMisura1 = new ReportMagazzino.Reports.CRUnitaDiMisura();
			this.crParametriProdotti1 = new ReportMagazzino.Reports.CRParametriProdotti();
			this.crPagamenti1 = new ReportMagazzino.Reports.CRPagamenti();
			this.crCodiciIva1 = new ReportMagazzino.Reports.CRCodiciIva();
			this.crInventari1 = new ReportMagazzino.Reports.CRInventari();
			this.crCap1 = new ReportMagazzino.Reports.CRCap();
			this.crFattureClienti1 = new ReportMagazzino.Reports.CRFattureClienti();
			this.crMovimento1 = new ReportMagazzino.Reports.CRMovimento();
			this.crOffertaCliente1 = new ReportMagazzino.Reports.CROffertaCliente();
			this.crFatturaCliente1 = new ReportMagazzino.Reports.CRFatturaCliente();
			this.crCliente1 = new ReportMagazzino.Reports.CRCliente();
			this.crOfferteClienti1 = new ReportMagazzino.Reports.CROfferteClienti();
			this.crFattureFornitori1 = new ReportMagazzino.Reports.CRFattureFornitori();
			this.crFatturaFornitore1 = new ReportMagazzino.Reports.CRFatturaFornitore();
			this.crOffertaFornitore1 = new ReportMagazzino.Reports.CROffertaFornitore();
			this.crOrdineFornitore1 = new ReportMagazzino.Reports.CROrdineFornitore();
			this.crOrdineCliente1 = new ReportMagazzino.Reports.CROrdineCliente();
			this.crListaRiba1 = new ReportMagazzino.Reports.CRListaRiba();
			this.crListaRatePN1 = new ReportMagazzino.Reports.CRListaRatePN();
			this.crFatturaAccompagnatoriaCliente1 = new ReportMagazzino.Reports.CRFatturaAccompagnatoriaCliente();
			this.crDipendenteCantiere1 = new ReportMagazzino.Reports.CRDipendenteCantiere();
			this.SuspendLayout();
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalReportViewer1.DisplayGroupTree = false;
			this.crystalReportViewer1.Location = new System.Drawing.Point(0, 1);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.SelectionFormula = "";
			this.crystalReportViewer1.Size = new System.Drawing.Size(951, 641);
			this.crystalReportViewer1.TabIndex = 0;
			this.crystalReportViewer1.ViewTimeSelectionFormula = "";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "carrello.gif");
			this.imageList1.Images.SetKeyName(1, "Pulisci.gif");
			this.imageList1.Images.SetKeyName(2, "Cancella.gif");
			this.imageList1.Images.SetKeyName(3, "Categorie.gif");
			this.imageList1.Images.SetKeyName(4, "Causali magazzino.gif");
			this.imageList1.Images.SetKeyName(5, "cerca.gif");
			this.imageList1.Images.SetKeyName(6, "Clear.gif");
			this.imageList1.Images.SetKeyName(7, "Cliente.gif");
			this.imageList1.Images.SetKeyName(8, "Codici Iva.gif");
			this.imageList1.Images.SetKeyName(9, "Esci.gif");
			this.imageList1.Images.SetKeyName(10, "Fornitore.gif");
			this.imageList1.Images.SetKeyName(11, "Giacenza.gif");
			this.imageList1.Images.SetKeyName(12, "Inventario.gif");
			this.imageList1.Images.SetKeyName(13, "Magazzino.gif");
			this.imageList1.Images.SetKeyName(14, "Modifica.gif");
			this.imageList1.Images.SetKeyName(15, "Movimenti.gif");
			this.imageList1.Images.SetKeyName(16, "Nuovo.gif");
			this.imageList1.Images.SetKeyName(17, "NuovoPlus.gif");
			this.imageList1.Images.SetKeyName(18, "Prodotti.gif");
			this.imageList1.Images.SetKeyName(19, "Province.gif");
			this.imageList1.Images.SetKeyName(20, "Ripristina.gif");
			this.imageList1.Images.SetKeyName(21, "Seleziona.gif");
			this.imageList1.Images.SetKeyName(22, "Stampa.gif");
			this.imageList1.Images.SetKeyName(23, "Tipi pagamento.gif");
			this.imageList1.Images.SetKeyName(24, "UnitaMisura.gif");
			this.imageList1.Images.SetKeyName(25, "Categorie.gif");
			this.imageList1.Images.SetKeyName(26, "Causale magazzino.gif");
			this.imageList1.Images.SetKeyName(27, "Cliente.gif");
			this.imageList1.Images.SetKeyName(28, "CodiciIva.gif");
			this.imageList1.Images.SetKeyName(29, "Fornitore.gif");
			this.imageList1.Images.SetKeyName(30, "Giacenza.gif");
			this.imageList1.Images.SetKeyName(31, "Inventario.gif");
			this.imageList1.Images.SetKeyName(32, "Magazzino.gif");
			this.imageList1.Images.SetKeyName(33, "Movimenti.gif");
			this.imageList1.Images.SetKeyName(34, "Prodotti.gif");
			this.imageList1.Images.SetKeyName(35, "Province.gif");
			this.imageList1.Images.SetKeyName(36, "Tipi pagamento.gif");
			this.imageList1.Images.SetKeyName(37, "UnitaMisura.gif");
			// 
			// FrmReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(951, 642);
			this.Controls.Add(this.crystalReportViewer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmReport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Reports";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
