-- Tables and views of the MAGAZZINO database (T-SQL, batches separated by GO lines).

-- == registry tables ==

-- == warehouse tables ==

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

-- == views ==
