/*
 * A Windows Forms dialog that creates and edits a warehouse stock count (inventory) for one store.
 * Init loads an empty details table, wires the grid's toolbar and paint events, fills the store
 * combo and looks up the adjustment cause. LoadData then locks the header fields and reloads the
 * detail lines for an existing inventory. Lines are added one at a time through
 * FrmDetailsInventory or in bulk from every active article. All lines are kept in
 * m_DtDetailsInventory, keyed by inventory and article. OnSave writes the header and lines in one
 * transaction. When the inventory is first closed, it also resets the store's stock to the counted
 * quantities and posts one adjustment movement that holds a detail per changed article.
 */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SharedMagazzino;
using BusinessMagazzino;
using DALMagazzino;
#endregion

namespace GUIMagazzino
{
    public partial class FrmInventory : FrmEntryDialog
    {
        /// <summary>
        /// Business object for inventory headers, set by Init only when the table passed in is an
        /// Inventories instance.
        /// </summary>
        private Inventories m_CsInventory;
        /// <summary>
        /// Guid.Empty means the inventory has not been saved yet; OnSave generates the real id on
        /// first save.
        /// </summary>
        private Guid        m_IdInventory = Guid.Empty;
        /// <summary>
        /// Fixed when the form is built. It supplies the adjustment movement's date, the year used
        /// by the document numerator, and the year in the movement number lookup.
        /// </summary>
        private DateTime    m_MovementDate = DateTime.Today;

        /// <summary>
        /// In-memory detail lines. Rows.Find on this table is called with (inventory id, article
        /// id), so its primary key must be those two columns in that order.
        /// </summary>
        private DataTable m_DtDetailsInventory;
        /// <summary>
        /// Code of the "Rettifica" warehouse cause found in Init; every adjustment movement created
        /// on closing uses it.
        /// </summary>
        private string m_MovCause;

        /// <summary>
        /// Holds the quantity of the line OnSave is currently writing; after a save it keeps the
        /// last line's value.
        /// </summary>
        public decimal qtaNew { get; set; } 

        /// <summary>
        /// True when the loaded inventory was already closed, so a later save does not clear stock
        /// or post movements a second time.
        /// </summary>
        private bool inventario_già_chiuso = false;

        public FrmInventory()
        {
            InitializeComponent();
        }

        #region Metodi base
        /// <summary>
        /// Order matters: the details table must exist before SetGrid and the button handlers use
        /// it, and base.Init runs last, after the form is fully prepared.
        /// </summary>
        public override void Init(BusinessTable table)
        {
            if (table is Inventories)
                m_CsInventory = (Inventories)table;

            // The "1=2" filter matches no row, so this returns only the table schema, an empty
            // table ready for new lines.
            m_DtDetailsInventory = SingleTonInstance.BusinessManager.DetailsInventory.GetEntrys("1=2");
            // The grid events are subscribed here rather than in the designer, so they are hooked
            // once per Init call.
            detailsGrid1.theGrid.CellPainting += new DataGridViewCellPaintingEventHandler(theGrid_CellPainting);
            detailsGrid1.OnModifyRow += new EventHandler<RowEventArgs>(detailsGrid1_OnModifyRow);
            detailsGrid1.tsNuovo.Click   += new EventHandler(btnAdd_Click);
            detailsGrid1.toolCancella.Click   += new EventHandler(toolCancella_Click);
            detailsGrid1.toolRipristina.Click += new EventHandler(toolRipristina_Click);

            // Imposto il dataSource per la griglia dei dettagli ( VUOTA )
            detailsGrid1.SetGrid(m_DtDetailsInventory);

            //Popolo la combo  Magazzino
            setStoresToCombo();

            //Trovo la causale Rettifica Inventario
            System.Data.DataTable d = SingleTonInstance.BusinessManager.WarehouseCauses.GetEntrys("Intestatario='" + DocumentOwner.Rettifica.GetDescription() + "'");
            // The first matching cause is used. With none, closing is disabled, because OnSave
            // needs m_MovCause to post adjustment movements.
            if (d.Rows.Count > 0)
                m_MovCause = d.Rows[0]["CodCausale"].ToString();
            else
            {
                MessageBox.Show("Nessuna causale rettifica presente. Contattare l'amministratore");
                chkChiudiInventario.Enabled = false;
            }

            base.Init(table);
        }

        /// <summary>
        /// Shows the article column as "code - description" in place of the stored article id, e.g.
        /// CodArt "A10" with Descrizione "Screw" paints "A10 - Screw". An article lookup runs on
        /// every paint of that column.
        /// </summary>
        protected virtual void theGrid_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex -1 is the header row, which keeps its normal caption.
            if (e.RowIndex == -1) return;
            // The column may not exist yet while the grid is being bound, so its presence is
            // checked before indexing it.
            if (detailsGrid1.theGrid.Columns.Contains("Id_CodArticolo"))
            {
                if (e.ColumnIndex == detailsGrid1.theGrid.Columns["Id_CodArticolo"].Index)
                {
                    string valueToDraw;
                    ManageDataEntry articleEntry = SingleTonInstance.BusinessManager.Articles.GetEntry(false, e.Value);
                    valueToDraw = articleEntry.DataEntryDataRow["CodArt"].ToString();
                    valueToDraw += " - " + articleEntry.DataEntryDataRow["Descrizione"].ToString();
                    Common.DrawStringInCell(detailsGrid1.theGrid, e, valueToDraw);
                }
            }

        }

        /// <summary>
        /// Acts only on the first selected row. The grid finds the line by inventory id plus the
        /// article id taken from that row.
        /// </summary>
        private void toolRipristina_Click(object sender, EventArgs e)
        {
            if (detailsGrid1.theGrid.SelectedRows.Count > 0)
                detailsGrid1.RestoreRow(m_IdInventory, detailsGrid1.theGrid.SelectedRows[0].Cells["Id_CodArticolo"].Value);
        }

        /// <summary>
        /// Same selection rule as restore: only the first selected row is passed, identified by
        /// inventory id and article id.
        /// </summary>
        private void toolCancella_Click(object sender, EventArgs e)
        {
            if (detailsGrid1.theGrid.SelectedRows.Count > 0)
                detailsGrid1.DeleteRow(m_IdInventory, detailsGrid1.theGrid.SelectedRows[0].Cells["Id_CodArticolo"].Value);
        }

        /// <summary>
        /// Clears both the key and the loaded entry. OnNewEntry then sees a null m_DataEntry and
        /// builds a fresh empty inventory entry.
        /// </summary>
        public override void ResetPrimaryKeyData()
        {
            m_IdInventory = Guid.Empty;
            m_DataEntry = null;
            OnNewEntry();
        }
        /// <summary>
        /// Loads an existing inventory, so the date and store can no longer be changed. The store
        /// combo is disabled before its value is set, which makes cboStores_SelectedIndexChanged
        /// return early instead of flagging this same open inventory as a conflict.
        /// </summary>
        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow row = dataEntry.DataEntryDataRow;

            dateTimeInventory.Enabled = false;
            cboStores.Enabled = false;
            btnCercaMagazzino.Enabled = false;

            // CodInventario is converted through its string form, so any value whose ToString is a
            // valid GUID is accepted.
            m_IdInventory = (Guid)new GuidConverter().ConvertFromString(row["CodInventario"].ToString());
            chkAzzeramentoAutomatico.Checked = Convert.ToBoolean(row["Azzeramento_Automatico"]);

            // Stato true means the inventory is closed. The state at load time is remembered
            // separately, because the checkbox itself can still change before saving.
            chkChiudiInventario.Checked = Convert.ToBoolean(row["Stato"]);
            inventario_già_chiuso = chkChiudiInventario.Checked;

            // A closed inventory becomes read-only: line editing, closing and the zero-quantity
            // bulk add are all disabled.
            if (chkChiudiInventario.Checked)
            {
                chkAzzeramentoAutomatico.Enabled = false;
                chkChiudiInventario.Enabled = false;
                detailsGrid1.tsNuovo.Enabled = false;
                detailsGrid1.toolCancella.Enabled = false;
                detailsGrid1.toolRipristina.Enabled = false;
                detailsGrid1.tsModifica.Enabled = false;
                btnCercaMagazzino.Enabled = false;
                btnAllGiacZero.Enabled = false;
            }

            cboStores.SelectedValue = row["Id_Magazzino"];
            // LoadDetails comes after the base load and replaces the empty table from Init with
            // this inventory's saved lines.
            base.LoadData(dataEntry);

            LoadDetails();
        }

        /// <summary>
        /// Lists only stores with Annullato=0, sorted by description. SelectedIndex is reset to -1
        /// so no store is preselected; the change handler ignores -1.
        /// </summary>
        protected void setStoresToCombo()
        {
            cboStores.DataSource = new DataView(SingleTonInstance.BusinessManager.Stores.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
            cboStores.DisplayMember = "Descrizione";
            cboStores.ValueMember = "CodMagazzino";
            cboStores.SelectedIndex = -1;
        }

        #endregion
        /// <summary>
        /// Adds one line from the detail dialog. If the chosen article is already in the list, a
        /// balloon is shown and nothing is added, which keeps the (inventory, article) key unique.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmDetailsInventory f = new FrmDetailsInventory();
            DataRow newRowDetail;
            f.Init(SingleTonInstance.BusinessManager.DetailsInventory);

            if (Common.ShowWindow(f) == DialogResult.OK)
            {
                // Find uses the table's two-column key, so an article already present under this
                // inventory id is caught here.
                newRowDetail = m_DtDetailsInventory.Rows.Find(new Object[] { m_IdInventory,f.IDArticolo } );
                if (newRowDetail != null)
                {
                    csCommonGui.ShowBalloon(detailsGrid1, "Il dettaglio inventario specificato esiste già nella lista. Prego Reinserilo.");
                }
                else
                {
                    newRowDetail = m_DtDetailsInventory.NewRow();
                    newRowDetail["Id_Inventario"]  = m_IdInventory;
                    newRowDetail["Id_CodArticolo"] = f.IDArticolo;
                    newRowDetail["Id_UnitaMisura"] = f.UnitOfMeasure;
                    newRowDetail["Quantita"] = f.Quantita;
                    newRowDetail["Annullato"] = false;
                    m_DtDetailsInventory.Rows.Add(newRowDetail);
                }
            }
            // The dialog is closed whether it was confirmed or cancelled.
            f.Close();
        }

        /// <summary>
        /// Edits the clicked line in place. If the article was changed, the new article is checked
        /// against the other lines first; on a clash a balloon is shown and the row is left
        /// untouched.
        /// </summary>
        private void detailsGrid1_OnModifyRow(object sender, RowEventArgs e)
        {
            DataRow inventoryDetailRow;
            DataRow currentInventoryDetailRow = m_DtDetailsInventory.Rows.Find(new Object[] { m_IdInventory, e.gridRow.Cells["Id_CodArticolo"].Value });

            FrmDetailsInventory f = new FrmDetailsInventory();
            f.Init(SingleTonInstance.BusinessManager.DetailsInventory);
            f.LoadData(currentInventoryDetailRow);

            if (f.ShowDialog() == DialogResult.OK)
            {
                // Ids are compared as strings, so an unchanged article skips the duplicate check,
                // which would otherwise find the row being edited itself.
                if (f.IDArticolo.ToString() != currentInventoryDetailRow["Id_CodArticolo"].ToString())
                {
                    //L'articolo è stato modificato, verifico che il nuovo articolo non sia già esistente
                    inventoryDetailRow = m_DtDetailsInventory.Rows.Find(new Object[] { m_IdInventory, f.IDArticolo });
                    if (inventoryDetailRow != null)
                    {
                        csCommonGui.ShowBalloon(detailsGrid1, "Il dettaglio inventario specificato esiste già nella lista. Prego Reinserilo.");
                        f.Close();
                        return;
                    }
                }
                // Writing through the DataRow updates the bound grid. The row's key columns change
                // here when the article changes.
                currentInventoryDetailRow["Id_CodArticolo"] = f.IDArticolo;
                currentInventoryDetailRow["Quantita"] = f.Quantita;
                currentInventoryDetailRow["Id_UnitaMisura"] = f.UnitOfMeasure;
            }
            f.Close();
        }
        /// <summary>
        /// Replaces the details table with the saved lines whose Id_Inventario matches the current
        /// id, then rebinds the grid so later Find and Add calls work on the loaded rows.
        /// </summary>
        public void LoadDetails()
        {
            m_DtDetailsInventory = SingleTonInstance.BusinessManager.DetailsInventory.GetEntrys("Id_Inventario='" + m_IdInventory.ToString() + "'");
            detailsGrid1.SetGrid(m_DtDetailsInventory);
        }

        /// <summary>
        /// Blocks saving when no store is chosen or the list has no lines. Cancelled lines still
        /// count as lines here.
        /// </summary>
        protected override Boolean OnFinalValidate()
        {
            // The array lists controls that may not be left blank; only the store combo is in it.
            foreach (Control ctrl in new Control[] { cboStores })
            {
                if (ctrl.Text.Trim() == String.Empty)
                {
                    csCommonGui.ShowBalloon(ctrl, "Il valore non può essere vuoto.");
                    return false;
                }
            }

            // Per poter salvare l'inventario devo avere almeno un dettaglio
            if (m_DtDetailsInventory.Rows.Count == 0)
            {
                csCommonGui.ShowBalloon(detailsGrid1,"Inserire dei dettagli per l'inventario.");
                return false;
            }
            return base.OnFinalValidate();
        }

        /// <summary>
        /// Everything runs in one transaction. On any exception it is rolled back and the exception
        /// is thrown again, so the header, lines, stock and movements are saved together or not at
        /// all.
        /// </summary>
        protected override void OnSave()
        {
            // Stays empty when no store is selected; OnFinalValidate requires a store before a
            // save.
            String strIDMagazzino = "";
            Guid ArticleID;
            decimal qtaOld, qtaDiff;
            ManageDataEntry stockRow,movementRow,movementDetailRow,inventoryDetailRow;

            bool insertDataMovement = false;
            Guid newIDMovement = Guid.Empty;
            int movementDetailRowNumber = 0;
            // Stock per article read before ClearAll, used only when the inventory is being
            // closed.
            Dictionary<Guid, decimal> stockBefore = new Dictionary<Guid, decimal>();

            // Every later call that takes m_Transaction, including the numerator helpers, is part
            // of this transaction.
            m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();

            try
            {
                //Se sto inserendo allora genero nuovo ID inventario
                if (m_IdInventory == Guid.Empty)
                    m_IdInventory = Guid.NewGuid();

                // SelectedValue holds the store's CodMagazzino, the ValueMember set in
                // setStoresToCombo.
                if (cboStores.SelectedValue != null)
                    strIDMagazzino = cboStores.SelectedValue.ToString();

                // Se l'utente ha deciso di chiudere l'inventario azzero le giacenze del magazzino
                if (chkChiudiInventario.Checked && !inventario_già_chiuso)
                {
                    // Stock is read for every line before it is cleared, so movements carry the
                    // difference from the stock held before closing.
                    foreach (DataRow detail in m_DtDetailsInventory.Rows)
                    {
                        // Ids are converted through their string form, as in LoadData.
                        ArticleID = (Guid)new GuidConverter().ConvertFromString(detail["Id_CodArticolo"].ToString());
                        stockBefore[ArticleID] = SingleTonInstance.BusinessManager.StockValues.GetStockValue(m_Transaction, ArticleID, strIDMagazzino);
                    }
                    // The store's stock is cleared before the loop. Each line that is not cancelled
                    // then writes its counted quantity through StockValues.InsertUpdate.
                    SingleTonInstance.BusinessManager.StockValues.ClearAll(m_Transaction, strIDMagazzino);
                }

                //Salvo tabella madre
                ManageDataEntry inventoryRow = m_CsInventory.GetEntry(m_Transaction, m_IdInventory);
                // The closed flag saved here comes from the checkbox, so a closing save stores the
                // inventory as closed in this same transaction.
                m_CsInventory.InsertUpdate(inventoryRow,
                                            m_IdInventory,
                                            strIDMagazzino,
                                            chkAzzeramentoAutomatico.Checked,
                                            dateTimeInventory.Value,
                                            chkChiudiInventario.Checked);

                // The entry is saved and then its lock released; every entry below follows the
                // same save-then-unlock pattern.
                inventoryRow.save();
                inventoryRow.UnlockRecord();

                // Incremento il numeratore interno se sono in fase di inserimento. 
                if (!m_IsEntryModifyMode)
                    UpdateRowSourceTbNmrDoc();

                //Salvo dettaglio tabella figlio
                foreach (DataRow dr in m_DtDetailsInventory.Rows)
                {
                    // Preparo parametri per la Query
                    ArticleID = (Guid)new GuidConverter().ConvertFromString(dr["Id_CodArticolo"].ToString());
                    // A DataRow value must convert to decimal; a DBNull quantity would throw here
                    // and roll back the whole save.
                    qtaNew = Convert.ToDecimal(dr["Quantita"]);

                    // Only a closing save reads qtaOld, and it has read every line's stock above.
                    stockBefore.TryGetValue(ArticleID, out qtaOld);

                    // Gets the existing detail entry for this inventory and article, or a new one,
                    // so InsertUpdate works for both first saves and edits.
                    inventoryDetailRow = SingleTonInstance.BusinessManager.DetailsInventory.GetEntry(m_Transaction,
                                                                                    m_IdInventory,
                                                                                    ArticleID);

                    // Cancelled lines are still saved, with their Annullato flag kept.
                    SingleTonInstance.BusinessManager.DetailsInventory.InsertUpdate(inventoryDetailRow,
                                                                                    m_IdInventory,
                                                                                    ArticleID,
                                                                                    qtaNew,
                                                                                    dr["Id_UnitaMisura"].ToString(),
                                                                                    Convert.ToBoolean(dr["Annullato"]));
                    inventoryDetailRow.save();
                    inventoryDetailRow.UnlockRecord();

                    // Nel caso di salvataggio del dettaglio inventario verifico che SE chiudo l'inventario e SE il dettaglio non è annullato e SE vi sono delle rettifiche di inventario vado a creare i relativi movimenti e dettagli di movimento
                    if (chkChiudiInventario.Checked && !inventario_già_chiuso)
                    {
                        // Cancelled lines update neither stock nor movements; lines with no
                        // difference post no movement.
                        if (!Convert.ToBoolean(dr["Annullato"]))
                        {
                            // Worked example: stock before 10 and counted 7 gives a negative sign
                            // and qtaDiff 3, then -3; counted 12 gives a positive sign and qtaDiff
                            // 2.
                            int sign;
                            if (qtaNew < qtaOld)
                                sign = Constants.C_SIGNNEGATIVE;
                            else
                                sign = Constants.C_SIGNPOSITIVE;

                            qtaDiff = Math.Abs(qtaNew - qtaOld);
                            if (sign == Constants.C_SIGNNEGATIVE)
                                qtaDiff *= -1;

                            // Inserisco/Modifco i valori di giacenza a magazzino
                            stockRow = SingleTonInstance.BusinessManager.StockValues.GetEntry(m_Transaction, ArticleID, strIDMagazzino);
                            // Stock is set to the counted quantity, not increased by the
                            // difference. Because ClearAll has already reset the store, this
                            // leaves the count as the new stock.
                            SingleTonInstance.BusinessManager.StockValues.InsertUpdate(m_Transaction,
                                                                                        false,
                                                                                        stockRow,
                                                                                        ArticleID,
                                                                                        qtaNew,
                                                                                        strIDMagazzino);
                            // Stock is written even when nothing changed, because ClearAll reset
                            // it; only the movement is skipped for that line.
                            stockRow.save();
                            stockRow.UnlockRecord();
                            // Equal quantities leave the line with no movement detail and do not
                            // create the movement header.
                            if (qtaNew == qtaOld)
                                continue;
                            
                            // The header is created once, by the first line that has a difference,
                            // so every changed line of this save shares one movement. That line's
                            // sign and qtaDiff are the ones written into the header.
                            if(!insertDataMovement)
                            {
                                // Inserisco/Modifco i valori di testata del movimento di magazzino
                                if (m_IsEntryModifyMode)
                                    UpdateRowSourceTbNmrDoc();
                                // A new movement id is generated each closing save, so a closing
                                // never updates an earlier movement.
                                newIDMovement = Guid.NewGuid();
                                movementRow = SingleTonInstance.BusinessManager.Movements.GetEntry(m_Transaction, newIDMovement);
                                SingleTonInstance.BusinessManager.Movements.InsertUpdate(
                                                                                        movementRow,
                                                                                        newIDMovement, /* ID_Movimento */
                                                                                        m_MovementDate, /* Data_Movimento */
                                                                                        m_MovCause, /* Cod_Causale */
                                                                                        sign, /* Segno_Causale */
                                                                                        strIDMagazzino, /* Id_CodMagazzino */
                                                                                        string.Empty, /* Id_CodLorecompl */
                                                                                        string.Empty, /* Id_CodSorgente */
                                                                                        0, /* Importo_Totale */
                                                                                        0, /* Aliquota_Iva */
                                                                                        qtaDiff, /* Imposta_Iva */
                                                                                        0, /* Importo_Netto */
                                                                                        0, /* Imposta_Netto */
                                                                                        0, /* Peso_Netto */
                                                                                        string.Empty, /* Note */
                                                                                        false, /* Generato_Da_Doc */
                                                                                        true, /* Barcode_Movimento */
																						m_MovementDate.Year.ToString(), /* Movements_Year */
                                                                                        "I",/* Movements_Series */
                                                                                        GetIDMovement(), /* Movements_NmrDoc */
																						Guid.Empty,
                                                                                        string.Empty, /* ID_progetto */
                                                                                        string.Empty, /* Stato */
                                                                                        string.Empty,
                                                                                        string.Empty,
                                                                                        string.Empty,
                                                                                        Guid.Empty,
                                                                                        DateTime.Today,
                                                                                        false, /* Social Cards */
                                                                                        0,
                                                                                        0,
                                                                                        Guid.Empty,
                                                                                        Guid.Empty,
                                                                                        -1,
                                                                                        false);
                                // insertDataMovement is set only after the header is saved, so a
                                // failure here reaches the catch and rolls back.
                                movementRow.save();
                                movementRow.UnlockRecord();
                                insertDataMovement = true;
                            }
                            
                            //Inserisco dettaglio movimento magazzino
                            movementDetailRowNumber += 1;
                            movementDetailRow = SingleTonInstance.BusinessManager.MovementsDetails.GetEntry(m_Transaction, newIDMovement, movementDetailRowNumber);
                            // qtaDiff keeps its sign here, so each movement detail shows a
                            // positive or negative adjustment for its article.
                            SingleTonInstance.BusinessManager.MovementsDetails.InsertUpdate(movementDetailRow,
                                                                                            movementDetailRowNumber,
                                                                                            newIDMovement,
                                                                                            ArticleID,
                                                                                            qtaDiff,
                                                                                            dr["Id_UnitaMisura"].ToString(),
                                                                                            dr["Id_CodiceIva"].ToString(),
                                                                                            0m,
                                                                                            0m,
                                                                                            0,
                                                                                            0,
                                                                                            string.Empty, /* Note */
                                                                                            string.Empty, /* CodDarticolo_F */
                                                                                            string.Empty, /* Codparam_F */
                                                                                            "A", /* Stato */
                                                                                            false);
                            movementDetailRow.save();
                            movementDetailRow.UnlockRecord();
                        }
                    }                    
                }

                // Committed only after every line has been written.
                m_Transaction.Commit();

                //Ricarico il dati appena inseriti
                m_DataEntry = inventoryRow;
            }
            catch (Exception ex)
            {
                m_Transaction.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Incrementa il numeratore interno dei documenti per l'anno del movimento
        /// </summary>
        protected void UpdateRowSourceTbNmrDoc()
        {
            // Adds one to the internal counter of series "I" for the movement year, e.g. 41
            // becomes 42. It runs inside m_Transaction, so a rollback undoes it as well.
            string updateNmrDocQuery = "UPDATE TbNmrDoc " +
                                               "SET nNmrDocPKeyword=nNmrDocPKeyword+1 " +
                                               "WHERE cNmrDocAnno='" + m_MovementDate.Year + "' " +
                                               "AND cNmrDocSerie='" + "I" + "' " +
                                               "AND lNmrDocBInterne=1";
            // The caller must have started m_Transaction; only OnSave does so before calling this.
            SqlHelper.ExecuteNonQuery(m_Transaction, CommandType.Text, updateNmrDocQuery);
        }

        /// <summary>
        /// Reads the counter as it is now, after UpdateRowSourceTbNmrDoc has raised it in the same
        /// transaction, so a counter at 41 before the update returns 42. Rows[0] needs a matching
        /// numerator row to exist for that year and series.
        /// </summary>
        protected int GetIDMovement()
        {
            int tbNmrDocPKeyword = 0;

            DataTable dtNmrDoc = SingleTonInstance.BusinessManager.NmrDoc.GetEntrys(m_Transaction, "cNmrDocAnno='" + m_MovementDate.Year + "' AND cNmrDocSerie='" + "I" + "' AND lNmrDocBInterne=1");
            tbNmrDocPKeyword = Convert.ToInt32(dtNmrDoc.Rows[0]["nNmrDocPKeyword"]);

            return tbNmrDocPKeyword;
        }


        /// <summary>
        /// Shows only the four listed columns, with their captions taken pairwise from the second
        /// array; both arrays must stay the same length and in the same order.
        /// </summary>
        private void FrmInventory_Load(object sender, EventArgs e)
        {
            string[] columnsName = new string[] { "Id_CodArticolo", "Quantita", "Id_UnitaMisura","Annullato"};
            string[] columnsHeaderText = new string[] { "Articolo", "Quantita", "Unità di misura","Annullato" };
            Common.SetVisibleColumn(detailsGrid1.theGrid, columnsName, columnsHeaderText);
        }

        /// <summary>
        /// Stops the user from opening a second open, uncancelled inventory on one store. The
        /// handler ignores a disabled combo (an existing inventory being loaded) and an empty
        /// selection.
        /// </summary>
        private void cboStores_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!cboStores.Enabled) return;
            if (cboStores.SelectedIndex == -1) return;

            // Controllo se esiste già un inventario aperto per il magazzino.
            DataTable dt =  SingleTonInstance.BusinessManager.Inventories.GetEntrys("Id_Magazzino='" + cboStores.SelectedValue.ToString().Replace("'", "''") + "' And Stato='False' And Annullato='False'");
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("Esiste già un inventario aperto per questo magazzino. Selezionare un altro magazzino.", "Inventario", MessageBoxButtons.OK);
                // Clearing the selection raises this event again, and that call returns on the -1
                // check.
                cboStores.SelectedIndex = -1;
                return;
            }
        }

        /// <summary>
        /// Fills the list with every active article at its current stock in the selected store.
        /// </summary>
        private void btnAllGiacAttuali_Click(object sender, EventArgs e)
        {
            SetAllArticles(false);
        }

        /// <summary>
        /// Fills the list with every active article at quantity 0.
        /// </summary>
        private void btnAllGiacZero_Click(object sender, EventArgs e)
        {
            SetAllArticles(true);
        }

        /// <summary>
        /// Articles already in the list are skipped, so pressing either button again adds only the
        /// missing ones and never changes existing quantities.
        /// </summary>
        private void SetAllArticles(bool zeroGiac = true)
        {
            if (cboStores.SelectedValue == null)
                MessageBox.Show("Specificare un magazzino");
            else
            {
                // seleziona tutti gli articoli
                DataTable dt = SingleTonInstance.BusinessManager.Articles.GetEntrys("Annullato=0");
                DataRow newDetail, detailRow;
                foreach (DataRow row in dt.Rows)
                {
                    // Ciclo gli articoli e verifico che non esistano già nel dettaglio
                    detailRow = m_DtDetailsInventory.Rows.Find(new Object[] { m_IdInventory, row["Id_Art"] });
                    if (detailRow == null)
                    {
                        newDetail = m_DtDetailsInventory.NewRow();
                        newDetail["Id_Inventario"] = m_IdInventory;
                        newDetail["Id_CodArticolo"] = row["Id_Art"];

                        // zeroGiac chooses the starting quantity: true gives 0, false gives the
                        // article's current stock in the chosen store.
                        if (zeroGiac)
                        {
                            newDetail["Quantita"] = 0;
                        }
                        else
                        {
                            String storeCode = cboStores.SelectedValue.ToString();
                            Guid articleCode = (Guid)new GuidConverter().ConvertFromString(row["Id_Art"].ToString());
                            // The lookup passes whatever m_Transaction holds at this moment.
                            decimal stockValue = SingleTonInstance.BusinessManager.StockValues.GetStockValue(m_Transaction, articleCode, storeCode);

                            newDetail["Quantita"] = stockValue;
                        }

                        // New lines take the article's own unit of measure, not one chosen by the
                        // user.
                        newDetail["Id_UnitaMisura"] = row["Id_Unita_Misura"];
                        newDetail["Annullato"] = false;
                        m_DtDetailsInventory.Rows.Add(newDetail);
                    }
                }
            }
        }

        /// <summary>
        /// Creates an empty inventory entry only when none is loaded, so a new entry keeps an
        /// existing m_DataEntry if one is present.
        /// </summary>
        public override void OnNewEntry()
        {
            if (m_DataEntry == null)
                m_DataEntry = m_CsInventory.GetEntry(Guid.Empty);
            base.OnNewEntry();
        }

        /// <summary>
        /// Opens the store search and, if it returned a code or a description, reloads the combo
        /// and selects the returned code. That selection raises the change handler, so the
        /// open-inventory check still applies.
        /// </summary>
        private void btnCercaMagazzino_Click(object sender, EventArgs e)
        {
            FrmStoresSearch storesSearch = new FrmStoresSearch();
            csCommonGui.ShowSearchForm(storesSearch, SingleTonInstance.BusinessManager.Stores);
            if (storesSearch.StoreCode != "" || storesSearch.StoreDescr != "")
            {
                // Reloading resets the selection to -1 before the returned code is selected.
                setStoresToCombo();
                cboStores.SelectedValue = storesSearch.StoreCode;
            }
            storesSearch.Close();
        }
    }
}
