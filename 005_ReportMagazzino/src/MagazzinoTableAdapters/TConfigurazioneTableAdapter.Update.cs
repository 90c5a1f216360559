/*
 * Writes one row of the table behind this adapter back to the database through the adapter's
 * update command. Update fills every positional parameter of that command: slots 0 to 45 take the
 * new column values, slot 46 takes the original key, and slots 47 to 136 take, for each other
 * column, a null flag followed by the value the caller originally read. Null strings and empty
 * Nullable values become DBNull. Nullable bools and ints are unwrapped only when they hold a
 * value. The connection is opened only when needed and closed afterwards only if it was closed
 * before the call.
 */
namespace ReportMagazzino.MagazzinoTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class TConfigurazioneTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Returns what ExecuteNonQuery reports for the update command, which ADO.NET defines as
        /// the number of rows affected, so 0 means the command changed nothing. The 92 arguments
        /// form two blocks in the same column order: 46 new values, then 46 originals starting with
        /// Original_ID_Config. Every call writes all 137 parameter slots before executing, so no
        /// value left on the shared command by an earlier call can leak into this one. Exceptions
        /// from Open or ExecuteNonQuery reach the caller unchanged. DataObjectMethodAttribute marks
        /// this as the default Update method for data-source designers that look for one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int ID_Config, string SocDenomination, string SocCity, string SocAddress, string SocCap, string SocProv, string SocEmail, string SocTelephone, string SocFax, string SocSubDenomination, string SocLogoStart1, string SocLogoStart2, string SocLogoReport, string SocRiga1, string SocRiga2, string SocRiga3, string SocRiga4, bool? Annullato, string cQltUtentiCode, string cQltUtentiCodeCorrente, string SocIban, string cDocPiede, string cDocIntest, string cDocOggetto, bool? bScontiFatture, string OcrPath, string DefaultDocScannerDir, string EmailSMTP, int? EmailPorta, string EmailUtente, string EmailPassword, string EmailDa, string EmailSoggetto, string EmailTesto, bool? bBolleSingolaCausale, string CessionDenomination, string CessionCity, string CessionAddress, string CessionCap, string CessionProv, string CessionEmail, string CessionTelephone, string CessionFax, string CessionSubDenomination, string CessionRiga1, bool? bUtilizzaCessionario, int Original_ID_Config, string Original_SocDenomination, string Original_SocCity, string Original_SocAddress, string Original_SocCap, string Original_SocProv, string Original_SocEmail, string Original_SocTelephone, string Original_SocFax, string Original_SocSubDenomination, string Original_SocLogoStart1, string Original_SocLogoStart2, string Original_SocLogoReport, string Original_SocRiga1, string Original_SocRiga2, string Original_SocRiga3, string Original_SocRiga4, bool? Original_Annullato, string Original_cQltUtentiCode, string Original_cQltUtentiCodeCorrente, string Original_SocIban, string Original_cDocPiede, string Original_cDocIntest, string Original_cDocOggetto, bool? Original_bScontiFatture, string Original_OcrPath, string Original_DefaultDocScannerDir, string Original_EmailSMTP, int? Original_EmailPorta, string Original_EmailUtente, string Original_EmailPassword, string Original_EmailDa, string Original_EmailSoggetto, string Original_EmailTesto, bool? Original_bBolleSingolaCausale, string Original_CessionDenomination, string Original_CessionCity, string Original_CessionAddress, string Original_CessionCap, string Original_CessionProv, string Original_CessionEmail, string Original_CessionTelephone, string Original_CessionFax, string Original_CessionSubDenomination, string Original_CessionRiga1, bool? Original_bUtilizzaCessionario) {
            // ID_Config is a non-nullable int, so it goes straight into slot 0 with no DBNull
            // branch, and the cast only restates its type.
            this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(ID_Config));
            // Each string column follows this pattern. A null reference becomes DBNull.Value,
            // because ADO.NET treats a parameter whose Value is null as not supplied rather than
            // as SQL NULL. Only null is mapped this way; an empty string is sent as it is.
            if ((SocDenomination == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(SocDenomination));
            }
            // Slot numbers follow the argument order, one slot per new value, so SocCity lands in
            // slot 2. Adding or moving a column means renumbering every later slot here and in the
            // originals block below.
            if ((SocCity == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(SocCity));
            }
            if ((SocAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(SocAddress));
            }
            if ((SocCap == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(SocCap));
            }
            if ((SocProv == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(SocProv));
            }
            // SocEmail, SocTelephone and SocFax fill slots 6 to 8. Their text is not checked here
            // for format or length; whatever the caller passes, other than null, reaches the
            // command.
            if ((SocEmail == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(SocEmail));
            }
            if ((SocTelephone == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(SocTelephone));
            }
            if ((SocFax == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(SocFax));
            }
            // SocSubDenomination closes the first group of Soc* strings at slot 9, directly before
            // the logo strings.
            if ((SocSubDenomination == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(SocSubDenomination));
            }
            // Slots 10 to 12 take the SocLogo* strings unchanged, and nothing in this method looks
            // at their content.
            if ((SocLogoStart1 == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(SocLogoStart1));
            }
            if ((SocLogoStart2 == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(SocLogoStart2));
            }
            if ((SocLogoReport == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(SocLogoReport));
            }
            // SocRiga1 to SocRiga4 fill slots 13 to 16 in numeric order, so SocRiga3, for example,
            // goes to slot 15.
            if ((SocRiga1 == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(SocRiga1));
            }
            if ((SocRiga2 == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(SocRiga2));
            }
            if ((SocRiga3 == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(SocRiga3));
            }
            if ((SocRiga4 == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(SocRiga4));
            }
            // Nullable bools test HasValue instead of comparing with null, so the branches are
            // reversed compared with the string blocks. A held value is sent as a plain bool, and
            // an empty Nullable is sent as DBNull. Annullato = false is still a value and goes out
            // as false, not as DBNull.
            if ((Annullato.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((bool)(Annullato.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // cQltUtentiCode and cQltUtentiCodeCorrente use separate slots, 18 and 19, and each
            // gets its own null check, so one can be DBNull while the other carries text.
            if ((cQltUtentiCode == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(cQltUtentiCode));
            }
            if ((cQltUtentiCodeCorrente == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(cQltUtentiCodeCorrente));
            }
            // SocIban goes to slot 20 and is passed through exactly as received.
            if ((SocIban == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(SocIban));
            }
            // The three cDoc* strings take slots 21 to 23 in the order cDocPiede, cDocIntest,
            // cDocOggetto.
            if ((cDocPiede == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(cDocPiede));
            }
            if ((cDocIntest == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(cDocIntest));
            }
            if ((cDocOggetto == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(cDocOggetto));
            }
            // bScontiFatture, in slot 24, follows the Annullato pattern: an empty Nullable becomes
            // DBNull, otherwise the bool itself is sent.
            if ((bScontiFatture.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((bool)(bScontiFatture.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // OcrPath and DefaultDocScannerDir, in slots 25 and 26, are stored as plain strings.
            // Nothing here checks that the paths exist or are well formed.
            if ((OcrPath == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(OcrPath));
            }
            if ((DefaultDocScannerDir == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(DefaultDocScannerDir));
            }
            // The Email* settings occupy slots 27 to 33, and EmailPorta in slot 28 is the only one
            // that is not a string.
            if ((EmailSMTP == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(EmailSMTP));
            }
            // EmailPorta is an int? and uses the HasValue test. A port of 0 is a value and is
            // written as 0; only an empty Nullable produces DBNull.
            if ((EmailPorta.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((int)(EmailPorta.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((EmailUtente == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(EmailUtente));
            }
            // EmailPassword reaches slot 30 exactly as received and follows the same
            // null-to-DBNull rule as every other string.
            if ((EmailPassword == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(EmailPassword));
            }
            // EmailDa, EmailSoggetto and EmailTesto fill slots 31 to 33. There is no length check,
            // so a long text body reaches the command as one parameter value.
            if ((EmailDa == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(EmailDa));
            }
            if ((EmailSoggetto == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(EmailSoggetto));
            }
            if ((EmailTesto == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(EmailTesto));
            }
            // bBolleSingolaCausale, in slot 34, is the third nullable bool among the new values
            // and uses the same HasValue form.
            if ((bBolleSingolaCausale.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((bool)(bBolleSingolaCausale.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // The ten Cession* strings take slots 35 to 44 in argument order, from
            // CessionDenomination at 35 to CessionRiga1 at 44.
            if ((CessionDenomination == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(CessionDenomination));
            }
            if ((CessionCity == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(CessionCity));
            }
            if ((CessionAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(CessionAddress));
            }
            if ((CessionCap == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(CessionCap));
            }
            if ((CessionProv == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(CessionProv));
            }
            if ((CessionEmail == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(CessionEmail));
            }
            // CessionTelephone and CessionFax, in slots 41 and 42, are separate from the Soc*
            // telephone and fax in slots 7 and 8, and neither pair is copied from the other.
            if ((CessionTelephone == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(CessionTelephone));
            }
            if ((CessionFax == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(CessionFax));
            }
            if ((CessionSubDenomination == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(CessionSubDenomination));
            }
            if ((CessionRiga1 == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(CessionRiga1));
            }
            // bUtilizzaCessionario is the last new value and sits in slot 45. The originals start
            // right after it, so the new values use 46 slots, numbered 0 to 45.
            if ((bUtilizzaCessionario.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((bool)(bUtilizzaCessionario.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            // The original key goes into slot 46 on its own. As a non-nullable int it has no null
            // flag, unlike every original that follows.
            this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(Original_ID_Config));
            // From here each original column uses two slots, a flag and a value. For the k-th
            // column after the key (SocDenomination is k = 1), the flag is at 45 + 2k and the
            // value at 46 + 2k. For example, Original_SocCity is k = 2, giving slots 49 and 50,
            // and the last column, Original_bUtilizzaCessionario, is k = 45, giving 135 and 136.
            if ((Original_SocDenomination == null)) {
                // A null original sets the flag to 1 and the value to DBNull. In SQL an equality
                // test against NULL is never true, so a null original is signalled through its own
                // flag slot rather than through the value slot alone.
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                // A non-null original sets the flag to 0 and passes the string itself. The flags
                // are boxed ints, so the command receives the number 0 or 1, not a bool.
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(Original_SocDenomination));
            }
            if ((Original_SocCity == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(Original_SocCity));
            }
            // Original_SocAddress uses pair 51/52. If a column is inserted earlier in the list,
            // every pair from that point on shifts by two.
            if ((Original_SocAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(Original_SocAddress));
            }
            if ((Original_SocCap == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[54].Value = ((string)(Original_SocCap));
            }
            if ((Original_SocProv == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(Original_SocProv));
            }
            // Original_SocEmail, Original_SocTelephone and Original_SocFax take pairs 57/58, 59/60
            // and 61/62.
            if ((Original_SocEmail == null)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((string)(Original_SocEmail));
            }
            if ((Original_SocTelephone == null)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((string)(Original_SocTelephone));
            }
            if ((Original_SocFax == null)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(Original_SocFax));
            }
            if ((Original_SocSubDenomination == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(Original_SocSubDenomination));
            }
            // The original logo strings follow at 65/66, 67/68 and 69/70, matching new-value slots
            // 10 to 12.
            if ((Original_SocLogoStart1 == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(Original_SocLogoStart1));
            }
            if ((Original_SocLogoStart2 == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(Original_SocLogoStart2));
            }
            if ((Original_SocLogoReport == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(Original_SocLogoReport));
            }
            // The four Original_SocRiga* pairs run from 71/72 to 77/78.
            if ((Original_SocRiga1 == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(Original_SocRiga1));
            }
            if ((Original_SocRiga2 == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(Original_SocRiga2));
            }
            if ((Original_SocRiga3 == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(Original_SocRiga3));
            }
            if ((Original_SocRiga4 == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(Original_SocRiga4));
            }
            // For nullable originals the test is HasValue and the branch order flips, but the
            // mapping is the same as for strings. A held value gives flag 0 and the bool in slot
            // 80; an empty Nullable gives flag 1 and DBNull in slot 80.
            if ((Original_Annullato.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((bool)(Original_Annullato.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            // Original_cQltUtentiCode and Original_cQltUtentiCodeCorrente take pairs 81/82 and
            // 83/84, and each has its own flag.
            if ((Original_cQltUtentiCode == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(Original_cQltUtentiCode));
            }
            if ((Original_cQltUtentiCodeCorrente == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(Original_cQltUtentiCodeCorrente));
            }
            // Original_SocIban uses pair 85/86, and the three cDoc* originals follow at 87/88
            // through 91/92.
            if ((Original_SocIban == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(Original_SocIban));
            }
            if ((Original_cDocPiede == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(Original_cDocPiede));
            }
            if ((Original_cDocIntest == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(Original_cDocIntest));
            }
            if ((Original_cDocOggetto == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(Original_cDocOggetto));
            }
            // Original_bScontiFatture is k = 24, so its flag is at 45 + 2·24 = 93 and its bool at
            // 94.
            if ((Original_bScontiFatture.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((bool)(Original_bScontiFatture.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            // Original_OcrPath and Original_DefaultDocScannerDir use pairs 95/96 and 97/98.
            if ((Original_OcrPath == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(Original_OcrPath));
            }
            if ((Original_DefaultDocScannerDir == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(Original_DefaultDocScannerDir));
            }
            // Original_EmailSMTP starts the email originals at 99/100. The pairs continue without
            // gaps through Original_EmailTesto at 111/112.
            if ((Original_EmailSMTP == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((string)(Original_EmailSMTP));
            }
            // Original_EmailPorta, pair 101/102, is the only nullable int among the originals. An
            // original port of 0 yields flag 0 with value 0, not flag 1.
            if ((Original_EmailPorta.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((int)(Original_EmailPorta.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((Original_EmailUtente == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(Original_EmailUtente));
            }
            // Original_EmailPassword, pair 105/106, follows the ordinary string rule, and the
            // value read earlier goes back to the command unchanged.
            if ((Original_EmailPassword == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((string)(Original_EmailPassword));
            }
            if ((Original_EmailDa == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((string)(Original_EmailDa));
            }
            if ((Original_EmailSoggetto == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((string)(Original_EmailSoggetto));
            }
            if ((Original_EmailTesto == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((string)(Original_EmailTesto));
            }
            // Original_bBolleSingolaCausale uses the nullable-bool form at 113/114.
            if ((Original_bBolleSingolaCausale.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((bool)(Original_bBolleSingolaCausale.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            // The ten Cession* originals take pairs 115/116 through 133/134, in the same order as
            // their new values in slots 35 to 44.
            if ((Original_CessionDenomination == null)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((string)(Original_CessionDenomination));
            }
            if ((Original_CessionCity == null)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((string)(Original_CessionCity));
            }
            if ((Original_CessionAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((string)(Original_CessionAddress));
            }
            if ((Original_CessionCap == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((string)(Original_CessionCap));
            }
            if ((Original_CessionProv == null)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((string)(Original_CessionProv));
            }
            if ((Original_CessionEmail == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((string)(Original_CessionEmail));
            }
            if ((Original_CessionTelephone == null)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((string)(Original_CessionTelephone));
            }
            if ((Original_CessionFax == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(Original_CessionFax));
            }
            if ((Original_CessionSubDenomination == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(Original_CessionSubDenomination));
            }
            if ((Original_CessionRiga1 == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((string)(Original_CessionRiga1));
            }
            // This final pair, 135/136, holds the highest slot written, so the command's parameter
            // collection must have at least 137 entries. If it has fewer, these indexer writes
            // throw before any SQL runs.
            if ((Original_bUtilizzaCessionario.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((bool)(Original_bUtilizzaCessionario.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            // The state is recorded before any Open so the finally block can tell whether this
            // method or the caller owns the open connection. Without it, a connection opened here
            // could stay open, or a caller's open connection could be closed.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks out the Open bit instead of
            // comparing for equality. Any state that includes Open skips the call to Open.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open is reached only when the Open bit is clear. If Open throws, the method
                // exits before the try block, so there is nothing to close.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue is declared outside the try so it can still be returned after the
            // finally block has run.
            int returnValue;
            try {
                // ExecuteNonQuery sends all 137 parameter values set above. If it throws, the
                // exception still passes through the finally block before it reaches the caller.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was exactly Closed before the call is closed again. A
                // connection the caller opened stays open, so the caller can run several updates
                // on one connection it manages itself.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The row count is passed through unchanged. Callers that need to know whether a row
            // changed must check for 0 themselves, because the method raises nothing when the
            // count is 0.
            return returnValue;
        }
    }
}
