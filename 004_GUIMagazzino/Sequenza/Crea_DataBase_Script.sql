-- Tables and views of the MAGAZZINO database (T-SQL, batches separated by GO lines).

-- == registry tables ==

CREATE TABLE [dbo].[TConfigurazione] (
    [ID_Config] int NOT NULL,
    [SocDenomination] nvarchar(100) NULL,
    [SocCity] nvarchar(100) NULL,
    [SocAddress] nvarchar(100) NULL,
    [SocCap] nvarchar(100) NULL,
    [SocProv] nvarchar(100) NULL,
    [SocEmail] nvarchar(100) NULL,
    [SocTelephone] nvarchar(100) NULL,
    [SocFax] nvarchar(100) NULL,
    [SocSubDenomination] nvarchar(100) NULL,
    [SocLogoStart1] nvarchar(100) NULL,
    [SocLogoStart2] nvarchar(100) NULL,
    [SocLogoReport] nvarchar(100) NULL,
    [SocRiga1] nvarchar(100) NULL,
    [SocRiga2] nvarchar(100) NULL,
    [SocRiga3] nvarchar(100) NULL,
    [SocRiga4] nvarchar(100) NULL,
    [SocIban] nvarchar(100) NULL,
    [cDocPiede] nvarchar(max) NULL,
    [cDocIntest] nvarchar(max) NULL,
    [cDocOggetto] nvarchar(max) NULL,
    [bScontiFatture] bit NOT NULL DEFAULT 0,
    [OcrPath] nvarchar(255) NULL,
    [DefaultDocScannerDir] nvarchar(255) NULL,
    [EmailSMTP] nvarchar(100) NULL,
    [EmailPorta] int NULL,
    [EmailUtente] nvarchar(100) NULL,
    [EmailPassword] nvarchar(100) NULL,
    [EmailDa] nvarchar(100) NULL,
    [EmailSoggetto] nvarchar(255) NULL,
    [EmailTesto] nvarchar(max) NULL,
    [bBolleSingolaCausale] bit NOT NULL DEFAULT 0,
    [CessionDenomination] nvarchar(100) NULL,
    [CessionCity] nvarchar(100) NULL,
    [CessionAddress] nvarchar(100) NULL,
    [CessionCap] nvarchar(100) NULL,
    [CessionProv] nvarchar(100) NULL,
    [CessionEmail] nvarchar(100) NULL,
    [CessionTelephone] nvarchar(100) NULL,
    [CessionFax] nvarchar(100) NULL,
    [CessionSubDenomination] nvarchar(100) NULL,
    [CessionRiga1] nvarchar(100) NULL,
    [bUtilizzaCessionario] bit NOT NULL DEFAULT 0,
    [ReportsFolder] nvarchar(255) NULL,
    [DocumentsFolder] nvarchar(255) NULL,
    [AttachmentsFolder] nvarchar(255) NULL,
    [SocCF] nvarchar(16) NULL,
    [SocPIva] nvarchar(11) NULL,
    [SocRegimeFiscale] nvarchar(10) NULL,
    [SocCodiceSia] nvarchar(10) NULL,
    [SocNumeroAutorizzazione] nvarchar(50) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TConfigurazione] PRIMARY KEY ([ID_Config])
)
GO

CREATE TABLE [dbo].[TQltUtenti] (
    [cQltUtentiCode] nvarchar(50) NOT NULL,
    [Password] nvarchar(50) NULL,
    [Nome] nvarchar(100) NULL,
    [Configuration] nvarchar(max) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TQltUtenti] PRIMARY KEY ([cQltUtentiCode])
)
GO

CREATE TABLE [dbo].[TLog] (
    [gCodLog] uniqueidentifier NOT NULL,
    [DataLog] datetime NOT NULL,
    [Livello] nvarchar(50) NULL,
    [Messaggio] nvarchar(max) NULL,
    [Utente] nvarchar(50) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TLog] PRIMARY KEY ([gCodLog])
)
GO

CREATE TABLE [dbo].[TAppuntamenti] (
    [gCodAppuntamento] uniqueidentifier NOT NULL,
    [DataInizio] datetime NULL,
    [DataFine] datetime NULL,
    [Oggetto] nvarchar(100) NULL,
    [Note] nvarchar(max) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TAppuntamenti] PRIMARY KEY ([gCodAppuntamento])
)
GO

CREATE TABLE [dbo].[TClienti] (
    [codCliente] nvarchar(50) NOT NULL,
    [gCliente] uniqueidentifier NOT NULL,
    [RagSoc] nvarchar(100) NULL,
    [Cognome] nvarchar(100) NULL,
    [CodiceFiscale] nvarchar(16) NULL,
    [PIva] nvarchar(11) NULL,
    [Indirizzo] nvarchar(100) NULL,
    [Citta] nvarchar(50) NULL,
    [CAP] nvarchar(10) NULL,
    [Provincia] nvarchar(5) NULL,
    [Telefono] nvarchar(30) NULL,
    [Email] nvarchar(100) NULL,
    [Note] nvarchar(max) NULL,
    [Fax] nvarchar(30) NULL,
    [Id_Pagamento] nvarchar(5) NULL,
    [Id_Banca] uniqueidentifier NULL,
    [Ccn] nvarchar(50) NULL,
    [cIban] nvarchar(34) NULL,
    [cPathAllegato] nvarchar(255) NULL,
    [bClienteNuovo] bit NOT NULL DEFAULT 0,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TClienti] PRIMARY KEY ([codCliente])
)
GO

CREATE TABLE [dbo].[TDestinazioniClienti] (
    [CodDestinazione] uniqueidentifier NOT NULL,
    [CodCliente] nvarchar(50) NULL,
    [RagSoc] nvarchar(50) NULL,
    [Indirizzo] nvarchar(70) NULL,
    [Citta] nvarchar(50) NULL,
    [CAP] nvarchar(50) NULL,
    [Provincia] nvarchar(5) NULL,
    [Telefono] nvarchar(30) NULL,
    [EMail] nvarchar(50) NULL,
    [Fax] nvarchar(30) NULL,
    [CodiceFiscale] nvarchar(16) NULL,
    [PIva] nvarchar(11) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDestinazioniClienti] PRIMARY KEY ([CodDestinazione])
)
GO

CREATE TABLE [dbo].[TFornitori] (
    [codForn] nvarchar(50) NOT NULL,
    [gFornitore] uniqueidentifier NOT NULL,
    [RagSoc] nvarchar(100) NULL,
    [CodiceFiscale] nvarchar(16) NULL,
    [PIva] nvarchar(11) NULL,
    [Indirizzo] nvarchar(100) NULL,
    [Citta] nvarchar(50) NULL,
    [CAP] nvarchar(10) NULL,
    [Provincia] nvarchar(5) NULL,
    [Telefono] nvarchar(30) NULL,
    [Email] nvarchar(100) NULL,
    [Note] nvarchar(max) NULL,
    [Fax] nvarchar(30) NULL,
    [Id_Pagamento] nvarchar(5) NULL,
    [Id_Banca] uniqueidentifier NULL,
    [Ccn] nvarchar(50) NULL,
    [cIban] nvarchar(34) NULL,
    [cPathAllegato] nvarchar(255) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TFornitori] PRIMARY KEY ([codForn])
)
GO

CREATE TABLE [dbo].[TDestinazioniFornitori] (
    [CodDestinazione] uniqueidentifier NOT NULL,
    [CodForn] nvarchar(50) NULL,
    [RagSoc] nvarchar(50) NULL,
    [Indirizzo] nvarchar(70) NULL,
    [Citta] nvarchar(50) NULL,
    [Cap] nvarchar(50) NULL,
    [Provincia] nvarchar(5) NULL,
    [Telefono] nvarchar(30) NULL,
    [Email] nvarchar(50) NULL,
    [Fax] nvarchar(30) NULL,
    [CodiceFiscale] nvarchar(16) NULL,
    [PIva] nvarchar(11) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDestinazioniFornitori] PRIMARY KEY ([CodDestinazione])
)
GO

CREATE TABLE [dbo].[TContattiFornitori] (
    [gCodContatto] uniqueidentifier NOT NULL,
    [cIdFornitore] nvarchar(50) NULL,
    [cCognome] nvarchar(100) NULL,
    [cNome] nvarchar(100) NULL,
    [cTelefono] nvarchar(100) NULL,
    [cCellulare] nvarchar(100) NULL,
    [cEmail] nvarchar(100) NULL,
    [cFax] nvarchar(100) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TContattiFornitori] PRIMARY KEY ([gCodContatto])
)
GO

CREATE TABLE [dbo].[TVettori] (
    [gCodVettore] uniqueidentifier NOT NULL,
    [cNome] nvarchar(80) NULL,
    [annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TVettori] PRIMARY KEY ([gCodVettore])
)
GO

CREATE TABLE [dbo].[TBanche] (
    [gCodBanca] uniqueidentifier NOT NULL,
    [cNome] nvarchar(100) NULL,
    [cCin] nvarchar(1) NULL,
    [cAbi] nvarchar(5) NULL,
    [cCab] nvarchar(5) NULL,
    [annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TBanche] PRIMARY KEY ([gCodBanca])
)
GO

CREATE TABLE [dbo].[TCAP] (
    [gCodPkCap] uniqueidentifier NOT NULL,
    [cCapcap] nvarchar(5) NULL,
    [cCapcity] nvarchar(50) NULL,
    [ccapprefix] nvarchar(5) NULL,
    [codprovincia] nvarchar(5) NULL,
    [descrizioneProv] nvarchar(50) NULL,
    [annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TCAP] PRIMARY KEY ([gCodPkCap])
)
GO

CREATE TABLE [dbo].[TCodiciIva] (
    [codiceIva] nvarchar(5) NOT NULL,
    [Descrizione] nvarchar(50) NULL,
    [Aliquota] int NOT NULL DEFAULT 0,
    [Predefinito] bit NOT NULL DEFAULT 0,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TCodiciIva] PRIMARY KEY ([codiceIva])
)
GO

CREATE TABLE [dbo].[TUnitaMisura] (
    [codSigla] nvarchar(5) NOT NULL,
    [Descrizione] nvarchar(50) NULL,
    [Predefinito] bit NOT NULL DEFAULT 0,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TUnitaMisura] PRIMARY KEY ([codSigla])
)
GO

CREATE TABLE [dbo].[TPagamenti] (
    [codPagamento] nvarchar(5) NOT NULL,
    [Descrizione] nvarchar(50) NULL,
    [lCoordinateBancarie] bit NOT NULL DEFAULT 0,
    [lCoordinateBancarieCliente] bit NOT NULL DEFAULT 0,
    [ModPagamentoFattPA] nvarchar(5) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TPagamenti] PRIMARY KEY ([codPagamento])
)
GO

CREATE TABLE [dbo].[TDettaglioPagamenti] (
    [CodPagamento] nvarchar(5) NOT NULL,
    [Riga] int NOT NULL,
    [GG] int NOT NULL DEFAULT 0,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDettaglioPagamenti] PRIMARY KEY ([CodPagamento], [Riga])
)
GO

CREATE TABLE [dbo].[TPorto] (
    [Id_Porto] uniqueidentifier NOT NULL,
    [descrizione] nvarchar(50) NULL,
    [Predefinito] bit NOT NULL DEFAULT 0,
    [annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TPorto] PRIMARY KEY ([Id_Porto])
)
GO

CREATE TABLE [dbo].[TAspettoBeni] (
    [Id_AspettoBeni] uniqueidentifier NOT NULL,
    [descrizione] nvarchar(50) NULL,
    [Predefinito] bit NOT NULL DEFAULT 0,
    [annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TAspettoBeni] PRIMARY KEY ([Id_AspettoBeni])
)
GO

CREATE TABLE [dbo].[TDipendenti] (
    [gCodDip] uniqueidentifier NOT NULL,
    [nome] nvarchar(50) NULL,
    [cognome] nvarchar(50) NULL,
    [foto] image NULL,
    [Cod_Cliente] nvarchar(50) NULL,
    [Cod_Destinazione] uniqueidentifier NULL,
    [Data_Assunzione] datetime NOT NULL,
    [Data_Nascita] datetime NOT NULL,
    [Tipo_Appalto] nvarchar(1) NULL,
    [Autorizzazione] nvarchar(100) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDipendenti] PRIMARY KEY ([gCodDip])
)
GO

CREATE TABLE [dbo].[TbNmrDoc] (
    [gCodNmrDoc] uniqueidentifier NOT NULL,
    [cNmrDocAnno] nvarchar(5) NULL,
    [cNmrDocSerie] nvarchar(50) NULL,
    [nNmrDocPKeyword] int NOT NULL DEFAULT 0,
    [cNmrDocDescr] nvarchar(50) NULL,
    [lNmrDocBCarico] bit NOT NULL DEFAULT 0,
    [lNmrDocBScarico] bit NOT NULL DEFAULT 0,
    [lNmrDocBInterne] bit NOT NULL DEFAULT 0,
    [lNmrDocOrdCli] bit NOT NULL DEFAULT 0,
    [lNmrDocOrdFor] bit NOT NULL DEFAULT 0,
    [lNmrDocFattureClienti] bit NOT NULL DEFAULT 0,
    [lNmrDocFattureAccompagnatorieClienti] bit NOT NULL DEFAULT 0,
    [lNmrDocFFo] bit NOT NULL DEFAULT 0,
    [lNmrDocOffCli] bit NOT NULL DEFAULT 0,
    [lNmrDocOffFor] bit NOT NULL DEFAULT 0,
    [annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TbNmrDoc] PRIMARY KEY ([gCodNmrDoc])
)
GO

CREATE TABLE [dbo].[TParametriProdotto] (
    [Codice] nvarchar(50) NOT NULL,
    [Descrizione] nvarchar(100) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TParametriProdotto] PRIMARY KEY ([Codice])
)
GO

CREATE TABLE [dbo].[TDettaglioParametriProdotto] (
    [Codice] uniqueidentifier NOT NULL,
    [CodParametroProd] nvarchar(50) NULL,
    [Descrizione] nvarchar(100) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDettaglioParametriProdotto] PRIMARY KEY ([Codice])
)
GO

-- == warehouse tables ==

CREATE TABLE [dbo].[TArticoli] (
    [Id_Art] uniqueidentifier NOT NULL,
    [codArt] nvarchar(50) NULL,
    [CodiceABarre] nvarchar(50) NULL,
    [Descrizione] nvarchar(max) NULL,
    [Id_Fornitore] nvarchar(50) NULL,
    [Codice_Articolo_Fornitore] nvarchar(50) NULL,
    [Data_Inserimento] datetime NOT NULL,
    [Id_Unita_Misura] nvarchar(50) NULL,
    [Id_CodiceIva] nvarchar(50) NULL,
    [Costo] float NOT NULL DEFAULT 0,
    [Costo1] float NOT NULL DEFAULT 0,
    [Costo2] float NOT NULL DEFAULT 0,
    [Costo3] float NOT NULL DEFAULT 0,
    [Costo4] float NOT NULL DEFAULT 0,
    [Ricarico] float NOT NULL DEFAULT 0,
    [Ricarico1] float NOT NULL DEFAULT 0,
    [Ricarico2] float NOT NULL DEFAULT 0,
    [Ricarico3] float NOT NULL DEFAULT 0,
    [Ricarico4] float NOT NULL DEFAULT 0,
    [Prezzo_Base] float NOT NULL DEFAULT 0,
    [Prezzo_Base1] float NOT NULL DEFAULT 0,
    [Prezzo_Base2] float NOT NULL DEFAULT 0,
    [Prezzo_Base3] float NOT NULL DEFAULT 0,
    [Prezzo_Base4] float NOT NULL DEFAULT 0,
    [ScortaMinima] float NOT NULL DEFAULT 0,
    [Note] nvarchar(250) NULL,
    [BeneMateriale] bit NOT NULL DEFAULT 0,
    [Totale_Fattura_Acquisto] bit NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TArticoli] PRIMARY KEY ([Id_Art])
)
GO

-- No Annullato here: FrmArticles joins this table and filters on an unqualified Annullato.
CREATE TABLE [dbo].[TArticoliXParametriProdotti] (
    [Codice] uniqueidentifier NOT NULL,
    [IdArt] uniqueidentifier NOT NULL,
    [IdParProd] nvarchar(50) NULL,
    [IdDettParProd] uniqueidentifier NULL,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TArticoliXParametriProdotti] PRIMARY KEY ([Codice])
)
GO

CREATE TABLE [dbo].[TDistinta] (
    [Id_Distinta] uniqueidentifier NOT NULL,
    [Padre] nvarchar(50) NULL,
    [Figlio] uniqueidentifier NULL,
    [Qt] decimal(18,4) NOT NULL DEFAULT 0,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDistinta] PRIMARY KEY ([Id_Distinta])
)
GO

CREATE TABLE [dbo].[TMagazzini] (
    [codMagazzino] nvarchar(5) NOT NULL,
    [Descrizione] nvarchar(100) NULL,
    [Contatto] nvarchar(100) NULL,
    [Indirizzo] nvarchar(70) NULL,
    [Citta] nvarchar(50) NULL,
    [CAP] nvarchar(50) NULL,
    [Provincia] nvarchar(5) NULL,
    [Telefono] nvarchar(30) NULL,
    [Cellulare] nvarchar(30) NULL,
    [Fax] nvarchar(30) NULL,
    [EMail] nvarchar(50) NULL,
    [Note] nvarchar(250) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TMagazzini] PRIMARY KEY ([codMagazzino])
)
GO

CREATE TABLE [dbo].[TCausali] (
    [codCausale] nvarchar(5) NOT NULL,
    [Descrizione] nvarchar(50) NULL,
    [Segno] int NOT NULL DEFAULT 1,
    [Intestatario] nvarchar(1) NULL,
    [Note] nvarchar(250) NULL,
    [Selezionabile] bit NOT NULL DEFAULT 0,
    [CausaleAssociata] nvarchar(5) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TCausali] PRIMARY KEY ([codCausale])
)
GO

CREATE TABLE [dbo].[TMovimenti] (
    [CodMovimento] uniqueidentifier NOT NULL,
    [Data_Inserimento] datetime NOT NULL,
    [id_causale] nvarchar(5) NULL,
    [Segno] int NOT NULL DEFAULT 1,
    [id_magazzino] nvarchar(5) NULL,
    [CodiceIntestatario] nvarchar(50) NULL,
    [TipoIntestatario] nvarchar(1) NULL,
    [ScontoPerc] decimal(18,4) NOT NULL DEFAULT 0,
    [ScontoImporto] decimal(18,4) NOT NULL DEFAULT 0,
    [QtaTotale] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleLordo] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleNetto] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoFinale] decimal(18,4) NOT NULL DEFAULT 0,
    [Note] nvarchar(max) NULL,
    [Chiuso] bit NOT NULL DEFAULT 0,
    [bDataMovimentoVisibile] bit NOT NULL DEFAULT 0,
    [cTMovMaAnno] nvarchar(5) NULL,
    [cTMovMaSerie] nvarchar(50) NULL,
    [id_movimento] int NOT NULL DEFAULT 0,
    [CodDestinazione] uniqueidentifier NULL,
    [Destinazione_Manuale] nvarchar(max) NULL,
    [Id_Pagamento] nvarchar(50) NULL,
    [cTOggetto] nvarchar(max) NULL,
    [cTIntest] nvarchar(max) NULL,
    [cTPiede] nvarchar(max) NULL,
    [CodVettore] uniqueidentifier NULL,
    [Data_Trasporto] datetime NULL,
    [bFatturata] bit NULL,
    [Colli] decimal(18,4) NULL,
    [Peso_Kg] decimal(18,4) NULL,
    [Porto] uniqueidentifier NULL,
    [AspettoBeni] uniqueidentifier NULL,
    [TrasportoACuraDel] int NULL,
    [bVisualizzaPrezziInStampa] bit NULL,
    [DataConferma] datetime NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TMovimenti] PRIMARY KEY ([CodMovimento])
)
GO

CREATE TABLE [dbo].[TDettaglioMovimenti] (
    [Id_Movimento] uniqueidentifier NOT NULL,
    [Riga] int NOT NULL,
    [Id_CodArticolo] uniqueidentifier NOT NULL,
    [Quantita] decimal(18,4) NOT NULL DEFAULT 0,
    [Id_UnitaMisura] nvarchar(50) NULL,
    [Id_CodiceIva] nvarchar(50) NULL,
    [Prezzo_Lordo] decimal(18,4) NOT NULL DEFAULT 0,
    [Prezzo_Netto] decimal(18,4) NOT NULL DEFAULT 0,
    [Sconto] int NOT NULL DEFAULT 0,
    [Sconto2] int NULL,
    [cFornCodeArt] nvarchar(50) NULL,
    [Note] nvarchar(250) NULL,
    [cDescrizione] nvarchar(250) NULL,
    [cDTipoRiga] nvarchar(1) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDettaglioMovimenti] PRIMARY KEY ([Id_Movimento], [Riga])
)
GO

CREATE TABLE [dbo].[TGiacenze] (
    [Id_Articolo] uniqueidentifier NOT NULL,
    [Id_Magazzino] nvarchar(5) NOT NULL,
    [Giacenza] decimal(18,4) NOT NULL DEFAULT 0,
    [SottoScorta] bit NOT NULL DEFAULT 0,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TGiacenze] PRIMARY KEY ([Id_Articolo], [Id_Magazzino])
)
GO

CREATE TABLE [dbo].[TInventari] (
    [CodInventario] uniqueidentifier NOT NULL,
    [Id_Magazzino] nvarchar(5) NULL,
    [Azzeramento_Automatico] bit NOT NULL DEFAULT 0,
    [Data_Inventario] datetime NULL,
    [Stato] bit NOT NULL DEFAULT 0,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TInventari] PRIMARY KEY ([CodInventario])
)
GO

CREATE TABLE [dbo].[TDettaglioInventario] (
    [Id_Inventario] uniqueidentifier NOT NULL,
    [Id_CodArticolo] uniqueidentifier NOT NULL,
    [Quantita] decimal(18,4) NOT NULL DEFAULT 0,
    [Id_UnitaMisura] nvarchar(50) NULL,
    [Id_CodiceIva] nvarchar(50) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDettaglioInventario] PRIMARY KEY ([Id_Inventario], [Id_CodArticolo])
)
GO

-- == document tables ==

CREATE TABLE [dbo].[TOfferteClienti] (
    [gCodOfferta] uniqueidentifier NOT NULL,
    [dData_Inserimento] datetime NOT NULL,
    [Data_Inserimento] datetime NULL,
    [cTofferOggetto] nvarchar(max) NULL,
    [cTofferIntest] nvarchar(max) NULL,
    [cTofferPiede] nvarchar(max) NULL,
    [cClientCode] nvarchar(50) NULL,
    [ScontoPerc] decimal(18,4) NOT NULL DEFAULT 0,
    [ScontoImporto] decimal(18,4) NOT NULL DEFAULT 0,
    [QtaTotale] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleLordo] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleNetto] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoFinale] decimal(18,4) NOT NULL DEFAULT 0,
    [Note] nvarchar(max) NULL,
    [suspend] bit NOT NULL DEFAULT 0,
    [dDataConferma] datetime NULL,
    [cTOffClAnno] nvarchar(5) NULL,
    [cTOffClSerie] nvarchar(50) NULL,
    [nId_Offerta] int NOT NULL DEFAULT 0,
    [CodDestinazione] uniqueidentifier NULL,
    [Id_Pagamento] nvarchar(50) NULL,
    [cPathAllegato] nvarchar(255) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TOfferteClienti] PRIMARY KEY ([gCodOfferta])
)
GO

CREATE TABLE [dbo].[TOfferteFornitori] (
    [gCodOfferta] uniqueidentifier NOT NULL,
    [dData_Inserimento] datetime NOT NULL,
    [Data_Inserimento] datetime NULL,
    [cTofferOggetto] nvarchar(max) NULL,
    [cTofferIntest] nvarchar(max) NULL,
    [cTofferPiede] nvarchar(max) NULL,
    [cFornCode] nvarchar(50) NULL,
    [ScontoPerc] decimal(18,4) NOT NULL DEFAULT 0,
    [ScontoImporto] decimal(18,4) NOT NULL DEFAULT 0,
    [QtaTotale] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleLordo] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleNetto] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoFinale] decimal(18,4) NOT NULL DEFAULT 0,
    [Note] nvarchar(max) NULL,
    [suspend] bit NOT NULL DEFAULT 0,
    [dDataConferma] datetime NULL,
    [cTOffClAnno] nvarchar(5) NULL,
    [cTOffClSerie] nvarchar(50) NULL,
    [nId_Offerta] int NOT NULL DEFAULT 0,
    [CodDestinazione] uniqueidentifier NULL,
    [Id_Pagamento] nvarchar(50) NULL,
    [cPathAllegato] nvarchar(255) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TOfferteFornitori] PRIMARY KEY ([gCodOfferta])
)
GO

CREATE TABLE [dbo].[TOrdiniClienti] (
    [gCodOrdineCliente] uniqueidentifier NOT NULL,
    [dTOrdClCData] datetime NOT NULL,
    [cClientCode] nvarchar(50) NULL,
    [cTOrdClAnno] nvarchar(5) NULL,
    [cTOrdClSerie] nvarchar(50) NULL,
    [nTOrdClNDoc] int NOT NULL DEFAULT 0,
    [Note] nvarchar(max) NULL,
    [ScontoPerc] decimal(18,4) NOT NULL DEFAULT 0,
    [ScontoImporto] decimal(18,4) NOT NULL DEFAULT 0,
    [QtaTotale] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleLordo] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleNetto] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoFinale] decimal(18,4) NOT NULL DEFAULT 0,
    [CodDestinazione] uniqueidentifier NULL,
    [Id_Pagamento] nvarchar(50) NULL,
    [cPathAllegato] nvarchar(255) NULL,
    [cTorderOggetto] nvarchar(max) NULL,
    [cTorderIntest] nvarchar(max) NULL,
    [cTorderPiede] nvarchar(max) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TOrdiniClienti] PRIMARY KEY ([gCodOrdineCliente])
)
GO

CREATE TABLE [dbo].[TOrdiniFornitori] (
    [gCodOrdineFornitore] uniqueidentifier NOT NULL,
    [dTOrdClCData] datetime NOT NULL,
    [cFornCode] nvarchar(50) NULL,
    [cTOrdClAnno] nvarchar(5) NULL,
    [cTOrdClSerie] nvarchar(50) NULL,
    [nTOrdClNDoc] int NOT NULL DEFAULT 0,
    [Note] nvarchar(max) NULL,
    [ScontoPerc] decimal(18,4) NOT NULL DEFAULT 0,
    [ScontoImporto] decimal(18,4) NOT NULL DEFAULT 0,
    [QtaTotale] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleLordo] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleNetto] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoFinale] decimal(18,4) NOT NULL DEFAULT 0,
    [CodDestinazione] uniqueidentifier NULL,
    [Id_Pagamento] nvarchar(50) NULL,
    [cPathAllegato] nvarchar(255) NULL,
    [cTorderOggetto] nvarchar(max) NULL,
    [cTorderIntest] nvarchar(max) NULL,
    [cTorderPiede] nvarchar(max) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TOrdiniFornitori] PRIMARY KEY ([gCodOrdineFornitore])
)
GO

CREATE TABLE [dbo].[TFattureClienti] (
    [gCodFatturaCliente] uniqueidentifier NOT NULL,
    [dTFatClDDoc] datetime NOT NULL,
    [cTFatClTipo] nvarchar(1) NULL,
    [cClientCode] nvarchar(50) NULL,
    [cTFatClAnno] nvarchar(5) NULL,
    [cTFatClSerie] nvarchar(50) NULL,
    [nTFatClNDoc] int NOT NULL DEFAULT 0,
    [Note] nvarchar(max) NULL,
    [ScontoPerc] decimal(18,4) NOT NULL DEFAULT 0,
    [ScontoImporto] decimal(18,4) NOT NULL DEFAULT 0,
    [QtaTotale] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleLordo] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleNetto] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoFinale] decimal(18,4) NOT NULL DEFAULT 0,
    [CodDestinazione] uniqueidentifier NULL,
    [Id_Pagamento] nvarchar(50) NULL,
    [cPathAllegato] nvarchar(255) NULL,
    [cTOggetto] nvarchar(max) NULL,
    [cTIntest] nvarchar(max) NULL,
    [cTPiede] nvarchar(max) NULL,
    [cTFatClTipoFattPAPubblica] bit NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TFattureClienti] PRIMARY KEY ([gCodFatturaCliente])
)
GO

CREATE TABLE [dbo].[TFattureAccompagnatorieClienti] (
    [gCodFatturaCliente] uniqueidentifier NOT NULL,
    [dTFatClDDoc] datetime NOT NULL,
    [cTFatClTipo] nvarchar(1) NULL,
    [cClientCode] nvarchar(50) NULL,
    [cTFatClAnno] nvarchar(5) NULL,
    [cTFatClSerie] nvarchar(50) NULL,
    [nTFatClNDoc] int NOT NULL DEFAULT 0,
    [Note] nvarchar(max) NULL,
    [ScontoPerc] decimal(18,4) NOT NULL DEFAULT 0,
    [ScontoImporto] decimal(18,4) NOT NULL DEFAULT 0,
    [QtaTotale] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleLordo] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleNetto] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoFinale] decimal(18,4) NOT NULL DEFAULT 0,
    [CodDestinazione] uniqueidentifier NULL,
    [Id_Pagamento] nvarchar(50) NULL,
    [cPathAllegato] nvarchar(255) NULL,
    [cTOggetto] nvarchar(max) NULL,
    [cTIntest] nvarchar(max) NULL,
    [cTPiede] nvarchar(max) NULL,
    [Destinazione_Manuale] nvarchar(255) NULL,
    [CodVettore] uniqueidentifier NULL,
    [Data_Trasporto] datetime NULL,
    [Colli] decimal(18,4) NULL,
    [Peso_Kg] decimal(18,4) NULL,
    [Porto] uniqueidentifier NULL,
    [AspettoBeni] uniqueidentifier NULL,
    [TrasportoACuraDel] int NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TFattureAccompagnatorieClienti] PRIMARY KEY ([gCodFatturaCliente])
)
GO

CREATE TABLE [dbo].[TFattureFornitori] (
    [gCodFatturaFornitore] uniqueidentifier NOT NULL,
    [dTFatClDDoc] datetime NOT NULL,
    [cTFatClTipo] nvarchar(1) NULL,
    [cFornCode] nvarchar(50) NULL,
    [cTFatClAnno] nvarchar(5) NULL,
    [cTFatClSerie] nvarchar(50) NULL,
    [nTFatClNDoc] int NOT NULL DEFAULT 0,
    [Note] nvarchar(max) NULL,
    [ScontoPerc] decimal(18,4) NOT NULL DEFAULT 0,
    [ScontoImporto] decimal(18,4) NOT NULL DEFAULT 0,
    [QtaTotale] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleLordo] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoTotaleNetto] decimal(18,4) NOT NULL DEFAULT 0,
    [PrezzoFinale] decimal(18,4) NOT NULL DEFAULT 0,
    [CodDestinazione] uniqueidentifier NULL,
    [Id_Pagamento] nvarchar(50) NULL,
    [cPathAllegato] nvarchar(255) NULL,
    [nProtocollo] nvarchar(50) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TFattureFornitori] PRIMARY KEY ([gCodFatturaFornitore])
)
GO

CREATE TABLE [dbo].[TDettaglioOfferteClienti] (
    [gCodOfferta] uniqueidentifier NOT NULL,
    [Riga] int NOT NULL,
    [Id_CodArticolo] uniqueidentifier NOT NULL,
    [Quantita] decimal(18,4) NOT NULL DEFAULT 0,
    [Id_UnitaMisura] nvarchar(50) NULL,
    [Id_CodiceIva] nvarchar(50) NULL,
    [Prezzo_Lordo] decimal(18,4) NOT NULL DEFAULT 0,
    [Prezzo_Netto] decimal(18,4) NOT NULL DEFAULT 0,
    [Sconto] int NOT NULL DEFAULT 0,
    [Sconto2] int NULL,
    [cFornCodeArt] nvarchar(50) NULL,
    [Note] nvarchar(250) NULL,
    [cDescrizione] nvarchar(250) NULL,
    [cDTipoRiga] nvarchar(1) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDettaglioOfferteClienti] PRIMARY KEY ([gCodOfferta], [Riga])
)
GO

CREATE TABLE [dbo].[TDettaglioOfferteFornitori] (
    [gCodOfferta] uniqueidentifier NOT NULL,
    [Riga] int NOT NULL,
    [Id_CodArticolo] uniqueidentifier NOT NULL,
    [Quantita] decimal(18,4) NOT NULL DEFAULT 0,
    [Id_UnitaMisura] nvarchar(50) NULL,
    [Id_CodiceIva] nvarchar(50) NULL,
    [Prezzo_Lordo] decimal(18,4) NOT NULL DEFAULT 0,
    [Prezzo_Netto] decimal(18,4) NOT NULL DEFAULT 0,
    [Sconto] int NOT NULL DEFAULT 0,
    [Sconto2] int NULL,
    [cFornCodeArt] nvarchar(50) NULL,
    [Note] nvarchar(250) NULL,
    [cDescrizione] nvarchar(250) NULL,
    [cDTipoRiga] nvarchar(1) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDettaglioOfferteFornitori] PRIMARY KEY ([gCodOfferta], [Riga])
)
GO

CREATE TABLE [dbo].[TDettaglioOrdiniClienti] (
    [gCodOrdine] uniqueidentifier NOT NULL,
    [Riga] int NOT NULL,
    [Id_CodArticolo] uniqueidentifier NOT NULL,
    [Quantita] decimal(18,4) NOT NULL DEFAULT 0,
    [Id_UnitaMisura] nvarchar(50) NULL,
    [Id_CodiceIva] nvarchar(50) NULL,
    [Prezzo_Lordo] decimal(18,4) NOT NULL DEFAULT 0,
    [Prezzo_Netto] decimal(18,4) NOT NULL DEFAULT 0,
    [Sconto] int NOT NULL DEFAULT 0,
    [Sconto2] int NULL,
    [cFornCodeArt] nvarchar(50) NULL,
    [Note] nvarchar(250) NULL,
    [cDescrizione] nvarchar(250) NULL,
    [cDTipoRiga] nvarchar(1) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDettaglioOrdiniClienti] PRIMARY KEY ([gCodOrdine], [Riga])
)
GO

CREATE TABLE [dbo].[TDettaglioOrdiniFornitori] (
    [gCodOrdine] uniqueidentifier NOT NULL,
    [Riga] int NOT NULL,
    [Id_CodArticolo] uniqueidentifier NOT NULL,
    [Quantita] decimal(18,4) NOT NULL DEFAULT 0,
    [Id_UnitaMisura] nvarchar(50) NULL,
    [Id_CodiceIva] nvarchar(50) NULL,
    [Prezzo_Lordo] decimal(18,4) NOT NULL DEFAULT 0,
    [Prezzo_Netto] decimal(18,4) NOT NULL DEFAULT 0,
    [Sconto] int NOT NULL DEFAULT 0,
    [Sconto2] int NULL,
    [cFornCodeArt] nvarchar(50) NULL,
    [Note] nvarchar(250) NULL,
    [cDescrizione] nvarchar(250) NULL,
    [cDTipoRiga] nvarchar(1) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDettaglioOrdiniFornitori] PRIMARY KEY ([gCodOrdine], [Riga])
)
GO

CREATE TABLE [dbo].[TDettaglioFattureClienti] (
    [gCodFattura] uniqueidentifier NOT NULL,
    [Riga] int NOT NULL,
    [Id_CodArticolo] uniqueidentifier NOT NULL,
    [Quantita] decimal(18,4) NOT NULL DEFAULT 0,
    [Id_UnitaMisura] nvarchar(50) NULL,
    [Id_CodiceIva] nvarchar(50) NULL,
    [Prezzo_Lordo] decimal(18,4) NOT NULL DEFAULT 0,
    [Prezzo_Netto] decimal(18,4) NOT NULL DEFAULT 0,
    [Sconto] int NOT NULL DEFAULT 0,
    [Sconto2] int NULL,
    [cFornCodeArt] nvarchar(50) NULL,
    [Note] nvarchar(250) NULL,
    [cDescrizione] nvarchar(250) NULL,
    [cDTipoRiga] nvarchar(1) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDettaglioFattureClienti] PRIMARY KEY ([gCodFattura], [Riga])
)
GO

CREATE TABLE [dbo].[TDettaglioFattureAccompagnatorieClienti] (
    [gCodFattura] uniqueidentifier NOT NULL,
    [Riga] int NOT NULL,
    [Id_CodArticolo] uniqueidentifier NOT NULL,
    [Quantita] decimal(18,4) NOT NULL DEFAULT 0,
    [Id_UnitaMisura] nvarchar(50) NULL,
    [Id_CodiceIva] nvarchar(50) NULL,
    [Prezzo_Lordo] decimal(18,4) NOT NULL DEFAULT 0,
    [Prezzo_Netto] decimal(18,4) NOT NULL DEFAULT 0,
    [Sconto] int NOT NULL DEFAULT 0,
    [Sconto2] int NULL,
    [cFornCodeArt] nvarchar(50) NULL,
    [Note] nvarchar(250) NULL,
    [cDescrizione] nvarchar(250) NULL,
    [cDTipoRiga] nvarchar(1) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDettaglioFattureAccompagnatorieClienti] PRIMARY KEY ([gCodFattura], [Riga])
)
GO

CREATE TABLE [dbo].[TDettaglioFattureFornitori] (
    [gCodFattura] uniqueidentifier NOT NULL,
    [Riga] int NOT NULL,
    [Id_CodArticolo] uniqueidentifier NOT NULL,
    [Quantita] decimal(18,4) NOT NULL DEFAULT 0,
    [Id_UnitaMisura] nvarchar(50) NULL,
    [Id_CodiceIva] nvarchar(50) NULL,
    [Prezzo_Lordo] decimal(18,4) NOT NULL DEFAULT 0,
    [Prezzo_Netto] decimal(18,4) NOT NULL DEFAULT 0,
    [Sconto] int NOT NULL DEFAULT 0,
    [Sconto2] int NULL,
    [cFornCodeArt] nvarchar(50) NULL,
    [Note] nvarchar(250) NULL,
    [cDescrizione] nvarchar(250) NULL,
    [cDTipoRiga] nvarchar(1) NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TDettaglioFattureFornitori] PRIMARY KEY ([gCodFattura], [Riga])
)
GO

CREATE TABLE [dbo].[TRate] (
    [gCodScadenzeDocPag] uniqueidentifier NOT NULL,
    [gCodDoc] uniqueidentifier NOT NULL,
    [nImporto] decimal(18,4) NOT NULL DEFAULT 0,
    [Note] nvarchar(255) NULL,
    [cTipoDoc] nvarchar(2) NULL,
    [gCodIntestatario] uniqueidentifier NULL,
    [gCodBanca] uniqueidentifier NULL,
    [gCodPagamento] uniqueidentifier NULL,
    [gRegistrazione] uniqueidentifier NULL,
    [gRiba] uniqueidentifier NULL,
    [nTipoPagamento] int NULL,
    [dDataDocPag] datetime NOT NULL,
    [dDataScadenza] datetime NULL,
    [dDataPagamento] datetime NULL,
    [dDataValuta] datetime NULL,
    [cNumDoc] nvarchar(50) NULL,
    [cDescrizione] nvarchar(255) NULL,
    [nNumDocPag] int NOT NULL DEFAULT 0,
    [nTotRate] int NULL,
    [nImportoResiduo] decimal(18,4) NULL,
    [nGiorni] int NULL,
    [gCodBancaAppoggio] uniqueidentifier NULL,
    [gEffetto] uniqueidentifier NULL,
    [nNumEffetto] int NULL,
    [nStatoEffetto] int NULL,
    [ratscaduta] bit NOT NULL DEFAULT 0,
    [ratpagata] bit NOT NULL DEFAULT 0,
    [ratinsoluta] bit NOT NULL DEFAULT 0,
    [ratstampata] bit NOT NULL DEFAULT 0,
    [nNumStampa] int NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TRate] PRIMARY KEY ([gCodScadenzeDocPag])
)
GO

-- == accounting tables ==

CREATE TABLE [dbo].[TEsercizi] (
    [gEsercizio] uniqueidentifier NOT NULL,
    [esenote] nvarchar(1000) NULL,
    [eseanno] int NOT NULL DEFAULT 0,
    [esegen] bit NOT NULL DEFAULT 0,
    [esefeb] bit NOT NULL DEFAULT 0,
    [esemar] bit NOT NULL DEFAULT 0,
    [eseapr] bit NOT NULL DEFAULT 0,
    [esemag] bit NOT NULL DEFAULT 0,
    [esegiu] bit NOT NULL DEFAULT 0,
    [eselug] bit NOT NULL DEFAULT 0,
    [eseago] bit NOT NULL DEFAULT 0,
    [eseset] bit NOT NULL DEFAULT 0,
    [eseott] bit NOT NULL DEFAULT 0,
    [esenov] bit NOT NULL DEFAULT 0,
    [esedic] bit NOT NULL DEFAULT 0,
    [esedefault] bit NULL,
    [annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TEsercizi] PRIMARY KEY ([gEsercizio])
)
GO

CREATE TABLE [dbo].[TIntestatariCausaliPN] (
    [ID_IntestatariCausaliPN] int NOT NULL,
    [Descrizione] nvarchar(250) NULL,
    [annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TIntestatariCausaliPN] PRIMARY KEY ([ID_IntestatariCausaliPN])
)
GO

CREATE TABLE [dbo].[TCausaliPN] (
    [gCausalePN] uniqueidentifier NOT NULL,
    [caudescr] nvarchar(50) NULL,
    [caudare] int NOT NULL DEFAULT 0,
    [cauavere] int NOT NULL DEFAULT 0,
    [cauciacorr] uniqueidentifier NULL,
    [caupf] bit NOT NULL DEFAULT 0,
    [cauattiva] bit NOT NULL DEFAULT 0,
    [cauobbdoc] bit NOT NULL DEFAULT 0,
    [cauobbdtdoc] bit NOT NULL DEFAULT 0,
    [cauobbscad] bit NOT NULL DEFAULT 0,
    [cauobbdescr] bit NOT NULL DEFAULT 0,
    [cautipo] int NOT NULL DEFAULT 0,
    [cau_rd_eff_riba] bit NULL,
    [cau_pag_inc] bit NULL,
    [cau_ricezione_fattura] bit NULL,
    [cau_emessa_fattura] bit NULL,
    [annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TCausaliPN] PRIMARY KEY ([gCausalePN])
)
GO

CREATE TABLE [dbo].[TRegistrazioni] (
    [gRegistrazione] uniqueidentifier NOT NULL,
    [regesercizio] uniqueidentifier NULL,
    [regcausale] uniqueidentifier NULL,
    [regdtdoc] datetime NULL,
    [regdtreg] datetime NULL,
    [regnumdoc] nvarchar(50) NULL,
    [regdescr] nvarchar(max) NULL,
    [regimporto] decimal(18,4) NOT NULL DEFAULT 0,
    [regciadare] uniqueidentifier NOT NULL,
    [regciaavere] uniqueidentifier NOT NULL,
    [reganagdare] int NOT NULL DEFAULT 0,
    [reganagavere] int NOT NULL DEFAULT 0,
    [regpadre] uniqueidentifier NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TRegistrazioni] PRIMARY KEY ([gRegistrazione])
)
GO

CREATE TABLE [dbo].[TRatePN] (
    [gCodScadenzeDocPag] uniqueidentifier NOT NULL,
    [regcia] uniqueidentifier NOT NULL,
    [nImporto] decimal(18,4) NOT NULL DEFAULT 0,
    [dDataDocPag] datetime NOT NULL,
    [ratdtscad] datetime NULL,
    [ratnumdoc] nvarchar(50) NULL,
    [ratdescr] nvarchar(max) NULL,
    [ratnumrata] int NOT NULL DEFAULT 0,
    [rattotrate] int NOT NULL DEFAULT 0,
    [ratimppagato] decimal(18,4) NOT NULL DEFAULT 0,
    [ratspese] decimal(18,4) NOT NULL DEFAULT 0,
    [ratscaduta] bit NOT NULL DEFAULT 0,
    [ratpagata] bit NOT NULL DEFAULT 0,
    [ratinsoluta] bit NOT NULL DEFAULT 0,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TRatePN] PRIMARY KEY ([gCodScadenzeDocPag])
)
GO

CREATE TABLE [dbo].[TRiba] (
    [gRiba] uniqueidentifier NOT NULL,
    [regcia] uniqueidentifier NOT NULL,
    [ribdtscad] datetime NOT NULL,
    [ribdtins] datetime NULL,
    [ribnumdoc] nvarchar(50) NULL,
    [ribdescr] nvarchar(max) NULL,
    [ribimporto] decimal(18,4) NOT NULL DEFAULT 0,
    [ribnumriba] int NOT NULL DEFAULT 0,
    [ribtotriba] int NOT NULL DEFAULT 0,
    [ribscaduto] bit NOT NULL DEFAULT 0,
    [ribincpag] bit NOT NULL DEFAULT 0,
    [ribinsoluto] bit NOT NULL DEFAULT 0,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TRiba] PRIMARY KEY ([gRiba])
)
GO

CREATE TABLE [dbo].[TBanchePN] (
    [gCodBancaPN] uniqueidentifier NOT NULL,
    [gCodBanca] uniqueidentifier NOT NULL,
    [banagenzia] nvarchar(100) NULL,
    [bandigit] nvarchar(50) NULL,
    [bancineur] nvarchar(50) NULL,
    [bancc] nvarchar(50) NULL,
    [bantel] nvarchar(50) NULL,
    [banrif] nvarchar(100) NULL,
    [banfido] decimal(18,4) NOT NULL DEFAULT 0,
    [banflagfidoattivo] bit NOT NULL DEFAULT 0,
    [banstato] bit NOT NULL DEFAULT 0,
    [bansaldoini] decimal(18,4) NOT NULL DEFAULT 0,
    [bansegnosaldoini] nvarchar(1) NULL,
    [banflagpn] bit NOT NULL DEFAULT 0,
    [annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TBanchePN] PRIMARY KEY ([gCodBancaPN])
)
GO

CREATE TABLE [dbo].[TCasse] (
    [gCodCassa] uniqueidentifier NOT NULL,
    [casdescr] nvarchar(100) NULL,
    [cassigla] nvarchar(3) NULL,
    [casstato] bit NOT NULL DEFAULT 0,
    [cassaldoini] decimal(18,4) NOT NULL DEFAULT 0,
    [casflagpn] bit NOT NULL DEFAULT 0,
    [annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TCasse] PRIMARY KEY ([gCodCassa])
)
GO

CREATE TABLE [dbo].[TCarte] (
    [gCodCarta] uniqueidentifier NOT NULL,
    [gCodBancaPN] uniqueidentifier NULL,
    [cardescr] nvarchar(100) NULL,
    [carsigla] nvarchar(5) NULL,
    [carnumero] nvarchar(50) NULL,
    [carnote] nvarchar(250) NULL,
    [cardtfine] datetime NOT NULL,
    [carstato] bit NOT NULL DEFAULT 0,
    [annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TCarte] PRIMARY KEY ([gCodCarta])
)
GO

CREATE TABLE [dbo].[TEffetti] (
    [gEffetti] uniqueidentifier NOT NULL,
    [regcia] uniqueidentifier NULL,
    [effdtdoc] datetime NOT NULL,
    [effdtins] datetime NULL,
    [effdtscad] datetime NULL,
    [effdtincasso] datetime NULL,
    [effnumdoc] nvarchar(50) NULL,
    [effdescr] nvarchar(max) NULL,
    [effimporto] decimal(18,4) NOT NULL DEFAULT 0,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TEffetti] PRIMARY KEY ([gEffetti])
)
GO

CREATE TABLE [dbo].[TMaban] (
    [gMaban] uniqueidentifier NOT NULL,
    [regcia] uniqueidentifier NULL,
    [mbadtdoc] datetime NOT NULL,
    [mbadare] decimal(18,4) NOT NULL DEFAULT 0,
    [mbaAvere] decimal(18,4) NOT NULL DEFAULT 0,
    [bancia] uniqueidentifier NOT NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TMaban] PRIMARY KEY ([gMaban])
)
GO

CREATE TABLE [dbo].[TMacas] (
    [gMacas] uniqueidentifier NOT NULL,
    [regcia] uniqueidentifier NULL,
    [mcadtdoc] datetime NOT NULL,
    [mcadare] decimal(18,4) NOT NULL DEFAULT 0,
    [mcaAvere] decimal(18,4) NOT NULL DEFAULT 0,
    [cascia] uniqueidentifier NOT NULL,
    [Annullato] bit NOT NULL DEFAULT 0,
    [cQltUtentiCode] nvarchar(50) NULL,
    [cQltUtentiCodeCorrente] nvarchar(50) NULL,
    CONSTRAINT [PK_TMacas] PRIMARY KEY ([gMacas])
)
GO

-- == views ==

-- Report layout tables the report window loads with every document print (columns beyond the key unknown).
CREATE TABLE [dbo].[TReports] ([gCodReport] uniqueidentifier NOT NULL, [cDescrizione] nvarchar(100) NULL, [Annullato] bit NOT NULL DEFAULT 0, [cQltUtentiCode] nvarchar(50) NULL, [cQltUtentiCodeCorrente] nvarchar(50) NULL, CONSTRAINT [PK_TReports] PRIMARY KEY ([gCodReport]))
GO
CREATE TABLE [dbo].[TDettaglioReports] ([gCodReport] uniqueidentifier NOT NULL, [Riga] int NOT NULL, [cTesto] nvarchar(max) NULL, [Annullato] bit NOT NULL DEFAULT 0, [cQltUtentiCode] nvarchar(50) NULL, [cQltUtentiCodeCorrente] nvarchar(50) NULL, CONSTRAINT [PK_TDettaglioReports] PRIMARY KEY ([gCodReport], [Riga]))
GO

-- Average net price of each article over unload (Segno -1, sales) and load (Segno 1, purchases)
-- movement rows; every article has a row, so the stock list keeps articles never moved.
CREATE VIEW [dbo].[View_Bolle_X_Articolo] AS
SELECT TArticoli.Id_Art AS Id_CodArticolo,
    AVG(CASE WHEN TMovimenti.Segno = -1 THEN TDettaglioMovimenti.Prezzo_Netto END) AS Prezzo_totale_vendita_Medio,
    AVG(CASE WHEN TMovimenti.Segno = 1 THEN TDettaglioMovimenti.Prezzo_Netto END) AS Prezzo_totale_acquisto_Medio
FROM TArticoli
    LEFT OUTER JOIN TDettaglioMovimenti ON TDettaglioMovimenti.Id_CodArticolo = TArticoli.Id_Art AND TDettaglioMovimenti.Annullato = 0
    LEFT OUTER JOIN TMovimenti ON TMovimenti.CodMovimento = TDettaglioMovimenti.Id_Movimento AND TMovimenti.Annullato = 0
GROUP BY TArticoli.Id_Art
GO

CREATE VIEW [dbo].[View_Bolle_Export_Header] AS
SELECT CodMovimento, Id_Movimento, cTMovMaAnno, cTMovMaSerie, Data_Inserimento, id_causale, id_magazzino,
    TipoIntestatario, CodiceIntestatario, QtaTotale, PrezzoTotaleLordo, PrezzoTotaleNetto, PrezzoFinale, Note
FROM TMovimenti
WHERE Annullato = 0
GO

CREATE VIEW [dbo].[View_Bolle_Export] AS
SELECT TMovimenti.CodMovimento, TMovimenti.Id_Movimento, TMovimenti.Data_Inserimento, TMovimenti.TipoIntestatario,
    TMovimenti.CodiceIntestatario, TDettaglioMovimenti.Riga, TDettaglioMovimenti.Id_CodArticolo, TArticoli.CodArt,
    TDettaglioMovimenti.cDescrizione, TDettaglioMovimenti.Quantita, TDettaglioMovimenti.Id_UnitaMisura,
    TDettaglioMovimenti.Prezzo_Netto, TDettaglioMovimenti.Sconto
FROM TMovimenti
    INNER JOIN TDettaglioMovimenti ON TDettaglioMovimenti.Id_Movimento = TMovimenti.CodMovimento
    LEFT OUTER JOIN TArticoli ON TArticoli.Id_Art = TDettaglioMovimenti.Id_CodArticolo
WHERE TMovimenti.Annullato = 0 AND TDettaglioMovimenti.Annullato = 0
GO

-- Labour of a movement: the quantity of its rows whose article is not a material good.
CREATE VIEW [dbo].[View_Meccanico_Export_Header] AS
SELECT TMovimenti.CodMovimento, TMovimenti.Id_Movimento, TMovimenti.Data_Inserimento, TMovimenti.TipoIntestatario,
    TMovimenti.CodiceIntestatario, SUM(TDettaglioMovimenti.Quantita) AS Ore
FROM TMovimenti
    INNER JOIN TDettaglioMovimenti ON TDettaglioMovimenti.Id_Movimento = TMovimenti.CodMovimento
    INNER JOIN TArticoli ON TArticoli.Id_Art = TDettaglioMovimenti.Id_CodArticolo
WHERE TMovimenti.Annullato = 0 AND TDettaglioMovimenti.Annullato = 0 AND TArticoli.BeneMateriale = 0
GROUP BY TMovimenti.CodMovimento, TMovimenti.Id_Movimento, TMovimenti.Data_Inserimento, TMovimenti.TipoIntestatario,
    TMovimenti.CodiceIntestatario
GO
