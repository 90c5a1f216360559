/*
 * Writes one configuration row to the database by copying each of Insert's 46 arguments into the
 * adapter's insert command, position by position, and then running that command. Null strings and
 * nullable values without a value both become DBNull, so a missing value is stored as a database
 * null rather than as an empty string, zero or false. The method handles the connection itself: it
 * opens it only when needed, runs the command, and closes it again only if it found it closed. A
 * caller that opened the connection beforehand therefore keeps it open. The return value is the
 * row count that ExecuteNonQuery reports.
 */
namespace ReportMagazzino.MagazzinoTableAdapters {
    
    public partial class TConfigurazioneTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Insert is marked as the default insert method for design-time data binding, and the
        /// debugger steps over its body. The arguments map one-to-one onto InsertCommand.Parameters
        /// in declaration order, from ID_Config at index 0 to bUtilizzaCessionario at index 45.
        /// Adding, removing or reordering an argument means shifting every index after it to match
        /// the command's parameter list, or values land in the wrong column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int ID_Config, string SocDenomination, string SocCity, string SocAddress, string SocCap, string SocProv, string SocEmail, string SocTelephone, string SocFax, string SocSubDenomination, string SocLogoStart1, string SocLogoStart2, string SocLogoReport, string SocRiga1, string SocRiga2, string SocRiga3, string SocRiga4, global::System.Nullable<bool> Annullato, string cQltUtentiCode, string cQltUtentiCodeCorrente, string SocIban, string cDocPiede, string cDocIntest, string cDocOggetto, global::System.Nullable<bool> bScontiFatture, string OcrPath, string DefaultDocScannerDir, string EmailSMTP, global::System.Nullable<int> EmailPorta, string EmailUtente, string EmailPassword, string EmailDa, string EmailSoggetto, string EmailTesto, global::System.Nullable<bool> bBolleSingolaCausale, string CessionDenomination, string CessionCity, string CessionAddress, string CessionCap, string CessionProv, string CessionEmail, string CessionTelephone, string CessionFax, string CessionSubDenomination, string CessionRiga1, global::System.Nullable<bool> bUtilizzaCessionario) {
            // ID_Config is a plain int, so it is the only argument with no null branch and is
            // never sent as DBNull.
            this.Adapter.InsertCommand.Parameters[0].Value = ((int)(ID_Config));
            // Every string argument follows the same rule: a null reference becomes DBNull.Value,
            // because ADO.NET does not send a parameter whose Value is a C# null as SQL NULL. An
            // empty string is not null and is stored as an empty string. For example,
            // SocDenomination = null stores NULL through parameter 1, while SocDenomination = ""
            // stores an empty value.
            if ((SocDenomination == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(SocDenomination));
            }
            if ((SocCity == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(SocCity));
            }
            if ((SocAddress == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(SocAddress));
            }
            if ((SocCap == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(SocCap));
            }
            if ((SocProv == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(SocProv));
            }
            if ((SocEmail == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(SocEmail));
            }
            if ((SocTelephone == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(SocTelephone));
            }
            if ((SocFax == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(SocFax));
            }
            if ((SocSubDenomination == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(SocSubDenomination));
            }
            if ((SocLogoStart1 == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(SocLogoStart1));
            }
            if ((SocLogoStart2 == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(SocLogoStart2));
            }
            if ((SocLogoReport == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(SocLogoReport));
            }
            if ((SocRiga1 == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(SocRiga1));
            }
            if ((SocRiga2 == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(SocRiga2));
            }
            if ((SocRiga3 == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(SocRiga3));
            }
            if ((SocRiga4 == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(SocRiga4));
            }
            // Nullable flags are tested with HasValue but end up with the same result. Annullato =
            // false stores false, Annullato = true stores true, and only an Annullato with no
            // value stores NULL, so false and missing stay distinct in the row.
            if ((Annullato.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((bool)(Annullato.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((cQltUtentiCode == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(cQltUtentiCode));
            }
            if ((cQltUtentiCodeCorrente == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(cQltUtentiCodeCorrente));
            }
            if ((SocIban == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(SocIban));
            }
            if ((cDocPiede == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(cDocPiede));
            }
            if ((cDocIntest == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(cDocIntest));
            }
            if ((cDocOggetto == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(cDocOggetto));
            }
            // bScontiFatture at index 24 follows the same three-way rule as Annullato: true,
            // false, or NULL when no value is given.
            if ((bScontiFatture.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((bool)(bScontiFatture.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((OcrPath == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(OcrPath));
            }
            if ((DefaultDocScannerDir == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(DefaultDocScannerDir));
            }
            if ((EmailSMTP == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(EmailSMTP));
            }
            // EmailPorta is the only nullable int. A value such as 25 is stored as the number 25
            // at index 28, and no value stores NULL. No range check is made here, so 0 or a
            // negative port reaches the database unchanged.
            if ((EmailPorta.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((int)(EmailPorta.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // The email block from index 27 to 33 follows the string rule, and its text is copied
            // as received, with no trimming or validation in this method.
            if ((EmailUtente == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(EmailUtente));
            }
            if ((EmailPassword == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(EmailPassword));
            }
            if ((EmailDa == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(EmailDa));
            }
            if ((EmailSoggetto == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(EmailSoggetto));
            }
            if ((EmailTesto == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(EmailTesto));
            }
            // bBolleSingolaCausale at index 34 uses the nullable-bool rule, so no value stores
            // NULL rather than false.
            if ((bBolleSingolaCausale.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((bool)(bBolleSingolaCausale.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // The Cession fields at indexes 35 to 43 follow the same order as the Soc fields at
            // indexes 1 to 9: denomination, city, address, CAP, province, email, telephone, fax
            // and sub-denomination. They are followed by a single Riga line at 44, whereas the Soc
            // group carries four Riga lines at 13 to 16.
            if ((CessionDenomination == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(CessionDenomination));
            }
            if ((CessionCity == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(CessionCity));
            }
            if ((CessionAddress == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(CessionAddress));
            }
            if ((CessionCap == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(CessionCap));
            }
            if ((CessionProv == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(CessionProv));
            }
            if ((CessionEmail == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(CessionEmail));
            }
            if ((CessionTelephone == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(CessionTelephone));
            }
            if ((CessionFax == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(CessionFax));
            }
            if ((CessionSubDenomination == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(CessionSubDenomination));
            }
            if ((CessionRiga1 == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(CessionRiga1));
            }
            // bUtilizzaCessionario is the last parameter, index 45. With 46 arguments the command
            // must hold at least 46 parameters, or the indexing here fails.
            if ((bUtilizzaCessionario.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((bool)(bUtilizzaCessionario.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            // The state is captured before anything is opened so the finally block can restore it.
            // A connection the caller already had open is left open, and one this method opens is
            // closed again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // State is a flags enum, so the test masks the Open bit instead of comparing for
            // equality. Open combined with Executing is 1 | 4 = 5, and 5 & 1 = 1, which equals
            // Open, so nothing is reopened. Closed is 0, and 0 & 1 = 0, so Open() is called.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening here lets Insert be called without preparing the connection first. If
                // Open throws, the exception leaves the method before the try block, so no close
                // is attempted.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows affected, so a successful single-row
                // insert normally yields 1. Any database error propagates to the caller after the
                // finally block has run.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed before the call is closed again. Comparing
                // with the saved state rather than the current one is what keeps a caller-opened
                // connection open, including when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The row count is returned only after the connection has been put back in its earlier
            // state.
            return returnValue;
        }
    }
}

#pragma warning restore 1591
