#pragma warning disable 1591

namespace ReportMagazzino.MagazzinoTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class TConfigurazioneTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// The attributes make the debugger step over this method and tag it as generated code.
        /// DataObjectMethodAttribute with Update and true marks it as the default update method
        /// that designer-driven data-source controls bind to. The parameter list splits into two
        /// runs: the new column values, which have no key, then Original_ID_Config followed by the
        /// original value of each column in the same order. Since the method is virtual, a subclass
        /// can replace how the key is chosen. The nullable bool and int parameters take null, and
        /// the string parameters take null or any text. All of them are handed on exactly as
        /// received.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(string SocDenomination, string SocCity, string SocAddress, string SocCap, string SocProv, string SocEmail, string SocTelephone, string SocFax, string SocSubDenomination, string SocLogoStart1, string SocLogoStart2, string SocLogoReport, string SocRiga1, string SocRiga2, string SocRiga3, string SocRiga4, global::System.Nullable<bool> Annullato, string cQltUtentiCode, string cQltUtentiCodeCorrente, string SocIban, string cDocPiede, string cDocIntest, string cDocOggetto, global::System.Nullable<bool> bScontiFatture, string OcrPath, string DefaultDocScannerDir, string EmailSMTP, global::System.Nullable<int> EmailPorta, string EmailUtente, string EmailPassword, string EmailDa, string EmailSoggetto, string EmailTesto, global::System.Nullable<bool> bBolleSingolaCausale, string CessionDenomination, string CessionCity, string CessionAddress, string CessionCap, string CessionProv, string CessionEmail, string CessionTelephone, string CessionFax, string CessionSubDenomination, string CessionRiga1, global::System.Nullable<bool> bUtilizzaCessionario, int Original_ID_Config, string Original_SocDenomination, string Original_SocCity, string Original_SocAddress, string Original_SocCap, string Original_SocProv, string Original_SocEmail, string Original_SocTelephone, string Original_SocFax, string Original_SocSubDenomination, string Original_SocLogoStart1, string Original_SocLogoStart2, string Original_SocLogoReport, string Original_SocRiga1, string Original_SocRiga2, string Original_SocRiga3, string Original_SocRiga4, global::System.Nullable<bool> Original_Annullato, string Original_cQltUtentiCode, string Original_cQltUtentiCodeCorrente, string Original_SocIban, string Original_cDocPiede, string Original_cDocIntest, string Original_cDocOggetto, global::System.Nullable<bool> Original_bScontiFatture, string Original_OcrPath, string Original_DefaultDocScannerDir, string Original_EmailSMTP, global::System.Nullable<int> Original_EmailPorta, string Original_EmailUtente, string Original_EmailPassword, string Original_EmailDa, string Original_EmailSoggetto, string Original_EmailTesto, global::System.Nullable<bool> Original_bBolleSingolaCausale, string Original_CessionDenomination, string Original_CessionCity, string Original_CessionAddress, string Original_CessionCap, string Original_CessionProv, string Original_CessionEmail, string Original_CessionTelephone, string Original_CessionFax, string Original_CessionSubDenomination, string Original_CessionRiga1, global::System.Nullable<bool> Original_bUtilizzaCessionario) {
            // Original_ID_Config appears twice: first in the leading slot, ahead of
            // SocDenomination, and again at the head of the original values. That is how the row's
            // current key is reused where a new one would go. The arguments are matched by
            // position, and most of them are strings, so a swapped pair would still compile and
            // silently send a value to the wrong column. Any reordering here must follow the
            // target overload's signature exactly. The int result from that overload is returned
            // unchanged, and so is any exception it raises.
            return this.Update(Original_ID_Config, SocDenomination, SocCity, SocAddress, SocCap, SocProv, SocEmail, SocTelephone, SocFax, SocSubDenomination, SocLogoStart1, SocLogoStart2, SocLogoReport, SocRiga1, SocRiga2, SocRiga3, SocRiga4, Annullato, cQltUtentiCode, cQltUtentiCodeCorrente, SocIban, cDocPiede, cDocIntest, cDocOggetto, bScontiFatture, OcrPath, DefaultDocScannerDir, EmailSMTP, EmailPorta, EmailUtente, EmailPassword, EmailDa, EmailSoggetto, EmailTesto, bBolleSingolaCausale, CessionDenomination, CessionCity, CessionAddress, CessionCap, CessionProv, CessionEmail, CessionTelephone, CessionFax, CessionSubDenomination, CessionRiga1, bUtilizzaCessionario, Original_ID_Config, Original_SocDenomination, Original_SocCity, Original_SocAddress, Original_SocCap, Original_SocProv, Original_SocEmail, Original_SocTelephone, Original_SocFax, Original_SocSubDenomination, Original_SocLogoStart1, Original_SocLogoStart2, Original_SocLogoReport, Original_SocRiga1, Original_SocRiga2, Original_SocRiga3, Original_SocRiga4, Original_Annullato, Original_cQltUtentiCode, Original_cQltUtentiCodeCorrente, Original_SocIban, Original_cDocPiede, Original_cDocIntest, Original_cDocOggetto, Original_bScontiFatture, Original_OcrPath, Original_DefaultDocScannerDir, Original_EmailSMTP, Original_EmailPorta, Original_EmailUtente, Original_EmailPassword, Original_EmailDa, Original_EmailSoggetto, Original_EmailTesto, Original_bBolleSingolaCausale, Original_CessionDenomination, Original_CessionCity, Original_CessionAddress, Original_CessionCap, Original_CessionProv, Original_CessionEmail, Original_CessionTelephone, Original_CessionFax, Original_CessionSubDenomination, Original_CessionRiga1, Original_bUtilizzaCessionario);
        }
    }
}

#pragma warning restore 1591
