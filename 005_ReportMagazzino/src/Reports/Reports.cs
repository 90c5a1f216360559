// The report classes of the .rpt layouts (CR*.rpt), one per report, on the Crystal Reports stand-in's ReportClass.
using CrystalDecisions.CrystalReports.Engine;

namespace ReportMagazzino.Reports
{
    /// <summary>
    /// CRMagazzini and every class below declare no members, so loading a layout, setting its data
    /// source and exporting all go through the inherited ReportClass API.
    /// </summary>
    public class CRMagazzini : ReportClass { }
    public class CRArticoli : ReportClass { }
    public class CRClienti : ReportClass { }
    public class CRFornitori : ReportClass { }
    public class CRCausali : ReportClass { }
    public class CRGiacenze : ReportClass { }
    public class CRMovimenti : ReportClass { }
    public class CRUnitaDiMisura : ReportClass { }
    public class CRParametriProdotti : ReportClass { }
    public class CRPagamenti : ReportClass { }
    public class CRCodiciIva : ReportClass { }
    public class CRInventari : ReportClass { }
    public class CRCap : ReportClass { }
    /// <summary>
    /// The classes differ only in name. Near-twins such as CRFattureClienti and CRFatturaCliente
    /// are separate types, yet code that takes a ReportClass accepts either one.
    /// </summary>
    public class CRFattureClienti : ReportClass { }
    public class CRMovimento : ReportClass { }
    public class CROffertaCliente : ReportClass { }
    public class CRFatturaCliente : ReportClass { }
    public class CRCliente : ReportClass { }
    public class CROfferteClienti : ReportClass { }
    public class CRFattureFornitori : ReportClass { }
    public class CRFatturaFornitore : ReportClass { }
    public class CROffertaFornitore : ReportClass { }
    public class CROrdineFornitore : ReportClass { }
    public class CROrdineCliente : ReportClass { }
    public class CRListaRiba : ReportClass { }
    public class CRListaRatePN : ReportClass { }
    public class CRFatturaAccompagnatoriaCliente : ReportClass { }
    /// <summary>
    /// The order of this list has no effect; each class is an independent subclass with no link to
    /// its neighbours.
    /// </summary>
    public class CRDipendenteCantiere : ReportClass { }
}
