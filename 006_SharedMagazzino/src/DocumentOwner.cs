using System.ComponentModel;

namespace SharedMagazzino
{
    /// <summary>
    /// Description holds the one-letter code used with GetEnumFromCode; the empty code maps to
    /// C_INTNOBODY.
    /// </summary>
    public enum DocumentOwner 
    {
        [Description("F")] // Identifica il Supplier
        C_INTSUPPLIER,

        [Description("C")] // Identifica il Customer
        C_INTCUSTOMER,

        [Description("W")] // Identifica il Warehouse
        C_INTWAREHOUSE,

        [Description("")] // Identifica nessuno
        C_INTNOBODY,

        // Names the callers use for the same owners; each alias carries its member's code.
        [Description("F")] Supplier = C_INTSUPPLIER,
        [Description("F")] Fornitore = C_INTSUPPLIER,
        [Description("F")] Azienda = C_INTSUPPLIER, // the supplier of a supplier offer
        [Description("C")] Customer = C_INTCUSTOMER,
        [Description("C")] Cliente = C_INTCUSTOMER,
        [Description("C")] Clienti = C_INTCUSTOMER,
        [Description("W")] Store = C_INTWAREHOUSE,
        [Description("W")] Stock = C_INTWAREHOUSE,
        [Description("W")] Magazzino = C_INTWAREHOUSE,
        [Description("")] Unknown = C_INTNOBODY,
        [Description("")] Nessuno = C_INTNOBODY,
        [Description("")] Other = C_INTNOBODY,
        [Description("")] Rettifica = C_INTNOBODY, // la causale di rettifica inventario non ha intestatario
    }
}
