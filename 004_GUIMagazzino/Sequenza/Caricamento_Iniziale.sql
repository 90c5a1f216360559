-- Seed rows the program assumes on a new database.

-- == registry rows ==

-- Configuration row 0; the folders are relative to the program folder.
INSERT INTO [TConfigurazione] ([ID_Config], [SocDenomination], [ReportsFolder], [DocumentsFolder], [AttachmentsFolder], [bBolleSingolaCausale], [Annullato], [cQltUtentiCodeCorrente]) VALUES (0, 'Azienda', 'Reports', 'Documenti', 'Allegati', 0, 0, '')
GO

-- Administrator: the login is stored in upper case.
INSERT INTO [TQltUtenti] ([cQltUtentiCode], [Password], [Nome], [Configuration], [Annullato], [cQltUtentiCodeCorrente]) VALUES ('ADMIN', 'admin', 'Amministratore', '', 0, '')
GO

-- Numbering of the current year, one series per document type (series I: internal movements).
INSERT INTO [TbNmrDoc] ([gCodNmrDoc], [cNmrDocAnno], [cNmrDocSerie], [nNmrDocPKeyword], [cNmrDocDescr], [lNmrDocBInterne], [Annullato], [cQltUtentiCodeCorrente]) VALUES ('3b0c6a10-1f2e-4a51-9c01-000000000001', CAST(YEAR(GETDATE()) AS nvarchar(4)), 'I', 0, 'Movimenti interni e inventari', 1, 0, '')
GO

INSERT INTO [TbNmrDoc] ([gCodNmrDoc], [cNmrDocAnno], [cNmrDocSerie], [nNmrDocPKeyword], [cNmrDocDescr], [lNmrDocBCarico], [Annullato], [cQltUtentiCodeCorrente]) VALUES ('3b0c6a10-1f2e-4a51-9c01-000000000002', CAST(YEAR(GETDATE()) AS nvarchar(4)), 'A', 0, 'Bolle di carico', 1, 0, '')
GO

INSERT INTO [TbNmrDoc] ([gCodNmrDoc], [cNmrDocAnno], [cNmrDocSerie], [nNmrDocPKeyword], [cNmrDocDescr], [lNmrDocBScarico], [Annullato], [cQltUtentiCodeCorrente]) VALUES ('3b0c6a10-1f2e-4a51-9c01-000000000003', CAST(YEAR(GETDATE()) AS nvarchar(4)), 'A', 0, 'Bolle di scarico', 1, 0, '')
GO

INSERT INTO [TbNmrDoc] ([gCodNmrDoc], [cNmrDocAnno], [cNmrDocSerie], [nNmrDocPKeyword], [cNmrDocDescr], [lNmrDocOrdCli], [Annullato], [cQltUtentiCodeCorrente]) VALUES ('3b0c6a10-1f2e-4a51-9c01-000000000004', CAST(YEAR(GETDATE()) AS nvarchar(4)), 'A', 0, 'Ordini clienti', 1, 0, '')
GO

INSERT INTO [TbNmrDoc] ([gCodNmrDoc], [cNmrDocAnno], [cNmrDocSerie], [nNmrDocPKeyword], [cNmrDocDescr], [lNmrDocOrdFor], [Annullato], [cQltUtentiCodeCorrente]) VALUES ('3b0c6a10-1f2e-4a51-9c01-000000000005', CAST(YEAR(GETDATE()) AS nvarchar(4)), 'A', 0, 'Ordini fornitori', 1, 0, '')
GO

INSERT INTO [TbNmrDoc] ([gCodNmrDoc], [cNmrDocAnno], [cNmrDocSerie], [nNmrDocPKeyword], [cNmrDocDescr], [lNmrDocOffCli], [Annullato], [cQltUtentiCodeCorrente]) VALUES ('3b0c6a10-1f2e-4a51-9c01-000000000006', CAST(YEAR(GETDATE()) AS nvarchar(4)), 'A', 0, 'Offerte clienti', 1, 0, '')
GO

INSERT INTO [TbNmrDoc] ([gCodNmrDoc], [cNmrDocAnno], [cNmrDocSerie], [nNmrDocPKeyword], [cNmrDocDescr], [lNmrDocOffFor], [Annullato], [cQltUtentiCodeCorrente]) VALUES ('3b0c6a10-1f2e-4a51-9c01-000000000007', CAST(YEAR(GETDATE()) AS nvarchar(4)), 'A', 0, 'Offerte fornitori', 1, 0, '')
GO

INSERT INTO [TbNmrDoc] ([gCodNmrDoc], [cNmrDocAnno], [cNmrDocSerie], [nNmrDocPKeyword], [cNmrDocDescr], [lNmrDocFattureClienti], [Annullato], [cQltUtentiCodeCorrente]) VALUES ('3b0c6a10-1f2e-4a51-9c01-000000000008', CAST(YEAR(GETDATE()) AS nvarchar(4)), 'A', 0, 'Fatture clienti', 1, 0, '')
GO

INSERT INTO [TbNmrDoc] ([gCodNmrDoc], [cNmrDocAnno], [cNmrDocSerie], [nNmrDocPKeyword], [cNmrDocDescr], [lNmrDocFattureAccompagnatorieClienti], [Annullato], [cQltUtentiCodeCorrente]) VALUES ('3b0c6a10-1f2e-4a51-9c01-000000000009', CAST(YEAR(GETDATE()) AS nvarchar(4)), 'A', 0, 'Fatture accompagnatorie clienti', 1, 0, '')
GO

INSERT INTO [TbNmrDoc] ([gCodNmrDoc], [cNmrDocAnno], [cNmrDocSerie], [nNmrDocPKeyword], [cNmrDocDescr], [lNmrDocFFo], [Annullato], [cQltUtentiCodeCorrente]) VALUES ('3b0c6a10-1f2e-4a51-9c01-000000000010', CAST(YEAR(GETDATE()) AS nvarchar(4)), 'A', 0, 'Fatture fornitori', 1, 0, '')
GO

-- == warehouse rows ==

INSERT INTO [TMagazzini] ([CodMagazzino], [Descrizione], [Annullato]) VALUES ('MAGA', 'Magazzino principale', 0)
GO

-- Inventory adjustment cause: no owner (the code of DocumentOwner.Rettifica is '').
INSERT INTO [TCausali] ([CodCausale], [Descrizione], [Segno], [Intestatario], [Selezionabile], [Annullato]) VALUES ('RET', 'Rettifica inventario', 1, '', 0, 0)
GO

-- == document rows ==

-- == accounting rows ==

INSERT INTO [TIntestatariCausaliPN] ([ID_IntestatariCausaliPN], [Descrizione], [Annullato]) VALUES (1, 'Cliente', 0)
GO

INSERT INTO [TIntestatariCausaliPN] ([ID_IntestatariCausaliPN], [Descrizione], [Annullato]) VALUES (2, 'Fornitore', 0)
GO

-- Journal causes named by the forms (caudare/cauavere: 1 Cliente, 2 Fornitore, 0 none).
INSERT INTO [TCausaliPN] ([gCausalePN], [caudescr], [caudare], [cauavere], [cau_emessa_fattura], [cau_ricezione_fattura], [Annullato]) VALUES ('73aa5e37-4545-4e00-998a-6fe6ce7c9909', 'Fattura di vendita', 1, 0, 1, 0, 0)
GO

INSERT INTO [TCausaliPN] ([gCausalePN], [caudescr], [caudare], [cauavere], [cau_emessa_fattura], [cau_ricezione_fattura], [Annullato]) VALUES ('902ff6a3-e0b8-4601-80e0-36e7b39333d0', 'Fattura di acquisto', 0, 2, 0, 1, 0)
GO

INSERT INTO [TCausaliPN] ([gCausalePN], [caudescr], [caudare], [cauavere], [cau_emessa_fattura], [cau_ricezione_fattura], [Annullato]) VALUES ('5cfa1ed8-d87f-4aa8-84c6-9d08ac05b17a', 'Incasso rata cliente', 0, 1, 0, 0, 0)
GO

INSERT INTO [TCausaliPN] ([gCausalePN], [caudescr], [caudare], [cauavere], [cau_emessa_fattura], [cau_ricezione_fattura], [Annullato]) VALUES ('6d63a991-b47b-46b7-8bfa-df2a39ab2c57', 'Pagamento rata fornitore', 2, 0, 0, 0, 0)
GO

INSERT INTO [TCausaliPN] ([gCausalePN], [caudescr], [caudare], [cauavere], [cau_emessa_fattura], [cau_ricezione_fattura], [Annullato]) VALUES ('b3fc5013-0344-417f-a354-a3321a3195b8', 'Incasso RiBa', 0, 1, 0, 0, 0)
GO

INSERT INTO [TCausaliPN] ([gCausalePN], [caudescr], [caudare], [cauavere], [cau_emessa_fattura], [cau_ricezione_fattura], [Annullato]) VALUES ('ef852300-3efe-4703-bc63-89e5b93c5344', 'Pagamento RiBa', 2, 0, 0, 0, 0)
GO

INSERT INTO [TEsercizi] ([gEsercizio], [esenote], [eseanno], [esedefault], [Annullato]) VALUES ('4f1c2a9e-7d3b-4c55-9a61-0e2b8d5f3c17', 'Esercizio predefinito', YEAR(GETDATE()), 1, 0)
GO
